using System;
using System.Linq;
using System.Windows.Forms;
using FenradorDA;

namespace Fenrador.WELVIVO.Relacion.Auxiliar
{
    public partial class frmCodigosDeInsumo : Form
    {
        public frmCodigosDeInsumo()
        {
            InitializeComponent();
        }

        public string InsumoSeleccionado { get; set; }

        private void frmCodigosDeInsumo_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = SqlFactoryDA.getInsumo(LeerDataAccess.Connection).loadAllInsumos()
                ?.Select(i => new { i.Codigo, i.Descripcion, i.Ncm }).ToList();
            gridView1.BestFitColumns();
        }

        // el codigo de la fila elegida vuelve a la grilla que abrio el formulario
        private void Seleccionar()
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                InsumoSeleccionado = Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Codigo"));
                Close();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Seleccionar();
        }

        private void frmCodigosDeInsumo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
