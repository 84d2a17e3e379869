/*
 * Abstract base for grid reports. Subclasses give a title and an Excel file name and override
 * Cargar, which runs on Load before the column widths are fitted. The toolbar exports the grid
 * view under that name, and Salir or Escape closes the form.
 */
using System;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO
{
    // Reporte de una tabla del catalogo WELVIVO en una grilla, con exportacion a Excel; cada reporte carga sus datos y columnas
    public abstract partial class frmReporte : Form
    {
        private readonly string nombreExcel;

        protected frmReporte(string titulo, string nombreExcel)
        {
            InitializeComponent();
            this.Text = titulo;
            this.nombreExcel = nombreExcel;
        }

        protected abstract void Cargar();

        private void frmReporte_Load(object sender, EventArgs e)
        {
            // Cargar must bind the data and set up the columns first. Otherwise BestFitColumns
            // sizes columns that are then replaced or hidden.
            Cargar();
            gridViewReporte.BestFitColumns();
        }

        private void btn_generarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Utils.ExportToExcel(gridViewReporte, nombreExcel);
        }

        private void btn_SALIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void frmReporte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
