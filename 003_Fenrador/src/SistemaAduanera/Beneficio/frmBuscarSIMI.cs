using System;
using System.Windows.Forms;
using FenradorDA.DA;

namespace Fenrador.Beneficio
{
    /// <summary>
    /// Busca los SIMI oficializados entre dos fechas; la fila elegida (doble click o Enter) queda en Simi
    /// </summary>
    public partial class frmBuscarSIMI : Form
    {
        private string simi = "";

        public string Simi
        {
            get { return this.simi; }
            set { this.simi = value; }
        }

        public frmBuscarSIMI()
        {
            InitializeComponent();
        }

        private void frmBuscarSIMI_Load(object sender, EventArgs e)
        {
            dtp_desde.Value = DateTime.Now.AddMonths(-1);
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            gridControlBusqueda.DataSource = new BeneficioDA(LeerDataAccess.Connection).getSimisByArgumentos(dtp_desde.Value, dtp_hasta.Value);
            gridViewBusqueda.OptionsBehavior.Editable = false;
        }

        private void seleccionar()
        {
            if (gridViewBusqueda.RowCount != 0)
            {
                Simi = gridViewBusqueda.GetRowCellValue(gridViewBusqueda.FocusedRowHandle, "SIMI").ToString();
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
