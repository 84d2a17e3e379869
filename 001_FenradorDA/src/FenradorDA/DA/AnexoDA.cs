/*
 * Reads and updates SQL Server data on despachos, their items and subitems, and the anexo rows
 * built from them, using one connection string held by the instance. Each public method opens its
 * own connection, runs a stored procedure or an inline query with parameters taken from its
 * arguments, and turns each result row into an entity through a private load method that copies
 * only the columns that are not null. Every public method except loadAllEstados catches any
 * exception and passes it to Utils.setError, and those that return a value then return null, so
 * null means failure while an empty list means no rows. The historical report is the one method
 * that runs several commands on one connection: it reads all downloads first and then queries the
 * presentations for each download.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenradorDA.Entidades;
using System.Data.SqlClient;
using System.Data;

namespace FenradorDA.DA
{
    /// <summary>
    /// Keeps no state besides the connection string and holds no connection open between calls, so
    /// one instance can serve any number of calls in sequence.
    /// </summary>
    public class AnexoDA
    {
        /// <summary>
        /// Used by every SqlConnection this class creates; it is public, so replacing it after
        /// construction affects only later calls.
        /// </summary>
        public string connectionString = null;
        public AnexoDA(string _connection) {
            connectionString = _connection;
        }

        /// <summary>
        /// Runs SP_RESET_IMPRESION_ANEXOS for one despacho, item and subitem together with the
        /// Excel identification code. These four values are the ones loadDespachoParaDesbloqueo
        /// fills in for the rows of getDespachosParaDesbloquear, so a listed row can be passed
        /// straight back here. Nothing is returned, so a failure shows up only in what
        /// Utils.setError records.
        /// </summary>
        public void ResetEstadoImpresionAnexo(string despacho, string item, string subitem,string codigo_de_identificacion_excel) {
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The procedure gets 90 seconds before SqlCommand raises a timeout, which
                        // lands in the catch below.
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@despacho", despacho);
                        cmd.Parameters.AddWithValue("@item",item);
                        cmd.Parameters.AddWithValue("@subitem",subitem);
                        cmd.Parameters.AddWithValue("@codigo_de_identificacion_excel",codigo_de_identificacion_excel);
                        
                        
                        cmd.CommandText = "SP_RESET_IMPRESION_ANEXOS";
                        // The affected-row count is ignored, so the method cannot tell whether any
                        // anexo matched the four keys.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is fixed text and does not say which despacho failed.
                Utils.setError(ex, string.Format("Error al desbloquear anexo"));
            }
        }

        /// <summary>
        /// Looks up the release date of anex.Despacho by reading DeclaracionMOA directly. It
        /// returns the date as a short date string in the current culture, or null when no row
        /// matches, when the row has no despacho number or no date, or on any error.
        /// </summary>
        public string getFechaLiberadoParche(Anexo anex)
        {
            SqlDataReader dr = null;
            // Starts as an empty Despacho so that, when the query returns no row, the check below
            // finds no despacho number and returns null.
            Despacho anex_ = new Despacho();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        // A timeout of zero removes the time limit, so this query can wait
                        // indefinitely on a slow or locked table.
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@despacho", anex.Despacho);
                        // The despacho goes in as a parameter, so its value is sent as data and
                        // not spliced into the SQL text.
                        cmd.CommandText = "select top 1 NroDespacho,FechaEstadoSALI from [DeclaracionMOA] where NroDespacho=@despacho";

                        dr = cmd.ExecuteReader();
                        // With top 1 at most one row is read; the loop only copies it into anex_.
                        while (dr.Read())
                        {
                            anex_ = loadOnlyFechaLiberado(dr);
                        }

                        // The despacho-number test covers the no-row case and short-circuits
                        // before the date is touched. The MinValue test covers a row whose
                        // FechaEstadoSALI was null: loadOnlyFechaLiberado then leaves the date
                        // unset, and it converts to DateTime.MinValue.
                        if (string.IsNullOrEmpty(anex_.Despacho1) || Convert.ToDateTime(anex_.Fecha_De_cumplido) == DateTime.MinValue)
                        {
                            return null;
                        }
                        else {
                            // The format follows the current culture, so the same date reads in a
                            // different day and month order on machines with different regional
                            // settings.
                            return Convert.ToDateTime(anex_.Fecha_De_cumplido).ToShortDateString();                        
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // A failure is logged with an empty message and returned as null, the same value
                // as "no release date", so callers cannot tell the two apart.
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }

        /// <summary>
        /// Lists, for one company CUIT, the items returned by SP_GETDESPACHOS_PARA_DESBLOQUEAR,
        /// optionally narrowed by a date range and the importacion value. Each row carries the
        /// Excel identification code that ResetEstadoImpresionAnexo needs.
        /// </summary>
        public List<Despacho> getDespachosParaDesbloquear(DateTime? desde, DateTime? hasta,string cuitEmpresa,string importacion)
        {
            SqlDataReader dr = null;
            List<Despacho> _Despachos = new List<Despacho>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        // A missing start date, or one equal to DateTime.MinValue (the default of
                        // an unset DateTime), is sent as SQL NULL, which leaves the lower bound to
                        // the procedure.
                        if (!desde.HasValue || desde.Value == DateTime.MinValue)
                            cmd.Parameters.AddWithValue("@fecha_desde", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@fecha_desde", desde);
                        // A missing or MinValue end date becomes DateTime.Now rather than NULL, so
                        // the range always has an upper bound at the moment of the call; for
                        // example, desde set and hasta null means from desde up to now.
                        if (!hasta.HasValue || hasta.Value == DateTime.MinValue)
                            cmd.Parameters.AddWithValue("@fecha_hasta", DateTime.Now);
                        else
                            cmd.Parameters.AddWithValue("@fecha_hasta", hasta);
                        // The CUIT is sent as given; unlike the optional values around it, a null
                        // here is not turned into DBNull.
                        cmd.Parameters.AddWithValue("@CUIT_IMPO_EXPO", cuitEmpresa);

                        // Null and the empty string both count as no filter and are sent as SQL
                        // NULL.
                        if (importacion == null || importacion == "")
                            cmd.Parameters.AddWithValue("@importacion", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@importacion", importacion);

                        cmd.CommandText = "SP_GETDESPACHOS_PARA_DESBLOQUEAR";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // Uses loadDespachoParaDesbloqueo, the only Despacho mapper that also
                            // reads CODIGO_DE_IDENTIFICACION_EXCEL, so the procedure must return
                            // that column or the read throws and the method returns null.
                            _Despachos.Add(loadDespachoParaDesbloqueo(dr));
                        }
                        // Returning from inside the using blocks still disposes the command and
                        // closes the connection on the way out.
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }

        /// <summary>
        /// Returns the rows of get_despachos_AllAnexos for the given CUIT, mapped with
        /// loadDespachoParaImpresion like the per-anexo lists below.
        /// </summary>
        public List<Despacho> getDespachosParaAllAnexos(string cuitImpo_Expo)
        {
            SqlDataReader dr = null;
            List<Despacho> _Despachos = new List<Despacho>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // A timeout of zero disables the limit, unlike the 90 seconds used by the
                        // per-anexo lists, so this call waits however long the procedure runs.
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@CUIT_IMPO_EXPO", cuitImpo_Expo);
                        cmd.CommandText = "get_despachos_AllAnexos";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            _Despachos.Add(loadDespachoParaImpresion(dr));
                        }
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }

        /// <summary>
        /// Runs SP_getDespachosImpresosParaSeguimiento with ten optional filters: six dates, the
        /// despacho, the insumo code, the state and the CUIT. Each null argument becomes SQL NULL,
        /// which leaves that filter to the procedure.
        /// </summary>
        public List<Despacho> getDespachosImpresosParaSeguimiento
            (DateTime? desde, DateTime? hasta, DateTime? fecha_oficializacion_impo,
            DateTime? fecha_vencimiento_impo, DateTime? fecha_vencimiento_anexo,
            DateTime? fecha_cumplido, string despacho, string codigo_insumo, string estado,string cuitImpo_Expo)
        {
            SqlDataReader dr = null;
            List<Despacho> _Despachos = new List<Despacho>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;

                        // Unlike getDespachosParaDesbloquear, DateTime.MinValue is not treated as
                        // empty here. Only a null date becomes SQL NULL, so callers must pass null
                        // rather than a default date to leave a date filter out.
                        if (!desde.HasValue)
                            cmd.Parameters.AddWithValue("@desde", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@desde", desde);

                        if (!hasta.HasValue)
                            cmd.Parameters.AddWithValue("@hasta", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@hasta", hasta);

                        if (!fecha_oficializacion_impo.HasValue)
                            cmd.Parameters.AddWithValue("@fecha_de_oficializacion_impo", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@fecha_de_oficializacion_impo", fecha_oficializacion_impo);

                        if (!fecha_vencimiento_impo.HasValue)
                            cmd.Parameters.AddWithValue("@fecha_de_vencimiento_impo", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@fecha_de_vencimiento_impo", fecha_vencimiento_impo);

                        if (!fecha_vencimiento_anexo.HasValue)
                            cmd.Parameters.AddWithValue("@fecha_de_vencimiento_anexo", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@fecha_de_vencimiento_anexo", fecha_vencimiento_anexo);

                        if (!fecha_cumplido.HasValue)
                            cmd.Parameters.AddWithValue("@fecha_de_cumplido", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@fecha_de_cumplido", fecha_cumplido);

                        // String filters are only checked for null. An empty string is passed on
                        // as an empty value rather than SQL NULL, and the procedure receives the
                        // two differently.
                        if (despacho == null)
                            cmd.Parameters.AddWithValue("@despacho", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@despacho", despacho);

                        if (estado == null)
                            cmd.Parameters.AddWithValue("@ESTADO", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@ESTADO", estado);

                        // These parameters are added in a different order from the method
                        // signature, estado before codigo_de_insumo. The order does not matter,
                        // because stored procedure parameters are bound by name.
                        if (codigo_insumo == null)
                            cmd.Parameters.AddWithValue("@codigo_de_insumo", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@codigo_de_insumo", codigo_insumo);


                        if (cuitImpo_Expo == null)
                            cmd.Parameters.AddWithValue("@cuitImpo_Expo", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@cuitImpo_Expo", cuitImpo_Expo);

                        cmd.CommandText = "SP_getDespachosImpresosParaSeguimiento";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // This list shares loadDespachoParaImpresion with the anexo lists, so
                            // the procedure must return IDN_DESPACHO, numero_de_item, nro_subitem,
                            // CODIGO_DE_INSUMO and CANTIDAD.
                            _Despachos.Add(loadDespachoParaImpresion(dr));
                        }
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }

        /// <summary>
        /// Runs getDespachosForAnexoI for one CUIT and maps each row with
        /// loadDespachoParaImpresion. Each returned Despacho carries the despacho, item, subitem
        /// and insumo keys that getDespachosAnexoI takes as input.
        /// </summary>
        public List<Despacho> getDespachosParaAnexoI(string cuitImpo_Expo)
        {
            SqlDataReader dr = null;
            List<Despacho> _Despachos = new List<Despacho>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@CUIT_IMPO_EXPO", cuitImpo_Expo);
                        cmd.CommandText = "getDespachosForAnexoI";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            _Despachos.Add(loadDespachoParaImpresion(dr));
                        }
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }

        /// <summary>
        /// Same as getDespachosParaAnexoI except that it calls getDespachosForAnexoII; its rows
        /// supply the keys for GetLineaUnoAnexoIIyIII and getDespachosDetalleAnexoII.
        /// </summary>
        public List<Despacho> getDespachosParaAnexoII(string cuitImpo_Expo)
        {
            SqlDataReader dr = null;
            List<Despacho> _Despachos = new List<Despacho>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@CUIT_IMPO_EXPO", cuitImpo_Expo);
                        cmd.CommandText = "getDespachosForAnexoII";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            _Despachos.Add(loadDespachoParaImpresion(dr));
                        }
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }

        /// <summary>
        /// Same pattern, calling getDespachosForAnexoIII; its rows supply the keys for
        /// getDespachosDetalleAnexoIII.
        /// </summary>
        public List<Despacho> getDespachosParaAnexoIII(string cuitImpo_Expo)
        {
            SqlDataReader dr = null;
            List<Despacho> _Despachos = new List<Despacho>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@CUIT_IMPO_EXPO",cuitImpo_Expo);
                        cmd.CommandText = "getDespachosForAnexoIII";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            _Despachos.Add(loadDespachoParaImpresion(dr));
                        }
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }

        public List<Anexo> getDespachosAnexoI(Despacho anexo)
        {
            SqlDataReader dr = null;
            List<Anexo> _Despachos = new List<Anexo>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // A timeout of zero means no time limit for this procedure.
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@DESPACHO", anexo.Despacho1);
                        cmd.Parameters.AddWithValue("@ITEM", anexo.Item);
                        cmd.Parameters.AddWithValue("@SUBITEM", anexo.Subitem);
                        cmd.Parameters.AddWithValue("@insumo", anexo.Codigo_insumo);
                        cmd.CommandText = "sp_GetAnexoI";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            _Despachos.Add(loadAnexoI(dr));
                        }
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike most methods, the error text names the item as despacho, item and subitem
                // joined by underscores; for example, despacho D, item 1 and subitem 2 give
                // "D_1_2".
                Utils.setError(ex, string.Format("{0}_{1}_{2}",anexo.Despacho1,anexo.Item,anexo.Subitem));
                return null;
            }
        }

        /// <summary>
        /// Reads the whole view V_getDeclaracionJuradaExportadoPorTerceros with no filter and no
        /// time limit, mapping each row with loadAnexoDeclaracionJurada.
        /// </summary>
        public List<Anexo> getAnexoExportadoPorTerceros()
        {
            SqlDataReader dr = null;
            List<Anexo> _Despachos = new List<Anexo>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 0;
                        cmd.CommandText = "select * from V_getDeclaracionJuradaExportadoPorTerceros";
                        dr = cmd.ExecuteReader();                        
                        
                        while (dr.Read())
                        {
                            _Despachos.Add(loadAnexoDeclaracionJurada(dr));
                        }
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format("Error al generar declaracion jurada terceros expo"));
                return null;
            }
            
            
        }

        /// <summary>
        /// Builds the historical report in two phases on one connection. It first reads every
        /// download from v_DescargasRealizadas, then calls sp_getPresentacionesByDescarga once per
        /// download and tags each returned row with that download's date. With 3 downloads it runs
        /// 4 commands: one list query and 3 procedure calls.
        /// </summary>
        public List<ReporteHistorico> getReportePresentacionesGeneradasHistorico()
        {
            SqlDataReader dr = null;
            // The Stock objects only hold the download code and date read by loadDescargas, which
            // drive the per-download calls.
            List<Stock> listaDescargas = new List<Stock>();
            List<ReporteHistorico> listSalida = new List<ReporteHistorico>();

            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {                    
                    // Opened once and shared by the first query and every per-download call, so
                    // each reader must be closed before the next command runs on this connection.
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 0;
                        // The view is ordered by download day, but the final list is sorted again
                        // by the full download date, so this order only sets the sequence of
                        // procedure calls.
                        cmd.CommandText = "select * from v_DescargasRealizadas order by convert(date,FECHA_DE_DESCARGA) desc";
                        dr = cmd.ExecuteReader();

                        
                        while (dr.Read())
                        {
                            listaDescargas.Add(loadDescargas(dr));
                        }
                        // Closing here frees the connection for cmd2: a SqlConnection allows one
                        // open reader at a time unless multiple active result sets are enabled in
                        // the connection string.
                        dr.Close();
                    }

                    // When the view returns no downloads the loop is skipped and an empty list is
                    // returned.
                    foreach (var item in listaDescargas)
                    {
                        using (SqlCommand cmd2 = new SqlCommand())
                        {
                            cmd2.Connection = cn;
                            cmd2.CommandType = CommandType.StoredProcedure;
                            cmd2.Parameters.Clear();
                            cmd2.Parameters.AddWithValue("@codigo_de_identificacion_excel",item.Codigo_de_identificacion_excel);
                            cmd2.CommandTimeout = 0;
                            cmd2.CommandText = "sp_getPresentacionesByDescarga";
                            dr = cmd2.ExecuteReader();

                            while (dr.Read())
                            {
                                // The download date comes from the outer download row, not from
                                // the procedure's result set.
                                listSalida.Add(loadHistoricoPresentacion(dr,item.Fecha_de_descarga));
                            }                           
                            
                        }
                        // Closed after each download so the next cmd2 can open its own reader on
                        // the same connection.
                        dr.Close();
                    }
                    // Sorts all rows so the newest downloads come first. OrderByDescending is
                    // stable, so rows of one download keep the order the procedure returned them
                    // in, and a null date sorts after every dated row.
                    listSalida = listSalida.OrderByDescending(x => x.Fecha_de_descarga).ToList();
                    return listSalida;
                }
            }
            catch (Exception ex)
            {
                // The message names the method, so failures here can be told apart from the many
                // empty messages in this class.
                Utils.setError(ex, string.Format("Error al  obtener {0}", "getReportePresentacionesGeneradasHistoricos"));
                return null;
            }
            
            
        }
         
        
     
        /// <summary>
        /// Runs sp_GetLineaUnoAnexoIIyIII with the same four keys as getDespachosAnexoI and maps
        /// rows with loadAnexoI, so the procedure must return that mapper's full column set.
        /// </summary>
        public List<Anexo> GetLineaUnoAnexoIIyIII(Despacho anexo)
        {
            SqlDataReader dr = null;
            List<Anexo> _Despachos = new List<Anexo>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@DESPACHO", anexo.Despacho1);
                        cmd.Parameters.AddWithValue("@ITEM", anexo.Item);
                        cmd.Parameters.AddWithValue("@SUBITEM", anexo.Subitem);
                        cmd.Parameters.AddWithValue("@insumo", anexo.Codigo_insumo);
                        cmd.CommandText = "sp_GetLineaUnoAnexoIIyIII";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            _Despachos.Add(loadAnexoI(dr));
                        }
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }




        /// <summary>
        /// Appends the rows of sp_GetAnexoII to the list passed in and returns that same list
        /// instance, so rows already in it stay ahead of the appended ones. On failure it returns
        /// null, while any rows read before the error remain in the caller's list.
        /// </summary>
        public List<Anexo> getDespachosDetalleAnexoII(List<Anexo> _listAnexoII, Despacho anexo)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@DESPACHO", anexo.Despacho1);
                        cmd.Parameters.AddWithValue("@ITEM", anexo.Item);
                        cmd.Parameters.AddWithValue("@SUBITEM", anexo.Subitem);
                        cmd.Parameters.AddWithValue("@insumo", anexo.Codigo_insumo);
                        cmd.CommandText = "sp_GetAnexoII";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // Uses loadAnexoII, so Despacho, Item and Subitem in these entries
                            // come from EC_EXPO, EC_ITEM and EC_SUBITEM, not from the keys passed
                            // in.
                            _listAnexoII.Add(loadAnexoII(dr));
                        }
                        return _listAnexoII;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }


        /// <summary>
        /// Same as getDespachosDetalleAnexoII but reads sp_GetAnexoIII. It also maps rows with
        /// loadAnexoII, so both procedures must share that column set, and the parameter named
        /// _listAnexoII receives anexo III rows here.
        /// </summary>
        public List<Anexo> getDespachosDetalleAnexoIII(List<Anexo> _listAnexoII, Despacho anexo)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@DESPACHO", anexo.Despacho1);
                        cmd.Parameters.AddWithValue("@ITEM", anexo.Item);
                        cmd.Parameters.AddWithValue("@SUBITEM", anexo.Subitem);
                        cmd.Parameters.AddWithValue("@insumo", anexo.Codigo_insumo);
                        cmd.CommandText = "sp_GetAnexoIII";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            _listAnexoII.Add(loadAnexoII(dr));
                        }
                        return _listAnexoII;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }




        /// <summary>
        /// Loads the whole view v_reporteSpincer into a DataTable whose columns are taken from the
        /// view, so callers read them by the view's column names.
        /// </summary>
        public DataTable getReporteSpincer()
        {
            DataTable _dtVencidosSpincer = new DataTable();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "select * from v_reporteSpincer";
                        cmd.CommandTimeout = 0;
                        cmd.ExecuteNonQuery();
                        // The adapter runs on the connection already opened above and leaves it in
                        // that state; the enclosing using closes it.
                        SqlDataAdapter tbl = new SqlDataAdapter(cmd);
                        tbl.Fill(_dtVencidosSpincer);
                        return _dtVencidosSpincer;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex,string.Format(""));
                return null;
            }
        }

        public List<Anexo> GetAnexoIIIByIC_item_subitem(string idn_despacho, string item, string subitem)
        {
            SqlDataReader dr = null;
            List<Anexo> _Despachos = new List<Anexo>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@DESPACHO", idn_despacho);
                        cmd.Parameters.AddWithValue("@ITEM", item);
                        cmd.Parameters.AddWithValue("@SUBITEM", subitem);

                        cmd.CommandText = "SP_loadAnexoIIIByIC_Item_subitem";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            _Despachos.Add(loadAnexoI(dr));
                        }
                        return _Despachos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, string.Format(""));
                return null;
            }
        }


        /// <summary>
        /// Reads every row of ESTADOS_ANEXOS_FENRADOR. It has no try/catch, so connection or query
        /// errors reach the caller instead of becoming null, and since CommandTimeout is not set
        /// SqlCommand's default of 30 seconds applies.
        /// </summary>
        public List<Estado> loadAllEstados()
        {
            SqlDataReader dr = null;
            List<Estado> _Estados = new List<Estado>();
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                cn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT * FROM ESTADOS_ANEXOS_FENRADOR";
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        _Estados.Add(loadEstado(dr));
                    }
                    return _Estados;
                }
            }
        }

        /// <summary>
        /// Maps one state row; a null nombre or fecha leaves that property at its default.
        /// </summary>
        Estado loadEstado(IDataReader dr)
        {
            Estado _Estado = new Estado();
            if (!Convert.IsDBNull(dr["nombre"]))
                _Estado.Nombre = dr["nombre"].ToString();
            if (!Convert.IsDBNull(dr["fecha"]))
                _Estado.Fecha = Convert.ToDateTime(dr["fecha"]);
            return _Estado;
        }


        private Anexo loadAnexoI(IDataReader dr)
        {
            Anexo _AnexoI = new Anexo();
            if (!Convert.IsDBNull(dr["IDN_DESPACHO"]))
                _AnexoI.Despacho = dr["IDN_DESPACHO"].ToString();
            if (!Convert.IsDBNull(dr["NUMERO_DE_ITEM"]))
                _AnexoI.Item = dr["NUMERO_DE_ITEM"].ToString();
            if (!Convert.IsDBNull(dr["NRO_SUBITEM"]))
                _AnexoI.Subitem = dr["NRO_SUBITEM"].ToString();
            // The quantity goes through ToString and back through Convert.ToDecimal, and both
            // steps use the current culture, so it round-trips; for example, 12.5 becomes "12,5"
            // under a comma-decimal culture and parses back to 12.5.
            if (!Convert.IsDBNull(dr["CANTIDAD"]))
                _AnexoI.Cantidad = Convert.ToDecimal(dr["CANTIDAD"].ToString());
            if (!Convert.IsDBNull(dr["ORIGEN"]))
                _AnexoI.Origen = dr["ORIGEN"].ToString();
            if (!Convert.IsDBNull(dr["MEDIDA"]))
                _AnexoI.Medida = dr["MEDIDA"].ToString();
            if (!Convert.IsDBNull(dr["Descripcion"]))
                _AnexoI.Descripcion = dr["Descripcion"].ToString();
            if (!Convert.IsDBNull(dr["Ncm"]))
                _AnexoI.Ncm = dr["Ncm"].ToString();
            if (!Convert.IsDBNull(dr["CODIGO_DE_INSUMO"]))
                _AnexoI.Insumo = dr["CODIGO_DE_INSUMO"].ToString();
            if (!Convert.IsDBNull(dr["WELVIVO"]))
                _AnexoI.Welvivo = dr["WELVIVO"].ToString();
            // The date is formatted and parsed again in the current culture; the general format
            // keeps seconds but drops fractions of a second.
            if (!Convert.IsDBNull(dr["FECHA_LIBERACION"]))
                _AnexoI.Fecha_liberado = Convert.ToDateTime(dr["FECHA_LIBERACION"].ToString());
            if (!Convert.IsDBNull(dr["FECHA_OFICIALIZACION"]))
                _AnexoI.Fecha_oficializado = Convert.ToDateTime(dr["FECHA_OFICIALIZACION"].ToString());
            if (!Convert.IsDBNull(dr["ESTADO"]))
                _AnexoI.Estado = dr["ESTADO"].ToString();
            // Ic is filled from the same IDN_DESPACHO column under the same null check, so Ic and
            // Despacho always hold the same value for rows from this mapper.
            if (!Convert.IsDBNull(dr["IDN_DESPACHO"]))
                _AnexoI.Ic = dr["IDN_DESPACHO"].ToString();
            // VTO1 is converted directly, without the string round trip used for the two dates
            // above, so it keeps any fraction of a second.
            if (!Convert.IsDBNull(dr["VENCIMIENTO_ANEXO"]))
                _AnexoI.VTO1 = Convert.ToDateTime(dr["VENCIMIENTO_ANEXO"]);
            return _AnexoI;
        }

        /// <summary>
        /// Maps a row of the third-party export view. Despacho and Item come from the export's
        /// ec_expo and EC_ITEM, and the product code goes to Codigo. Subitem, Origen, Medida and
        /// the other Anexo fields stay at their defaults.
        /// </summary>
        private Anexo loadAnexoDeclaracionJurada(IDataReader dr) {
            Anexo _anexo = new Anexo();

            if (!Convert.IsDBNull(dr["ec_expo"]))
                _anexo.Despacho = dr["ec_expo"].ToString();
            if (!Convert.IsDBNull(dr["EC_ITEM"]))
                _anexo.Item = dr["EC_ITEM"].ToString();
            if (!Convert.IsDBNull(dr["ec_fecha_oficializacion"]))
                _anexo.Fecha_oficializado = Convert.ToDateTime(dr["ec_fecha_oficializacion"]);
            if (!Convert.IsDBNull(dr["cantidad_producto"]))
                _anexo.Cantidad = Convert.ToDecimal(dr["cantidad_producto"]);
            if (!Convert.IsDBNull(dr["Codigo_de_producto"]))
                _anexo.Codigo = dr["Codigo_de_producto"].ToString();
            if (!Convert.IsDBNull(dr["WELVIVO"]))
                _anexo.Welvivo = dr["WELVIVO"].ToString();


            return _anexo;
        }

        /// <summary>
        /// Reads only the download code and date, which is all
        /// getReportePresentacionesGeneradasHistorico uses to drive its per-download calls.
        /// </summary>
        private Stock loadDescargas(IDataReader dr) {
            Stock _descargas = new Stock();

            if (!Convert.IsDBNull(dr["codigo_de_identificacion_excel"]))
                _descargas.Codigo_de_identificacion_excel = dr["codigo_de_identificacion_excel"].ToString();
            if (!Convert.IsDBNull(dr["Fecha_de_descarga"]))
                _descargas.Fecha_de_descarga = Convert.ToDateTime(dr["Fecha_de_descarga"]);

            return _descargas;
        }

        /// <summary>
        /// Builds one report line. The download date comes from the argument, so every row of one
        /// download gets the same date even if the procedure returns none.
        /// </summary>
        private ReporteHistorico loadHistoricoPresentacion(IDataReader dr, DateTime? fecha_de_descarga)
        {
            ReporteHistorico _reporteHistorico = new ReporteHistorico();

            _reporteHistorico.Fecha_de_descarga = fecha_de_descarga;
            

            if (!Convert.IsDBNull(dr["idn_despacho"]))
                _reporteHistorico.Despacho = dr["idn_despacho"].ToString();
            if (!Convert.IsDBNull(dr["numero_de_item"]))
                _reporteHistorico.Item = dr["numero_de_item"].ToString();
            if (!Convert.IsDBNull(dr["nro_subitem"]))
                _reporteHistorico.Subitem = dr["nro_subitem"].ToString();
            // Rounds to 5 decimals with Math.Round's default round-half-to-even mode; for example,
            // 1.234565 becomes 1.23456 and 1.234575 becomes 1.23458.
            if (!Convert.IsDBNull(dr["cantidad_expo"]))
                _reporteHistorico.Cantidad = Math.Round(Convert.ToDecimal(dr["cantidad_expo"]),5);
            if (!Convert.IsDBNull(dr["codigo_de_insumo"]))
                _reporteHistorico.Insumo = dr["codigo_de_insumo"].ToString();
            if (!Convert.IsDBNull(dr["nombre_impo_expo"]))
                _reporteHistorico.ImpoExpo = dr["nombre_impo_expo"].ToString();
            if (!Convert.IsDBNull(dr["cuit_impo_expo"]))
                _reporteHistorico.CuitImpoExpo = dr["cuit_impo_expo"].ToString();
            if (!Convert.IsDBNull(dr["ec_expo"]))
                _reporteHistorico.Expo = dr["ec_expo"].ToString();
            if (!Convert.IsDBNull(dr["EC_FECHA_OFICIALIZACION"]))
                _reporteHistorico.FechaOficializacionExpo = Convert.ToDateTime(dr["EC_FECHA_OFICIALIZACION"]);

            return _reporteHistorico;
        }


        /// <summary>
        /// Maps detail rows of both sp_GetAnexoII and sp_GetAnexoIII. Fecha_liberado and
        /// Fecha_oficializado are both filled from EC_FECHA_OFICIALIZACION, so the two dates are
        /// equal in these entries.
        /// </summary>
        private Anexo loadAnexoII(IDataReader dr)
        {
            Anexo _AnexoII = new Anexo();
            if (!Convert.IsDBNull(dr["EC_EXPO"]))
                _AnexoII.Despacho = dr["EC_EXPO"].ToString();
            if (!Convert.IsDBNull(dr["AUTORIZANTE"]))
                _AnexoII.Autorizacion = dr["AUTORIZANTE"].ToString();
            if (!Convert.IsDBNull(dr["EXPEDIENTE"]))
                _AnexoII.Expediente = dr["EXPEDIENTE"].ToString();
            if (!Convert.IsDBNull(dr["EC_ITEM"]))
                _AnexoII.Item = dr["EC_ITEM"].ToString();
            if (!Convert.IsDBNull(dr["EC_SUBITEM"]))
                _AnexoII.Subitem = dr["EC_SUBITEM"].ToString();
            if (!Convert.IsDBNull(dr["CANTIDAD_EXPO"]))
                _AnexoII.Cantidad = Convert.ToDecimal(dr["CANTIDAD_EXPO"].ToString());
            if (!Convert.IsDBNull(dr["ORIGEN"]))
                _AnexoII.Origen = dr["ORIGEN"].ToString();
            if (!Convert.IsDBNull(dr["MEDIDA"]))
                _AnexoII.Medida = dr["MEDIDA"].ToString();
            if (!Convert.IsDBNull(dr["Descripcion"]))
                _AnexoII.Descripcion = dr["Descripcion"].ToString();
            if (!Convert.IsDBNull(dr["Ncm"]))
                _AnexoII.Ncm = dr["Ncm"].ToString();
            if (!Convert.IsDBNull(dr["CODIGO_DE_INSUMO"]))
                _AnexoII.Insumo = dr["CODIGO_DE_INSUMO"].ToString();
            if (!Convert.IsDBNull(dr["WELVIVO"]))
                _AnexoII.Welvivo = dr["WELVIVO"].ToString();
            if (!Convert.IsDBNull(dr["EC_FECHA_OFICIALIZACION"]))
                _AnexoII.Fecha_liberado = Convert.ToDateTime(dr["EC_FECHA_OFICIALIZACION"].ToString());
            if (!Convert.IsDBNull(dr["EC_FECHA_OFICIALIZACION"]))
                _AnexoII.Fecha_oficializado = Convert.ToDateTime(dr["EC_FECHA_OFICIALIZACION"].ToString());
            // Saldo is read directly as a decimal, and no other mapper in this class fills it.
            if (!Convert.IsDBNull(dr["SALDO"]))
                _AnexoII.Saldo = Convert.ToDecimal(dr["SALDO"]);
            if (!Convert.IsDBNull(dr["ESTADO"]))
                _AnexoII.Estado = dr["ESTADO"].ToString();
            return _AnexoII;
        }

        /// <summary>
        /// Reads only the despacho number and FechaEstadoSALI for getFechaLiberadoParche. A null
        /// date leaves Fecha_De_cumplido unset, which that method treats as no release date.
        /// </summary>
        Despacho loadOnlyFechaLiberado(IDataReader dr)
        {
            Despacho _despacho = new Despacho();
            if (!Convert.IsDBNull(dr["NroDespacho"]))
                _despacho.Despacho1 = dr["NroDespacho"].ToString();
            if (!Convert.IsDBNull(dr["FechaEstadoSALI"]))
                _despacho.Fecha_De_cumplido = Convert.ToDateTime(dr["FechaEstadoSALI"]);

            return _despacho;
        }

        /// <summary>
        /// Maps list rows that serve as keys for the anexo detail calls: despacho, item, subitem,
        /// insumo code and quantity. The quantity is rounded to 5 decimals, half to even, so
        /// 2.000015 becomes 2.00002 and 2.000025 becomes 2.00002.
        /// </summary>
        Despacho loadDespachoParaImpresion(IDataReader dr)
        {
            Despacho _despacho = new Despacho();
            if (!Convert.IsDBNull(dr["IDN_DESPACHO"]))
                _despacho.Despacho1 = dr["IDN_DESPACHO"].ToString();
            if (!Convert.IsDBNull(dr["numero_de_item"]))
                _despacho.Item = dr["numero_de_item"].ToString();
            if (!Convert.IsDBNull(dr["nro_subitem"]))
                _despacho.Subitem = dr["nro_subitem"].ToString();
            if (!Convert.IsDBNull(dr["nro_subitem"]))
                _despacho.Subitem = dr["nro_subitem"].ToString();
            if (!Convert.IsDBNull(dr["CODIGO_DE_INSUMO"]))
                _despacho.Codigo_insumo = dr["CODIGO_DE_INSUMO"].ToString();
            if (!Convert.IsDBNull(dr["CANTIDAD"]))
                _despacho.Cantidad_insumo = Math.Round(Convert.ToDecimal(dr["CANTIDAD"]),5);
            return _despacho;
        }        
    
        /// <summary>
        /// Reads the same fields as loadDespachoParaImpresion plus CODIGO_DE_IDENTIFICACION_EXCEL,
        /// the extra key that ResetEstadoImpresionAnexo takes alongside despacho, item and subitem.
        /// </summary>
        Despacho loadDespachoParaDesbloqueo(IDataReader dr)
        {
            Despacho _despacho = new Despacho();
            if (!Convert.IsDBNull(dr["IDN_DESPACHO"]))
                _despacho.Despacho1 = dr["IDN_DESPACHO"].ToString();
            if (!Convert.IsDBNull(dr["numero_de_item"]))
                _despacho.Item = dr["numero_de_item"].ToString();
            if (!Convert.IsDBNull(dr["nro_subitem"]))
                _despacho.Subitem = dr["nro_subitem"].ToString();
            if (!Convert.IsDBNull(dr["nro_subitem"]))
                _despacho.Subitem = dr["nro_subitem"].ToString();
            if (!Convert.IsDBNull(dr["CODIGO_DE_INSUMO"]))
                _despacho.Codigo_insumo = dr["CODIGO_DE_INSUMO"].ToString();
            if (!Convert.IsDBNull(dr["CANTIDAD"]))
                _despacho.Cantidad_insumo = Math.Round(Convert.ToDecimal(dr["CANTIDAD"]),5);
            if (!Convert.IsDBNull(dr["CODIGO_DE_IDENTIFICACION_EXCEL"]))
                _despacho.Codigo_de_identificacion_excel = dr["CODIGO_DE_IDENTIFICACION_EXCEL"].ToString();
            
            return _despacho;
        }
    }
}
