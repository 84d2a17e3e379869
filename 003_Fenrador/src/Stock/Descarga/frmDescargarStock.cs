/*
 * Runs a two-tab stock discharge form. The user searches products for the relation chosen in the
 * combo and picks each one with a required quantity; every pick copies that product's insumo rows
 * into Rips.listRips. Procesar loads the available insumos from the RET and stock queries and
 * builds dtInsumosNecesarios with the needed quantity of each insumo. A double-click or Enter on
 * an available row asks for export data through frmExpo, checks it against the row's remaining
 * quantities and the insumo's need, then queues a DespachoStock and updates the selected and
 * balance columns. Delete on the queue gives the quantity back, and Descargar hands the queue grid
 * to Sql.SaveStock. All handlers share the form's lists and table, so products must be picked
 * before Procesar, and Procesar must run before any despacho is queued.
 */
namespace Fenrador.Stock.Descarga
{
    using Fenrador.Stock.Descarga.Entidades;
    using DevExpress.XtraGrid.Columns;
    using Fenrador.Stock.Descarga;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime;
    using DevExpress.XtraGrid.Views.Grid;
    using FenradorDA.Fenrador;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Fenrador.Stock.Clases;
    using FenradorDA;
    using FenradorDA.Clases;
    using System.Data.SqlClient;
    using FenradorDA.Fenrador.Remitos.Despachos;
    using FenradorDA.Fenrador.Remitos;
    using DamNet;

    /// <summary>
    /// Windows Forms dialog whose fields carry the session state between its event handlers; the
    /// queued products and despachos live only in these fields while the form is open.
    /// </summary>
    public class frmDescargarStock : Form
    {
        private TabControl tbc_main;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label1;
        private TextBox txt_codigoDeProducto;
        private DevExpress.XtraGrid.GridControl gridControlProductos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProductos;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btn_consultarProducto;
        private DevExpress.XtraGrid.GridControl gridControlInsumosDisponibles_RET;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInsumosDisponibles_RET;
        private DevExpress.XtraEditors.SimpleButton btn_procesarCodigos;
        private GroupBox groupBox2;
        private Label label4;
        private Label label2;
        private DevExpress.XtraGrid.GridControl gridControlInsumosDisponibles_STOCK;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInsumosDisponibles_STOCK;
        private Label label7;
        private ComboBox cmb_RipsAUsar;
        private DevExpress.XtraGrid.GridControl gridControlProductosSeleccionados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProductosSeleccionados;
        private DevExpress.XtraGrid.GridControl gridControlDespachosAdescargar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDespachosAdescargar;
        private DevExpress.XtraEditors.SimpleButton btn_Descargar;
        private DevExpress.XtraEditors.SimpleButton btn_verProductos;
        private DevExpress.XtraEditors.SimpleButton btn_verDespachosSeleccionados;
        /// <summary>
        /// Table behind gridControlInsumosNecesarios. LoadInsumosNecesarios adds its columns, and
        /// rows are matched by the Codigo column in ActualizarCantidadSeleccionadaDeInsumo,
        /// ActualizarSaldoDeInsumo and RefrescarInsumoSeleccionado. Each of those updates only the
        /// first matching row.
        /// </summary>
        private DataTable dtInsumosNecesarios = new DataTable();
        private DevExpress.XtraGrid.GridControl gridControlInsumosNecesarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInsumosNecesarios;
        private DevExpress.XtraGrid.GridControl gridControlVerProductosEnDescarga;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVerProductosEnDescarga;
        /// <summary>
        /// Result of Sql.GetAllRips; only its first column is copied into cmb_RipsAUsar.
        /// </summary>
        private DataTable dtRips = new DataTable();
        /// <summary>
        /// Queue of despachos chosen for discharge. It is the data source of
        /// gridControlDespachosAdescargar and the source of the loaded totals in
        /// CantidadDeInsumoCargado, and the RowStyle handlers compare against it to highlight rows.
        /// </summary>
        DespachosEnStock Despachos = new DespachosEnStock();
        /// <summary>
        /// Receives one Insumo per Rip in LoadInsumosNecesarios, carrying its computed needed
        /// quantity.
        /// </summary>
        Insumos InsumosNecesarios = new Insumos();
        /// <summary>
        /// Products picked on the first tab, unique by codigo; bound to both product grids.
        /// </summary>
        Productos Productos = new Productos();
        /// <summary>
        /// One Rip per insumo of each picked product. The need of every insumo, its description
        /// check and the product it belongs to are all looked up in this list.
        /// </summary>
        Rips Rips = new Rips();
        private IContainer components = null;

        public frmDescargarStock()
        {
            this.InitializeComponent();
        }

