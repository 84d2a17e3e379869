/*
 * Builds insumo discharge rows from exported Excel product rows and shows them in a dialog.
 * SincronizarExcelConInsumosNecesarios copies the input rows and totals product quantities per
 * dispatch (EC1) and either product code or tercero identifier, chosen by a configuration flag. It
 * then loads insumo definitions for each distinct key and scales each definition's quantity and
 * CIF value by the product total. The whole batch shares one random identification code checked
 * against the database. sincronizarConSaldosPendientes can then append pending insumos after
 * asking the user, and the result feeds frmVerDescarga.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using FenradorDA;
using FenradorDA.Entidades;
using System.Windows.Forms;
using System.Resources;
using Fenrador.Stock.DescargaAutomatica;


namespace Fenrador.Stock
{
    /// <summary>
    /// Keeps the state of one discharge run in instance fields, so the methods below depend on the
    /// Excel list stored by the last sync call.
    /// </summary>
    public class GestorDeDescarga
    {
        /// <summary>
        /// Input rows as last passed in; SumarCantidadEnExpoYProductoIguales scans this field, not
        /// its parameter.
        /// </summary>
        private List<ExcelDescarga> _listExcelExportacion = new List<ExcelDescarga>();
        /// <summary>
        /// Output insumo rows, cleared and rebuilt on each sync and possibly extended with pending
        /// rows.
        /// </summary>
        private List<ExcelDescarga> _listExcelExportacionInsumos = new List<ExcelDescarga>();

        private List<ExcelDescarga> _listProductosProcesados = new List<ExcelDescarga>();

        /// <summary>
        /// One representative row per product code, or per tercero identifier when the equivalence
        /// table is used; each key is queried once for insumos.
        /// </summary>
        private List<ExcelDescarga> _listProductosDistintos = new List<ExcelDescarga>();
        /// <summary>
        /// Insumo definitions accumulated by ProcesarInsumosNecesariosParaEstaOperacion for the
        /// current keys.
        /// </summary>
        private List<Welvivo> _listInsumosNecesariosParaEstaDescarga = new List<Welvivo>();

        public void SincronizarExcelConInsumosNecesarios(List<ExcelDescarga> _listExcelExportacion)
        {

            // Must be stored before the copy loop, because SumarCantidadEnExpoYProductoIguales
            // reads the field.
            this._listExcelExportacion = _listExcelExportacion;
            // Both lists are cleared because later steps only append to them; without this a
            // second run would repeat earlier rows.
            _listExcelExportacionInsumos.Clear();
            _listInsumosNecesariosParaEstaDescarga.Clear();

            List<ExcelDescarga> listExcelExportaciones = new List<ExcelDescarga>();

            //clono todo y fijo los valores de cantidad producto 
            foreach (ExcelDescarga producto in _listExcelExportacion)
            {
                ExcelDescarga excel = producto;

                // A new object is built so that overwriting Cantidad_producto here and in the
                // grouping below leaves the caller's rows unchanged.
                ExcelDescarga p = new ExcelDescarga();
                p.Codigo_insumo = excel.Codigo_insumo;
                p.Razon_social_proveedor = excel.Razon_social_proveedor;
                p.Descripcion_producto = excel.Descripcion_producto;
                p.Codigo_de_producto = excel.Codigo_de_producto;
                p.Identificador_tercero = excel.Identificador_tercero;
                p.Remito = excel.Remito;
                p.Cantidad_insumo = excel.Cantidad_insumo;
                p.EC1 = excel.EC1;
                p.Ec_item = excel.Ec_item;
                p.Monto_fob = excel.Monto_fob;
                p.Fecha_oficializacion = excel.Fecha_oficializacion;
                p.Fecha_cumplido = excel.Fecha_cumplido;
                p.Procesado = excel.Procesado;

                // Replaces the row quantity with the total for its dispatch and product, e.g. two
                // rows for EC1 "A", product "P" with 3 and 5 both get 8.
                p.Cantidad_producto = SumarCantidadEnExpoYProductoIguales(excel.EC1, excel.Codigo_de_producto);

                p.Descarga = excel.Descarga;
                p.Valor_cif = excel.Valor_cif;
                p.Procesar_usuario = excel.Procesar_usuario;
                p.Codigo_de_identificacion_excel = excel.Codigo_de_identificacion_excel;
                p.Cantidad_insumo_sin_modificar = excel.Cantidad_insumo_sin_modificar;
                p.Cancelado = excel.Cancelado;
                p.ProvieneDeTablaWelvivo_stock_Pendiente = excel.ProvieneDeTablaWelvivo_stock_Pendiente;
                listExcelExportaciones.Add(p);
            }

            //codigo para ver si es con tabla de equivalencia
            if (SqlFactoryDA.getConfiguracionDA(LeerDataAccess.Connection).getConfiguracion().UtilizarTablaEquivalenciasWELVIVO)
            {
                // With the equivalence table, rows collapse per dispatch and tercero, and the
                // total is re-summed from the original input, e.g. (A, T1, P1, 3) and (A, T1, P2,
                // 5) become one row with 8.
                listExcelExportaciones = listExcelExportaciones.GroupBy(x => new { x.EC1, x.Identificador_tercero }).Select(y =>
                {
                    ExcelDescarga primero = y.First();
                    primero.Cantidad_producto = _listExcelExportacion.Where(o => o.EC1 == y.Key.EC1 && o.Identificador_tercero == y.Key.Identificador_tercero).Sum(o => o.Cantidad_producto);
                    return primero;
                }).ToList();
                _listProductosDistintos = listExcelExportaciones.GroupBy(x => new { x.Identificador_tercero }).Select(y => y.First()).ToList();
            }
            else
            {
                // Without the table the per-product totals from the copy loop already apply, so
                // only the first row per dispatch and product is kept.
                listExcelExportaciones = listExcelExportaciones.GroupBy(x => new { x.EC1, x.Codigo_de_producto }).Select(y => y.First()).ToList();
                _listProductosDistintos = listExcelExportaciones.GroupBy(x => new { x.Codigo_de_producto }).Select(y => y.First()).ToList();
            }

            Random r = new Random();
            bool noGenerar = false;

            // Random.Next excludes the upper bound, so the code is a number from 1000 to 9999998
            // as text.
            string Codigo_de_identificacion_excel = r.Next(1000, 9999999).ToString();

            // Draws again until the database reports the code unused; the loop leaves only through
            // the break.
            while (!noGenerar)
            {
                if (SqlFactoryDA.getStockDA(LeerDataAccess.Connection).VerificarSiExisteElCodigoDeIdentificacionExcel(Codigo_de_identificacion_excel) == false)
                {
                    break;
                }
                else
                {
                    Codigo_de_identificacion_excel = r.Next(1000, 9999999).ToString();
                }
            }

            // Runs after the clears, since it concatenates onto the insumo list.
            ProcesarInsumosNecesariosParaEstaOperacion(_listProductosDistintos);

            bool datoCodInsumoAsociado;

            // Matching key is the inverse of the flag: product code when the equivalence table is
            // off, tercero identifier when it is on, mirroring the query in
            // ProcesarInsumosNecesariosParaEstaOperacion.
            if (!SqlFactoryDA.getConfiguracionDA(LeerDataAccess.Connection).getConfiguracion().UtilizarTablaEquivalenciasWELVIVO)
            {
                datoCodInsumoAsociado = true;
            }
            else {
                datoCodInsumoAsociado = false;
            }


            //aca tengo que obtener los productos y los insumos y ocupar la cantidad necesaria
            foreach (ExcelDescarga producto in listExcelExportaciones)
            {
               
                ExcelDescarga excel = producto;

                // Every grouped product row is checked against every loaded definition; only
                // matching keys produce an output row, and a row with no match produces none.
                foreach (FenradorDA.Entidades.Welvivo welvivo in _listInsumosNecesariosParaEstaDescarga)
                {
                    string datoAComparar = "";
                    string datoDelWelvivo = "";
                    
                    if (datoCodInsumoAsociado)
                    {
                        datoAComparar = excel.Codigo_de_producto;
                        datoDelWelvivo = welvivo.Codigo_producto;
                    }
                    else {
                        datoAComparar = excel.Identificador_tercero;
                        datoDelWelvivo = welvivo.Identificador_tercero;
                    }


                    if (datoDelWelvivo == datoAComparar)
                    {

                        //aca compara por codigo o por Identificador tercero, dentro de este if el codigo no cambia
                        ExcelDescarga e = new ExcelDescarga();
                       
                        e.Descarga = excel.Descarga;
                        e.Codigo_insumo = excel.Codigo_insumo;
                        e.Razon_social_proveedor = excel.Razon_social_proveedor;
                        e.Identificador_tercero = excel.Identificador_tercero;
                        e.Remito = excel.Remito;
                        e.EC1 = excel.EC1;
                        e.Ec_item = excel.Ec_item;

                        e.Monto_fob = excel.Monto_fob;
                        e.Fecha_oficializacion = excel.Fecha_oficializacion;
                        e.Fecha_cumplido = excel.Fecha_cumplido;
                        e.Procesado = excel.Procesado;
                        // Product code comes from the definition, which under the equivalence
                        // table may differ from the Excel code.
                        e.Codigo_de_producto = welvivo.Codigo_producto; //fijo
                        e.Descripcion_producto = excel.Descripcion_producto; //fijo
                        e.Cantidad_producto = excel.Cantidad_producto; //esta cantidad no hay que modificarla por que se fija cuando sincroniza
                        // Per-unit insumo quantity times the product total, rounded to five
                        // decimals, e.g. 0.25 × 8 = 2.
                        e.Cantidad_insumo = Math.Round((welvivo.Cantidad_insumo_conjunto * excel.Cantidad_producto), 5); //multiplico cantidad insumo por cantidad producto
                        // Overwrites the Excel insumo code set above with the definition's code.
                        e.Codigo_insumo = welvivo.Codigo_insumo;
                        // Uses the already rounded insumo quantity, e.g. CIF 10 × 2 = 20.
                        e.Valor_cif = Math.Round(welvivo.Valor_cif * e.Cantidad_insumo,5);
                        e.Codigo_de_identificacion_excel = Codigo_de_identificacion_excel;
                        e.Cancelado = 1;
                        // Keeps the computed quantity alongside Cantidad_insumo.
                        e.Cantidad_insumo_sin_modificar = e.Cantidad_insumo;
                        e.Welvivo = welvivo.WELVIVO1;
                        _listExcelExportacionInsumos.Add(e);
                       


                    }


                }

            }

            // The dialog is modal, so this method returns only after the user closes it.
            frmVerDescarga a = new frmVerDescarga(sincronizarConSaldosPendientes(true));
            a.ShowDialog();

        }
        /// <summary>
        /// With ConExcel the pending rows are looked up against the insumos just built; without it
        /// all pending rows are returned and the field is left alone.
        /// </summary>
        public List<ExcelDescarga> sincronizarConSaldosPendientes(bool ConExcel)
        {
            List<ExcelDescarga> listFinalParaUpdate = new List<ExcelDescarga>();
            List<ExcelDescarga> pasarAListExcel = new List<ExcelDescarga>();

            if(ConExcel) {
                pasarAListExcel = SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getAllInsumosPendientesFromWELVIVO_STOCK_PENDIENTE_conExcel(this._listExcelExportacionInsumos);
                // The user is asked only when pending matches exist; every other path returns the
                // computed rows alone.
                if (pasarAListExcel.Count != 0) {
                    DialogResult result = MessageBox.Show("Se han encontrado insumos pendientes que coinciden con los necesarios para los productos detallados en el Excel ¿Desea incluirlos en el proceso?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // The field itself is replaced, so later reads of it also include the
                        // pending rows.
                        _listExcelExportacionInsumos = _listExcelExportacionInsumos.Concat(pasarAListExcel).ToList();
                        return _listExcelExportacionInsumos;
                    }
                    else {
                        return _listExcelExportacionInsumos;
                    }
                }
                else {
                    return _listExcelExportacionInsumos;
                }
            }
            else {
                pasarAListExcel = SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getAllInsumosPendientesFromWELVIVO_STOCK_PENDIENTE_sinExcel();
                return pasarAListExcel;
            }

            

                    
        }

        /// <summary>
        /// Linear scan of the stored Excel list using exact string comparison; returns 0 when no
        /// row matches.
        /// </summary>
        public decimal SumarCantidadEnExpoYProductoIguales(string despacho, string producto)
        {
            decimal cantidad = 0;

            foreach (ExcelDescarga registro in _listExcelExportacion)
            {
                if (registro.EC1 == despacho && registro.Codigo_de_producto == producto)
                {
                    cantidad += registro.Cantidad_producto;
                }
            }
            return cantidad;
        }

        //codigo para insumos

        private void ProcesarInsumosNecesariosParaEstaOperacion(List<ExcelDescarga> productos)
        {

            // True means the query below uses the tercero identifier instead of the product code.
            bool usarIDet = false;
            //obtengo el valor ya sea equivalencia con tabla welvivo o por IDET
            if (SqlFactoryDA.getConfiguracionDA(LeerDataAccess.Connection).getConfiguracion().UtilizarTablaEquivalenciasWELVIVO)
            {
                usarIDet = true;
            }
            else {
                usarIDet = false;
            }

            foreach (ExcelDescarga producto in productos)
            {

                if (!usarIDet)
                {
                    // Each product's definitions are appended in order; rows returned for
                    // different keys are kept without removing repeats.
                    _listInsumosNecesariosParaEstaDescarga = _listInsumosNecesariosParaEstaDescarga.Concat(SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).getInsumosByProductoAndWelvivo(producto.Codigo_de_producto, false)).ToList(); 
                }
                else
                {
                    _listInsumosNecesariosParaEstaDescarga = _listInsumosNecesariosParaEstaDescarga.Concat(SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).getInsumosByProductoAndWelvivo(producto.Identificador_tercero, true)).ToList(); 
                }

            }

        }

    }
}
