using System;
using System.Linq;
using System.Windows.Forms;
using FenradorDA;

namespace Fenrador.WELVIVO.Relacion.Auxiliar
{
    public partial class frmUM : Form
    {
        public frmUM()
        {
            InitializeComponent();
        }

        public string UMSeleccionada { get; set; }

        private void frmUM_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = SqlFactoryDA.getUMDA(LeerDataAccess.Connection).GetAllUMfromDatabase()
                ?.Select(u => new { Codigo = u.Id_unidad_de_medida, u.Descripcion, u.Simple }).ToList();
            gridView1.BestFitColumns();
        }

        // el codigo de la fila elegida vuelve a la grilla que abrio el formulario
        private void Seleccionar()
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                UMSeleccionada = Convert.ToString(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Codigo"));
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

        private void frmUM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
