/*
 * Works out how much of a selected SIMI's imported stock can be credited against the supplies
 * listed under a chosen authorization, and shows the resulting allocation rows in a grid. The user
 * picks a SIMI and an authorization through two dialogs, which set the simi and autorizacion
 * strings. Processing then loads both datasets on a worker thread, one after the other. Back on
 * the UI thread, it walks each supply against the sorted stock and consumes item balance first,
 * then subitem balance. Each consumption produces a Stock row for the grid, and any supply
 * quantity left unmatched goes into the pending lists. The grid can then be exported to Excel.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using FenradorDA.Entidades;
using FenradorDA;

namespace Fenrador.Beneficio
{
    using Stock = FenradorDA.Entidades.Stock;
    /// <summary>
    /// Ribbon form whose only visible ribbon buttons are the five wired in InitializeComponent: two
    /// selection dialogs, processing, export and exit.
    /// </summary>
    public class frmGestionarBeneficios : Form
    {
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private BarButtonItem btn_PRORROGA;
        private BarButtonItem btn_EXPORTAR;
        private BarButtonItem btn_SALIR;
        private BarButtonItem btn_ConsultaDetallada;
        private BarButtonItem btn_SALIDA;
        private BarButtonItem btn_update;
        private BarButtonItem btn_exit;
        private BarButtonItem btn_BusquedaGlobal;
        private BarButtonItem btn_Despachos;
        private BarButtonItem btn_InstalarComponentes;
        private BarButtonItem btn_BusquedaDetallada;
        private BarButtonItem btn_procesar;
        private BarButtonItem btn_GestionarStock;
        private BarButtonItem btn_backup;
        private BarButtonItem btn_Ida4;
        private BarButtonItem btn_export;
        private BarButtonItem btn_configuracion;
        private BarButtonItem btn_ModuloDeControl;
        private BarButtonItem btn_CalcularBeneficio;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup4;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup9;
        private RibbonPageGroup ribbonPageGroup6;
        private ProgressBar progressBar1;
        private Label label1;
        private DevExpress.XtraGrid.GridControl gridControlDespachosAdescargar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDespachosAdescargar;
        private BarButtonItem btn_buscar;

        /// <summary>
        /// Stock rows returned for the current SIMI. The allocation sorts this list and lowers its
        /// balances in place, so a supply processed later sees what earlier supplies left over.
        /// </summary>
        private List<Stock> _listStockAllDataBase = new List<Stock>();
        /// <summary>
        /// Supplies still carrying a nonzero Cantidad_insumo after allocation. These are the same
        /// objects as in _listInsumosPendientes.
        /// </summary>
        private List<ExcelDescarga> _listSaldosDeInsumos = new List<ExcelDescarga>();
        private List<ExcelDescarga> _listInsumosPendientes = new List<ExcelDescarga>();
        /// <summary>
        /// Allocation rows bound to the grid. The list is cleared at the start of each run rather
        /// than replaced, so the grid's DataSource keeps pointing at the same list object.
        /// </summary>
        private List<Stock> _listDescargaEnStock = new List<Stock>();
        /// <summary>
        /// Supplies loaded for the authorization. Their Cantidad_insumo and Procesado are changed
        /// in place while stock is allocated.
        /// </summary>
        private List<ExcelDescarga> _listInsumosProcesados = new List<ExcelDescarga>();

        /// <summary>
        /// Both selection strings start empty, and processing refuses to run until both have been
        /// filled by their dialogs.
        /// </summary>
        private string simi = "";
        private string autorizacion = "";

        private System.ComponentModel.IContainer components = null;

        public frmGestionarBeneficios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the SIMI search modally and copies its Simi property however the dialog was
        /// closed. The stored value is only checked for emptiness when processing starts.
        /// </summary>
        private void btn_Despachos_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmBuscarSIMI frm = new frmBuscarSIMI();
            frm.ShowDialog();
            this.simi = frm.Simi;
        }

        private void frmGestionarBeneficios_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three result lists are reset before loading. The two source lists are not cleared
        /// here because loadAllStock and loadBeneficioByAutorizacion replace them outright. The
        /// loads are awaited one after the other, and the allocation runs after both on the UI
        /// thread, because an async void WinForms handler resumes on the UI context.
        /// </summary>
        private async void btn_procesar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(!string.IsNullOrEmpty(simi) && !string.IsNullOrEmpty(autorizacion))
            {
                _listDescargaEnStock.Clear();
                _listSaldosDeInsumos.Clear();
                _listInsumosPendientes.Clear();
                // Switches the bar to marquee style, since the database calls report no progress.
                SetIndeterminado(true);
                SetVisible(true);
                await loadAllStock();
                await loadBeneficioByAutorizacion();
                CarcularBeneficiosSegunAutorizacion();
                SetVisible(false);

            }
            else
            {
                MessageBox.Show("Primero debe seleccionar la SIMI y la autorizacion con el beneficio", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Runs the SIMI query on a thread-pool thread so the form stays responsive, then replaces
        /// the stock list with the result.
        /// </summary>
        private async Task loadAllStock()
        {
            _listStockAllDataBase = await Task.Run(new Func<List<Stock>>(getStockBySimi));
        }

        /// <summary>
        /// Same pattern as loadAllStock, for the supplies of the selected authorization.
        /// </summary>
        private async Task loadBeneficioByAutorizacion()
        {
            _listInsumosProcesados = await Task.Run(new Func<List<ExcelDescarga>>(getInsumosByAutorizacion));
        }

        /// <summary>
        /// Greedy allocation. Each supply flagged Procesar_usuario takes from every stock row with
        /// the same insumo code, in sort order, until its quantity reaches zero and Procesado is
        /// set. Example: a supply of 100 against rows holding 60 and 50 item balance takes 60,
        /// leaving 40, then takes 40 from the second row, leaving it 10, and is marked processed.
        /// Two grid rows are produced: afectada 60 and afectada 40.
        /// </summary>
        private void CarcularBeneficiosSegunAutorizacion()
        {
            //Order first by Codigo_de_insumo desc then by Fecha_liberado asc
            _listStockAllDataBase = _listStockAllDataBase.OrderByDescending((Stock x) => x.Codigo_de_insumo).ThenBy((Stock x) => x.Fecha_liberado).ThenBy((Stock x) => x.Disponible_item_stock)
                .ThenBy((Stock x) => x.Disponible_subitem_stock).ToList();

            // Supplies with the largest requested quantity are served first, so when stock for a
            // code runs short, the smaller requests are the ones left pending.
            _listInsumosProcesados = _listInsumosProcesados.OrderByDescending((ExcelDescarga x) => x.Cantidad_insumo).ToList();


            foreach (ExcelDescarga insumoProcesado in _listInsumosProcesados)
            {
                // Supplies not flagged for processing are skipped entirely and never reach the
                // pending lists.
                if (insumoProcesado.Procesar_usuario)
                {
                    // Records whether any stock row shared this supply's code, even when no
                    // balance could be taken from it.
                    Boolean isEncontrado = false;

                    foreach (Stock stock in _listStockAllDataBase)
                    {
                        // A fresh row is built on every pass but is only added to the grid list
                        // when a balance greater than zero is consumed.
                        var stockByExcel = new Stock();

                        // Once Procesado is true, the remaining stock rows of the same code are
                        // passed over without change.
                        if (stock.Codigo_de_insumo == insumoProcesado.Codigo_insumo && !insumoProcesado.Procesado)
                        {
                            isEncontrado = true;

                            stockByExcel.Despacho = stock.Despacho;
                            stockByExcel.Fecha_de_oficializacion = stock.Fecha_de_oficializacion;
                            stockByExcel.Aduana = stock.Aduana;
                            stockByExcel.Destinacion = stock.Destinacion;
                            stockByExcel.Proveedor = stock.Proveedor;
                            stockByExcel.Numero_de_item = stock.Numero_de_item;
                            stockByExcel.Numero_de_subitem = stock.Numero_de_subitem;
                            stockByExcel.Cantidad_de_item_original = stock.Cantidad_de_item_original;
                            stockByExcel.Cantidad_descargada_item_original = stock.Cantidad_descargada_item_original;
                            stockByExcel.Existencia_subitem = stock.Existencia_subitem;
                            stockByExcel.Cantidad_subitem_original = stock.Cantidad_subitem_original;
                            stockByExcel.Cantidad_descargada_subitem_original = stock.Cantidad_descargada_subitem_original;
                            stockByExcel.Descripcion_insumo = stock.Descripcion_insumo;
                            stockByExcel.Ec_expo = stock.Ec_expo;
                            stockByExcel.Descripcion_producto = stock.Descripcion_producto;
                            stockByExcel.Ec_fecha_oficializacion = stock.Ec_fecha_oficializacion;
                            stockByExcel.Ec_item = insumoProcesado.Ec_item;
                            stockByExcel.Ec_subitem = stock.Ec_subitem;
                            stockByExcel.Monto_fob = insumoProcesado.Monto_fob;
                            stockByExcel.Disponible_item_original = stock.Disponible_item_original;
                            stockByExcel.Disponible_subitem_original = stock.Disponible_subitem_original;
                            stockByExcel.Codigo_de_producto = stock.Codigo_de_producto;
                            stockByExcel.Welvivo = stock.Welvivo;
                            stockByExcel.Identificador_proveedor = stock.Identificador_proveedor;
                            stockByExcel.Identificador_tercero = stock.Identificador_tercero;
                            stockByExcel.Remito = stock.Remito;
                            stockByExcel.Fecha_cumplido = stock.Fecha_cumplido;
                            stockByExcel.Codigo_de_insumo = stock.Codigo_de_insumo;
                            stockByExcel.Observaciones = stock.Observaciones;
                            stockByExcel.Simi = stock.Simi;
                            stockByExcel.Descarga = insumoProcesado.Descarga;

                            //Modificados
                            stockByExcel.Codigo_de_producto = insumoProcesado.Codigo_de_producto;
                            stockByExcel.Razon_social_proveedor = insumoProcesado.Razon_social_proveedor;
                            // Both available-original figures are recomputed here as original
                            // quantity minus discharged quantity, replacing the values copied a
                            // few lines above.
                            stockByExcel.Disponible_item_original = stock.Cantidad_de_item_original - stock.Cantidad_descargada_item_original;
                            stockByExcel.Disponible_subitem_original = stock.Cantidad_subitem_original - stock.Cantidad_descargada_subitem_original;
                            stockByExcel.VTOIC = stock.VTOIC;
                            // Every row produced in one run is stamped with the current local
                            // time.
                            stockByExcel.Fecha_de_descarga = DateTime.Now;
                            stockByExcel.Codigo_de_identificacion_excel = insumoProcesado.Codigo_de_identificacion_excel;
                            stockByExcel.Cantidad_producto = insumoProcesado.Cantidad_producto;

                            // Item balance is tried first. The subitem block below only runs if
                            // this block did not fully satisfy the supply.
                            if (stock.Disponible_item_stock > 0)
                            {
                                decimal disponibleItemStock = 0;
                                decimal descargadaItemStock = 0;
                                decimal cantidadAfectada = 0;

                                // Full cover: the whole remaining request is taken and the supply
                                // is finished. Partial cover: the row's item balance drops to
                                // zero, and only what was available counts as affected.
                                if (stock.Disponible_item_stock - insumoProcesado.Cantidad_insumo >= 0)
                                {
                                    disponibleItemStock = stock.Disponible_item_stock - insumoProcesado.Cantidad_insumo;
                                    descargadaItemStock = stock.Cantidad_descargada_item_stock + insumoProcesado.Cantidad_insumo;
                                    cantidadAfectada = insumoProcesado.Cantidad_insumo;
                                    insumoProcesado.Procesado = true;
                                }
                                else
                                {
                                    disponibleItemStock = 0;
                                    descargadaItemStock = stock.Cantidad_descargada_item_stock + stock.Disponible_item_stock;
                                    cantidadAfectada = stock.Disponible_item_stock;
                                }

                                // The stock row's running discharged total grows by the affected
                                // amount, while the new grid row records just this allocation's
                                // share.
                                stock.Cantidad_descargada_item_stock = descargadaItemStock;

                                stockByExcel.Cantidad_descargada_item_stock = cantidadAfectada;
                                stockByExcel.Cantidad_expo = cantidadAfectada;

                                stock.Disponible_item_stock = disponibleItemStock;
                                stockByExcel.Disponible_item_stock = disponibleItemStock;
                                // Holds the quantity before this deduction, not the original
                                // request. In the 100 example, it ends as 40 after the second row.
                                insumoProcesado.Cantidad_insumo_sin_modificar = insumoProcesado.Cantidad_insumo;
                                insumoProcesado.Cantidad_insumo = insumoProcesado.Cantidad_insumo - cantidadAfectada;

                                //Modificados
                                stockByExcel.Ec_expo = insumoProcesado.EC1;
                                stockByExcel.Ec_fecha_oficializacion = insumoProcesado.Fecha_oficializacion;
                                stockByExcel.Fecha_cumplido = insumoProcesado.Fecha_cumplido;
                                stockByExcel.Remito = insumoProcesado.Remito;
                                stockByExcel.Identificador_proveedor = insumoProcesado.Codigo_de_producto;
                                stockByExcel.Identificador_tercero = insumoProcesado.Identificador_tercero;
                                stockByExcel.Proveedor = insumoProcesado.Razon_social_proveedor;
                                stockByExcel.Descripcion_producto = insumoProcesado.Descripcion_producto;
                                stockByExcel.Welvivo = insumoProcesado.Welvivo;

                                // An existing VTOAnexo from stock is kept. Otherwise it is set 360
                                // days after the supply's official date, or stays null when that
                                // date is null.
                                if (stock.VTOAnexo != null)
                                {
                                    stockByExcel.VTOAnexo = stock.VTOAnexo;
                                }
                                else
                                {
                                    stockByExcel.VTOAnexo = stockByExcel.Ec_fecha_oficializacion?.AddDays(360);
                                }
                                _listDescargaEnStock.Add(stockByExcel);
                            }

                            // Reached with the supply's reduced quantity, so a partial item take
                            // can be topped up from the same stock row's subitem balance.
                            if (stock.Disponible_subitem_stock > 0 && !insumoProcesado.Procesado)
                            {
                                decimal disponibleItemStock = 0;
                                decimal descargadaItemStock = 0;
                                decimal cantidadAfectada = 0;

                                // Same full-or-partial rule as the item branch, applied to the
                                // subitem balance and the subitem discharged total.
                                if (stock.Disponible_subitem_stock - insumoProcesado.Cantidad_insumo >= 0)
                                {
                                    disponibleItemStock = stock.Disponible_subitem_stock - insumoProcesado.Cantidad_insumo;
                                    descargadaItemStock = stock.Cantidad_descargada_subitem_stock + insumoProcesado.Cantidad_insumo;
                                    cantidadAfectada = insumoProcesado.Cantidad_insumo;
                                    insumoProcesado.Procesado = true;
                                }
                                else
                                {
                                    disponibleItemStock = 0;
                                    descargadaItemStock = stock.Cantidad_descargada_subitem_stock + stock.Disponible_subitem_stock;
                                    cantidadAfectada = stock.Disponible_subitem_stock;
                                }

                                stock.Cantidad_descargada_subitem_stock = descargadaItemStock;

                                stockByExcel.Cantidad_descargada_subitem_stock = cantidadAfectada;
                                // As in the item branch, the amount taken is written to both the
                                // per-row discharged field and Cantidad_expo.
                                stockByExcel.Cantidad_expo = cantidadAfectada;

                                stock.Disponible_subitem_stock = disponibleItemStock;
                                stockByExcel.Disponible_subitem_stock = disponibleItemStock;
                                insumoProcesado.Cantidad_insumo_sin_modificar = insumoProcesado.Cantidad_insumo;
                                insumoProcesado.Cantidad_insumo = insumoProcesado.Cantidad_insumo - cantidadAfectada;

                                //Modificados
                                stockByExcel.Ec_expo = insumoProcesado.EC1;
                                stockByExcel.Ec_fecha_oficializacion = insumoProcesado.Fecha_oficializacion;
                                stockByExcel.Fecha_cumplido = insumoProcesado.Fecha_cumplido;
                                stockByExcel.Remito = insumoProcesado.Remito;
                                stockByExcel.Identificador_proveedor = insumoProcesado.Codigo_de_producto;
                                stockByExcel.Identificador_tercero = insumoProcesado.Identificador_tercero;
                                stockByExcel.Proveedor = insumoProcesado.Razon_social_proveedor;
                                stockByExcel.Descripcion_producto = insumoProcesado.Descripcion_producto;
                                stockByExcel.Welvivo = insumoProcesado.Welvivo;

                                if (stock.VTOAnexo != null)
                                {
                                    stockByExcel.VTOAnexo = stock.VTOAnexo;
                                }
                                else
                                {
                                    stockByExcel.VTOAnexo = stockByExcel.Ec_fecha_oficializacion?.AddDays(360);
                                }
                                _listDescargaEnStock.Add(stockByExcel);
                            }
                        }
                    }

                    // A nonzero remainder means the stock for this code did not cover the request,
                    // or that no row with the code existed at all.
                    if (insumoProcesado.Cantidad_insumo != 0)
                    {
                        // The flag is cleared only when the code did exist in the SIMI's stock. A
                        // supply with no matching code keeps its loaded value.
                        if (isEncontrado)
                        {
                            insumoProcesado.ProvieneDeTablaWelvivo_stock_Pendiente = false;
                        }

                        _listSaldosDeInsumos.Add(insumoProcesado);
                        _listInsumosPendientes.Add(insumoProcesado);
                    }
                }
            }

            // Binding and layout happen once allocation has finished, so the grid shows the
            // complete list.
            formatGrilla();
        }

        /// <summary>
        /// Sets captions, order, visibility and fixed columns on the columns the grid generates
        /// from the Stock properties. Every name used here must match a Stock property, or the
        /// column lookup returns nothing and the property access fails.
        /// </summary>
        private void formatGrilla()
        {
            // Binding must come first, because the named columns only exist after the data source
            // is set.
            gridControlDespachosAdescargar.DataSource = _listDescargaEnStock;
            gridViewDespachosAdescargar.Columns["Despacho"].Caption = "SIMI";
            gridViewDespachosAdescargar.Columns["Numero_de_item"].Caption = "Item";
            gridViewDespachosAdescargar.Columns["Numero_de_subitem"].Caption = "Subitem";
            gridViewDespachosAdescargar.Columns["Cantidad_de_item_original"].Caption = "Cantidad item";
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_original"].Caption = "Cantidad afectada item";
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_stock"].Caption = "Cantidad afectada item";
            gridViewDespachosAdescargar.Columns["Existencia_subitem"].Caption = "SubItem";
            gridViewDespachosAdescargar.Columns["Cantidad_subitem_original"].Caption = "Cantidad subitem";
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_original"].Caption = "Cantidad afectada SubItem";
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_stock"].Caption = "Cantidad afectada SubItem";
            gridViewDespachosAdescargar.Columns["Codigo_de_insumo"].Caption = "Insumo";
            gridViewDespachosAdescargar.Columns["Disponible_subitem_stock"].Caption = "Saldo sin beneficio subitem";
            gridViewDespachosAdescargar.Columns["Disponible_item_stock"].Caption = "Saldo sin beneficio item";
            gridViewDespachosAdescargar.Columns["Cantidad_expo"].Caption = "Cantidad con beneficio";

            //Order
            gridViewDespachosAdescargar.Columns["Despacho"].VisibleIndex = 0;
            gridViewDespachosAdescargar.Columns["Destinacion"].VisibleIndex = 1;
            gridViewDespachosAdescargar.Columns["Numero_de_item"].VisibleIndex = 2;
            gridViewDespachosAdescargar.Columns["Numero_de_subitem"].VisibleIndex = 3;
            gridViewDespachosAdescargar.Columns["Codigo_de_insumo"].VisibleIndex = 4;
            gridViewDespachosAdescargar.Columns["Cantidad_de_item_original"].VisibleIndex = 6;
            gridViewDespachosAdescargar.Columns["Cantidad_subitem_original"].VisibleIndex = 10;
            gridViewDespachosAdescargar.Columns["Cantidad_expo"].VisibleIndex = 11;
            gridViewDespachosAdescargar.Columns["Disponible_item_stock"].VisibleIndex = 13;
            gridViewDespachosAdescargar.Columns["Disponible_subitem_stock"].VisibleIndex = 14;

            //invisible
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_original"].Visible = false;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_original"].Visible = false;
            gridViewDespachosAdescargar.Columns["Procesado"].Visible = false;
            gridViewDespachosAdescargar.Columns["Ec_item"].Visible = false;

            gridViewDespachosAdescargar.Columns["Codigo_de_identificacion_excel"].Visible = false;
            gridViewDespachosAdescargar.Columns["Ec_subitem"].Visible = false;
            gridViewDespachosAdescargar.Columns["Codigo_de_producto"].Visible = false;
            gridViewDespachosAdescargar.Columns["Disponible_item_original"].Visible = false;
            gridViewDespachosAdescargar.Columns["Disponible_subitem_original"].Visible = false;
            gridViewDespachosAdescargar.Columns["Id"].Visible = false;
            gridViewDespachosAdescargar.Columns["Cancelado"].Visible = false;
            gridViewDespachosAdescargar.Columns["Proveedor"].Visible = false;
            gridViewDespachosAdescargar.Columns["Monto_fob"].Visible = false;
            gridViewDespachosAdescargar.Columns["Fecha_de_descarga"].Visible = false;
            gridViewDespachosAdescargar.Columns["Proveedor"].Visible = false;
            gridViewDespachosAdescargar.Columns["Ec_item"].Visible = false;
            gridViewDespachosAdescargar.Columns["Ec_subitem"].Visible = false;
            gridViewDespachosAdescargar.Columns["Descripcion_insumo"].Visible = false;
            gridViewDespachosAdescargar.Columns["Codigo_de_producto"].Visible = false;
            gridViewDespachosAdescargar.Columns["VTOAnexo"].Visible = false;
            gridViewDespachosAdescargar.Columns["Observaciones"].Visible = false;
            gridViewDespachosAdescargar.Columns["Descargar_usuario"].Visible = false;
            gridViewDespachosAdescargar.Columns["Razon_social_proveedor"].Visible = false;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_original"].Visible = false;
            gridViewDespachosAdescargar.Columns["Fecha_de_oficializacion"].Visible = false;
            gridViewDespachosAdescargar.Columns["Ec_expo"].Visible = false;
            gridViewDespachosAdescargar.Columns["Ec_fecha_oficializacion"].Visible = false;
            gridViewDespachosAdescargar.Columns["Descripcion_producto"].Visible = false;
            gridViewDespachosAdescargar.Columns["Fecha_cumplido"].Visible = false;
            gridViewDespachosAdescargar.Columns["Remito"].Visible = false;
            gridViewDespachosAdescargar.Columns["Identificador_tercero"].Visible = false;
            gridViewDespachosAdescargar.Columns["Identificador_proveedor"].Visible = false;
            gridViewDespachosAdescargar.Columns["Destinacion"].Visible = false;
            gridViewDespachosAdescargar.Columns["Aduana"].Visible = false;
            gridViewDespachosAdescargar.Columns["Simi"].Visible = false;
            gridViewDespachosAdescargar.Columns["Descarga"].Visible = false;
            gridViewDespachosAdescargar.Columns["Welvivo"].Visible = false;
            gridViewDespachosAdescargar.Columns["VTOIC"].Visible = false;
            gridViewDespachosAdescargar.Columns["Fecha_cumplido"].Visible = false;
            gridViewDespachosAdescargar.Columns["Codigo_de_producto"].Visible = false;
            gridViewDespachosAdescargar.Columns["Fecha_liberado"].Visible = false;
            gridViewDespachosAdescargar.Columns["Cantidad_producto"].Visible = false;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_stock"].Visible = false;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_stock"].Visible = false;
            gridViewDespachosAdescargar.Columns["Existencia_subitem"].Visible = false;

            //Formato
            gridViewDespachosAdescargar.OptionsPrint.AutoWidth = false;
            gridViewDespachosAdescargar.OptionsBehavior.Editable = false;
            gridViewDespachosAdescargar.BestFitColumns();

            //Fixed
            gridViewDespachosAdescargar.Columns["Despacho"].Fixed = FixedStyle.Left;
            gridViewDespachosAdescargar.Columns["Descargar_usuario"].Fixed = FixedStyle.Right;


        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread, the style change is queued with
        /// BeginInvoke and the method returns without waiting.
        /// </summary>
        public void SetIndeterminado(bool esIndeterminado)
        {
            if (esIndeterminado)
            {
                if (this.progressBar1.InvokeRequired)
                {
                    this.progressBar1.BeginInvoke((Action)delegate ()
                    {
                        this.progressBar1.Style = ProgressBarStyle.Marquee;
                    });
                }
                else
                    this.progressBar1.Style = ProgressBarStyle.Marquee;

            }
            else
            {
                if (this.progressBar1.InvokeRequired)
                {
                    this.progressBar1.BeginInvoke((Action)delegate ()
                    {
                        this.progressBar1.Style = ProgressBarStyle.Blocks;
                    });
                }
                else
                    this.progressBar1.Style = ProgressBarStyle.Blocks;
            }
        }

        /// <summary>
        /// Shows or hides the progress bar and its "Cargando" label together. Off the UI thread, it
        /// uses Invoke, which waits for each change to be applied.
        /// </summary>
        private void SetVisible(bool yesNo)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((Action)delegate
                {
                    this.progressBar1.Visible = yesNo;
                });
                this.Invoke((Action)delegate
                {
                    this.label1.Visible = yesNo;
                });
            }
            else
            {
                this.progressBar1.Visible = yesNo;
                this.label1.Visible = yesNo;
            }
        }

        /// <summary>
        /// Exports the grid view as it is currently configured, so hidden columns follow the view's
        /// settings.
        /// </summary>
        private void btn_export_ItemClick(object sender, ItemClickEventArgs e)
        {
            FenradorDA.Entidades.Utils.ExportToExcel(gridViewDespachosAdescargar, "Reporte segun SIMI");
        }

        /// <summary>
        /// Mirrors the SIMI selection: it opens the authorization search modally and stores
        /// whatever Autorizacion it holds afterwards.
        /// </summary>
        private void btn_buscar_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmBuscarAutorizaciones frm = new frmBuscarAutorizaciones();
            frm.ShowDialog();
            this.autorizacion = frm.Autorizacion;
        }

        private void btn_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on a worker thread through loadAllStock and reads the simi field captured at that
        /// moment.
        /// </summary>
        private List<Stock> getStockBySimi()
        {
            return SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getInsumosBySIMI(this.simi);
        }

        /// <summary>
        /// Runs on a worker thread through loadBeneficioByAutorizacion, using the current
        /// autorizacion.
        /// </summary>
        private List<ExcelDescarga> getInsumosByAutorizacion()
        {
            return SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getInsumosByAutozacionParaDesarga(this.autorizacion);
        }

        /// <summary>
        /// Works regardless of which control has focus, because KeyPreview is set to true in
        /// InitializeComponent.
        /// </summary>
        private void frmGestionarBeneficios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Releases the designer's component container, which holds the image collection, before
        /// the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, grid, progress bar and label. Only btn_exit, btn_Despachos,
        /// btn_procesar, btn_export and btn_buscar get click handlers and ribbon group links, and
        /// btn_ModuloDeControl is set never visible. The other buttons are created with captions
        /// and images but are placed in no group.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGestionarBeneficios));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btn_PRORROGA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_EXPORTAR = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIR = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ConsultaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIDA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_update = new DevExpress.XtraBars.BarButtonItem();
            this.btn_exit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaGlobal = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Despachos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_InstalarComponentes = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_procesar = new DevExpress.XtraBars.BarButtonItem();
            this.btn_GestionarStock = new DevExpress.XtraBars.BarButtonItem();
            this.btn_backup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Ida4 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_export = new DevExpress.XtraBars.BarButtonItem();
            this.btn_configuracion = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ModuloDeControl = new DevExpress.XtraBars.BarButtonItem();
            this.btn_CalcularBeneficio = new DevExpress.XtraBars.BarButtonItem();
            this.btn_buscar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControlDespachosAdescargar = new DevExpress.XtraGrid.GridControl();
            this.gridViewDespachosAdescargar = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespachosAdescargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespachosAdescargar)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.BackColor = System.Drawing.Color.White;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection1;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btn_PRORROGA,
            this.btn_EXPORTAR,
            this.btn_SALIR,
            this.btn_ConsultaDetallada,
            this.btn_SALIDA,
            this.btn_update,
            this.btn_exit,
            this.btn_BusquedaGlobal,
            this.btn_Despachos,
            this.btn_InstalarComponentes,
            this.btn_BusquedaDetallada,
            this.btn_procesar,
            this.btn_GestionarStock,
            this.btn_backup,
            this.btn_Ida4,
            this.btn_export,
            this.btn_configuracion,
            this.btn_ModuloDeControl,
            this.btn_CalcularBeneficio,
            this.btn_buscar});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 34;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1108, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "AddToLibrary_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "Edit_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "Remove_32x32.png");
            this.imageCollection1.Images.SetKeyName(3, "GenerateData_32x32.png");
            this.imageCollection1.Images.SetKeyName(4, "Back_32x32.png");
            this.imageCollection1.Images.SetKeyName(5, "Forward_32x32.png");
            this.imageCollection1.Images.SetKeyName(6, "Export_32x32.png");
            this.imageCollection1.Images.SetKeyName(7, "Print_32x32.png");
            this.imageCollection1.Images.SetKeyName(8, "Close_32x32.png");
            this.imageCollection1.Images.SetKeyName(9, "Preview_32x32.png");
            this.imageCollection1.Images.SetKeyName(10, "CloseDetails_32x32.png");
            this.imageCollection1.Images.SetKeyName(12, "SaveAndClose_32x32.png");
            this.imageCollection1.Images.SetKeyName(13, "save-as-32x32.png");
            this.imageCollection1.Images.SetKeyName(14, "close-32x32.png");
            this.imageCollection1.Images.SetKeyName(15, "folder.png");
            this.imageCollection1.Images.SetKeyName(16, "CustomerInfoCards_32x32.png");
            this.imageCollection1.Images.SetKeyName(17, "row_preferences.png");
            this.imageCollection1.Images.SetKeyName(18, "dot-chart.png");
            this.imageCollection1.Images.SetKeyName(19, "form_blue.png");
            this.imageCollection1.Images.SetKeyName(20, "cubes.png");
            this.imageCollection1.Images.SetKeyName(21, "search-button.png");
            this.imageCollection1.Images.SetKeyName(22, "save.png");
            this.imageCollection1.Images.SetKeyName(23, "table_view.png");
            this.imageCollection1.Images.SetKeyName(24, "search-button2.png");
            this.imageCollection1.Images.SetKeyName(25, "text_rich_colored.png");
            this.imageCollection1.Images.SetKeyName(26, "column-chart.png");
            this.imageCollection1.Images.SetKeyName(27, "filtro_salvar.png");
            this.imageCollection1.Images.SetKeyName(28, "form_green.png");
            this.imageCollection1.Images.SetKeyName(29, "CS3-Design-Premium_43215.ico");
            this.imageCollection1.Images.SetKeyName(30, "apple_festival_app_stock_29951.ico");
            this.imageCollection1.Images.SetKeyName(31, "backup_43777.ico");
            this.imageCollection1.Images.SetKeyName(32, "Folder.ico");
            this.imageCollection1.Images.SetKeyName(33, "editnote_pencil_edi_6175.ico");
            this.imageCollection1.Images.SetKeyName(34, "iEngrenages_24182.ico");
            this.imageCollection1.Images.SetKeyName(35, "mimetypes_excel_611.ico");
            this.imageCollection1.Images.SetKeyName(36, "cloudrefresh_icon-icons.com_54403.ico");
            this.imageCollection1.Images.SetKeyName(37, "1486565571-microsoft-office-excel_81549.ico");
            this.imageCollection1.Images.SetKeyName(38, "Generic_36503.ico");
            this.imageCollection1.Images.SetKeyName(39, "Documentos_Excel_25586.ico");
            this.imageCollection1.Images.SetKeyName(40, "Delete-80_icon-icons.com_57340.ico");
            this.imageCollection1.Images.SetKeyName(41, "dvi_search_locate_find_6176.ico");
            this.imageCollection1.Images.SetKeyName(42, "Control_Panel_23581.ico");
            this.imageCollection1.Images.SetKeyName(43, "load-a_icon-icons.com_50113.ico");
            // 
            // btn_PRORROGA
            // 
            this.btn_PRORROGA.Caption = "PRORROGAS";
            this.btn_PRORROGA.Id = 4;
            this.btn_PRORROGA.ImageIndex = 28;
            this.btn_PRORROGA.Name = "btn_PRORROGA";
            this.btn_PRORROGA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_EXPORTAR
            // 
            this.btn_EXPORTAR.Caption = "Generar Excel";
            this.btn_EXPORTAR.Id = 8;
            this.btn_EXPORTAR.ImageIndex = 37;
            this.btn_EXPORTAR.Name = "btn_EXPORTAR";
            this.btn_EXPORTAR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_SALIR
            // 
            this.btn_SALIR.Caption = "SALIR";
            this.btn_SALIR.Id = 9;
            this.btn_SALIR.ImageIndex = 2;
            this.btn_SALIR.Name = "btn_SALIR";
            this.btn_SALIR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_ConsultaDetallada
            // 
            this.btn_ConsultaDetallada.Caption = "Consulta Detallada";
            this.btn_ConsultaDetallada.Id = 10;
            this.btn_ConsultaDetallada.ImageIndex = 15;
            this.btn_ConsultaDetallada.Name = "btn_ConsultaDetallada";
            this.btn_ConsultaDetallada.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_SALIDA
            // 
            this.btn_SALIDA.Caption = "Salir";
            this.btn_SALIDA.Id = 11;
            this.btn_SALIDA.ImageIndex = 14;
            this.btn_SALIDA.Name = "btn_SALIDA";
            this.btn_SALIDA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_update
            // 
            this.btn_update.Caption = "Actualizar";
            this.btn_update.Id = 14;
            this.btn_update.ImageIndex = 36;
            this.btn_update.Name = "btn_update";
            this.btn_update.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_exit
            // 
            this.btn_exit.Caption = "Salir";
            this.btn_exit.Id = 15;
            this.btn_exit.ImageIndex = 40;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_exit_ItemClick);
            // 
            // btn_BusquedaGlobal
            // 
            this.btn_BusquedaGlobal.Caption = "Buscar Despacho";
            this.btn_BusquedaGlobal.Id = 16;
            this.btn_BusquedaGlobal.ImageIndex = 9;
            this.btn_BusquedaGlobal.Name = "btn_BusquedaGlobal";
            this.btn_BusquedaGlobal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_Despachos
            // 
            this.btn_Despachos.Caption = "1 - Buscar SIMI";
            this.btn_Despachos.Id = 17;
            this.btn_Despachos.ImageIndex = 38;
            this.btn_Despachos.Name = "btn_Despachos";
            this.btn_Despachos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_Despachos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Despachos_ItemClick);
            // 
            // btn_InstalarComponentes
            // 
            this.btn_InstalarComponentes.Caption = "Instalar Componentes";
            this.btn_InstalarComponentes.Id = 19;
            this.btn_InstalarComponentes.ImageIndex = 20;
            this.btn_InstalarComponentes.Name = "btn_InstalarComponentes";
            this.btn_InstalarComponentes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_BusquedaDetallada
            // 
            this.btn_BusquedaDetallada.Caption = "Modulo de Reportes";
            this.btn_BusquedaDetallada.Id = 20;
            this.btn_BusquedaDetallada.ImageIndex = 39;
            this.btn_BusquedaDetallada.Name = "btn_BusquedaDetallada";
            this.btn_BusquedaDetallada.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_procesar
            // 
            this.btn_procesar.Caption = "3 - Procesar SIMI";
            this.btn_procesar.Id = 22;
            this.btn_procesar.ImageIndex = 43;
            this.btn_procesar.Name = "btn_procesar";
            this.btn_procesar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_procesar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_procesar_ItemClick);
            // 
            // btn_GestionarStock
            // 
            this.btn_GestionarStock.Caption = "Stock";
            this.btn_GestionarStock.Id = 23;
            this.btn_GestionarStock.ImageIndex = 30;
            this.btn_GestionarStock.Name = "btn_GestionarStock";
            this.btn_GestionarStock.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_backup
            // 
            this.btn_backup.Caption = "Crear Copia de Seguridad";
            this.btn_backup.Id = 24;
            this.btn_backup.ImageIndex = 31;
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_Ida4
            // 
            this.btn_Ida4.Caption = "IDA4";
            this.btn_Ida4.Id = 25;
            this.btn_Ida4.ImageIndex = 32;
            this.btn_Ida4.Name = "btn_Ida4";
            this.btn_Ida4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_export
            // 
            this.btn_export.Caption = "Exportar";
            this.btn_export.Id = 26;
            this.btn_export.ImageIndex = 37;
            this.btn_export.Name = "btn_export";
            this.btn_export.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_export_ItemClick);
            // 
            // btn_configuracion
            // 
            this.btn_configuracion.Caption = "Configuración";
            this.btn_configuracion.Id = 27;
            this.btn_configuracion.ImageIndex = 34;
            this.btn_configuracion.Name = "btn_configuracion";
            this.btn_configuracion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_ModuloDeControl
            // 
            this.btn_ModuloDeControl.Caption = "Modulo de control y consultas";
            this.btn_ModuloDeControl.Id = 31;
            this.btn_ModuloDeControl.ImageIndex = 42;
            this.btn_ModuloDeControl.Name = "btn_ModuloDeControl";
            this.btn_ModuloDeControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_ModuloDeControl.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_CalcularBeneficio
            // 
            this.btn_CalcularBeneficio.Caption = "Calcular beneficio segun SIMI";
            this.btn_CalcularBeneficio.Id = 32;
            this.btn_CalcularBeneficio.ImageIndex = 42;
            this.btn_CalcularBeneficio.Name = "btn_CalcularBeneficio";
            this.btn_CalcularBeneficio.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_buscar
            // 
            this.btn_buscar.Caption = "2 - Buscar Autorización";
            this.btn_buscar.Id = 33;
            this.btn_buscar.ImageIndex = 15;
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_buscar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_buscar_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup1,
            this.ribbonPageGroup9,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Opciones";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_Despachos);
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_buscar);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Buscar SIMI / Autorización";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_procesar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Calcular beneficios";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.AllowTextClipping = false;
            this.ribbonPageGroup9.ItemLinks.Add(this.btn_export);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Exportar en Excel";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btn_exit);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Acceso";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(343, 317);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(391, 23);
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 301);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Cargando....";
            this.label1.Visible = false;
            // 
            // gridControlDespachosAdescargar
            // 
            this.gridControlDespachosAdescargar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlDespachosAdescargar.Location = new System.Drawing.Point(0, 114);
            this.gridControlDespachosAdescargar.MainView = this.gridViewDespachosAdescargar;
            this.gridControlDespachosAdescargar.Name = "gridControlDespachosAdescargar";
            this.gridControlDespachosAdescargar.Size = new System.Drawing.Size(1108, 532);
            this.gridControlDespachosAdescargar.TabIndex = 64;
            this.gridControlDespachosAdescargar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDespachosAdescargar});
            // 
            // gridViewDespachosAdescargar
            // 
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespachosAdescargar.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewDespachosAdescargar.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewDespachosAdescargar.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewDespachosAdescargar.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespachosAdescargar.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespachosAdescargar.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespachosAdescargar.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespachosAdescargar.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDespachosAdescargar.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewDespachosAdescargar.Appearance.Preview.Options.UseFont = true;
            this.gridViewDespachosAdescargar.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewDespachosAdescargar.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewDespachosAdescargar.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDespachosAdescargar.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespachosAdescargar.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespachosAdescargar.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.GridControl = this.gridControlDespachosAdescargar;
            this.gridViewDespachosAdescargar.Name = "gridViewDespachosAdescargar";
            this.gridViewDespachosAdescargar.OptionsFind.AlwaysVisible = true;
            this.gridViewDespachosAdescargar.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewDespachosAdescargar.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDespachosAdescargar.OptionsView.EnableAppearanceOddRow = true;
            // 
            // frmGestionarBeneficios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1108, 644);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.gridControlDespachosAdescargar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmGestionarBeneficios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestionar Beneficios";
            this.Load += new System.EventHandler(this.frmGestionarBeneficios_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGestionarBeneficios_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespachosAdescargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespachosAdescargar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
