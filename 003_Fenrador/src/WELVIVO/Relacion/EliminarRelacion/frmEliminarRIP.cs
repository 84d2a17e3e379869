using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO.Relacion.EliminarRelacion
{
    public partial class frmEliminarRIP : Form
    {
        public frmEliminarRIP()
        {
            InitializeComponent();
        }

        private void frmEliminarRIP_Load(object sender, EventArgs e)
        {
            CargarCodigos();
        }

        private void CargarCodigos()
        {
            cmb_codigo.DataSource = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).LoadGrillaMain(null, null, null, null, null)
                ?.Select(w => w.Codigo_de_relacion).Distinct().ToList();
            cmb_codigo.SelectedIndex = -1;
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            if (cmb_codigo.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar un codigo de relacion.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            string codigo = cmb_codigo.Text;
            DialogResult r = MessageBox.Show("Se eliminaran todas las lineas insumo/producto de la relacion " + codigo + ". ¿Desea continuar?", "Aguardando confirmacion",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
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
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@CODIGO_RELACION", codigo);
                        cmd.CommandText = "DELETE FROM WELVIVO_RIPS WHERE CODIGO_RELACION=@CODIGO_RELACION";
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "No se pudo eliminar de la tabla welvivo_rips.");
                return false;
            }
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEliminarRIP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