        private void frmDescargarStock_Load(object sender, EventArgs e)
        {
            try
            {
                // The relation combo is filled first. If the query returns no rows, setting
                // SelectedIndex to 0 throws and this catch shows the error.
                this.cargarComboDeRips();
                // Focus goes to the search button so the user can run a search right away.
                btn_consultarProducto.Select();                
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error al cargar la grilla." + exception.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Adds the first column of each relation row to the combo as text. Later code reads
        /// SelectedItem.ToString(), so that text is what reaches the product query and each
        /// DespachoStock.WELVIVO.
        /// </summary>
        private void cargarComboDeRips()
        {
            dtRips = Sql.GetAllRips();
            foreach (DataRow r in dtRips.Rows)
            {
                cmb_RipsAUsar.Items.Add(r[0].ToString());
            }
            cmb_RipsAUsar.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the RET query result to the upper grid as read only and renames its headers. The
        /// names used here must match the query's columns. A null result only shows a message and
        /// leaves the grid as it was.
        /// </summary>
        private void LoadGrillaRet()
        {
           DataTable dt = Sql.GetAllInsumosFromRet();
           
            if (dt!=null)
            {
                gridControlInsumosDisponibles_RET.DataSource = dt;
                // Read only, so a double-click or Enter selects a row and goes to
                // DescargarDespacho instead of opening a cell editor.
                gridViewInsumosDisponibles_RET.OptionsBehavior.Editable = false;                
                gridViewInsumosDisponibles_RET.Columns["DESPACHO"].Caption = "Despacho";
                gridViewInsumosDisponibles_RET.Columns["NRO_ITEM"].Caption = "Item";
                gridViewInsumosDisponibles_RET.Columns["NRO_SUBITEM"].Caption = "Subitem";
                gridViewInsumosDisponibles_RET.Columns["CANTIDAD_ITEM"].Caption = "Cantidad Item";
                gridViewInsumosDisponibles_RET.Columns["CANTIDAD_DESCARGADA_ITEM"].Caption = "Cantidad Descargada Item";
                gridViewInsumosDisponibles_RET.Columns["EXISTENCIA_SUBITEM"].Caption = "Con SubItem";
                gridViewInsumosDisponibles_RET.Columns["CANTIDAD_SUBITEM"].Caption = "Cantidad SubItem";
                gridViewInsumosDisponibles_RET.Columns["CANTIDAD_DESCARGADA_SUBITEM"].Caption = "Cantidad Descargada SubItem";
                gridViewInsumosDisponibles_RET.Columns["INSUMO"].Caption = "Insumo";
                gridViewInsumosDisponibles_RET.Columns["DISPONIBLE_ITEM"].Caption = "Disponible Item";
                gridViewInsumosDisponibles_RET.Columns["DISPONIBLE_SUBITEM"].Caption = "Disponible SubItem";
                gridViewInsumosDisponibles_RET.Columns["FECHA_DE_DESCARGA"].Caption = "Fecha de Descarga";
                gridViewInsumosDisponibles_RET.Columns["VENCIMIENTO"].Caption = "Fecha de Vencimiento";
                // CODIGO_DE_INSUMO stays in the data while hidden, because DescargarDespacho reads
                // the insumo code from the row by column index.
                gridViewInsumosDisponibles_RET.Columns["CODIGO_DE_INSUMO"].Visible = false;
            }
            else
            {
                MessageBox.Show("No hay datos para mostrar desde los RETS.");
            }
           
        }

        /// <summary>
        /// Same loading for the stock grid, whose quantity columns carry the _STOCK suffix.
        /// </summary>
        private void LoadGrillaStock()
        {
            DataTable dt = Sql.GetAllInsumosFromStock();           
            if (dt != null)
            {
                gridControlInsumosDisponibles_STOCK.DataSource = dt;
                gridViewInsumosDisponibles_STOCK.OptionsBehavior.Editable = false;                
                gridViewInsumosDisponibles_STOCK.Columns["DESPACHO"].Caption = "Despacho";
                gridViewInsumosDisponibles_STOCK.Columns["NRO_ITEM"].Caption = "Item";
                gridViewInsumosDisponibles_STOCK.Columns["NRO_SUBITEM"].Caption = "Subitem";
                gridViewInsumosDisponibles_STOCK.Columns["CANTIDAD_ITEM"].Caption = "Cantidad Item";
                gridViewInsumosDisponibles_STOCK.Columns["CANTIDAD_DESCARGADA_ITEM_STOCK"].Caption = "Cantidad Descargada ItemStock";
                gridViewInsumosDisponibles_STOCK.Columns["EXISTENCIA_SUBITEM"].Caption = "Con SubItem";
                gridViewInsumosDisponibles_STOCK.Columns["CANTIDAD_SUBITEM"].Caption = "Cantidad SubItem";
                gridViewInsumosDisponibles_STOCK.Columns["CANTIDAD_DESCARGADA_SUBITEM_STOCK"].Caption = "Cantidad Descargada SubItemStock";
                gridViewInsumosDisponibles_STOCK.Columns["INSUMO"].Caption = "Insumo";
                gridViewInsumosDisponibles_STOCK.Columns["DISPONIBLE_ITEM_STOCK"].Caption = "Disponible ItemStock";
                gridViewInsumosDisponibles_STOCK.Columns["DISPONIBLE_SUBITEM_STOCK"].Caption = "Disponible SubItemStock";
                gridViewInsumosDisponibles_STOCK.Columns["EC_EXPO"].Caption = "Expo";
                gridViewInsumosDisponibles_STOCK.Columns["EC_FECHA_OFICIALIZACION"].Caption = "Expo Fecha Oficialización";
                gridViewInsumosDisponibles_STOCK.Columns["EC_ITEM"].Caption = "Expo Item";
                gridViewInsumosDisponibles_STOCK.Columns["EC_SUBITEM"].Caption = "Expo SubItem";
                gridViewInsumosDisponibles_STOCK.Columns["FECHA_DE_DESCARGA"].Caption = "Fecha de Descarga";                
                gridViewInsumosDisponibles_STOCK.Columns["VENCIMIENTO"].Caption = "Fecha de Vencimiento";                
                gridViewInsumosDisponibles_STOCK.Columns["CANTIDAD_EXPO"].Caption = " Expo Cantidad";
                // The export columns are hidden here; the export data for a new discharge is taken
                // from frmExpo instead.
                gridViewInsumosDisponibles_STOCK.Columns["EC_EXPO"].Visible = false;
                gridViewInsumosDisponibles_STOCK.Columns["EC_FECHA_OFICIALIZACION"].Visible = false;
                gridViewInsumosDisponibles_STOCK.Columns["EC_ITEM"].Visible = false;
                gridViewInsumosDisponibles_STOCK.Columns["EC_SUBITEM"].Visible = false;
                gridViewInsumosDisponibles_STOCK.Columns["CANTIDAD_EXPO"].Visible = false;
                gridViewInsumosDisponibles_STOCK.Columns["CODIGO_DE_INSUMO"].Visible = false;
            }
            else
            {
                MessageBox.Show("No hay datos para mostrar desde el stock.");
            }
        }

        private void btn_consultarProducto_Click(object sender, EventArgs e)
        {
            // The combo is locked on the first search. Every later step, including the WELVIVO
            // stored on each DespachoStock, then uses the same relation as the products already
            // found.
            this.cmb_RipsAUsar.Enabled = false;
            DataTable dt = Sql.GetProductsByCodeAndRip(cmb_RipsAUsar.SelectedItem.ToString(),txt_codigoDeProducto.Text.ToString());
            if (dt != null)
            {
                this.gridControlProductos.DataSource = dt;
                this.gridViewProductos.OptionsBehavior.Editable = false;                
                this.gridViewProductos.Columns[0].Visible = true; 
                this.gridViewProductos.Columns["CODIGO_PRODUCTO"].Caption = "Codigo de Producto";
                this.gridViewProductos.Columns["CANTIDAD_PRODUCTO"].Caption = "Cantidad";
                this.gridViewProductos.Columns["DESCRIPCION_PRODUCTO"].Caption = "Descripcion";
                this.gridViewProductos.Columns["NCM"].Caption = "NCM";
            }
            else
            {
                MessageBox.Show("No hay datos para mostrar.");
            }
        }

        /// <summary>
        /// A double-click and Enter (gridViewProductos_KeyDown) both go to CargarProductoYrip.
        /// </summary>
        private void gridViewProductos_DoubleClick(object sender, EventArgs e)
        {
            this.CargarProductoYrip();
        }

        /// <summary>
        /// Carga al listado de productos seleccionados, a los rips y a la grilla con los insumos necesarios
        /// </summary>
        private void CargarProductoYrip()
        {
            // Without a focused data row, for example on an empty grid, no quantity is asked for.
            if (!gridViewProductos.IsValidRowHandle(gridViewProductos.FocusedRowHandle))
                return;
            string cantidad_necesaria = "";
            // The quantity comes from InPutBox as text. Cancel ends silently, and text that is not
            // numeric gets a message.
            if (InPutBox.InputBox("Introduzca la cantidad necesaria", "Producto", ref cantidad_necesaria) == DialogResult.OK)
            {
                double cantidadNecesaria = 0;
                // double.TryParse uses the current culture, so the decimal separator the user
                // types must match it; zero and negative values are accepted.
                if (double.TryParse(cantidad_necesaria, out cantidadNecesaria))
                {
                    Producto p = new Producto();
                    p.codigo = gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["CODIGO_PRODUCTO"]).ToString();
                    p.descripcion = gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["DESCRIPCION_PRODUCTO"]).ToString();
                    // Products are unique by codigo. A second pick of the same code is refused
                    // before any Rip is added for it.
                    if (!ValidarExitenciaDuplicado(p))
                    {
                        p.cantidad = cantidadNecesaria;
                        Productos.ListaProductos.Add(p);
                        string welvivo = gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["WELVIVO"]).ToString();
                        string codigo_de_producto = gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["CODIGO_PRODUCTO"]).ToString();
                        // Adds one Rip per insumo row returned for this product and relation. Each
                        // Rip copies the focused product row and the insumo's quantity per product
                        // set, and stores the quantity the user asked for.
                        foreach (DataRow r in Sql.getInsumosByProductosAndRips(codigo_de_producto, welvivo).Rows)
                        {
                            Rip rip = new Rip();
                            rip.WELVIVO = gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["WELVIVO"]).ToString();
                            rip.codigoRelacion = gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["CODIGO_RELACION"]).ToString();
                            rip.codigoProducto = gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["CODIGO_PRODUCTO"]).ToString();
                            rip.cantidadProducto = Convert.ToDouble(gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["CANTIDAD_PRODUCTO"]).ToString());
                            rip.descripcionProducto = gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["DESCRIPCION_PRODUCTO"]).ToString();
                            rip.codigoInsumo = r["CODIGO_INSUMO"].ToString();
                            rip.cantidadInsumo = Convert.ToDouble(r["CANTIDAD_INSUMO_CONJUNTO"].ToString());
                            rip.descripcionInsumo = r["DESCRIPCION_INSUMO"].ToString();
                            rip.ncm = gridViewProductos.GetRowCellValue(gridViewProductos.FocusedRowHandle, gridViewProductos.Columns["NCM"]).ToString();
                            // Cantidad_producto_Solicitada, cantidadInsumo and cantidadProducto
                            // together give the needed insumo quantity in LoadInsumosNecesarios
                            // and GetCantidadNecesaria.
                            rip.Cantidad_producto_Solicitada = cantidadNecesaria;
                            Rips.listRips.Add(rip);                            
                        }
                        //Actualizo grilla de productos seleccionados
                        this.gridControlProductosSeleccionados.DataSource = null;
                        // Setting DataSource to null first makes the grid reread the List, which
                        // does not notify bound controls when items are added.
                        this.gridControlProductosSeleccionados.DataSource = Productos.ListaProductos;
                        this.gridViewProductosSeleccionados.OptionsBehavior.Editable = false;
                        // Columns are hidden by position, so this depends on the property order of
                        // Producto; only indexes 2 and 6 stay visible.
                        this.gridViewProductosSeleccionados.Columns[0].Visible = false;
                        this.gridViewProductosSeleccionados.Columns[1].Visible = false;
                        this.gridViewProductosSeleccionados.Columns[3].Visible = false;
                        this.gridViewProductosSeleccionados.Columns[4].Visible = false;
                        this.gridViewProductosSeleccionados.Columns[5].Visible = false;
                        this.gridViewProductosSeleccionados.Columns[2].Caption = "Producto";
                        this.gridViewProductosSeleccionados.Columns[6].Caption = "Cantidad";
                        //Actualizo grilla de productos en descarga
                        this.gridControlVerProductosEnDescarga.DataSource = null;
                        // The same list also feeds the small product grid in the status group on
                        // the Insumos tab.
                        this.gridControlVerProductosEnDescarga.DataSource = Productos.ListaProductos;
                        this.gridViewVerProductosEnDescarga.OptionsBehavior.Editable = false;
                        this.gridViewVerProductosEnDescarga.Columns[0].Visible = false;
                        this.gridViewVerProductosEnDescarga.Columns[1].Visible = false;
                        this.gridViewVerProductosEnDescarga.Columns[3].Visible = false;
                        this.gridViewVerProductosEnDescarga.Columns[4].Visible = false;
                        this.gridViewVerProductosEnDescarga.Columns[5].Visible = false;
                        this.gridViewVerProductosEnDescarga.Columns[2].Caption = "Producto";
                        this.gridViewVerProductosEnDescarga.Columns[6].Caption = "Cantidad";
                    }
                    else
                    {
                        MessageBox.Show("El Producto ya fue selecionado", "",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Debe ingresar un valor numerico.");
                }
            }
        }

        /// <summary>
        /// Linear search by codigo over the picked products; returns true when the code is already
        /// there.
        /// </summary>
        private bool ValidarExitenciaDuplicado(Producto Param)
        {
            foreach (Producto p in Productos.ListaProductos)
            {
                if (p.codigo == Param.codigo)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Carga las grillas de Insumos,Productos y Rips
        /// </summary>
        private void btn_procesarCodigos_Click(object sender, EventArgs e)
        {
            try
            {               
                // The two grids can load in any order. LoadInsumosNecesarios needs Rips.listRips
                // already filled by product picks, and products picked after this point never get
                // rows in the needs table.
                LoadGrillaRet();
                LoadGrillaStock();
                LoadInsumosNecesarios();                
                if (tbc_main.SelectedIndex == 0)
                {
                    // Switches from the Producto tab to the Insumos tab only when the first tab is
                    // showing.
                    tbc_main.SelectedIndex = tbc_main.SelectedIndex + 1;
                }
                // Disabled after a successful run because LoadInsumosNecesarios adds its five
                // columns every time it runs, and DataTable refuses a second column with the same
                // name.
                btn_procesarCodigos.Enabled = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error al cargar la grilla." + exception.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
            }
        }

        private void LoadInsumosNecesarios()
        {
            // Creo la tabla de insumos
            dtInsumosNecesarios.Columns.Add("Insumo");
            // Builds the needs table from Rips.listRips, one row per Rip. An insumo used by two
            // picked products gets two rows, and the update helpers only ever change the first of
            // them.
            dtInsumosNecesarios.Columns.Add("Codigo");
            dtInsumosNecesarios.Columns.Add("Cantidad_Necesaria");
            dtInsumosNecesarios.Columns.Add("Cantidad_Seleccionada");
            dtInsumosNecesarios.Columns.Add("Saldo");
            foreach (Rip r in Rips.listRips)
            {
                Insumo i = new Insumo();
                i.codigo = r.codigoInsumo;
                // Need = requested products × insumo per set ÷ products per set. For example, 50
                // requested with 3 insumo per 10 products gives 50 × 3 ÷ 10 = 15. A
                // cantidadProducto of 0 yields an infinite or NaN double rather than an exception.
                i.cantidad_necesaria = (r.Cantidad_producto_Solicitada * r.cantidadInsumo) / r.cantidadProducto;
                InsumosNecesarios.ListaInsumos.Add(i);                
                //Creo la fila para la grilla de insumos necesarios
                DataRow dr = dtInsumosNecesarios.NewRow();
                dr["Insumo"] = r.descripcionInsumo;
                dr["Codigo"] = r.codigoInsumo;
                dr["Cantidad_Necesaria"] = i.cantidad_necesaria.ToString();
                // Empty until a despacho for this insumo is queued; Saldo is left as DBNull until
                // then.
                dr["Cantidad_Seleccionada"] = ""; 
                // Todavia no hay nada por descargar
                dtInsumosNecesarios.Rows.Add(dr);
            }
            this.gridControlInsumosNecesarios.DataSource = dtInsumosNecesarios;
            this.gridViewInsumosNecesarios.OptionsBehavior.Editable = false;
            gridViewInsumosNecesarios.Columns["Insumo"].Caption = "Insumo";
            gridViewInsumosNecesarios.Columns["Codigo"].Caption = "Codigo";
            gridViewInsumosNecesarios.Columns["Cantidad_Necesaria"].Caption = "Cantidad Necesaria";
            gridViewInsumosNecesarios.Columns["Cantidad_Seleccionada"].Caption = "Cantidad Actual";
        }

        /// <summary>
        /// Left empty; product double-clicks are handled by gridViewProductos_DoubleClick on the
        /// view.
        /// </summary>
        private void gridControlProductos_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double-click or Enter on either available grid goes through DescargarDespacho, which
        /// receives the grid that was used.
        /// </summary>
        private void gridViewInsumosDisponibles_STOCK_DoubleClick(object sender, EventArgs e)
        {
            DescargarDespacho(sender, e, gridViewInsumosDisponibles_STOCK);
        }        

        private void gridViewInsumosDisponibles_RET_DoubleClick(object sender, EventArgs e)
        {
            DescargarDespacho(sender, e, gridViewInsumosDisponibles_RET);
        }


        /// <summary>
        /// Validates one discharge from the focused row of dgv and queues it only if every check
        /// passes. The checks run in this order: the row's insumo is among the picked Rips, frmExpo
        /// returned all export fields, the export quantity fits the row's remaining item and
        /// subitem quantities, the same export item and subitem are not already queued for that
        /// insumo, and the insumo's total stays within its need. Any exception is shown and logged.
        /// </summary>
        private void DescargarDespacho(object sender, EventArgs e, DevExpress.XtraGrid.Views.Grid.GridView dgv)
        {
            try
            {
                // Cells are read by column index, not by name, so both queries must return their
                // columns in the same order. Index 8 is compared with the Rip's insumo
                // description, and index 9 is taken as the insumo code.
                if (EsNecesarioElInsumo(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[8]).ToString()))
                {
                    bool hayStock = true;
                    // frmExpo is modal. The EC values checked next are read after it closes,
                    // whichever way it was closed.
                    frmExpo frmComplity = new frmExpo();
                    frmComplity.ShowDialog();
                    // A discharge continues only when Ec_expo and the text of each other EC value
                    // are non-empty; otherwise nothing is queued.
                    if (!string.IsNullOrEmpty(EC.Ec_expo) && !string.IsNullOrEmpty(EC.CANTIDAD_EXPO1.ToString()) && !string.IsNullOrEmpty(EC.EC_FECHA_OFICIALIZACION1.ToString()) && !string.IsNullOrEmpty(EC.Item.ToString()) && !string.IsNullOrEmpty(EC.Subitem.ToString()))
                    {
                        
                        DespachoStock despacho = new DespachoStock();
                        despacho.IDN_DESPACHO = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[0]).ToString();
                        despacho.NUMERO_DE_ITEM = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[1]).ToString();
                        if (dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[2]).ToString() == "-")
                        {
                            despacho.NRO_SUBITEM = "-";
                        }
                        else{
                            despacho.NRO_SUBITEM = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[2]).ToString();
                        }
                        despacho.CANTIDAD_DE_ITEM_ORIGINAL = Convert.ToDouble(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[3]).ToString());
                        despacho.CANTIDAD_DESCARGADA_ITEM_ORIGINAL = Convert.ToDouble(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[4]).ToString());
                        despacho.EXISTENCIA_SUBITEM = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[5]).ToString();
                        despacho.CANTIDAD_SUBITEM_ORIGINAL = Convert.ToDouble(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[6]).ToString());
                        despacho.CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL = Convert.ToDouble(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[7]).ToString());
                        despacho.CODIGO_DE_INSUMO = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[9]).ToString();
                        despacho.DISPONIBLE_ITEM_ORIGINAL = Convert.ToDouble(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[10]).ToString());
                        despacho.DISPONIBLE_SUBITEM_ORIGINAL = Convert.ToDouble(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[11]).ToString());
                        // WELVIVO comes from the locked combo, not from the grid row.
                        despacho.WELVIVO = cmb_RipsAUsar.SelectedItem.ToString();
                        // The first Rip with this insumo code decides the product; the result is
                        // an empty string when none matches.
                        despacho.CODIGO_DE_PRODUCTO = GetProductoByRip(despacho.CODIGO_DE_INSUMO);                
                        despacho.EC_EXPO = EC.Ec_expo;
                        despacho.EC_FECHA_OFICIALIZACION = EC.EC_FECHA_OFICIALIZACION1;
                        // Stamped with the local clock at the moment the row is queued.
                        despacho.FECHA_DE_DESCARGA = DateTime.Now;
                        despacho.EC_ITEM = EC.Item.ToString();
                        despacho.EC_SUBITEM = EC.Subitem.ToString();
                        // A zero item quantity skips the item check and sets the discharged value
                        // to 0; CANTIDAD_EXPO is then set only by the subitem branch.
                        if (despacho.CANTIDAD_DE_ITEM_ORIGINAL == 0)
                        {
                            despacho.CANTIDAD_DESCARGADA_ITEM_STOCK = 0;
                        }
                        else
                        {
                            // The discharged amount plus the new export quantity may not exceed
                            // the item quantity. For example, with item 100 and 80 discharged, an
                            // export of 20 reaches 100 and passes, while 30 reaches 110 and is
                            // refused.
                            if (despacho.CANTIDAD_DE_ITEM_ORIGINAL >= despacho.CANTIDAD_DESCARGADA_ITEM_ORIGINAL + EC.CANTIDAD_EXPO1)
                            {
                                despacho.CANTIDAD_DESCARGADA_ITEM_STOCK = despacho.CANTIDAD_DESCARGADA_ITEM_ORIGINAL + EC.CANTIDAD_EXPO1;
                                despacho.CANTIDAD_EXPO = EC.CANTIDAD_EXPO1;
                            }
                            else
                            {
                                // hayStock false keeps the row out of the queue, but the subitem
                                // check still runs and may show a second message.
                                hayStock = false;
                                MessageBox.Show("La cantidad a descargar no puede ser mayor a la disponible.");
                            }
                        }
                        // The same rule applies to the subitem; when both quantities are non-zero,
                        // the export must fit both.
                        if (despacho.CANTIDAD_SUBITEM_ORIGINAL == 0)
                        {
                            despacho.CANTIDAD_DESCARGADA_SUBITEM_STOCK = 0;
                        }
                        else
                        {
                            if (despacho.CANTIDAD_SUBITEM_ORIGINAL >= despacho.CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL + EC.CANTIDAD_EXPO1)
                            {
                                despacho.CANTIDAD_DESCARGADA_SUBITEM_STOCK = despacho.CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL + EC.CANTIDAD_EXPO1;
                                despacho.CANTIDAD_EXPO = EC.CANTIDAD_EXPO1;
                            }
                            else
                            {
                                hayStock = false;
                                MessageBox.Show("La cantidad a descargar no puede ser mayor a la disponible.");
                            }
                        }
                        // A despacho counts as already queued when its export number, export item,
                        // export subitem and insumo code all match; the source despacho and item
                        // are not compared.
                        if (!this.SiExisteEnColaElDespacho(despacho))
                        {
                            if (hayStock)
                            {
                                // The insumo's needed amount, and the total that would result from
                                // adding this export quantity.
                                double cantidadNecesaria = GetCantidadNecesaria(despacho.CODIGO_DE_INSUMO);
                                double cantidadActual = CantidadDeInsumoCargado(despacho.CODIGO_DE_INSUMO) + EC.CANTIDAD_EXPO1;
                                // Refuses an export larger than the whole need, or one that would
                                // push the total above it. For example, with need 15 and 10
                                // already queued, an export of 4 gives 14 and passes, while 6
                                // gives 16 and shows a maximum of 15.
                                if ((cantidadNecesaria >= EC.CANTIDAD_EXPO1) && cantidadActual <= cantidadNecesaria)
                                {
                                    //SE RESTA CANTIDAD_EXPO YA QUE ACABO DE SUMAR
                                    cantidadActual -= EC.CANTIDAD_EXPO1;
                                    // After the addition is undone, this holds whenever the insumo
                                    // is not yet fully covered. With need 15 and 15 queued, an
                                    // export of 0 lands in the else branch with 0 missing.
                                    if (cantidadNecesaria > cantidadActual)
                                    {
                                        // Queues the despacho and rebinds the list so the grid
                                        // shows the new entry; captions and hidden columns are
                                        // applied again after each rebind.
                                        Despachos.listDespachosStock.Add(despacho);
                                        gridControlDespachosAdescargar.DataSource = null;
                                        gridControlDespachosAdescargar.DataSource = Despachos.listDespachosStock;
                                        gridViewDespachosAdescargar.OptionsBehavior.Editable = false;
                                        gridViewDespachosAdescargar.Columns["CANTIDAD_DESCARGADA_ITEM_ORIGINAL"].Visible = false;
                                        gridViewDespachosAdescargar.Columns["CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL"].Visible = false;
                                        gridViewDespachosAdescargar.Columns["DISPONIBLE_ITEM_ORIGINAL"].Visible = false;
                                        gridViewDespachosAdescargar.Columns["DISPONIBLE_SUBITEM_ORIGINAL"].Visible = false;
                                        gridViewDespachosAdescargar.Columns["CODIGO_DE_PRODUCTO"].Visible = false;
                                        gridViewDespachosAdescargar.Columns["DISPONIBLE_ITEM_STOCK"].Visible = false;
                                        gridViewDespachosAdescargar.Columns["DISPONIBLE_SUBITEM_ORIGINAL"].Visible = false;
                                        gridViewDespachosAdescargar.Columns["DISPONIBLE_SUBITEM_STOCK"].Visible = false;
                                        gridViewDespachosAdescargar.Columns["IDN_DESPACHO"].Caption = "Despacho";
                                        gridViewDespachosAdescargar.Columns["NUMERO_DE_ITEM"].Caption = "Item";
                                        gridViewDespachosAdescargar.Columns["NRO_SUBITEM"].Caption = "SubItem";
                                        gridViewDespachosAdescargar.Columns["CANTIDAD_DE_ITEM_ORIGINAL"].Caption = "Cant. Item";
                                        gridViewDespachosAdescargar.Columns["CANTIDAD_DESCARGADA_ITEM_STOCK"].Caption = "Cant. Descargada";
                                        gridViewDespachosAdescargar.Columns["EXISTENCIA_SUBITEM"].Caption = "Tiene SubItem";
                                        gridViewDespachosAdescargar.Columns["CANTIDAD_SUBITEM_ORIGINAL"].Caption = "Cant. SubItem";
                                        gridViewDespachosAdescargar.Columns["CANTIDAD_DESCARGADA_SUBITEM_STOCK"].Caption = "Cant. Descargada";                                        
                                        gridViewDespachosAdescargar.Columns["EC_EXPO"].Caption = "Expo";
                                        gridViewDespachosAdescargar.Columns["EC_ITEM"].Caption = "Expo Item";
                                        gridViewDespachosAdescargar.Columns["EC_SUBITEM"].Caption = "Expo SubItem";
                                        gridViewDespachosAdescargar.Columns["CANTIDAD_EXPO"].Caption = "Expo Cantidad";
                                        gridViewDespachosAdescargar.Columns["EC_FECHA_OFICIALIZACION"].Caption = "Expo Fecha Oficialización";
                                        gridViewDespachosAdescargar.Columns["CODIGO_DE_INSUMO"].Caption = "Insumo";
                                        gridViewDespachosAdescargar.Columns["FECHA_DE_DESCARGA"].Caption = "Fecha";
                                        // The total is recomputed from the queue, which now holds
                                        // this despacho. With need 15, 10 queued and 4 added, the
                                        // selected amount becomes 14 and the balance 1.
                                        cantidadActual = CantidadDeInsumoCargado(despacho.CODIGO_DE_INSUMO);
                                        ActualizarCantidadSeleccionadaDeInsumo(despacho.CODIGO_DE_INSUMO, cantidadActual);
                                        // CALCULAR Y ACTUALIZAR EL SALDO
                                        ActualizarSaldoDeInsumo(despacho.CODIGO_DE_INSUMO, (cantidadNecesaria - cantidadActual));
                                    }
                                    else
                                    {
                                        // Reached when the insumo's need is already fully covered
                                        // by queued despachos.
                                        MessageBox.Show("La cantidad faltante para ese insumo es de: " + (cantidadNecesaria - cantidadActual), "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("La cantidad solicitada para ese Insumo es menor. Se necesita como maximo: " + cantidadNecesaria, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            // The message names the export item and subitem, because those are the
                            // keys that matched.
                            MessageBox.Show("Usted ya selecciono el ITEM " + despacho.EC_ITEM + " y SUBITEM " + despacho.EC_SUBITEM + "del despacho " + despacho.EC_EXPO + "\n Si lo quiere continuar descargando, debe indicar otro ITEM/SUBITEM.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No podra continuar con la descarga. Todos los campos son obligatorios");
                    }
                }
                else
                {
                    MessageBox.Show("Ese Insumo, no es necesario", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception exception)
            {
                // Errors are shown to the user and also written to the log.
                MessageBox.Show("No se puede descargar el despacho." + exception.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                Alpha.Util.Log.Logger.Error("No se puede descargar el despacho" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Sums CANTIDAD_EXPO over every queued despacho for the insumo; returns 0 when none is
        /// queued.
        /// </summary>
        private double CantidadDeInsumoCargado(string codigoDeInsumo)
        {
            double mayor = 0;
            foreach (DespachoStock d in Despachos.listDespachosStock)
            {
                if (d.CODIGO_DE_INSUMO == codigoDeInsumo)
                {
                    mayor = mayor + d.CANTIDAD_EXPO;
                }
            }
            return mayor;
        }

        /// <summary>
        /// Matches on the description, not the code, and returns true on the first Rip that has it.
        /// The description comes from column index 8 of the available grids.
        /// </summary>
        private bool EsNecesarioElInsumo(string descripcion_insumo)
        {
            foreach (Rip r in Rips.listRips)
            {
                if (r.descripcionInsumo == descripcion_insumo)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// When several picked products use the same insumo, the product picked first is returned.
        /// </summary>
        private string GetProductoByRip(string codigo_de_insumo)
        {
            foreach (Rip r in Rips.listRips)
            {
                if (r.codigoInsumo == codigo_de_insumo)
                {
                    return r.codigoProducto.ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Uses the same formula as LoadInsumosNecesarios, taken from the first Rip with the code
        /// only. It returns 0 when no Rip matches, which makes any positive export fail the check
        /// in DescargarDespacho.
        /// </summary>
        private double GetCantidadNecesaria(string codigo_de_insumo)
        {
            double cantidadNecesaria = 0;
            foreach (Rip r in Rips.listRips)
            {
                if (r.codigoInsumo == codigo_de_insumo)
                {
                    cantidadNecesaria = (r.Cantidad_producto_Solicitada * r.cantidadInsumo) / r.cantidadProducto;
                    break;
                }
            }
            return cantidadNecesaria;
        }

        /// <summary>
        /// Writes the queued total into the first needs row with this code; a code without a row
        /// changes nothing.
        /// </summary>
        private void ActualizarCantidadSeleccionadaDeInsumo(string codigoDeInsumo, double cantidadAcumulada)
        {
            foreach (DataRow dr in this.dtInsumosNecesarios.Rows)
            {
                if (dr["Codigo"].ToString() == codigoDeInsumo)
                {
                    dr["Cantidad_Seleccionada"] = cantidadAcumulada;
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the balance (need minus queued total) into the first needs row with this code.
        /// </summary>
        private void ActualizarSaldoDeInsumo(string codigoDeInsumo, double saldo)
        {
            foreach (DataRow dr in this.dtInsumosNecesarios.Rows)
            {
                if (dr["Codigo"].ToString() == codigoDeInsumo)
                {
                    dr["Saldo"] = saldo;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns true when a queued despacho shares export number, export item, export subitem
        /// and insumo code with D.
        /// </summary>
        private bool SiExisteEnColaElDespacho(DespachoStock D)
        {
            foreach (DespachoStock d in Despachos.listDespachosStock)
            {
                if (d.EC_EXPO == D.EC_EXPO && d.EC_ITEM == D.EC_ITEM && d.EC_SUBITEM == D.EC_SUBITEM && d.CODIGO_DE_INSUMO == D.CODIGO_DE_INSUMO)
                {
                    return true;
                }
            }
            return false;
        }

        private void lb_ProductosSeleccionados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Delete removes the focused picked product from the grid and from ListaProductos. The
        /// match compares the value in column index 1 with codigo.
        /// </summary>
        private void gridViewProductosSeleccionados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        string codigo = "";
                        codigo = gridViewProductosSeleccionados.GetRowCellValue(gridViewProductosSeleccionados.FocusedRowHandle, gridViewProductosSeleccionados.Columns[1]).ToString();
                        foreach (Producto p in Productos.ListaProductos)
                        {
                            if (p.codigo == codigo)
                            {
                                gridViewProductosSeleccionados.DeleteRow(gridViewProductosSeleccionados.FocusedRowHandle);
                                Productos.ListaProductos.Remove(p);
                                break;
                            }
                        }
                        break;
                    }
            }
        }

        private void gridViewDespachosAdescargar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        // Acts only when a row is selected. The queued entry is found by source
                        // despacho, item, subitem and insumo code taken from the focused row.
                        if (gridViewDespachosAdescargar.SelectedRowsCount > 0)
                        {
                            string ec_expo = this.gridViewDespachosAdescargar.GetRowCellValue(gridViewDespachosAdescargar.FocusedRowHandle, gridViewDespachosAdescargar.Columns["IDN_DESPACHO"]).ToString();
                            string ec_item = this.gridViewDespachosAdescargar.GetRowCellValue(gridViewDespachosAdescargar.FocusedRowHandle, gridViewDespachosAdescargar.Columns["NUMERO_DE_ITEM"]).ToString();
                            string ec_subitem = this.gridViewDespachosAdescargar.GetRowCellValue(gridViewDespachosAdescargar.FocusedRowHandle, gridViewDespachosAdescargar.Columns["NRO_SUBITEM"]).ToString();
                            string codigo_de_insumo = this.gridViewDespachosAdescargar.GetRowCellValue(gridViewDespachosAdescargar.FocusedRowHandle, gridViewDespachosAdescargar.Columns["CODIGO_DE_INSUMO"]).ToString();
                            // The list is changed inside the foreach and followed at once by
                            // break, so the enumerator is never advanced after the change.
                            foreach (DespachoStock d in Despachos.listDespachosStock)
                            {
                                if (d.IDN_DESPACHO == ec_expo && d.NUMERO_DE_ITEM == ec_item && d.NRO_SUBITEM == ec_subitem && d.CODIGO_DE_INSUMO == codigo_de_insumo)
                                {
                                    gridViewDespachosAdescargar.DeleteRow(gridViewDespachosAdescargar.FocusedRowHandle);
                                    Despachos.listDespachosStock.Remove(d);
                                    // Gives the cancelled export quantity back to the needs table.
                                    RefrescarInsumoSeleccionado(codigo_de_insumo, d.CANTIDAD_EXPO); //Descuenta del total el insumo cancelado
                                    break;
                                }
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Subtracts the cancelled quantity from the selected total and recomputes the balance. For
        /// example, with need 15 and 14 selected, cancelling 4 leaves 10 selected and a balance of
        /// 5. If the new balance would equal the whole need, because nothing is left selected, the
        /// balance is set to 0 instead.
        /// </summary>
        private void RefrescarInsumoSeleccionado(string codigoDeInsumo, double cantidadCancelada)
        {
            double necesaria = 0;
            double seleccionada = 0;            
            foreach (DataRow dr in this.dtInsumosNecesarios.Rows)
            {
                if (dr["Codigo"].ToString() == codigoDeInsumo)
                {
                    // Both cells are parsed from text. The selected cell is already filled here,
                    // because queueing a despacho for this code wrote to the same first matching
                    // row.
                    necesaria = Convert.ToDouble(dr["Cantidad_Necesaria"].ToString());
                    seleccionada = Convert.ToDouble(dr["Cantidad_Seleccionada"].ToString());
                    dr["Cantidad_Seleccionada"] = seleccionada - cantidadCancelada;
                    if ((necesaria - (seleccionada - cantidadCancelada)) != necesaria)
                    {
                        dr["Saldo"] = necesaria - (seleccionada - cantidadCancelada);
                    }
                    else
                    {
                        dr["Saldo"] = 0;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Colors the two available-quantity columns of the stock grid: 0 is red/orange, above 0
        /// and below 200 is yellow/orange, and 200 or more is green. Negative values keep the
        /// default look. The number is parsed from the cell's display text.
        /// </summary>
        private void gridViewInsumosDisponibles_STOCK_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "DISPONIBLE_ITEM_STOCK")
            {
                double cantDisponible = Convert.ToDouble(view.GetRowCellDisplayText(e.RowHandle, view.Columns["DISPONIBLE_ITEM_STOCK"]));
                if (cantDisponible == 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (cantDisponible > 0 && cantDisponible < 200)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.BackColor2 = Color.Orange;                    
                }
                if (cantDisponible >= 200)
                {
                    e.Appearance.BackColor = Color.Green;
                    e.Appearance.BackColor2 = Color.GreenYellow;
                }
            }
            if (e.Column.FieldName == "DISPONIBLE_SUBITEM_STOCK")
            {
                double cantDisponible = Convert.ToDouble(view.GetRowCellDisplayText(e.RowHandle, view.Columns["DISPONIBLE_SUBITEM_STOCK"]));
                if (cantDisponible == 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (cantDisponible > 0 && cantDisponible < 200)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (cantDisponible >= 200)
                {
                    e.Appearance.BackColor = Color.Green;
                    e.Appearance.BackColor2 = Color.GreenYellow;
                }
            }
        }

        /// <summary>
        /// Same three color bands for the DISPONIBLE_ITEM and DISPONIBLE_SUBITEM columns of the RET
        /// grid.
        /// </summary>
        private void gridViewInsumosDisponibles_RET_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "DISPONIBLE_ITEM")
            {
                double cantDisponible = Convert.ToDouble(view.GetRowCellDisplayText(e.RowHandle, view.Columns["DISPONIBLE_ITEM"]));
                if (cantDisponible == 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (cantDisponible > 0 && cantDisponible < 200)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (cantDisponible >= 200)
                {
                    e.Appearance.BackColor = Color.Green;
                    e.Appearance.BackColor2 = Color.GreenYellow;
                }
            }
            if (e.Column.FieldName == "DISPONIBLE_SUBITEM")
            {
                double cantDisponible = Convert.ToDouble(view.GetRowCellDisplayText(e.RowHandle, view.Columns["DISPONIBLE_SUBITEM"]));
                if (cantDisponible == 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (cantDisponible > 0 && cantDisponible < 200)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (cantDisponible >= 200)
                {
                    e.Appearance.BackColor = Color.Green;
                    e.Appearance.BackColor2 = Color.GreenYellow;
                }
            }
        }

        /// <summary>
        /// Enter on the product grid does the same as a double-click.
        /// </summary>
        private void gridViewProductos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                this.CargarProductoYrip();
            }          
        }

        /// <summary>
        /// Enter on an available RET row queues it the same as a double-click; the stock grid
        /// handler below does the same.
        /// </summary>
        private void gridViewInsumosDisponibles_RET_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                DescargarDespacho(sender, e, gridViewInsumosDisponibles_RET);
            } 
        }

        private void gridViewInsumosDisponibles_STOCK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                DescargarDespacho(sender, e, gridViewInsumosDisponibles_STOCK);
            }  
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches this handler even while a
        /// grid has focus. Confirming closes the form and drops every picked product and queued
        /// despacho.
        /// </summary>
        private void frmDescargarStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                DialogResult resultado = MessageBox.Show("¿Desea salir? Perdera toda la informacion que no haya guardado.", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultado == DialogResult.Yes)
                    this.Close();
                else
                    return;
            }
        }        

        /// <summary>
        /// After confirmation, the queue grid view is passed to Sql.SaveStock and the form closes.
        /// </summary>
        private void btn_Descargar_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("¿Confirma la descarga del Stock?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Sql.SaveStock(gridViewDespachosAdescargar);
                this.Close();
            }
        }

        /// <summary>
        /// The button text doubles as the toggle state, so the texts here and in
        /// InitializeComponent must stay identical.
        /// </summary>
        private void btn_verProductos_Click(object sender, EventArgs e)
        {
            if (btn_verProductos.Text == "Ver Productos Seleccionados")
            {
                this.gridControlProductosSeleccionados.Visible = true;
                btn_verProductos.Text = "Ocultar Productos Seleccionados";
            }
            else
            {
                this.gridControlProductosSeleccionados.Visible = false;
                btn_verProductos.Text = "Ver Productos Seleccionados";
            }
        }

        /// <summary>
        /// The same text-driven toggle, here for the queue grid, which starts hidden.
        /// </summary>
        private void btn_verDespachosDescargados_Click(object sender, EventArgs e)
        {
            if (btn_verDespachosSeleccionados.Text == "Ver Despachos Descargados")
            {
                this.gridControlDespachosAdescargar.Visible = true;
                btn_verDespachosSeleccionados.Text = "Ocultar Despachos Descargados";
            }
            else
            {
                this.gridControlDespachosAdescargar.Visible = false;
                btn_verDespachosSeleccionados.Text = "Ver Despachos Descargados";
            }
        }

        /// <summary>
        /// Paints RET rows that match a queued despacho orange/yellow, with HighPriority set so
        /// this appearance takes precedence. Values are compared as display text, and any exception
        /// is ignored so drawing goes on.
        /// </summary>
        private void gridViewInsumosDisponibles_RET_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles, such as group rows, are skipped.
            if (e.RowHandle >= 0)
            {
                try
                {
                    string despacho = view.GetRowCellDisplayText(e.RowHandle, view.Columns["DESPACHO"]);
                    string item = view.GetRowCellDisplayText(e.RowHandle, view.Columns["NRO_ITEM"]);
                    string subitem = view.GetRowCellDisplayText(e.RowHandle, view.Columns["NRO_SUBITEM"]);
                    string insumo = view.GetRowCellDisplayText(e.RowHandle, view.Columns["INSUMO"]);
                    foreach (DespachoStock d in Despachos.listDespachosStock)
                    {
                        if (d.IDN_DESPACHO == despacho && d.NUMERO_DE_ITEM == item && d.NRO_SUBITEM == subitem && d.CODIGO_DE_INSUMO==insumo)
                        {

                            e.Appearance.BackColor = Color.Orange;
                            e.Appearance.BackColor2 = Color.Yellow;
                            e.HighPriority = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same highlighting of queued rows for the stock grid.
        /// </summary>
        private void gridViewInsumosDisponibles_STOCK_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                try
                {
                    string despacho = view.GetRowCellDisplayText(e.RowHandle, view.Columns["DESPACHO"]);
                    string item = view.GetRowCellDisplayText(e.RowHandle, view.Columns["NRO_ITEM"]);
                    string subitem = view.GetRowCellDisplayText(e.RowHandle, view.Columns["NRO_SUBITEM"]);
                    string insumo = view.GetRowCellDisplayText(e.RowHandle, view.Columns["INSUMO"]);
                    foreach (DespachoStock d in Despachos.listDespachosStock)
                    {
                        if (d.IDN_DESPACHO == despacho && d.NUMERO_DE_ITEM == item && d.NRO_SUBITEM == subitem && d.CODIGO_DE_INSUMO==insumo)
                        {

                            e.Appearance.BackColor = Color.Orange;
                            e.Appearance.BackColor2 = Color.Yellow;
                            e.HighPriority = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #region Designer

        /// <summary>
        /// Disposes the designer components when disposing; the base Form disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Producto tab holds the search box, the combo and the buttons above
        /// the product grid, plus the hidden picked-products grid. The Insumos tab holds the RET
        /// and stock grids, the hidden queue grid and the status group. Every grid event handler
        /// and KeyPreview are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDescargarStock));
            this.tbc_main = new TabControl();
            this.tabPage1 = new TabPage();
            this.gridControlProductosSeleccionados = new DevExpress.XtraGrid.GridControl();
            this.gridViewProductosSeleccionados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1 = new GroupBox();
            this.btn_verProductos = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new Label();
            this.cmb_RipsAUsar = new ComboBox();
            this.btn_procesarCodigos = new DevExpress.XtraEditors.SimpleButton();
            this.btn_consultarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.txt_codigoDeProducto = new TextBox();
            this.label1 = new Label();
            this.gridControlProductos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage2 = new TabPage();
            this.gridControlDespachosAdescargar = new DevExpress.XtraGrid.GridControl();
            this.gridViewDespachosAdescargar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInsumosDisponibles_RET = new DevExpress.XtraGrid.GridControl();
            this.gridViewInsumosDisponibles_RET = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInsumosDisponibles_STOCK = new DevExpress.XtraGrid.GridControl();
            this.gridViewInsumosDisponibles_STOCK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox2 = new GroupBox();
            this.gridControlVerProductosEnDescarga = new DevExpress.XtraGrid.GridControl();
            this.gridViewVerProductosEnDescarga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInsumosNecesarios = new DevExpress.XtraGrid.GridControl();
            this.gridViewInsumosNecesarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_verDespachosSeleccionados = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Descargar = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new Label();
            this.label2 = new Label();
            this.tbc_main.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductosSeleccionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductosSeleccionados)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductos)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespachosAdescargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespachosAdescargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumosDisponibles_RET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumosDisponibles_RET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumosDisponibles_STOCK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumosDisponibles_STOCK)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVerProductosEnDescarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVerProductosEnDescarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumosNecesarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumosNecesarios)).BeginInit();
            this.SuspendLayout();
            this.tbc_main.Controls.Add(this.tabPage1);
            this.tbc_main.Controls.Add(this.tabPage2);
            this.tbc_main.Location = new System.Drawing.Point(12, 12);
            this.tbc_main.Name = "tbc_main";
            this.tbc_main.SelectedIndex = 0;
            this.tbc_main.Size = new System.Drawing.Size(1362, 582);
            this.tbc_main.TabIndex = 0;
            this.tabPage1.Controls.Add(this.gridControlProductosSeleccionados);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.gridControlProductos);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1354, 556);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Producto";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControlProductosSeleccionados
            // 
            this.gridControlProductosSeleccionados.Location = new System.Drawing.Point(1117, 124);
            this.gridControlProductosSeleccionados.MainView = this.gridViewProductosSeleccionados;
            this.gridControlProductosSeleccionados.Name = "gridControlProductosSeleccionados";
            this.gridControlProductosSeleccionados.Size = new System.Drawing.Size(232, 436);
            this.gridControlProductosSeleccionados.TabIndex = 45;
            this.gridControlProductosSeleccionados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProductosSeleccionados});
            this.gridControlProductosSeleccionados.Visible = false;
            // 
            // gridViewProductosSeleccionados
            // 
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductosSeleccionados.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewProductosSeleccionados.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewProductosSeleccionados.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductosSeleccionados.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewProductosSeleccionados.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewProductosSeleccionados.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewProductosSeleccionados.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductosSeleccionados.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductosSeleccionados.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductosSeleccionados.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductosSeleccionados.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductosSeleccionados.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewProductosSeleccionados.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewProductosSeleccionados.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewProductosSeleccionados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewProductosSeleccionados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductosSeleccionados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductosSeleccionados.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductosSeleccionados.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewProductosSeleccionados.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewProductosSeleccionados.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewProductosSeleccionados.Appearance.Preview.Options.UseFont = true;
            this.gridViewProductosSeleccionados.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewProductosSeleccionados.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductosSeleccionados.Appearance.Row.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.Row.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductosSeleccionados.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewProductosSeleccionados.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewProductosSeleccionados.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewProductosSeleccionados.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductosSeleccionados.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewProductosSeleccionados.GridControl = this.gridControlProductosSeleccionados;
            this.gridViewProductosSeleccionados.Name = "gridViewProductosSeleccionados";
            this.gridViewProductosSeleccionados.OptionsFind.AlwaysVisible = true;
            this.gridViewProductosSeleccionados.OptionsFind.FindFilterColumns = "codigoProducto";
            this.gridViewProductosSeleccionados.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewProductosSeleccionados.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewProductosSeleccionados.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewProductosSeleccionados.OptionsView.ShowGroupPanel = false;
            this.gridViewProductosSeleccionados.KeyDown += new KeyEventHandler(this.gridViewProductosSeleccionados_KeyDown);
            this.groupBox1.Controls.Add(this.btn_verProductos);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmb_RipsAUsar);
            this.groupBox1.Controls.Add(this.btn_procesarCodigos);
            this.groupBox1.Controls.Add(this.btn_consultarProducto);
            this.groupBox1.Controls.Add(this.txt_codigoDeProducto);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1340, 100);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccione el producto";
            // 
            // btn_verProductos
            // 
            this.btn_verProductos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_verProductos.Location = new System.Drawing.Point(854, 40);
            this.btn_verProductos.Name = "btn_verProductos";
            this.btn_verProductos.Size = new System.Drawing.Size(167, 33);
            this.btn_verProductos.TabIndex = 44;
            this.btn_verProductos.Text = "Ver Productos Seleccionados";
            this.btn_verProductos.Click += new System.EventHandler(this.btn_verProductos_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(398, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 38);
            this.label7.TabIndex = 43;
            this.label7.Text = "Seleccione la Relacion Insumo/Producto  a utilizar:";
            // 
            // cmb_RipsAUsar
            // 
            this.cmb_RipsAUsar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_RipsAUsar.FormattingEnabled = true;
            this.cmb_RipsAUsar.Location = new System.Drawing.Point(561, 44);
            this.cmb_RipsAUsar.Name = "cmb_RipsAUsar";
            this.cmb_RipsAUsar.Size = new System.Drawing.Size(210, 21);
            this.cmb_RipsAUsar.TabIndex = 42;
            // 
            // btn_procesarCodigos
            // 
            this.btn_procesarCodigos.Appearance.BackColor = System.Drawing.Color.Lime;
            this.btn_procesarCodigos.Appearance.Options.UseBackColor = true;
            this.btn_procesarCodigos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btn_procesarCodigos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_procesarCodigos.Location = new System.Drawing.Point(1132, 40);
            this.btn_procesarCodigos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_procesarCodigos.Name = "btn_procesarCodigos";
            this.btn_procesarCodigos.Size = new System.Drawing.Size(193, 33);
            this.btn_procesarCodigos.TabIndex = 41;
            this.btn_procesarCodigos.Text = "Procesar";
            this.btn_procesarCodigos.Click += new System.EventHandler(this.btn_procesarCodigos_Click);
            // 
            // btn_consultarProducto
            // 
            this.btn_consultarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_consultarProducto.Location = new System.Drawing.Point(292, 32);
            this.btn_consultarProducto.Name = "btn_consultarProducto";
            this.btn_consultarProducto.Size = new System.Drawing.Size(77, 53);
            this.btn_consultarProducto.TabIndex = 40;
            this.btn_consultarProducto.Text = "Buscar";
            this.btn_consultarProducto.Click += new System.EventHandler(this.btn_consultarProducto_Click);
            // 
            // txt_codigoDeProducto
            // 
            this.txt_codigoDeProducto.Location = new System.Drawing.Point(126, 49);
            this.txt_codigoDeProducto.Name = "txt_codigoDeProducto";
            this.txt_codigoDeProducto.Size = new System.Drawing.Size(145, 20);
            this.txt_codigoDeProducto.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "Codigo de Producto:";
            // 
            // gridControlProductos
            // 
            this.gridControlProductos.Location = new System.Drawing.Point(6, 124);
            this.gridControlProductos.MainView = this.gridViewProductos;
            this.gridControlProductos.Name = "gridControlProductos";
            this.gridControlProductos.Size = new System.Drawing.Size(1340, 429);
            this.gridControlProductos.TabIndex = 37;
            this.gridControlProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProductos});
            this.gridControlProductos.DoubleClick += new System.EventHandler(this.gridControlProductos_DoubleClick);
            // 
            // gridViewProductos
            // 
            this.gridViewProductos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductos.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewProductos.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewProductos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewProductos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewProductos.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewProductos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductos.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewProductos.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewProductos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewProductos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewProductos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewProductos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductos.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewProductos.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewProductos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewProductos.Appearance.Preview.Options.UseFont = true;
            this.gridViewProductos.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewProductos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewProductos.Appearance.Row.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.Row.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewProductos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewProductos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewProductos.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewProductos.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewProductos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewProductos.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewProductos.GridControl = this.gridControlProductos;
            this.gridViewProductos.Name = "gridViewProductos";
            this.gridViewProductos.OptionsFind.AlwaysVisible = true;
            this.gridViewProductos.OptionsFind.FindFilterColumns = "CODIGO_PRODUCTO";
            this.gridViewProductos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewProductos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewProductos.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewProductos.OptionsView.ShowGroupPanel = false;
            this.gridViewProductos.KeyDown += new KeyEventHandler(this.gridViewProductos_KeyDown);
            this.gridViewProductos.DoubleClick += new System.EventHandler(this.gridViewProductos_DoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridControlDespachosAdescargar);
            this.tabPage2.Controls.Add(this.gridControlInsumosDisponibles_RET);
            this.tabPage2.Controls.Add(this.gridControlInsumosDisponibles_STOCK);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1354, 556);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Insumos";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridControlDespachosAdescargar
            // 
            this.gridControlDespachosAdescargar.Location = new System.Drawing.Point(6, 125);
            this.gridControlDespachosAdescargar.MainView = this.gridViewDespachosAdescargar;
            this.gridControlDespachosAdescargar.Name = "gridControlDespachosAdescargar";
            this.gridControlDespachosAdescargar.Size = new System.Drawing.Size(1340, 267);
            this.gridControlDespachosAdescargar.TabIndex = 41;
            this.gridControlDespachosAdescargar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDespachosAdescargar});
            this.gridControlDespachosAdescargar.Visible = false;
            // 
            // gridViewDespachosAdescargar
            // 
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewDespachosAdescargar.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.gridViewDespachosAdescargar.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewDespachosAdescargar.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewDespachosAdescargar.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewDespachosAdescargar.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewDespachosAdescargar.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewDespachosAdescargar.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.gridViewDespachosAdescargar.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewDespachosAdescargar.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewDespachosAdescargar.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.gridViewDespachosAdescargar.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDespachosAdescargar.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewDespachosAdescargar.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.Preview.Options.UseFont = true;
            this.gridViewDespachosAdescargar.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewDespachosAdescargar.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewDespachosAdescargar.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewDespachosAdescargar.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.gridViewDespachosAdescargar.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.GridControl = this.gridControlDespachosAdescargar;
            this.gridViewDespachosAdescargar.Name = "gridViewDespachosAdescargar";
            this.gridViewDespachosAdescargar.OptionsFind.FindFilterColumns = "DESPACHO";
            this.gridViewDespachosAdescargar.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewDespachosAdescargar.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDespachosAdescargar.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDespachosAdescargar.OptionsView.ShowGroupPanel = false;
            this.gridViewDespachosAdescargar.KeyDown += new KeyEventHandler(this.gridViewDespachosAdescargar_KeyDown);
            // 
            // gridControlInsumosDisponibles_RET
            // 
            this.gridControlInsumosDisponibles_RET.Location = new System.Drawing.Point(6, 6);
            this.gridControlInsumosDisponibles_RET.MainView = this.gridViewInsumosDisponibles_RET;
            this.gridControlInsumosDisponibles_RET.Name = "gridControlInsumosDisponibles_RET";
            this.gridControlInsumosDisponibles_RET.Size = new System.Drawing.Size(1340, 221);
            this.gridControlInsumosDisponibles_RET.TabIndex = 38;
            this.gridControlInsumosDisponibles_RET.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInsumosDisponibles_RET});
            // 
            // gridViewInsumosDisponibles_RET
            // 
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewInsumosDisponibles_RET.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumosDisponibles_RET.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumosDisponibles_RET.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumosDisponibles_RET.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumosDisponibles_RET.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewInsumosDisponibles_RET.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewInsumosDisponibles_RET.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewInsumosDisponibles_RET.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewInsumosDisponibles_RET.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewInsumosDisponibles_RET.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewInsumosDisponibles_RET.Appearance.Preview.Options.UseFont = true;
            this.gridViewInsumosDisponibles_RET.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_RET.Appearance.Row.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.Row.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewInsumosDisponibles_RET.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumosDisponibles_RET.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewInsumosDisponibles_RET.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_RET.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumosDisponibles_RET.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_RET.GridControl = this.gridControlInsumosDisponibles_RET;
            this.gridViewInsumosDisponibles_RET.Name = "gridViewInsumosDisponibles_RET";
            this.gridViewInsumosDisponibles_RET.OptionsFind.AlwaysVisible = true;
            this.gridViewInsumosDisponibles_RET.OptionsFind.FindFilterColumns = "DESPACHO";
            this.gridViewInsumosDisponibles_RET.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewInsumosDisponibles_RET.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInsumosDisponibles_RET.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewInsumosDisponibles_RET.OptionsView.ShowGroupPanel = false;
            this.gridViewInsumosDisponibles_RET.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewInsumosDisponibles_RET_RowCellStyle);
            this.gridViewInsumosDisponibles_RET.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewInsumosDisponibles_RET_RowStyle);
            this.gridViewInsumosDisponibles_RET.KeyDown += new KeyEventHandler(this.gridViewInsumosDisponibles_RET_KeyDown);
            this.gridViewInsumosDisponibles_RET.DoubleClick += new System.EventHandler(this.gridViewInsumosDisponibles_RET_DoubleClick);
            // 
            // gridControlInsumosDisponibles_STOCK
            // 
            this.gridControlInsumosDisponibles_STOCK.Location = new System.Drawing.Point(6, 233);
            this.gridControlInsumosDisponibles_STOCK.MainView = this.gridViewInsumosDisponibles_STOCK;
            this.gridControlInsumosDisponibles_STOCK.Name = "gridControlInsumosDisponibles_STOCK";
            this.gridControlInsumosDisponibles_STOCK.Size = new System.Drawing.Size(1340, 221);
            this.gridControlInsumosDisponibles_STOCK.TabIndex = 40;
            this.gridControlInsumosDisponibles_STOCK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInsumosDisponibles_STOCK});
            // 
            // gridViewInsumosDisponibles_STOCK
            // 
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosDisponibles_STOCK.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_STOCK.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.gridViewInsumosDisponibles_STOCK.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewInsumosDisponibles_STOCK.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.gridViewInsumosDisponibles_STOCK.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosDisponibles_STOCK.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosDisponibles_STOCK.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosDisponibles_STOCK.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosDisponibles_STOCK.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gridViewInsumosDisponibles_STOCK.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewInsumosDisponibles_STOCK.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.gridViewInsumosDisponibles_STOCK.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosDisponibles_STOCK.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosDisponibles_STOCK.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.gridViewInsumosDisponibles_STOCK.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewInsumosDisponibles_STOCK.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewInsumosDisponibles_STOCK.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.Preview.Options.UseFont = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosDisponibles_STOCK.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosDisponibles_STOCK.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.Row.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.Row.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosDisponibles_STOCK.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_STOCK.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.gridViewInsumosDisponibles_STOCK.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosDisponibles_STOCK.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewInsumosDisponibles_STOCK.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.gridViewInsumosDisponibles_STOCK.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewInsumosDisponibles_STOCK.GridControl = this.gridControlInsumosDisponibles_STOCK;
            this.gridViewInsumosDisponibles_STOCK.Name = "gridViewInsumosDisponibles_STOCK";
            this.gridViewInsumosDisponibles_STOCK.OptionsFind.AlwaysVisible = true;
            this.gridViewInsumosDisponibles_STOCK.OptionsFind.FindFilterColumns = "DESPACHO";
            this.gridViewInsumosDisponibles_STOCK.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewInsumosDisponibles_STOCK.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInsumosDisponibles_STOCK.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewInsumosDisponibles_STOCK.OptionsView.ShowGroupPanel = false;
            this.gridViewInsumosDisponibles_STOCK.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewInsumosDisponibles_STOCK_RowCellStyle);
            this.gridViewInsumosDisponibles_STOCK.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewInsumosDisponibles_STOCK_RowStyle);
            this.gridViewInsumosDisponibles_STOCK.KeyDown += new KeyEventHandler(this.gridViewInsumosDisponibles_STOCK_KeyDown);
            this.gridViewInsumosDisponibles_STOCK.DoubleClick += new System.EventHandler(this.gridViewInsumosDisponibles_STOCK_DoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridControlVerProductosEnDescarga);
            this.groupBox2.Controls.Add(this.gridControlInsumosNecesarios);
            this.groupBox2.Controls.Add(this.btn_verDespachosSeleccionados);
            this.groupBox2.Controls.Add(this.btn_Descargar);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(6, 458);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1340, 95);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Estado Actual";
            // 
            // gridControlVerProductosEnDescarga
            // 
            this.gridControlVerProductosEnDescarga.Location = new System.Drawing.Point(68, 16);
            this.gridControlVerProductosEnDescarga.MainView = this.gridViewVerProductosEnDescarga;
            this.gridControlVerProductosEnDescarga.Name = "gridControlVerProductosEnDescarga";
            this.gridControlVerProductosEnDescarga.Size = new System.Drawing.Size(360, 71);
            this.gridControlVerProductosEnDescarga.TabIndex = 44;
            this.gridControlVerProductosEnDescarga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVerProductosEnDescarga});
            // 
            // gridViewVerProductosEnDescarga
            // 
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewVerProductosEnDescarga.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewVerProductosEnDescarga.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.gridViewVerProductosEnDescarga.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewVerProductosEnDescarga.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewVerProductosEnDescarga.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewVerProductosEnDescarga.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewVerProductosEnDescarga.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewVerProductosEnDescarga.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewVerProductosEnDescarga.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.gridViewVerProductosEnDescarga.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewVerProductosEnDescarga.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewVerProductosEnDescarga.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewVerProductosEnDescarga.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewVerProductosEnDescarga.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewVerProductosEnDescarga.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewVerProductosEnDescarga.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewVerProductosEnDescarga.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewVerProductosEnDescarga.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewVerProductosEnDescarga.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewVerProductosEnDescarga.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewVerProductosEnDescarga.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewVerProductosEnDescarga.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gridViewVerProductosEnDescarga.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewVerProductosEnDescarga.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.gridViewVerProductosEnDescarga.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewVerProductosEnDescarga.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewVerProductosEnDescarga.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.gridViewVerProductosEnDescarga.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewVerProductosEnDescarga.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewVerProductosEnDescarga.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.Preview.Options.UseFont = true;
            this.gridViewVerProductosEnDescarga.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewVerProductosEnDescarga.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewVerProductosEnDescarga.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.Row.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.Row.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewVerProductosEnDescarga.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewVerProductosEnDescarga.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.gridViewVerProductosEnDescarga.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVerProductosEnDescarga.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewVerProductosEnDescarga.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.gridViewVerProductosEnDescarga.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewVerProductosEnDescarga.GridControl = this.gridControlVerProductosEnDescarga;
            this.gridViewVerProductosEnDescarga.Name = "gridViewVerProductosEnDescarga";
            this.gridViewVerProductosEnDescarga.OptionsFind.FindFilterColumns = "DESPACHO";
            this.gridViewVerProductosEnDescarga.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewVerProductosEnDescarga.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewVerProductosEnDescarga.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewVerProductosEnDescarga.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlInsumosNecesarios
            // 
            this.gridControlInsumosNecesarios.Location = new System.Drawing.Point(489, 16);
            this.gridControlInsumosNecesarios.MainView = this.gridViewInsumosNecesarios;
            this.gridControlInsumosNecesarios.Name = "gridControlInsumosNecesarios";
            this.gridControlInsumosNecesarios.Size = new System.Drawing.Size(490, 141);
            this.gridControlInsumosNecesarios.TabIndex = 42;
            this.gridControlInsumosNecesarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInsumosNecesarios});
            // 
            // gridViewInsumosNecesarios
            // 
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosNecesarios.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosNecesarios.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.gridViewInsumosNecesarios.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosNecesarios.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosNecesarios.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosNecesarios.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosNecesarios.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewInsumosNecesarios.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewInsumosNecesarios.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.gridViewInsumosNecesarios.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosNecesarios.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosNecesarios.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosNecesarios.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(243, 174, 66);
            this.gridViewInsumosNecesarios.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosNecesarios.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosNecesarios.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosNecesarios.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosNecesarios.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosNecesarios.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosNecesarios.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosNecesarios.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(255, 193, 95);
            this.gridViewInsumosNecesarios.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gridViewInsumosNecesarios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewInsumosNecesarios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.gridViewInsumosNecesarios.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosNecesarios.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosNecesarios.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.gridViewInsumosNecesarios.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewInsumosNecesarios.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.gridViewInsumosNecesarios.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.Preview.Options.UseFont = true;
            this.gridViewInsumosNecesarios.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosNecesarios.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosNecesarios.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.Row.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewInsumosNecesarios.Appearance.Row.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.gridViewInsumosNecesarios.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosNecesarios.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.gridViewInsumosNecesarios.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosNecesarios.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewInsumosNecesarios.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewInsumosNecesarios.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(175, 175, 175);
            this.gridViewInsumosNecesarios.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewInsumosNecesarios.GridControl = this.gridControlInsumosNecesarios;
            this.gridViewInsumosNecesarios.Name = "gridViewInsumosNecesarios";
            this.gridViewInsumosNecesarios.OptionsFind.FindFilterColumns = "DESPACHO";
            this.gridViewInsumosNecesarios.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewInsumosNecesarios.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInsumosNecesarios.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewInsumosNecesarios.OptionsView.ShowGroupPanel = false;
            // 
            // btn_verDespachosSeleccionados
            // 
            this.btn_verDespachosSeleccionados.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_verDespachosSeleccionados.Location = new System.Drawing.Point(993, 19);
            this.btn_verDespachosSeleccionados.Name = "btn_verDespachosSeleccionados";
            this.btn_verDespachosSeleccionados.Size = new System.Drawing.Size(201, 46);
            this.btn_verDespachosSeleccionados.TabIndex = 43;
            this.btn_verDespachosSeleccionados.Text = "Ver Despachos Descargados";
            this.btn_verDespachosSeleccionados.Click += new System.EventHandler(this.btn_verDespachosDescargados_Click);
            // 
            // btn_Descargar
            // 
            this.btn_Descargar.Appearance.BackColor = System.Drawing.Color.Lime;
            this.btn_Descargar.Appearance.BackColor2 = System.Drawing.Color.Lime;
            this.btn_Descargar.Appearance.BorderColor = System.Drawing.Color.Lime;
            this.btn_Descargar.Appearance.Options.UseBackColor = true;
            this.btn_Descargar.Appearance.Options.UseBorderColor = true;
            this.btn_Descargar.Appearance.Options.UseForeColor = true;
            this.btn_Descargar.Appearance.Options.UseTextOptions = true;
            this.btn_Descargar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btn_Descargar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Descargar.Location = new System.Drawing.Point(1216, 17);
            this.btn_Descargar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_Descargar.Name = "btn_Descargar";
            this.btn_Descargar.Size = new System.Drawing.Size(107, 53);
            this.btn_Descargar.TabIndex = 42;
            this.btn_Descargar.Text = "Descargar";
            this.btn_Descargar.Click += new System.EventHandler(this.btn_Descargar_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(434, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Insumos:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Productos:";
            // 
            // frmDescargarStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1384, 606);
            this.Controls.Add(this.tbc_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmDescargarStock";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Descargar el Stock";
            this.Load += new System.EventHandler(this.frmDescargarStock_Load);
            this.KeyDown += new KeyEventHandler(this.frmDescargarStock_KeyDown);
            this.tbc_main.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductosSeleccionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductosSeleccionados)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductos)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespachosAdescargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespachosAdescargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumosDisponibles_RET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumosDisponibles_RET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumosDisponibles_STOCK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumosDisponibles_STOCK)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVerProductosEnDescarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVerProductosEnDescarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumosNecesarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumosNecesarios)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
