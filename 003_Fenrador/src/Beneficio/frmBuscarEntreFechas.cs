using System;
using System.Data;
using System.Windows.Forms;

namespace Fenrador.Beneficio
{
    /// <summary>
    /// Busca entre dos fechas (SIMI oficializados, autorizaciones registradas); el valor de la columna de la fila
    /// elegida (doble click o Enter) queda en Seleccionado
    /// </summary>
    public partial class frmBuscarEntreFechas : Form
    {
        private readonly Func<DateTime, DateTime, DataTable> buscar;
        private readonly string columna;

        /// <summary>
        /// columna must name a column of the table that buscar returns, since seleccionar reads it
        /// from the focused row.
        /// </summary>
        protected frmBuscarEntreFechas(string titulo, Func<DateTime, DateTime, DataTable> buscar, string columna)
        {
            InitializeComponent();
            this.Text = titulo;
            this.buscar = buscar;
            this.columna = columna;
        }

        /// <summary>
        /// Starts empty, so callers can tell the dialog was closed without picking a row.
        /// </summary>
        protected string Seleccionado { get; private set; } = "";

        private void frmBuscarEntreFechas_Load(object sender, EventArgs e)
        {
            // The default range starts one month back and ends at the picker's initial value for
            // dtp_hasta.
            dtp_desde.Value = DateTime.Now.AddMonths(-1);
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            // Each search replaces the grid source with a new table.
            gridControlBusqueda.DataSource = buscar(dtp_desde.Value, dtp_hasta.Value);
            gridViewBusqueda.OptionsBehavior.Editable = false;
        }

        private void seleccionar()
        {
            // With no rows there is nothing to take, and the form stays open.
            if (gridViewBusqueda.RowCount != 0)
            {
                Seleccionado = gridViewBusqueda.GetRowCellValue(gridViewBusqueda.FocusedRowHandle, columna).ToString();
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
