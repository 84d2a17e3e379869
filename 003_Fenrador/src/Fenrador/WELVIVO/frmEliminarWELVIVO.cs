using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO
{
    public partial class frmEliminarWELVIVO : Form
    {
        public frmEliminarWELVIVO()
        {
            InitializeComponent();
        }

        private void frmEliminarWELVIVO_Load(object sender, EventArgs e)
        {
            CargarCodigos();
        }

        private void CargarCodigos()
        {
            cmb_codigo.DataSource = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).loadAllWelvivo()
                ?.Select(w => w.WELVIVO1).ToList();
            cmb_codigo.SelectedIndex = -1;
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            if (cmb_codigo.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar un WELVIVO.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            string codigo = cmb_codigo.Text;
            DialogResult r = MessageBox.Show("Se eliminaran todas las relaciones insumo/producto del WELVIVO " + codigo + ". ¿Desea continuar?", "Aguardando confirmacion",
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
                        cmd.Parameters.AddWithValue("@WELVIVO", codigo);
                        cmd.CommandText = "DELETE FROM WELVIVO_RIPS WHERE WELVIVO=@WELVIVO";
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

        private void frmEliminarWELVIVO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
