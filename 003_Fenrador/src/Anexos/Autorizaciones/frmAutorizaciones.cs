using System;
using System.Windows.Forms;
using FenradorDA;

namespace Fenrador.Anexos.Autorizaciones
{
    /// <summary>
    /// Lista las descargas con su autorizacion, expediente y lote; la elegida se completa en frmCargarAutorizacionesPorAnexo
    /// </summary>
    public partial class frmAutorizaciones : Form
    {
        public frmAutorizaciones()
        {
            InitializeComponent();
        }

        private void frmAutorizaciones_Load(object sender, EventArgs e)
        {
            loadDescargas();
        }

        private void loadDescargas()
        {
            gridControlDescargas.DataSource = SqlFactoryDA.getDescargaDA(LeerDataAccess.Connection).getDescargaStock_Expendientes_Autorizaciones();
            gridViewDescargas.Columns["CodigoExcel"].Caption = "Codigo Excel";
            gridViewDescargas.Columns["FechaDescarga"].Caption = "Fecha de Descarga";
            gridViewDescargas.Columns["CodigoExcel"].VisibleIndex = 0;
            gridViewDescargas.Columns["FechaDescarga"].VisibleIndex = 1;
            gridViewDescargas.OptionsBehavior.Editable = false;
        }

        private void cargarAutorizaciones()
        {
            if (gridViewDescargas.RowCount != 0)
            {
                string codigo = gridViewDescargas.GetRowCellValue(gridViewDescargas.FocusedRowHandle, "CodigoExcel").ToString();
                frmCargarAutorizacionesPorAnexo frm = new frmCargarAutorizacionesPorAnexo(codigo);
                frm.ShowDialog();
                loadDescargas();
            }
        }

        private void gridViewDescargas_DoubleClick(object sender, EventArgs e)
        {
            cargarAutorizaciones();
        }

        private void gridViewDescargas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cargarAutorizaciones();
            }
        }

        private void frmAutorizaciones_KeyDown(object sender, KeyEventArgs e)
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
