/*
 * Lets the user pick one article from a list the caller passes in. The list is bound to a
 * read-only grid that shows only the ID, description and NCM columns. A double click or Enter on a
 * row stores that row's ID_Articulo and closes the form, and the caller reads it from
 * ArticuliSeleccionado afterwards. It stays an empty string when the form is closed with Escape or
 * the grid has no rows.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace Fenrador.Presentaciones
{
    /// <summary>
    /// Lista para elegir con doble click o Enter; lo elegido queda en ArticuliSeleccionado
    /// </summary>
    public partial class frmSeleccionarArticulo : Form
    {
        private List<Articulo> listArticulos;
        private string articuloSeleccionado = "";

        public string ArticuliSeleccionado
        {
            get { return this.articuloSeleccionado; }
            set { this.articuloSeleccionado = value; }
        }

        public frmSeleccionarArticulo(List<Articulo> listArticulos)
        {
            InitializeComponent();
            this.listArticulos = listArticulos;
        }

        private void frmSeleccionarArticulo_Load(object sender, EventArgs e)
        {
            gridControlBusqueda.DataSource = listArticulos;
            // Every column generated from Articulo is hidden first, and assigning a VisibleIndex
            // below brings back only the three named ones, in that order.
            foreach (GridColumn columna in gridViewBusqueda.Columns)
            {
                columna.Visible = false;
            }
            gridViewBusqueda.Columns["ID_Articulo"].Caption = "Articulo";
            gridViewBusqueda.Columns["Descripcion"].Caption = "Descripcion";
            gridViewBusqueda.Columns["NCM"].Caption = "NCM";
            gridViewBusqueda.Columns["ID_Articulo"].VisibleIndex = 0;
            gridViewBusqueda.Columns["Descripcion"].VisibleIndex = 1;
            gridViewBusqueda.Columns["NCM"].VisibleIndex = 2;
            gridViewBusqueda.OptionsBehavior.Editable = false;
        }

        private void seleccionar()
        {
            // With no rows there is nothing to read, so the form stays open and the selection
            // stays empty.
            if (gridViewBusqueda.RowCount != 0)
            {
                ArticuliSeleccionado = gridViewBusqueda.GetRowCellValue(gridViewBusqueda.FocusedRowHandle, "ID_Articulo").ToString();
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
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
    }
}
