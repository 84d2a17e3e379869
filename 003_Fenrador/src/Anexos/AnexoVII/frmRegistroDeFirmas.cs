using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.Entidades;

namespace Fenrador.Anexos.AnexoVII
{
    /// <summary>
    /// Registro de las empresas que firman las presentaciones (PERFILES_FENRADOR): suscriptor, CUIT y logo
    /// </summary>
    public partial class frmRegistroDeFirmas : Form
    {
        private List<Perfiles> lista = new List<Perfiles>();

        public frmRegistroDeFirmas()
        {
            InitializeComponent();
        }

        private void frmRegistroDeFirmas_Load(object sender, EventArgs e)
        {
            loadPerfiles();
        }

        private void loadPerfiles()
        {
            lista = SqlFactoryDA.getPerfilesDA(LeerDataAccess.Connection).loadAll();
            gridControlFirmas.DataSource = lista;
            gridViewFirmas.Columns["empresa"].Caption = "Empresa";
            gridViewFirmas.Columns["descripcion"].Caption = "Suscriptor";
            gridViewFirmas.Columns["RutaLogo"].Caption = "Logo";
            gridViewFirmas.OptionsBehavior.Editable = false;
        }

        private void gridViewFirmas_DoubleClick(object sender, EventArgs e)
        {
            Perfiles perfil = (Perfiles)gridViewFirmas.GetFocusedRow();
            if (perfil != null)
            {
                txt_empresa.Text = perfil.empresa;
                txt_suscriptor.Text = perfil.descripcion;
                txt_cuit.Text = perfil.CUIT;
                txt_logo.Text = perfil.RutaLogo;
            }
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_empresa.Text))
            {
                MessageBox.Show("Ingrese la empresa.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Perfiles perfil = new Perfiles();
            perfil.empresa = txt_empresa.Text.Trim();
            perfil.descripcion = txt_suscriptor.Text.Trim();
            perfil.CUIT = txt_cuit.Text.Trim();
            perfil.RutaLogo = txt_logo.Text.Trim();
            if (lista.Any(p => p.empresa == perfil.empresa))
                SqlFactoryDA.getPerfilesDA(LeerDataAccess.Connection).UpdatePerfil(perfil);
            else
                SqlFactoryDA.getPerfilesDA(LeerDataAccess.Connection).InsertPerfil(perfil);
            loadPerfiles();
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea eliminar la empresa " + txt_empresa.Text + "?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlFactoryDA.getPerfilesDA(LeerDataAccess.Connection).DeletePerfil(txt_empresa.Text.Trim());
                loadPerfiles();
            }
        }

        private void frmRegistroDeFirmas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
    }
}
