/*
 * Shows a caller-supplied list of Stock records in a read-only grid and lets the user export that
 * grid to Excel. The constructor keeps the list, and the Load handler maximizes the window and
 * binds it. formatGridView then relabels, reorders and hides the columns the grid built from the
 * Stock properties. Escape closes the form, which works because the designer sets KeyPreview so
 * the form sees key presses before the focused grid does.
 */
using DevExpress.XtraGrid.Columns;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenrador.Stock.DescargaAutomatica
{
    public partial class frmVerICVencidas : Form
    {
        /// <summary>
        /// The empty list is only a default: the constructor replaces it with the caller's list
        /// reference, so the grid shows whatever that list holds when the form loads.
        /// </summary>
        private List<FenradorDA.Entidades.Stock> _listStockICVencidas = new List<FenradorDA.Entidades.Stock>();

        /// <summary>
        /// The list is stored before InitializeComponent, but nothing reads it until the Load
        /// event, after the designer has built the grid.
        /// </summary>
        public frmVerICVencidas(List<FenradorDA.Entidades.Stock> listStockICVencidas)
        {
            _listStockICVencidas = listStockICVencidas;
            InitializeComponent();
        }

        /// <summary>
        /// Maximizing first gives the grid its full size before the data is bound and formatted.
        /// </summary>
        private void frmVerICVencidas_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            loadGridControl();
        }

        private void loadGridControl()
        {
            // Binding has to come before formatGridView, because every column it touches is looked
            // up by field name and comes from the bound Stock properties; each name used there
            // must match a property of the entity.
            gridControlVencidas.DataSource = _listStockICVencidas;
            formatGridView();
        }

        private void formatGridView()
        {
            // Captions are set by field name, so renaming a Stock property means changing the
            // matching string here and in the ordering and hiding lists below.
            gridViewVencidas.Columns["Despacho"].Caption = "Despacho";
            gridViewVencidas.Columns["Numero_de_item"].Caption = "Item";
            gridViewVencidas.Columns["Numero_de_subitem"].Caption = "Subitem";
            gridViewVencidas.Columns["Cantidad_de_item_original"].Caption = "Cantidad Item Original";
            gridViewVencidas.Columns["Cantidad_descargada_item_stock"].Caption = "Cantidad Descargada Item Stock";
            gridViewVencidas.Columns["Existencia_subitem"].Caption = "SubItem";
            gridViewVencidas.Columns["Cantidad_subitem_original"].Caption = "Cantidad SubItem Original";
            gridViewVencidas.Columns["Cantidad_descargada_subitem_stock"].Caption = "Cantidad Descargada SubItem Stock";
            gridViewVencidas.Columns["Codigo_de_insumo"].Caption = "Codigo de Insumo";
            gridViewVencidas.Columns["Disponible_subitem_stock"].Caption = "Disponible Subitem Stock";
            gridViewVencidas.Columns["Disponible_item_stock"].Caption = "Disponible Item Stock";
            gridViewVencidas.Columns["Fecha_de_oficializacion"].Caption = "Fecha Oficializacion";
            gridViewVencidas.Columns["Ec_expo"].Caption = "Numero Permiso";
            gridViewVencidas.Columns["Ec_fecha_oficializacion"].Caption = "Fecha Oficializacion Permiso";
            gridViewVencidas.Columns["Procesado"].Caption = "Procesado";
            gridViewVencidas.Columns["Cantidad_expo"].Caption = "Cantidad Expo";
            gridViewVencidas.Columns["VTOIC"].Caption = "Fecha Vencimiento IC";
            gridViewVencidas.Columns["Descripcion_producto"].Caption = "Descripcion Producto";
            gridViewVencidas.Columns["Fecha_cumplido"].Caption = "Fecha Cumplido";
            gridViewVencidas.Columns["Remito"].Caption = "Remito";
            gridViewVencidas.Columns["Identificador_tercero"].Caption = "Identificador Tercero";
            gridViewVencidas.Columns["Identificador_proveedor"].Caption = "Identificador Proveedor";
            gridViewVencidas.Columns["Cantidad_descargada_item_original"].Caption = "Cantidad Descargada Item Original";
            gridViewVencidas.Columns["Cantidad_descargada_subitem_original"].Caption = "Cantidad Descargada SubItem Original";
            gridViewVencidas.Columns["Disponible_item_original"].Caption = "Disponible Item Original";
            gridViewVencidas.Columns["Disponible_subitem_original"].Caption = "Disponible SubItem Original";
            gridViewVencidas.Columns["Fecha_de_descarga"].Caption = "Fecha Descarga";
            gridViewVencidas.Columns["Proveedor"].Caption = "Proveedor";


            gridViewVencidas.Columns["Ec_item"].Caption = "EC item";
            gridViewVencidas.Columns["Ec_subitem"].Caption = "Ec SubItem";
            gridViewVencidas.Columns["Descripcion_insumo"].Caption = "Descripcion Insumo";
            gridViewVencidas.Columns["Codigo_de_producto"].Caption = "Codigo Producto";
            gridViewVencidas.Columns["VTOAnexo"].Caption = "Vencimiento Anexos";
            gridViewVencidas.Columns["Observaciones"].Caption = "Observaciones";
            gridViewVencidas.Columns["Descargar_usuario"].Caption = "Descargar";

            // Columns 0 to 16 fix the left-hand order starting from Despacho; Destinacion keeps
            // its field name as the header because no caption is set for it above. Columns not
            // listed here keep the positions the grid gave them after these.
            gridViewVencidas.Columns["Despacho"].VisibleIndex = 0;
            gridViewVencidas.Columns["Destinacion"].VisibleIndex = 1;
            gridViewVencidas.Columns["Numero_de_item"].VisibleIndex = 2;
            gridViewVencidas.Columns["Numero_de_subitem"].VisibleIndex = 3;
            gridViewVencidas.Columns["Cantidad_de_item_original"].VisibleIndex = 4;
            gridViewVencidas.Columns["Cantidad_descargada_item_stock"].VisibleIndex = 5;
            gridViewVencidas.Columns["Existencia_subitem"].VisibleIndex = 6;
            gridViewVencidas.Columns["Cantidad_subitem_original"].VisibleIndex = 7;
            gridViewVencidas.Columns["Cantidad_descargada_subitem_stock"].VisibleIndex = 8;
            gridViewVencidas.Columns["Codigo_de_insumo"].VisibleIndex = 9;
            gridViewVencidas.Columns["Disponible_item_stock"].VisibleIndex = 10;
            gridViewVencidas.Columns["Disponible_subitem_stock"].VisibleIndex = 11;
            gridViewVencidas.Columns["Fecha_de_oficializacion"].VisibleIndex = 12;
            gridViewVencidas.Columns["Ec_expo"].VisibleIndex = 13;
            gridViewVencidas.Columns["Cantidad_expo"].VisibleIndex = 14;
            gridViewVencidas.Columns["Ec_fecha_oficializacion"].VisibleIndex = 15;
            gridViewVencidas.Columns["VTOIC"].VisibleIndex = 16;

            // The large indexes push these three columns after the others, in the order VTOAnexo
            // (48), Aduana (49), Observaciones (50).
            gridViewVencidas.Columns["Aduana"].VisibleIndex = 49;
            gridViewVencidas.Columns["VTOAnexo"].VisibleIndex = 48;
            gridViewVencidas.Columns["Observaciones"].VisibleIndex = 50;

            // Hidden columns stay in the view and the bound data and are only left out of display;
            // the internal Id and the original-quantity fields are among them.
            gridViewVencidas.Columns["Procesado"].Visible = false;
            gridViewVencidas.Columns["Ec_item"].Visible = false;
            gridViewVencidas.Columns["Codigo_de_identificacion_excel"].Visible = false;
            gridViewVencidas.Columns["Ec_subitem"].Visible = false;
            gridViewVencidas.Columns["Codigo_de_producto"].Visible = false;
            gridViewVencidas.Columns["Cantidad_descargada_item_original"].Visible = false;
            gridViewVencidas.Columns["Cantidad_descargada_subitem_original"].Visible = false;
            gridViewVencidas.Columns["Disponible_item_original"].Visible = false;
            gridViewVencidas.Columns["Disponible_subitem_original"].Visible = false;
            gridViewVencidas.Columns["Id"].Visible = false;

            // Turning off editing keeps the grid a viewer, so the bound Stock objects cannot be
            // changed through it.
            gridViewVencidas.OptionsBehavior.Editable = false;
        }

        private void frmVerICVencidas_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled; every other key passes on to the focused control unchanged.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void btn_ExportarExcel_Click(object sender, EventArgs e)
        {
            // The grid view itself is passed, together with the report name, to the shared export
            // helper.
            Utils.ExportToExcel(gridViewVencidas, "Reporte_Importaciones_Vencidas");
        }
    }
}
