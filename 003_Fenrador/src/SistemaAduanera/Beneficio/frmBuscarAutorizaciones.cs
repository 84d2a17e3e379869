using System;
using System.Windows.Forms;
using FenradorDA.DA;

namespace Fenrador.Beneficio
{
    /// <summary>
    /// Busca los autorizaciones registradas entre dos fechas; la fila elegida (doble click o Enter) queda en Autorizacion
    /// </summary>
    public partial class frmBuscarAutorizaciones : Form
    {
        private string autorizacion = "";

        public string Autorizacion
        {
            get { return this.autorizacion; }
            set { this.autorizacion = value; }
        }

        public frmBuscarAutorizaciones()
        {
            InitializeComponent();
        }

        private void frmBuscarAutorizaciones_Load(object sender, EventArgs e)
        {
            dtp_desde.Value = DateTime.Now.AddMonths(-1);
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            gridControlBusqueda.DataSource = new BeneficioDA(LeerDataAccess.Connection).getAutorizacionesByArgumentos(dtp_desde.Value, dtp_hasta.Value);
            gridViewBusqueda.OptionsBehavior.Editable = false;
        }

        private void seleccionar()
        {
            if (gridViewBusqueda.RowCount != 0)
            {
                Autorizacion = gridViewBusqueda.GetRowCellValue(gridViewBusqueda.FocusedRowHandle, "AUTORIZANTE").ToString();
                this.Close();
            }
        }

        private void gridViewBusqueda_DoubleClick(object sender, EventArgs e)
        {
            seleccionar();
        }

        private void gridViewBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    seleccionar();
                    break;
            }
        }
    }
}
