using System;
using System.Linq;
using System.Windows.Forms;
using FenradorDA;

namespace Fenrador.WELVIVO.Relacion.Auxiliar
{
    public partial class frmCodigosDeProducto : Form
    {
        public frmCodigosDeProducto()
        {
            InitializeComponent();
        }

        public string ProductoSeleccionado { get; set; }

        private void frmCodigosDeProducto_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = SqlFactoryDA.getProductoDA(LeerDataAccess.Connection).LoadAllProductos()
                ?.Select(p => new { p.Codigo, p.Descripcion, p.Ncm }).ToList();
            gridView1.BestFitColumns();
        }

        // el codigo de la fila elegida vuelve a la grilla que abrio el formulario
        private void Seleccionar()
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                ProductoSeleccionado = Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Codigo"));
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

        private void frmCodigosDeProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
