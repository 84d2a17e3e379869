/*
 * Deletion dialog shared by its subclasses. Each subclass passes the title, the label, the
 * WELVIVO_RIPS column to match, a delegate that lists codes, and two messages. On load, the combo
 * is filled from the delegate with nothing selected. Eliminar asks for confirmation, then deletes
 * every row whose column equals the chosen code, on its own connection. It reloads the list only
 * after a successful delete.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO
{
    // Elimina de WELVIVO_RIPS todas las lineas insumo/producto de un codigo elegido de la lista: un WELVIVO entero
    // (frmEliminarWELVIVO) o una relacion (frmEliminarRIP)
    public partial class frmEliminarLineasRIPS : Form
    {
        private readonly string columna;
        /// <summary>
        /// Called on each load and after each successful deletion, so the list reflects the rows
        /// still in the table.
        /// </summary>
        private readonly Func<List<string>> codigos;
        private readonly string aviso;
        /// <summary>
        /// Prefix of the confirmation question. The chosen code and ". ¿Desea continuar?" are
        /// appended to it.
        /// </summary>
        private readonly string confirmacion;

        protected frmEliminarLineasRIPS(string titulo, string etiqueta, string columna, Func<List<string>> codigos, string aviso, string confirmacion)
        {
            InitializeComponent();
            this.Text = titulo;
            this.label1.Text = etiqueta;
            this.columna = columna;
            this.codigos = codigos;
            this.aviso = aviso;
            this.confirmacion = confirmacion;
        }

        private void frmEliminarLineasRIPS_Load(object sender, EventArgs e)
        {
            CargarCodigos();
        }

        private void CargarCodigos()
        {
            cmb_codigo.DataSource = codigos();
            // Leaves no code preselected after binding. btn_eliminar_Click treats index -1 as
            // "nothing chosen" and shows aviso.
            cmb_codigo.SelectedIndex = -1;
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            if (cmb_codigo.SelectedIndex == -1)
            {
                MessageBox.Show(aviso, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            string codigo = cmb_codigo.Text;
            // Button2 (No) is the default, so pressing Enter on the question does not delete.
            DialogResult r = MessageBox.Show(confirmacion + codigo + ". ¿Desea continuar?", "Aguardando confirmacion",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Eliminar runs only on Yes. A false result skips the success message and the reload.
            if (r == DialogResult.Yes && Eliminar(codigo))
            {
                MessageBox.Show("Se elimino correctamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                CargarCodigos();
            }
        }

        private bool Eliminar(string codigo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        // Allows 90 seconds instead of the 30-second SqlCommand default.
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@CODIGO", codigo);
                        cmd.CommandText = "DELETE FROM WELVIVO_RIPS WHERE " + columna + "=@CODIGO";
                        cmd.ExecuteNonQuery();
                        // Returns true even when no row matched, because the count from
                        // ExecuteNonQuery is not checked.
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection or from the DELETE, is reported here
                // and becomes false.
                Utils.setError(ex, "No se pudo eliminar de la tabla welvivo_rips.");
                return false;
            }
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEliminarLineasRIPS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
