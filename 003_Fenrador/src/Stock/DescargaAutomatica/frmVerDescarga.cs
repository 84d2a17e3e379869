/*
 * Lets a user review the supply items (insumos) needed by a batch of processed export rows, match
 * them against imported stock and save the resulting discharge. On load the insumos grid is bound
 * and a background worker sums quantity and CIF value per insumo code; that result fills the
 * totals grid and is also the filter passed to the stock query. The menu stays locked until that
 * worker finishes. Starting the process loads all stock on a thread-pool task, then
 * DescargaAutomatica walks the insumos against the stock rows, consuming available item or subitem
 * quantity and building discharge records, leftover insumos and expired-IC stock. Confirming hands
 * those three lists to SaveStock on another worker and closes the form on success, while the
 * enProceso flag splits the form's life into a before-processing and an after-processing phase.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Fenrador.Configuracion;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Fenrador.Stock.DescargaAutomatica
{
    public partial class frmVerDescarga : Form
    {
        /// <summary>
        /// Every stock row returned by the query in loadAllStock. DescargaAutomatica re-sorts it
        /// and lowers each row's available and discharged counters in place as insumos consume it.
        /// </summary>
        private List<FenradorDA.Entidades.Stock> _listStockAllDataBase = new List<FenradorDA.Entidades.Stock>();
        /// <summary>
        /// Stock rows whose IC expiry is already past. The list is reduced to one row per Despacho,
        /// shown through the IC menu and passed to SaveStock.
        /// </summary>
        private List<FenradorDA.Entidades.Stock> _listStockICVencidas = new List<FenradorDA.Entidades.Stock>();
        /// <summary>
        /// Ticked insumos left with a nonzero Cantidad_insumo after allocation. These are the same
        /// objects held in _listInsumosProcesados, and the list is the input of the balance worker.
        /// </summary>
        private List<ExcelDescarga> _listSaldosDeInsumos = new List<ExcelDescarga>();
        private List<ExcelDescarga> _listInsumosProcesadosAgrupados = new List<ExcelDescarga>();
        /// <summary>
        /// One discharge record per stock row an insumo took quantity from. It is the data source
        /// of the lower grid and the first list handed to SaveStock.
        /// </summary>
        private List<FenradorDA.Entidades.Stock> _listDescargaEnStock = new List<FenradorDA.Entidades.Stock>();
        /// <summary>
        /// Insumos saved as pending: those partly covered or never matched, plus every unticked one
        /// with its full quantity.
        /// </summary>
        private List<ExcelDescarga> _listInsumosPendientes = new List<ExcelDescarga>();
        /// <summary>
        /// Working list of insumo rows received from the caller. It is bound to the upper-left
        /// grid, and DescargaAutomatica changes its objects in place (Procesado, Cantidad_insumo).
        /// </summary>
        private List<ExcelDescarga> _listInsumosProcesados = new List<ExcelDescarga>();
        /// <summary>
        /// One row per insumo code holding the summed quantity and CIF of ticked rows. It feeds the
        /// totals grid and is the argument of the stock query.
        /// </summary>
        private List<ExcelDescarga> _lisInsumosCantidadTotal = new List<ExcelDescarga>();
        /// <summary>
        /// Per-code remaining totals built from _listSaldosDeInsumos and shown in the grouped
        /// balance view.
        /// </summary>
        private List<ExcelDescarga> _lisInsumosCantidadTotalPendientes = new List<ExcelDescarga>();

        /// <summary>
        /// False until the user starts the process. While false, insumo ticks may change; once
        /// true, import ticks and the balance views become available.
        /// </summary>
        private bool enProceso = false;

        /// <summary>
        /// Keeps the caller's list reference rather than a copy, so ticks and quantity changes made
        /// here land on the same ExcelDescarga objects the caller holds.
        /// </summary>
        public frmVerDescarga(List<ExcelDescarga> listProductosProcesados)
        {
            InitializeComponent();
            _listInsumosProcesados = listProductosProcesados;
        }

        public frmVerDescarga(List<Welvivo> listWelvivo, List<ExcelDescarga> listProductosProcesados) : this(listProductosProcesados) { }

        /// <summary>
        /// enProceso is raised before the await, so the insumo tick options refuse to change
        /// selections while stock is still loading. Stock has to be loaded first because
        /// DescargaAutomatica reads _listStockAllDataBase, and the two notices only inspect lists
        /// that DescargaAutomatica fills. Both entry items are disabled afterwards, which keeps the
        /// run from repeating; this matters because DescargaAutomatica appends to its result lists
        /// without clearing them.
        /// </summary>
        private async void iniciarToolStripMenuItem_Click(object sender, EventArgs e)
        {


            enProceso = true;

            await loadAllStock();

            DescargaAutomatica();

            notificarInsumosPendientes();

            notificarImportacionesVencidas();

            reprocesarInsumosNecesariosToolStripMenuItem.Enabled = false;

            iniciarToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Runs on the totals worker thread. For every processed row it builds a summary that
        /// carries that row's descriptive fields plus the per-code sums over ticked rows, then
        /// keeps the first summary per Codigo_insumo. Example: rows A=10 ticked, A=5 ticked and B=3
        /// unticked give A with 15 and B with 0, because a summary is built even for an unticked
        /// row. Each row rescans the whole list, so n rows cost n×n comparisons.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int count = 0;

            _lisInsumosCantidadTotal.Clear();

            foreach (var itemExcelProcessed in _listInsumosProcesados)
            {
                ExcelDescarga excelDescarga = new ExcelDescarga();

                excelDescarga.Codigo_insumo = itemExcelProcessed.Codigo_insumo;
                excelDescarga.Cantidad_insumo = SumaCantidadDelInsumo(itemExcelProcessed.Codigo_insumo);
                excelDescarga.Cantidad_producto = itemExcelProcessed.Cantidad_producto;
                excelDescarga.Codigo_de_producto = itemExcelProcessed.Codigo_de_producto;
                excelDescarga.Descarga = itemExcelProcessed.Descarga;
                excelDescarga.Descripcion_producto = itemExcelProcessed.Descripcion_producto;
                excelDescarga.EC1 = itemExcelProcessed.EC1;
                excelDescarga.Fecha_cumplido = itemExcelProcessed.Fecha_cumplido;
                excelDescarga.Fecha_oficializacion = itemExcelProcessed.Fecha_oficializacion;
                excelDescarga.Identificador_tercero = itemExcelProcessed.Identificador_tercero;
                excelDescarga.Procesado = itemExcelProcessed.Procesado;
                excelDescarga.Razon_social_proveedor = itemExcelProcessed.Razon_social_proveedor;
                excelDescarga.Remito = itemExcelProcessed.Remito;
                excelDescarga.Valor_cif = SumaValorCif(itemExcelProcessed.Codigo_insumo);

                _lisInsumosCantidadTotal.Add(excelDescarga);

                count++;
                // Progress is reported as a running row count, not a percentage. The bar's Maximum
                // was set to the list count, so the value stays within its range.
                backgroundWorkerTotales.ReportProgress(count);
            }

            // ToList builds a new list and rebinds the field, and this grouped list is what the
            // stock query later reads.
            _lisInsumosCantidadTotal = _lisInsumosCantidadTotal.GroupBy(x => x.Codigo_insumo).Select(y => y.First()).ToList();

            // Called from the worker thread. cargarGrillaInsumos posts its grid work to the UI
            // thread, and the completed handler calls it a second time.
            cargarGrillaInsumos();
        }


        /// <summary>
        /// Does the same per-code summing as the totals worker, but iterates _listSaldosDeInsumos.
        /// SumaCantidadDelInsumo reads the current Cantidad_insumo of ticked rows, which
        /// DescargaAutomatica has already reduced, so these sums are remaining quantities rather
        /// than needed ones. Example: an insumo needing 500 that found 300 in stock contributes
        /// 200. This worker does not refresh the totals grid.
        /// </summary>
        private void backgroundWorkerSaldos_DoWork(object sender, DoWorkEventArgs e)
        {
            int count = 0;

            _lisInsumosCantidadTotalPendientes.Clear();

            foreach (var itemExcelProcessed in _listSaldosDeInsumos)
            {
                ExcelDescarga excelDescarga = new ExcelDescarga();

                excelDescarga.Codigo_insumo = itemExcelProcessed.Codigo_insumo;
                excelDescarga.Cantidad_insumo = SumaCantidadDelInsumo(itemExcelProcessed.Codigo_insumo);
                excelDescarga.Cantidad_producto = itemExcelProcessed.Cantidad_producto;
                excelDescarga.Codigo_de_producto = itemExcelProcessed.Codigo_de_producto;
                excelDescarga.Descarga = itemExcelProcessed.Descarga;
                excelDescarga.Descripcion_producto = itemExcelProcessed.Descripcion_producto;
                excelDescarga.EC1 = itemExcelProcessed.EC1;
                excelDescarga.Fecha_cumplido = itemExcelProcessed.Fecha_cumplido;
                excelDescarga.Fecha_oficializacion = itemExcelProcessed.Fecha_oficializacion;
                excelDescarga.Identificador_tercero = itemExcelProcessed.Identificador_tercero;
                excelDescarga.Procesado = itemExcelProcessed.Procesado;
                excelDescarga.Razon_social_proveedor = itemExcelProcessed.Razon_social_proveedor;
                excelDescarga.Remito = itemExcelProcessed.Remito;
                excelDescarga.Valor_cif = SumaValorCif(itemExcelProcessed.Codigo_insumo);

                _lisInsumosCantidadTotalPendientes.Add(excelDescarga);

                count++;
                backgroundWorkerSaldos.ReportProgress(count);
            }

            // Keeps one summary per code, taking the first of each group.
            _lisInsumosCantidadTotalPendientes = _lisInsumosCantidadTotalPendientes.GroupBy(x => x.Codigo_insumo).Select(y => y.First()).ToList();

        }

        /// <summary>
        /// Binds and formats the insumos grid, then starts the totals calculation in the
        /// background. The window is maximized while that worker runs.
        /// </summary>
        private void frmVerDescarga_Load(object sender, EventArgs e)
        {
            loadGrillaInsumos();

            ejecutarCalculoTotalDeInsumos();

            this.WindowState = FormWindowState.Maximized;
        }


        /// <summary>
        /// Sizes the bar to one step per processed row. It also locks the whole menu until
        /// backgroundWorker1_RunWorkerCompleted unlocks it, so the process cannot start before
        /// _lisInsumosCantidadTotal, the stock query's filter, exists. An empty list makes the
        /// worker finish at once. The IsBusy check avoids a second RunWorkerAsync, which throws
        /// while a run is active.
        /// </summary>
        private void ejecutarCalculoTotalDeInsumos()
        {
            pgb_calculoInsumos.Minimum = 0;
            pgb_calculoInsumos.Maximum = _listInsumosProcesados.Count;

            menuStrip1.Enabled = false;

            if (!backgroundWorkerTotales.IsBusy)
            {
                backgroundWorkerTotales.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Makes the progress UI visible again, since the totals completion hid it, then resets it
        /// to zero and sizes it to the balance list. Finally it locks the menu and starts the
        /// balance worker, whose completion handler decides whether the result is shown.
        /// </summary>
        private void ejecutarCalculoPendienteDeInsumos()
        {
            pgb_calculoInsumos.Visible = true;
            label5.Visible = true;

            pgb_calculoInsumos.Minimum = 0;
            pgb_calculoInsumos.Value = 0;
            pgb_calculoInsumos.Maximum = _listSaldosDeInsumos.Count;

            menuStrip1.Enabled = false;

            if (!backgroundWorkerSaldos.IsBusy)
            {
                backgroundWorkerSaldos.RunWorkerAsync();
            }
        }



        /// <summary>
        /// Commits the in-place checkbox edit to the bound row at once, so the Procesar_usuario
        /// value is already in the ExcelDescarga object when a sum reads it.
        /// </summary>
        private void repositoryItemCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            gridViewInsumosEnDescarga.PostEditor();
        }


        /// <summary>
        /// Allocates stock to insumos greedily. For each ticked insumo it scans every stock row:
        /// rows with a past IC expiry go to the expired list, and rows of the same code with an
        /// earlier reference date give up available item quantity, or else subitem quantity, until
        /// the need is covered. Stock rows and insumo objects are changed in place, so a later
        /// insumo of the same code sees the reduced availability.
        /// </summary>
        private void DescargaAutomatica()
        {
            // The final OrderBy replaces the first ordering. Because LINQ's OrderBy is a stable
            // sort, insumos end up ordered by oficialization date ascending, with equal dates kept
            // in descending quantity order, so older needs claim stock first.
            _listInsumosProcesados = _listInsumosProcesados.OrderByDescending(x => x.Cantidad_insumo).OrderBy(x => x.Fecha_oficializacion).ToList();

            if (_listStockAllDataBase != null)
            {
                // Stock is scanned by insumo code descending, then by release date, then by
                // available item and subitem quantity ascending. Within one code, the earliest
                // released rows are consumed first, and among those the smallest balances.
                _listStockAllDataBase = _listStockAllDataBase.OrderByDescending(x => x.Codigo_de_insumo).ThenBy(x => x.Fecha_liberado).ThenBy(x => x.Disponible_item_stock).ThenBy(x => x.Disponible_subitem_stock).ToList();
            }

            else
            {
                // On null the method stops before building any list or binding the discharge grid.
                MessageBox.Show("El sistema no pudo encontrar nada en stock. Revise las condiciones para que una DIT sea incluida al sistema.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Chooses which stock date must come before the insumo's oficialization date: true
            // uses the stock's Fecha_de_oficializacion, false its Fecha_liberado.
            bool opFRLCA = FenradorDA.SqlFactoryDA.getConfiguracionDA(LeerDataAccess.Connection).getConfiguracion().OpcionFecha_a_utilizar;

            foreach (var insumoProceso in _listInsumosProcesados)
            {
                FenradorDA.Entidades.ExcelDescarga excel = new FenradorDA.Entidades.ExcelDescarga();

                excel = insumoProceso;

                // Unticked insumos skip allocation entirely and go straight to the pending list at
                // the end.
                if (insumoProceso.Procesar_usuario)
                {
                    decimal cantDeInsumoAcumulado = 0;

                    // Set when any stock row of the same code passes the date check, even if that
                    // row had nothing left to give.
                    bool stockCoincidence = false;

                    foreach (var stockAllDB in _listStockAllDataBase)
                    {

                        // Compares the current time with the IC expiry. Compare returns a negative
                        // value when now is earlier than VTOIC, meaning the IC has not expired. A
                        // null VTOIC is forced to -1, so stock with no expiry date is always
                        // usable.
                        DateTime ldt = DateTime.Now;
                        int result = 0;
                        if (stockAllDB.VTOIC != null)
                        {
                            DateTime hdt = Convert.ToDateTime(stockAllDB.VTOIC);

                            result = DateTime.Compare(ldt, hdt);
                        }
                        else
                        {
                            result = -1;
                        }




                        // Expired rows take the else branch whatever their code, and are added
                        // once for every ticked insumo that scans them. The copies are collapsed
                        // by Despacho after the outer loop.
                        if (result < 0)
                        {
                            // A record is created for every usable row, but it is stored only when
                            // one of the quantity branches below runs.
                            FenradorDA.Entidades.Stock e = new FenradorDA.Entidades.Stock();

                            DateTime? criterioAVerificar;


                            if (opFRLCA)
                            {
                                criterioAVerificar = stockAllDB.Fecha_de_oficializacion;
                            }
                            else
                            {
                                criterioAVerificar = stockAllDB.Fecha_liberado;
                            }

                            // A row matches only on the same insumo code, an insumo not yet
                            // covered, and an insumo oficialization date strictly later than the
                            // chosen stock date. A null stock date makes the lifted comparison
                            // false, so that row is skipped. Once Procesado turns true, no further
                            // row matches, and a covered insumo stops consuming stock.
                            if (stockAllDB.Codigo_de_insumo == insumoProceso.Codigo_insumo && !insumoProceso.Procesado && insumoProceso.Fecha_oficializacion > criterioAVerificar)
                            {
                                stockCoincidence = true;

                                // The record starts as a copy of the stock row; several fields are
                                // replaced below with insumo data once a quantity is actually
                                // taken.
                                e.Despacho = stockAllDB.Despacho;
                                e.Fecha_de_oficializacion = stockAllDB.Fecha_de_oficializacion;
                                e.Aduana = stockAllDB.Aduana;
                                e.Destinacion = stockAllDB.Destinacion;
                                e.Proveedor = stockAllDB.Proveedor;
                                e.Numero_de_item = stockAllDB.Numero_de_item;
                                e.Numero_de_subitem = stockAllDB.Numero_de_subitem;
                                e.Cantidad_de_item_original = stockAllDB.Cantidad_de_item_original;
                                e.Cantidad_descargada_item_original = stockAllDB.Cantidad_descargada_item_original;
                                e.Existencia_subitem = stockAllDB.Existencia_subitem;
                                e.Cantidad_subitem_original = stockAllDB.Cantidad_subitem_original;
                                e.Cantidad_descargada_subitem_original = stockAllDB.Cantidad_descargada_subitem_original;
                                e.Descripcion_insumo = stockAllDB.Descripcion_insumo;
                                e.Ec_expo = stockAllDB.Ec_expo;
                                e.Descripcion_producto = stockAllDB.Descripcion_producto;
                                e.Ec_fecha_oficializacion = stockAllDB.Ec_fecha_oficializacion;
                                e.Ec_item = insumoProceso.Ec_item;
                                e.Ec_subitem = stockAllDB.Ec_subitem;
                                e.Monto_fob = insumoProceso.Monto_fob;
                                e.Disponible_item_original = stockAllDB.Disponible_item_original;
                                e.Disponible_subitem_original = stockAllDB.Disponible_subitem_original;
                                e.Codigo_de_producto = stockAllDB.Codigo_de_producto; ;
                                e.Welvivo = stockAllDB.Welvivo;
                                e.Identificador_proveedor = stockAllDB.Identificador_proveedor;
                                e.Identificador_tercero = stockAllDB.Identificador_tercero;
                                e.Remito = stockAllDB.Remito;
                                e.Fecha_cumplido = stockAllDB.Fecha_cumplido;
                                e.Codigo_de_insumo = stockAllDB.Codigo_de_insumo;
                                e.Observaciones = stockAllDB.Observaciones;
                                e.Simi = stockAllDB.Simi;
                                e.Descarga = insumoProceso.Descarga;
                                e.Codigo_de_producto = insumoProceso.Codigo_de_producto;
                                e.Razon_social_proveedor = insumoProceso.Razon_social_proveedor;
                                // Original availability is recomputed from the stored quantities,
                                // not copied; for example, an original 1000 with 400 already
                                // discharged gives 600.
                                e.Disponible_item_original = stockAllDB.Cantidad_de_item_original - stockAllDB.Cantidad_descargada_item_original;
                                e.Disponible_subitem_original = stockAllDB.Cantidad_subitem_original - stockAllDB.Cantidad_descargada_subitem_original;
                                e.VTOIC = stockAllDB.VTOIC;
                                e.Fecha_de_descarga = DateTime.Now;
                                e.Codigo_de_identificacion_excel = insumoProceso.Codigo_de_identificacion_excel;
                                e.Cantidad_producto = insumoProceso.Cantidad_producto;

                                // Cancelado is set only when the insumo's value is 0; otherwise
                                // the record keeps the Stock type's default.
                                if (insumoProceso.Cancelado == 0)
                                {
                                    e.Cancelado = 0;
                                }


                                // Item availability is consumed first, and the subitem branch runs
                                // only when the item has nothing left, meaning zero or less. A row
                                // with neither produces no record, although stockCoincidence is
                                // already true.
                                if (stockAllDB.Disponible_item_stock > 0)
                                {
                                    decimal disponible_item_stock = 0;
                                    decimal descargada_item_stock = 0;
                                    decimal cantidad_descargada = 0;

                                    // When the whole remaining need fits, it is subtracted and the
                                    // insumo is marked covered; otherwise everything available is
                                    // taken. Example: need 500 against an item balance of 300
                                    // takes 300, drops the row to 0 and leaves 200 on the insumo.
                                    // A next matching row with 400 then gives 200, keeps 200 and
                                    // sets Procesado.
                                    if (stockAllDB.Disponible_item_stock - insumoProceso.Cantidad_insumo >= 0)
                                    {

                                        disponible_item_stock = stockAllDB.Disponible_item_stock - insumoProceso.Cantidad_insumo;
                                        descargada_item_stock = stockAllDB.Cantidad_descargada_item_stock + insumoProceso.Cantidad_insumo;
                                        cantidad_descargada = insumoProceso.Cantidad_insumo;

                                        insumoProceso.Procesado = true;

                                    }
                                    else
                                    {
                                        disponible_item_stock = 0;
                                        descargada_item_stock = stockAllDB.Cantidad_descargada_item_stock + stockAllDB.Disponible_item_stock;
                                        cantidad_descargada = stockAllDB.Disponible_item_stock;
                                    }

                                    // The stock row is updated in place, so later insumos of the
                                    // same code see only what is left. The record stores the
                                    // amount taken this time, not the row's running total.
                                    stockAllDB.Cantidad_descargada_item_stock = descargada_item_stock;
                                    e.Cantidad_descargada_item_stock = cantidad_descargada;
                                    // Cantidad_expo, shown in the discharge grid, equals the
                                    // quantity taken from this row.
                                    e.Cantidad_expo = cantidad_descargada;
                                    stockAllDB.Disponible_item_stock = disponible_item_stock;
                                    e.Disponible_item_stock = disponible_item_stock;
                                    cantDeInsumoAcumulado += cantidad_descargada;
                                    // Holds the quantity just before this row's deduction and is
                                    // overwritten for each row touched. In the example above it
                                    // ends at 200, not 500.
                                    insumoProceso.Cantidad_insumo_sin_modificar = insumoProceso.Cantidad_insumo;
                                    insumoProceso.Cantidad_insumo = insumoProceso.Cantidad_insumo - cantidad_descargada;

                                    // From here the record describes the export side: permit,
                                    // dates, remito, third party, provider and product are taken
                                    // from the insumo and replace the values copied from the stock
                                    // row.
                                    e.Ec_expo = insumoProceso.EC1;
                                    e.Ec_fecha_oficializacion = insumoProceso.Fecha_oficializacion;
                                    e.Fecha_cumplido = insumoProceso.Fecha_cumplido;
                                    e.Remito = insumoProceso.Remito;

                                    e.Identificador_proveedor = insumoProceso.Codigo_de_producto;
                                    e.Identificador_tercero = insumoProceso.Identificador_tercero;
                                    e.Proveedor = insumoProceso.Razon_social_proveedor;
                                    e.Descripcion_producto = insumoProceso.Descripcion_producto;
                                    e.Welvivo = insumoProceso.Welvivo;

                                    // Keeps the stock's annex expiry when present. Otherwise it is
                                    // derived as 360 days after the permit's oficialization date,
                                    // or null when that date is missing.
                                    if (stockAllDB.VTOAnexo != null)
                                    {
                                        e.VTOAnexo = stockAllDB.VTOAnexo;
                                    }
                                    else
                                    {

                                        e.VTOAnexo = e.Ec_fecha_oficializacion != null ? e.Ec_fecha_oficializacion.Value.AddDays(360) : (DateTime?)null;
                                    }

                                    // One record per stock row touched, so an insumo split across
                                    // two rows yields two records.
                                    _listDescargaEnStock.Add(e);
                                }
                              
                                    else if (stockAllDB.Disponible_subitem_stock > 0)
                                {
                                    decimal disponible_item_stock = 0;
                                    decimal descargada_item_stock = 0;
                                    decimal cantidad_descargada = 0;

                                    if (stockAllDB.Disponible_subitem_stock - insumoProceso.Cantidad_insumo >= 0)
                                    {

                                        disponible_item_stock = stockAllDB.Disponible_subitem_stock - insumoProceso.Cantidad_insumo;
                                        descargada_item_stock = stockAllDB.Cantidad_descargada_subitem_stock + insumoProceso.Cantidad_insumo;
                                        cantidad_descargada = insumoProceso.Cantidad_insumo;

                                        insumoProceso.Procesado = true;

                                    }
                                    else
                                    {
                                        disponible_item_stock = 0;
                                        descargada_item_stock = stockAllDB.Cantidad_descargada_subitem_stock + stockAllDB.Disponible_subitem_stock;
                                        cantidad_descargada = stockAllDB.Disponible_subitem_stock;
                                    }

                                    stockAllDB.Cantidad_descargada_subitem_stock = descargada_item_stock;
                                    e.Cantidad_descargada_subitem_stock = cantidad_descargada;
                                    // As in the item branch, Cantidad_expo records the subitem
                                    // quantity taken.
                                    e.Cantidad_expo = cantidad_descargada;
                                    stockAllDB.Disponible_subitem_stock = disponible_item_stock;
                                    e.Disponible_subitem_stock = disponible_item_stock;
                                    cantDeInsumoAcumulado += cantidad_descargada;
                                    insumoProceso.Cantidad_insumo_sin_modificar = insumoProceso.Cantidad_insumo;
                                    insumoProceso.Cantidad_insumo = insumoProceso.Cantidad_insumo - cantidad_descargada;

                                    e.Ec_expo = insumoProceso.EC1;
                                    e.Ec_fecha_oficializacion = insumoProceso.Fecha_oficializacion;
                                    e.Fecha_cumplido = insumoProceso.Fecha_cumplido;
                                    e.Remito = insumoProceso.Remito;

                                    e.Identificador_proveedor = insumoProceso.Codigo_de_producto;
                                    e.Identificador_tercero = insumoProceso.Identificador_tercero;
                                    e.Proveedor = insumoProceso.Razon_social_proveedor;
                                    e.Descripcion_producto = insumoProceso.Descripcion_producto;
                                    e.Welvivo = insumoProceso.Welvivo;

                                    if (stockAllDB.VTOAnexo != null)
                                    {
                                        e.VTOAnexo = stockAllDB.VTOAnexo;
                                    }
                                    else
                                    {

                                        e.VTOAnexo = e.Ec_fecha_oficializacion != null ? e.Ec_fecha_oficializacion.Value.AddDays(360) : (DateTime?)null;
                                    }

                                    _listDescargaEnStock.Add(e);
                                }
                                
                            }
                        }
                        else
                        {
                            _listStockICVencidas.Add(stockAllDB);
                        }
                    }

                    // Any remainder, partial or total, puts the insumo on the balance list and on
                    // the pending list saved with the discharge; both entries are the same object.
                    if (insumoProceso.Cantidad_insumo != 0)
                    {

                        // The flag is cleared only when some stock row of the code matched, even
                        // one that gave nothing; an insumo that matched no row keeps the value it
                        // arrived with.
                        if (stockCoincidence)
                        {
                            insumoProceso.ProvieneDeTablaWelvivo_stock_Pendiente = false;
                        }

                        _listSaldosDeInsumos.Add(insumoProceso);
                        _listInsumosPendientes.Add(insumoProceso);

                    }
                }
                else
                {
                    // Unticked insumos go to pending with their full quantity, but never to the
                    // balance list, so the balance views leave them out.
                    _listInsumosPendientes.Add(insumoProceso);
                }
            }

            // Orders the discharge records by insumo code for the grid and the save. For the
            // expired list it keeps only the first row per Despacho.
            _listDescargaEnStock = _listDescargaEnStock.OrderBy(x => x.Codigo_de_insumo).ToList();
            _listStockICVencidas = _listStockICVencidas.GroupBy(x => x.Despacho).Select(y => y.First()).ToList();

            // The discharge grid is bound only after a successful allocation; the null-stock path
            // above returns before reaching this.
            formatGrilla();
        }

        /// <summary>
        /// Binds the discharge records to the lower grid and arranges its columns. Every name used
        /// must be a Stock property, because the grid builds its columns from the bound type.
        /// </summary>
        private void formatGrilla()
        {
            gridControlDespachosAdescargar.DataSource = _listDescargaEnStock;

            gridViewDespachosAdescargar.Columns["Despacho"].Caption = ("Despacho");
            gridViewDespachosAdescargar.Columns["Numero_de_item"].Caption = ("Item");
            gridViewDespachosAdescargar.Columns["Numero_de_subitem"].Caption = ("Subitem");
            gridViewDespachosAdescargar.Columns["Cantidad_de_item_original"].Caption = ("Cantidad Item Original");
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_original"].Caption = ("Cantidad Descargada Item Original");
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_stock"].Caption = ("Cantidad Descargada Item Stock");
            gridViewDespachosAdescargar.Columns["Existencia_subitem"].Caption = ("SubItem");
            gridViewDespachosAdescargar.Columns["Cantidad_subitem_original"].Caption = ("Cantidad SubItem Original");
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_original"].Caption = ("Cantidad Descargada SubItem Original");
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_stock"].Caption = ("Cantidad Descargada SubItem Stock");
            gridViewDespachosAdescargar.Columns["Codigo_de_insumo"].Caption = ("Codigo de Insumo");
            gridViewDespachosAdescargar.Columns["Disponible_subitem_stock"].Caption = ("Disponible Subitem Stock");
            gridViewDespachosAdescargar.Columns["Disponible_item_stock"].Caption = ("Disponible Item Stock");
            gridViewDespachosAdescargar.Columns["Fecha_de_oficializacion"].Caption = ("Fecha Oficializacion");
            gridViewDespachosAdescargar.Columns["Ec_expo"].Caption = ("Numero Permiso");
            gridViewDespachosAdescargar.Columns["Ec_fecha_oficializacion"].Caption = ("Fecha Oficializacion Permiso");
            gridViewDespachosAdescargar.Columns["Procesado"].Caption = ("Procesado");
            gridViewDespachosAdescargar.Columns["Cantidad_expo"].Caption = ("Cantidad Expo");
            gridViewDespachosAdescargar.Columns["VTOIC"].Caption = ("Fecha Vencimiento IC");
            gridViewDespachosAdescargar.Columns["Descripcion_producto"].Caption = ("Descripcion Producto");
            gridViewDespachosAdescargar.Columns["Fecha_cumplido"].Caption = ("Fecha Cumplido");
            gridViewDespachosAdescargar.Columns["Remito"].Caption = ("Remito");
            gridViewDespachosAdescargar.Columns["Identificador_tercero"].Caption = ("Identificador Tercero");
            gridViewDespachosAdescargar.Columns["Identificador_proveedor"].Caption = ("Identificador Proveedor");
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_original"].Caption = ("Cantidad Descargada Item Original");
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_original"].Caption = ("Cantidad Descargada SubItem Original");
            gridViewDespachosAdescargar.Columns["Disponible_item_original"].Caption = ("Disponible Item Original");
            gridViewDespachosAdescargar.Columns["Disponible_subitem_original"].Caption = ("Disponible SubItem Original");
            gridViewDespachosAdescargar.Columns["Fecha_de_descarga"].Caption = ("Fecha Descarga");
            gridViewDespachosAdescargar.Columns["Proveedor"].Caption = ("Proveedor");
            gridViewDespachosAdescargar.Columns["Ec_item"].Caption = ("EC item");
            gridViewDespachosAdescargar.Columns["Ec_subitem"].Caption = ("Ec SubItem");
            gridViewDespachosAdescargar.Columns["Descripcion_insumo"].Caption = ("Descripcion Insumo");
            gridViewDespachosAdescargar.Columns["Codigo_de_producto"].Caption = ("Codigo Producto");
            gridViewDespachosAdescargar.Columns["VTOAnexo"].Caption = ("Fecha Vencimiento Anexos");
            gridViewDespachosAdescargar.Columns["Observaciones"].Caption = ("Observaciones");
            gridViewDespachosAdescargar.Columns["Descargar_usuario"].Caption = ("Descargar");
            gridViewDespachosAdescargar.Columns["Razon_social_proveedor"].Caption = ("Razon Social Proveedor");

            // VisibleIndex fixes the left-to-right order. Observaciones and Descargar_usuario get
            // high values so they land after every other visible column.
            gridViewDespachosAdescargar.Columns["Despacho"].VisibleIndex = 0;
            gridViewDespachosAdescargar.Columns["Destinacion"].VisibleIndex = 1;
            gridViewDespachosAdescargar.Columns["Numero_de_item"].VisibleIndex = 2;
            gridViewDespachosAdescargar.Columns["Numero_de_subitem"].VisibleIndex = 3;
            gridViewDespachosAdescargar.Columns["Codigo_de_insumo"].VisibleIndex = 4;
            gridViewDespachosAdescargar.Columns["Cantidad_expo"].VisibleIndex = 5;
            gridViewDespachosAdescargar.Columns["Cantidad_de_item_original"].VisibleIndex = 6;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_original"].VisibleIndex = 7;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_stock"].VisibleIndex = 8;
            gridViewDespachosAdescargar.Columns["Existencia_subitem"].VisibleIndex = 9;
            gridViewDespachosAdescargar.Columns["Cantidad_subitem_original"].VisibleIndex = 10;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_original"].VisibleIndex = 11;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_stock"].VisibleIndex = 12;
            gridViewDespachosAdescargar.Columns["Disponible_item_stock"].VisibleIndex = 13;
            gridViewDespachosAdescargar.Columns["Disponible_subitem_stock"].VisibleIndex = 14;
            gridViewDespachosAdescargar.Columns["Fecha_de_oficializacion"].VisibleIndex = 15;
            gridViewDespachosAdescargar.Columns["Ec_fecha_oficializacion"].VisibleIndex = 16;
            gridViewDespachosAdescargar.Columns["VTOIC"].VisibleIndex = 17;
            gridViewDespachosAdescargar.Columns["VTOAnexo"].VisibleIndex = 18;
            gridViewDespachosAdescargar.Columns["Fecha_de_descarga"].VisibleIndex = 19;
            gridViewDespachosAdescargar.Columns["Fecha_cumplido"].VisibleIndex = 20;
            gridViewDespachosAdescargar.Columns["Ec_expo"].VisibleIndex = 21;
            gridViewDespachosAdescargar.Columns["Aduana"].VisibleIndex = 22;
            gridViewDespachosAdescargar.Columns["Observaciones"].VisibleIndex = 49;
            gridViewDespachosAdescargar.Columns["Descargar_usuario"].VisibleIndex = 50;



            // Hidden columns still exist in the bound Stock objects and reach SaveStock unchanged.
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

            // Among the visible columns, only Observaciones and Descargar_usuario are not made
            // read-only, so they are the cells the user can still edit before confirming.
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_original"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_original"].OptionsColumn.ReadOnly = true;

            gridViewDespachosAdescargar.Columns["Despacho"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Numero_de_item"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Numero_de_subitem"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Cantidad_de_item_original"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_stock"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Existencia_subitem"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Cantidad_subitem_original"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_stock"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Codigo_de_insumo"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Disponible_subitem_stock"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Disponible_item_stock"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Fecha_de_oficializacion"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Ec_expo"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Ec_fecha_oficializacion"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Procesado"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Cantidad_expo"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["VTOIC"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Descripcion_producto"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Fecha_cumplido"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Remito"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Identificador_tercero"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Identificador_proveedor"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_item_original"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Cantidad_descargada_subitem_original"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Disponible_item_original"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Disponible_subitem_original"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Fecha_de_descarga"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Proveedor"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Ec_item"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Ec_subitem"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Descripcion_insumo"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Codigo_de_producto"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["VTOAnexo"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Destinacion"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Aduana"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Simi"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Descarga"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Welvivo"].OptionsColumn.ReadOnly = true;
            gridViewDespachosAdescargar.Columns["Razon_social_proveedor"].OptionsColumn.ReadOnly = true;

            gridViewDespachosAdescargar.OptionsPrint.AutoWidth = false;

            // Pinning Despacho left and the Descargar_usuario checkbox right keeps both in view
            // while scrolling through the many columns, since ColumnAutoWidth is off.
            gridViewDespachosAdescargar.Columns["Despacho"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridViewDespachosAdescargar.Columns["Descargar_usuario"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
        }

        /// <summary>
        /// Shows the marquee bar and message, then runs the query on a thread-pool thread. The
        /// await resumes on the UI thread's synchronization context, so assigning the field and
        /// hiding the bar happen there. A query exception propagates through the await into
        /// iniciarToolStripMenuItem_Click, before DescargaAutomatica runs.
        /// </summary>
        private async Task loadAllStock()
        {
            SetIndeterminado(true);
            SetVisible(true, "Buscando importaciones disponibles...");

            this._listStockAllDataBase = await Task.Run(getStockDataBase);

            SetVisible(false, "");
        }

        /// <summary>
        /// Runs off the UI thread and passes _lisInsumosCantidadTotal, the per-code totals built on
        /// load. The result depends on that worker having finished, which the locked menu ensures.
        /// </summary>
        private List<FenradorDA.Entidades.Stock> getStockDataBase()
        {
            return FenradorDA.SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getAllInsumosFromAllDataBase(_lisInsumosCantidadTotal);
        }



        /// <summary>
        /// Switches pgbBuscarImportaciones between the animated marquee, used while the wait length
        /// is unknown, and normal blocks. From a non-UI thread the change is posted with
        /// BeginInvoke and applied later without waiting.
        /// </summary>
        public void SetIndeterminado(bool esIndeterminado)
        {
            if (esIndeterminado == true)
            {
                if (this.pgbBuscarImportaciones.InvokeRequired)
                {
                    this.pgbBuscarImportaciones.BeginInvoke(new Action(delegate
                    {
                        this.pgbBuscarImportaciones.Style = ProgressBarStyle.Marquee;
                    }));

                }
                else
                    this.pgbBuscarImportaciones.Style = ProgressBarStyle.Marquee;
            }
            else
            {
                if (this.pgbBuscarImportaciones.InvokeRequired)
                {
                    this.pgbBuscarImportaciones.BeginInvoke(new Action(delegate
                    {
                        this.pgbBuscarImportaciones.Style = ProgressBarStyle.Blocks;
                    }));

                }
                else
                    this.pgbBuscarImportaciones.Style = ProgressBarStyle.Blocks;
            }
        }

        /// <summary>
        /// Shows or hides the search bar and waiting label together and sets the label text. Off
        /// the UI thread it uses Invoke, which blocks the caller until each of the three updates
        /// has run.
        /// </summary>
        private void SetVisible(bool yesNo, string mensaje)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(delegate
                {
                    pgbBuscarImportaciones.Visible = yesNo;
                }));

                this.Invoke(new Action(delegate
                {
                    lbl_Espere.Visible = yesNo;
                }));

                this.Invoke(new Action(delegate
                {
                    lbl_Espere.Text = mensaje;
                }));
            }
            else
            {
                pgbBuscarImportaciones.Visible = yesNo;
                lbl_Espere.Visible = yesNo;
                lbl_Espere.Text = mensaje;
            }
        }




        /// <summary>
        /// Binds the processed insumos to the upper-left grid. Procesar_usuario, the tick that
        /// decides whether DescargaAutomatica allocates stock for a row, stays editable and is
        /// pinned right, while codes and quantities are read-only.
        /// </summary>
        private void loadGrillaInsumos()
        {
            gridControlVerInsumosEnDescarga.DataSource = _listInsumosProcesados;

            gridViewInsumosEnDescarga.Columns["Fecha_cumplido"].Visible = false;
            gridViewInsumosEnDescarga.Columns["EC1"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Remito"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Razon_social_proveedor"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Fecha_cumplido"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Descripcion_producto"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Cantidad_producto"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Codigo_de_identificacion_excel"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Codigo_de_producto"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Remito"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Procesado"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Cantidad_insumo_sin_modificar"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Cancelado"].Visible = false;
            gridViewInsumosEnDescarga.Columns["ProvieneDeTablaWelvivo_stock_Pendiente"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Ec_item"].Visible = false;
            gridViewInsumosEnDescarga.Columns["Monto_fob"].Visible = false;

            gridViewInsumosEnDescarga.Columns["Codigo_insumo"].VisibleIndex = 0;
            gridViewInsumosEnDescarga.Columns["Cantidad_insumo"].VisibleIndex = 1;
            gridViewInsumosEnDescarga.Columns["EC1"].VisibleIndex = 2;
            gridViewInsumosEnDescarga.Columns["Codigo_de_producto"].VisibleIndex = 3;
            gridViewInsumosEnDescarga.Columns["Cantidad_producto"].VisibleIndex = 4;
            gridViewInsumosEnDescarga.Columns["Identificador_tercero"].VisibleIndex = 5;
            gridViewInsumosEnDescarga.Columns["Descarga"].VisibleIndex = 6;
            gridViewInsumosEnDescarga.Columns["Fecha_oficializacion"].VisibleIndex = 7;
            gridViewInsumosEnDescarga.Columns["Valor_cif"].VisibleIndex = 8;
            // Index 12 places the tick column after the other columns ordered here.
            gridViewInsumosEnDescarga.Columns["Procesar_usuario"].VisibleIndex = 12;

            gridViewInsumosEnDescarga.Columns["Fecha_cumplido"].Caption = ("Fecha Cumplido");
            gridViewInsumosEnDescarga.Columns["EC1"].Caption = ("EC");
            gridViewInsumosEnDescarga.Columns["Remito"].Caption = ("Remito");
            gridViewInsumosEnDescarga.Columns["Identificador_tercero"].Caption = ("Identificador Tercero");
            gridViewInsumosEnDescarga.Columns["Razon_social_proveedor"].Caption = ("Razon Social Proveedor");
            gridViewInsumosEnDescarga.Columns["Fecha_cumplido"].Caption = ("Fecha Cumplido");
            gridViewInsumosEnDescarga.Columns["Descripcion_producto"].Caption = ("Descripcion del Producto");
            gridViewInsumosEnDescarga.Columns["Cantidad_producto"].Caption = ("Cantidad Producto");
            gridViewInsumosEnDescarga.Columns["Codigo_de_identificacion_excel"].Caption = ("Codigo Excel");
            gridViewInsumosEnDescarga.Columns["Codigo_de_producto"].Caption = ("Codigo Producto");
            gridViewInsumosEnDescarga.Columns["Procesado"].Caption = ("Procesado");
            gridViewInsumosEnDescarga.Columns["Codigo_insumo"].Caption = ("Codigo Insumo");
            gridViewInsumosEnDescarga.Columns["Cantidad_insumo"].Caption = ("Cantidad Insumo");
            gridViewInsumosEnDescarga.Columns["Fecha_oficializacion"].Caption = ("Fecha Oficializacion");
            gridViewInsumosEnDescarga.Columns["Procesar_usuario"].Caption = ("Procesar Usuario");
            gridViewInsumosEnDescarga.Columns["Valor_cif"].Caption = ("Valor CIF");
            // Replaces the "Identificador Tercero" caption set a few lines earlier, so the column
            // is headed "Equivalencia".
            gridViewInsumosEnDescarga.Columns["Identificador_tercero"].Caption = ("Equivalencia");


            gridViewInsumosEnDescarga.Columns["Descarga"].OptionsColumn.ReadOnly = true;
            gridViewInsumosEnDescarga.Columns["Codigo_insumo"].OptionsColumn.ReadOnly = true;
            gridViewInsumosEnDescarga.Columns["Cantidad_insumo"].OptionsColumn.ReadOnly = true;
            gridViewInsumosEnDescarga.Columns["Codigo_de_producto"].OptionsColumn.ReadOnly = true;
            gridViewInsumosEnDescarga.Columns["Cantidad_producto"].OptionsColumn.ReadOnly = true;
            gridViewInsumosEnDescarga.Columns["EC1"].OptionsColumn.ReadOnly = true;
            gridViewInsumosEnDescarga.Columns["Fecha_oficializacion"].OptionsColumn.ReadOnly = true;
            gridViewInsumosEnDescarga.Columns["Welvivo"].OptionsColumn.ReadOnly = true;
            gridViewInsumosEnDescarga.Columns["Valor_cif"].OptionsColumn.ReadOnly = true;

            gridViewInsumosEnDescarga.OptionsPrint.AutoWidth = false;

            gridViewInsumosEnDescarga.Columns["Codigo_insumo"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridViewInsumosEnDescarga.Columns["Procesar_usuario"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
        }


        /// <summary>
        /// Rebuilds both total lists in one pass with Valor_cif forced to 0, then refreshes the
        /// totals grid. Each summary object is added to both lists, so they hold identical rows.
        /// Quantities come from SumaCantidadDelInsumo, which reads _listInsumosProcesados rather
        /// than the parameter. It returns the pending list when totalPendiente is true, otherwise
        /// the totals list.
        /// </summary>
        private List<ExcelDescarga> CalcularCantidadTotalInsumosDinamically(List<ExcelDescarga> listInsumosProcesados, bool totalPendiente)
        {
            _lisInsumosCantidadTotalPendientes.Clear();
            _lisInsumosCantidadTotal.Clear();

            foreach (var itemExcelProcessed in listInsumosProcesados)
            {
                ExcelDescarga excelDescarga = new ExcelDescarga();

                excelDescarga.Codigo_insumo = itemExcelProcessed.Codigo_insumo;
                excelDescarga.Cantidad_insumo = SumaCantidadDelInsumo(itemExcelProcessed.Codigo_insumo);
                excelDescarga.Cantidad_producto = itemExcelProcessed.Cantidad_producto;
                excelDescarga.Codigo_de_producto = itemExcelProcessed.Codigo_de_producto;
                excelDescarga.Descarga = itemExcelProcessed.Descarga;
                excelDescarga.Descripcion_producto = itemExcelProcessed.Descripcion_producto;
                excelDescarga.EC1 = itemExcelProcessed.EC1;
                excelDescarga.Fecha_cumplido = itemExcelProcessed.Fecha_cumplido;
                excelDescarga.Fecha_oficializacion = itemExcelProcessed.Fecha_oficializacion;
                excelDescarga.Identificador_tercero = itemExcelProcessed.Identificador_tercero;
                excelDescarga.Procesado = itemExcelProcessed.Procesado;
                excelDescarga.Razon_social_proveedor = itemExcelProcessed.Razon_social_proveedor;
                excelDescarga.Remito = itemExcelProcessed.Remito;
                excelDescarga.Valor_cif = 0;

                _lisInsumosCantidadTotal.Add(excelDescarga);
                _lisInsumosCantidadTotalPendientes.Add(excelDescarga);
            }

            _lisInsumosCantidadTotal = _lisInsumosCantidadTotal.GroupBy(x => x.Codigo_insumo).Select(y => y.First()).ToList();
            _lisInsumosCantidadTotalPendientes = _lisInsumosCantidadTotalPendientes.GroupBy(x => x.Codigo_insumo).Select(y => y.First()).ToList();

            cargarGrillaInsumos();

            return totalPendiente ? _lisInsumosCantidadTotalPendientes : _lisInsumosCantidadTotal;
        }

        /// <summary>
        /// Pushes _lisInsumosCantidadTotal into the totals grid. Whenever the grid already has a
        /// handle, the work is posted to the UI thread with BeginInvoke, so the method works from
        /// the worker and the UI thread alike. With no handle yet, nothing is posted.
        /// </summary>
        private void cargarGrillaInsumos()
        {

            // Only errors raised while posting are caught here; the posted delegate runs later on
            // the UI thread, outside this try.
            try
            {
                if (this.gridControlTotalInsumos.InvokeRequired || this.gridControlTotalInsumos.IsHandleCreated)
                {
                    this.gridControlTotalInsumos.BeginInvoke(new Action(delegate
                    {
                        gridControlTotalInsumos.DataSource = _lisInsumosCantidadTotal;
                        // Totals are display-only, so the grid is made non-editable.
                        gridViewTotalInsumos.OptionsBehavior.Editable = false;

                        gridViewTotalInsumos.Columns["Fecha_cumplido"].Visible = false;
                        gridViewTotalInsumos.Columns["EC1"].Visible = false;
                        gridViewTotalInsumos.Columns["Remito"].Visible = false;
                        gridViewTotalInsumos.Columns["Identificador_tercero"].Visible = false;
                        gridViewTotalInsumos.Columns["Razon_social_proveedor"].Visible = false;
                        gridViewTotalInsumos.Columns["Fecha_cumplido"].Visible = false;
                        gridViewTotalInsumos.Columns["Descripcion_producto"].Visible = false;
                        gridViewTotalInsumos.Columns["Cantidad_producto"].Visible = false;
                        gridViewTotalInsumos.Columns["Codigo_de_producto"].Visible = false;
                        gridViewTotalInsumos.Columns["Remito"].Visible = false;
                        gridViewTotalInsumos.Columns["Procesado"].Visible = false;

                        gridViewTotalInsumos.Columns["Descarga"].Visible = false;
                        gridViewTotalInsumos.Columns["Codigo_de_producto"].Visible = false;
                        gridViewTotalInsumos.Columns["Cantidad_producto"].Visible = false;
                        gridViewTotalInsumos.Columns["Fecha_oficializacion"].Visible = false;
                        gridViewTotalInsumos.Columns["Procesar_usuario"].Visible = false;
                        gridViewTotalInsumos.Columns["Codigo_de_identificacion_excel"].Visible = false;
                        gridViewTotalInsumos.Columns["Cantidad_insumo_sin_modificar"].Visible = false;
                        gridViewTotalInsumos.Columns["Cancelado"].Visible = false;
                        gridViewTotalInsumos.Columns["ProvieneDeTablaWelvivo_stock_Pendiente"].Visible = false;
                        gridViewTotalInsumos.Columns["Welvivo"].Visible = false;
                        gridViewTotalInsumos.Columns["Ec_item"].Visible = false;
                        gridViewTotalInsumos.Columns["Monto_fob"].Visible = false;

                        gridViewTotalInsumos.Columns["Valor_cif"].Caption = ("Valor CIF");
                        gridViewTotalInsumos.Columns["Cantidad_insumo"].Caption = ("Cantidad");
                        gridViewTotalInsumos.Columns["Codigo_insumo"].Caption = ("Insumo");


                        gridViewTotalInsumos.Columns["Codigo_insumo"].VisibleIndex = 0;
                        gridViewTotalInsumos.Columns["Cantidad_insumo"].VisibleIndex = 1;
                        gridViewTotalInsumos.Columns["Valor_cif"].VisibleIndex = 2;
                    }));


                }
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// Sums the current Cantidad_insumo of ticked rows with the given code; unticked rows add
        /// nothing. Example: code A rows of 10 (ticked), 5 (ticked) and 7 (unticked) give 15.
        /// Before processing this is the needed amount, after DescargaAutomatica the uncovered
        /// amount. Codes are matched with ordinal string equality, so a difference in case or
        /// spacing makes a separate code.
        /// </summary>
        private decimal SumaCantidadDelInsumo(string codigo_de_insumo)
        {
            decimal suma = 0;

            foreach (var item in _listInsumosProcesados)
            {
                if (item.Codigo_insumo == codigo_de_insumo)
                {
                    if (item.Procesar_usuario)
                    {
                        suma = suma + item.Cantidad_insumo;


                    }

                }
            }

            return suma;
        }

        /// <summary>
        /// Uses the same row selection as SumaCantidadDelInsumo but sums Valor_cif. The total is
        /// rounded to five decimals with Math.Round's default midpoint-to-even rule.
        /// </summary>
        private decimal SumaValorCif(string codigo_de_insumo)
        {
            decimal suma = 0;

            foreach (var item in _listInsumosProcesados)
            {
                if (item.Codigo_insumo == codigo_de_insumo)
                {
                    if (item.Procesar_usuario)
                    {
                        suma = suma + item.Valor_cif;

                    }

                }
            }

            return Math.Round(suma, 5);
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even while a grid has
        /// focus. The question defaults to No, and Close still passes through FormClosing, which
        /// blocks while a save is running.
        /// </summary>
        private void frmVerDescarga_KeyDown(object sender, KeyEventArgs e)
        {
            DialogResult dr;

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    dr = MessageBox.Show("¿Desea salir?", "Esperando al usuario", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Close();
                    }
                    break;

                default:

                    break;
            }
        }

        /// <summary>
        /// Colors the two availability cells by value: 0 is red, above 0 up to 500 yellow, above
        /// 500 green, and negatives keep the default look. Example: 500 is yellow and 501 green.
        /// The value is parsed from the display text, so the display format must produce something
        /// Convert.ToDecimal accepts under the current culture.
        /// </summary>
        private void gridViewDespachosAdescargar_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {



            GridView view = sender as GridView;

            if (e.Column.FieldName == "Disponible_item_stock")
            {
                decimal collValue = Convert.ToDecimal(view.GetRowCellDisplayText(e.RowHandle, view.Columns["Disponible_item_stock"]));

                if (collValue == 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (collValue > 0 && collValue <= 500)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (collValue > 500)
                {
                    e.Appearance.BackColor = Color.Green;
                    e.Appearance.BackColor2 = Color.GreenYellow;
                }
            }

            if (e.Column.FieldName == "Disponible_subitem_stock")
            {
                decimal collValue = Convert.ToDecimal(view.GetRowCellDisplayText(e.RowHandle, view.Columns["Disponible_subitem_stock"]));

                if (collValue == 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (collValue > 0 && collValue <= 500)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.BackColor2 = Color.Orange;
                }
                if (collValue > 500)
                {
                    e.Appearance.BackColor = Color.Green;
                    e.Appearance.BackColor2 = Color.GreenYellow;
                }
            }
        }

        /// <summary>
        /// Exports the insumos grid as currently shown through the shared Utils helper.
        /// </summary>
        private void detalladoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FenradorDA.Entidades.Utils.ExportToExcel(gridViewInsumosEnDescarga, "ReporteInsumosDetallado");
        }

        /// <summary>
        /// Exports the discharge grid as a provisional report, usable before confirming.
        /// </summary>
        private void provisorioDeDescargaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            FenradorDA.Entidades.Utils.ExportToExcel(gridViewDespachosAdescargar, "ReporteDespachosDescar");
        }

        /// <summary>
        /// With no discharge records it only informs the user. Only Yes saves, while No and Cancel
        /// do nothing. PostEditor commits a checkbox or note still being edited so the save sees
        /// it. The save runs on backgroundWorkerGuardarStock with the menu locked, and its
        /// completion handler unlocks the menu on error or closes the form on success.
        /// </summary>
        private void iniciarToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (_listDescargaEnStock.Count != 0)
            {

                DialogResult dr = MessageBox.Show("¿Desea confirmar la descarga?", "Aguardando la confirmacion del usuario", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    gridViewDespachosAdescargar.PostEditor();

                    SetVisible(true, "Guardando el stock en el servidor....");
                    menuStrip1.Enabled = false;

                    if (!backgroundWorkerGuardarStock.IsBusy)
                    {
                        backgroundWorkerGuardarStock.RunWorkerAsync();
                    }


                }
            }
            else
            {
                MessageBox.Show("No hay nada para descargar.\n Los nuevos insumos se agregaran a la lista de pendientes", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }



        /// <summary>
        /// Opens frmCargando modally, blocking the caller until it is closed.
        /// </summary>
        private void lanzarPantallaInicio()
        {
            frmCargando f = new frmCargando();
            f.ShowDialog();
        }

        /// <summary>
        /// Only reports whether the expired list has entries; the rows themselves are viewed
        /// through the IC menu.
        /// </summary>
        private void notificarImportacionesVencidas()
        {

            if (_listStockICVencidas.Count > 0)
            {
                MessageBox.Show("Se han encontrado importaciones vencidas. Puede consultarlas desde el menu.", "Importaciones Vencidas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Any entry in the balance list means at least one ticked insumo kept a nonzero remainder
        /// after allocation.
        /// </summary>
        private void notificarInsumosPendientes()
        {

            if (_listSaldosDeInsumos.Count > 0)
            {
                MessageBox.Show("Algunos insumos no se han podido descargar completamente. \n Puede consultarlos en el menu", "Insumos Pendientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void totalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FenradorDA.Entidades.Utils.ExportToExcel(gridViewTotalInsumos, "ReporteTotalInsumos");
        }

        /// <summary>
        /// The menu item is hidden by the designer. Recalculating is refused once enProceso is set.
        /// </summary>
        private void reprocesarInsumosNecesariosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!enProceso)
            {
                reprocesarInsumosNecesarios();
            }
            else
            {
                MessageBox.Show("No se pueden reprocesar los insumos necesarios mientras se consultan en la base de datos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }

        /// <summary>
        /// Commits a pending tick edit, rebinds the insumos grid and rebuilds both total lists with
        /// Valor_cif at zero. The stock query then reads the rebuilt _lisInsumosCantidadTotal.
        /// </summary>
        private void reprocesarInsumosNecesarios()
        {
            gridViewInsumosEnDescarga.PostEditor();
            loadGrillaInsumos();

            CalcularCantidadTotalInsumosDinamically(_listInsumosProcesados, false);
        }

        /// <summary>
        /// Opens the expired-IC view with the deduplicated list, one row per Despacho. Before
        /// processing the list is empty, so only the message appears.
        /// </summary>
        private void verICVencidasToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (_listStockICVencidas.Count == 0)
            {

                MessageBox.Show("No se han encontrado importaciones vencidas para los insumos necesarios.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                frmVerICVencidas f = new frmVerICVencidas(_listStockICVencidas);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Paints the whole row light coral when both item and subitem availability are zero;
        /// HighPriority lets this win over the even and odd row appearances. Rows with negative
        /// handles, such as group rows, are skipped.
        /// </summary>
        private void gridViewDespachosAdescargar_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                decimal discponible_item_stock = Convert.ToDecimal(view.GetRowCellDisplayText(e.RowHandle, view.Columns["Disponible_item_stock"]));
                decimal discponible_subitem_stock = Convert.ToDecimal(view.GetRowCellDisplayText(e.RowHandle, view.Columns["Disponible_subitem_stock"]));

                if (discponible_item_stock == 0 && discponible_subitem_stock == 0)
                {
                    e.Appearance.BackColor = Color.LightCoral;
                    e.Appearance.BackColor2 = Color.Orange;
                    e.HighPriority = true;
                }

            }

        }

        /// <summary>
        /// Paints insumo rows whose Cantidad_producto is zero in yellow, with priority over the
        /// even and odd appearances. Rows with negative handles are skipped.
        /// </summary>
        private void gridViewInsumosEnDescarga_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                decimal checkBoxValue = Convert.ToDecimal(view.GetRowCellDisplayText(e.RowHandle, view.Columns["Cantidad_producto"]));

                if (checkBoxValue == 0)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.BackColor2 = Color.YellowGreen;
                    e.HighPriority = true;
                }

            }

        }

        /// <summary>
        /// Row handles follow the view's current filter and sort, so the ticks go to the rows the
        /// user can see. This is allowed only before processing, because the ticks decide what
        /// DescargaAutomatica allocates.
        /// </summary>
        private void tildarTodosLosInsumosFiltradosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!enProceso)
            {
                if (gridViewInsumosEnDescarga.RowCount != 0)
                {
                    for (int i = 0; i <= gridViewInsumosEnDescarga.RowCount; i++)
                    {
                        gridViewInsumosEnDescarga.SetRowCellValue(i, "Procesar_usuario", true);
                    }
                }
                else
                {
                    MessageBox.Show("No hay ninguna fila en la grilla.", "No hay datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("La opcion solo esta disponible antes de procesar el stock.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Counterpart that unticks the filtered insumo rows, under the same before-processing
        /// rule.
        /// </summary>
        private void destildarTodosLosInsumosFiltradosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!enProceso)
            {
                if (gridViewInsumosEnDescarga.RowCount != 0)
                {
                    for (int i = 0; i <= gridViewInsumosEnDescarga.RowCount; i++)
                    {
                        gridViewInsumosEnDescarga.SetRowCellValue(i, "Procesar_usuario", false);
                    }
                }
                else
                {
                    MessageBox.Show("No hay ninguna fila en la grilla.", "No hay datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("La opcion solo esta disponible antes de procesar el stock.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Ticks Descargar_usuario on the filtered discharge rows. It acts only after processing,
        /// when the discharge grid holds data, and before that does nothing and shows no message.
        /// </summary>
        private void tildarLasImportacionesFiltradasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (enProceso)
            {
                if (gridViewDespachosAdescargar.RowCount != 0)
                {
                    for (int i = 0; i <= gridViewDespachosAdescargar.RowCount; i++)
                    {
                        gridViewDespachosAdescargar.SetRowCellValue(i, "Descargar_usuario", true);
                    }
                }
                else
                {
                    MessageBox.Show("No hay ninguna fila en la grilla.", "No hay datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Counterpart that unticks the filtered discharge rows, also only after processing.
        /// </summary>
        private void destildarLasImportacionesFiltradasToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (enProceso)
            {
                if (gridViewDespachosAdescargar.RowCount != 0)
                {
                    for (int i = 0; i <= gridViewDespachosAdescargar.RowCount; i++)
                    {
                        gridViewDespachosAdescargar.SetRowCellValue(i, "Descargar_usuario", false);
                    }
                }
                else
                {
                    MessageBox.Show("No hay ninguna fila en la grilla.", "No hay datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Detailed view: shows the balance list row by row without running a worker, unlike the
        /// grouped view.
        /// </summary>
        private void verInsumosConSaldoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (enProceso)
            {
                frmVerInsumosConSaldoPendiente f = new frmVerInsumosConSaldoPendiente(_listSaldosDeInsumos);
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Primero debe procesar los insumos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Grouped view: computes per-code remaining totals in the background, and
        /// backgroundWorkerSaldos_RunWorkerCompleted shows them.
        /// </summary>
        private void conSaldoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ejecutarCalculoPendienteDeInsumos();
        }

        /// <summary>
        /// ProgressPercentage carries the row count the worker reported, shown as a count out of
        /// the list size.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgb_calculoInsumos.Value = e.ProgressPercentage;
            label5.Text = string.Format("Calculando registros: {0} de {1}", e.ProgressPercentage, _listInsumosProcesados.Count);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Para que se acceda a los datos de la misma fila en eventos generados por el usuario, y que le de permiso de editar la grilla desde la tabla y no desde codigo, desde otro thread.
            //Usado en calculo de totales
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // Hides the progress UI and unlocks the menu; unlocking is what allows the process to
            // start after the totals exist.
            pgb_calculoInsumos.Visible = false;
            label5.Visible = false;
            menuStrip1.Enabled = true;

            // Second refresh of the totals grid, this time from the UI thread, after the worker's
            // own call.
            cargarGrillaInsumos();

            this.Focus();



        }

        /// <summary>
        /// The balance worker runs in either phase. Only here, when enProceso is set, is its result
        /// shown in the pending-balance form; otherwise the user is told to process first.
        /// </summary>
        private void backgroundWorkerSaldos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            pgb_calculoInsumos.Visible = false;
            label5.Visible = false;
            menuStrip1.Enabled = true;

            if (enProceso)
            {
                frmVerInsumosConSaldoPendiente f = new frmVerInsumosConSaldoPendiente(_lisInsumosCantidadTotalPendientes);
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Primero debe procesar los insumos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same count-based progress as the totals worker, measured against the balance list.
        /// </summary>
        private void backgroundWorkerSaldos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgb_calculoInsumos.Value = e.ProgressPercentage;
            label5.Text = string.Format("Calculando registros: {0} de {1}", e.ProgressPercentage, _listSaldosDeInsumos.Count);
        }

        /// <summary>
        /// On error the waiting UI is hidden and the menu unlocked so the user can try again. On
        /// success an email notice is sent, a message shown and the form closed. The close passes
        /// FormClosing because the worker is no longer busy while this handler runs.
        /// </summary>
        private void backgroundWorkerGuardarStock_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                SetVisible(false, "");
                menuStrip1.Enabled = true;
                MessageBox.Show("No se pudo guardar el stock: " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FenradorDA.Entidades.Email.EnviarEmailAlpha("Se confirmo la descarga del sistema", "Stock Decargado");

            MessageBox.Show("El Stock se ha actualizado de manera exitosa.", "Stock Actualizado", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        /// <summary>
        /// Runs on the worker thread and hands SaveStock the discharge records, the pending insumos
        /// (leftover and unticked) and the expired-IC rows in one call. Any exception reaches the
        /// completed handler as e.Error.
        /// </summary>
        private void backgroundWorkerGuardarStock_DoWork(object sender, DoWorkEventArgs e)
        {
            FenradorDA.SqlFactoryDA.getStockDA(LeerDataAccess.Connection).SaveStock(_listDescargaEnStock, _listInsumosPendientes, _listStockICVencidas);
        }

        /// <summary>
        /// Cancels closing while the save worker is busy, keeping the form and its lists alive
        /// until SaveStock returns.
        /// </summary>
        private void frmVerDescarga_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorkerGuardarStock.IsBusy == true)
            {
                MessageBox.Show("Se esta guardando la descarga en el servidor y debe esperar a que la operacion termine antes de salir.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                e.Cancel = true;
            }
            else
            {
                this.Close();
            }
        }

        private void frmVerDescarga_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

    }
}
