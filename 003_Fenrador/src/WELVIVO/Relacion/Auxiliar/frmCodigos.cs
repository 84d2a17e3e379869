using System;
using System.Windows.Forms;

namespace Fenrador.WELVIVO.Relacion.Auxiliar
{
    // Lista de codigos (insumos, productos o unidades de medida) que se abre con F1 en la carga manual de WELVIVO;
    // el codigo de la fila elegida vuelve a la grilla que abrio el formulario
    public partial class frmCodigos : Form
    {
        private readonly Func<object> cargar;

        protected frmCodigos(string titulo, Func<object> cargar)
        {
            InitializeComponent();
            this.Text = titulo;
            this.cargar = cargar;
        }

        protected string CodigoSeleccionado { get; private set; }

        private void frmCodigos_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = cargar();
            gridView1.BestFitColumns();
        }

        private void Seleccionar()
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                CodigoSeleccionado = Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Codigo"));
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

        private void frmCodigos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
