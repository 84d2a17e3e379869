/*
 * Reads and writes customs dispatch data in SQL Server for the calling program. Each public method
 * opens its own connection from the connection string given to the constructor. It runs a text
 * query, view or stored procedure and maps each result row into a Despacho or Item through a
 * private loader that reads named columns. Apart from the connection string, the methods share no
 * state. Errors are caught, passed to Utils.setError, and turned into a return value of null,
 * false or true, so callers must check the result rather than expect exceptions.
 * InsertImportacionesEnStock sends each Despacho's Welvivo as it stands, and
 * AgregarWELVIVO_a_los_insumos can fill that value in beforehand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using FenradorDA.Entidades;
using System.Windows.Forms;


namespace FenradorDA.DA
{
    /// <summary>
    /// Holds no open connection between calls: each method creates, opens and disposes its own
    /// SqlConnection, so instances can be reused for any number of calls.
    /// </summary>
    public class DespachosDA
    {
        /// <summary>
        /// Set once by the constructor and read by every method when it builds a SqlConnection. It
        /// is public, so anything that changes it afterwards changes where all later calls connect.
        /// </summary>
        public string connectionString = null;
        public DespachosDA(string _connection)

        {
            // Not validated here; a null or malformed string only fails later, inside a method's
            // try block, where it becomes that method's error return.
            connectionString = _connection;
        }

        /******************************************************************/
        /* Trae los items de un despacho*/
        public List<Item> GetItemsByDespacho(string despacho)
        {
            // Returns an empty list when the dispatch has no rows and null when anything throws,
            // so a caller can tell "no items" from "query failed" only by checking for null.
            SqlDataReader dr = null;
            List<Item> items = new List<Item>();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cn.Open();
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Gives this view query up to 120 seconds, unlike GetDespachos and
                    // getExportacionesParaDescargar, which set 0 and so wait without limit.
                    cmd.CommandTimeout = 120;
                    cmd.Parameters.AddWithValue("despacho", despacho);
                    cmd.CommandText = "SELECT * FROM V_ITEMS_ARTICULOS WHERE idn_despacho =@Despacho";
                    // The reader is not disposed explicitly; it is left open until the using block
                    // disposes the connection, which also ends the reader.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each row goes through loadItem, so the view must expose every column
                        // that loadItem reads by name, or the lookup throws and the whole call
                        // returns null.
                        items.Add(loadItem(dr));
                    }
                    return items;
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }

        ///************************************************************///
        /*Trae los primeros 100 despachos del schema*/
        public List<Despacho> GetDespachos()
        {
            // Returns at most 100 rows from the view. With no ORDER BY, the server decides which
            // rows come back and in what order.
            SqlDataReader dr = null;
            List<Despacho> es;

            es = new List<Despacho>();
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(connectionString))
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        // A timeout of 0 lets the command run with no time limit.
                        cmd.CommandTimeout = 0;
                        cmd.CommandText = "SELECT TOP 100 * FROM [V_Main_Respostock_Despachos]";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // loadDespacho maps the view's "descripcion" column into
                            // MedioDeTransporte, so the view's column names, not the property
                            // names, decide what ends up where.
                            es.Add(loadDespacho(dr));
                        }
                        return es;
                    }
                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "");
                    return null;
                }
            }
        }

        /******************************************************************/
        /* Funcion que trae todos los WELVIVO segun Stock_Fisico*/
        public List<Despacho> AgregarWELVIVO_a_los_insumos(List<Despacho> _listimpos)
        {
            // Fills in Welvivo on the Despacho objects it is given, changing the caller's objects
            // in place. It returns a new list holding those same objects in the same order, or
            // null if any lookup throws.
            List<Despacho> WELVIVO = new List<Despacho>();
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    // One connection and one command serve the whole loop, so the lookups run one
                    // after another over a single open connection.
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        foreach (Despacho d in _listimpos)
                        {

                            cmd.Connection = cn;
                            // Clearing the parameters is needed because the command is reused.
                            // Without it, the second iteration would add a second @CODIGO_INSUMO
                            // and the command would fail.
                            cmd.Parameters.Clear();
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.AddWithValue("@CODIGO_INSUMO", d.Codigo_insumo);
                            // Only the first matching row is read. If the view has several rows
                            // for one insumo code, the one that comes back is whichever the server
                            // returns first.
                            cmd.CommandText = "SELECT TOP 1 WELVIVO FROM V_Rips_Para_Stock where codigo_insumo=@CODIGO_INSUMO";
                            dr = cmd.ExecuteReader();
                            // If no row matches, Welvivo on that Despacho keeps whatever value it
                            // already had; the message text is set only when a row exists but its
                            // WELVIVO is null or empty.
                            if (dr.Read())
                            {
                                // loadOnlyWelvivo leaves Welvivo null for a database NULL, and
                                // both null and an empty string are treated here as "not found".
                                if (loadOnlyWelvivo(dr).Welvivo == "" || loadOnlyWelvivo(dr).Welvivo == null)
                                {
                                    d.Welvivo = "No se encontro el Insumo";
                                }
                                else
                                {
                                    d.Welvivo = loadOnlyWelvivo(dr).Welvivo;
                                }
                            }
                            WELVIVO.Add(d);
                            // The reader must be closed before the next iteration calls
                            // ExecuteReader on the same connection, because SqlClient allows only
                            // one open reader per connection unless multiple active result sets
                            // are enabled.
                            dr.Close();

                        }

                    }
                    return WELVIVO;
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }

        /******************************************************************/
        /* Verifica si el insumo ya se encuentra registrado en el Stock Fisico*/
        public bool Existe_IC_en_Stock(List<Despacho> _listImpos)
        {
            // Stops at the first Despacho whose dispatch, item and subitem already appear in
            // WELVIVO_STOCK and returns true. It returns false only after checking every entry, so
            // an empty list gives false.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        foreach (Despacho d in _listImpos)
                        {
                            cmd.Connection = cn;
                            cmd.Parameters.Clear();
                            cmd.CommandType = CommandType.Text;
                            // The values are sent exactly as held on the Despacho, with no zero
                            // padding. InsertImportacionesEnStock pads item and subitem to four
                            // digits before inserting, so a match here depends on the stored
                            // format agreeing with the unpadded values.
                            cmd.Parameters.AddWithValue("@DESPACHO", d.Despacho1);
                            cmd.Parameters.AddWithValue("@ITEM", d.Item);
                            cmd.Parameters.AddWithValue("@SUBITEM", d.Subitem);
                            cmd.CommandText = "SELECT * FROM WELVIVO_STOCK WHERE IDN_DESPACHO=@DESPACHO AND NUMERO_DE_ITEM=@ITEM AND NRO_SUBITEM=@SUBITEM";
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                dr.Close();
                                return true;
                            }
                            dr.Close();
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error returns true, so a caller that blocks duplicates on a true result also
                // stops when the check itself could not run.
                Utils.setError(ex, "Error al verificar si ya existe una IMPORTACION en el stock");
                return true;
            }
        }

        /******************************************************************/
        /* Inserta las importaciones cargadas mediante excel en el Stock fisico*/
        public Boolean InsertImportacionesEnStock(List<Despacho> _listImpos)
        {

            // Writes every Despacho through the stored procedure inside one transaction. Either
            // all rows are committed and true is returned, or the first failure rolls back every
            // earlier insert and false is returned.
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                cn.Open();
                // The transaction is created before the loop and attached to each command. If a
                // command has no Transaction while the connection holds an open one, SqlClient
                // rejects it.
                SqlTransaction transaction = cn.BeginTransaction("Transaccion");
                try
                {
                    foreach (Despacho d in _listImpos)
                    {
                        string IDN_DESPACHO = d.Despacho1;
                        // Item numbers are left-padded with zeros to four characters, so "7"
                        // becomes "0007". A value already four or more characters long is
                        // unchanged.
                        string NUMERO_DE_ITEM = d.Item.PadLeft(4, '0');
                        string NRO_SUBITEM;
                        // A subitem of "-" is passed through unpadded, as the row's marker for
                        // having no subitem; any other value is padded like the item, so "3"
                        // becomes "0003".
                        if (d.Subitem != "-")
                        {
                            NRO_SUBITEM = d.Subitem.PadLeft(4, '0');
                        }
                        else
                        {
                            NRO_SUBITEM = d.Subitem;
                        }
                        double cantidad_de_item_original = Convert.ToDouble(d.Cantidad_item);
                        double cantidad_descargada_item = Convert.ToDouble(d.Cantidad_Descargada_Item);
                        string EXISTENCIA = d.Existencia_subitem;
                        double cant_subItem = Convert.ToDouble(d.Cantidad_SubItem1);
                        double cantidad_descargada_subitem = Convert.ToDouble(d.Cantidad_Descargada_SubItem);
                        string CODIGO_DE_INSUMO = d.Codigo_insumo;
                        // Available quantity is original minus already discharged. For example, an
                        // item of 100 with 30 discharged gives 70. The same difference is sent
                        // again below as the stock value, so original and stock availability start
                        // out equal.
                        double DISPONIBLE_ITEM_ORIGINAL = Convert.ToDouble(d.Cantidad_item) - Convert.ToDouble(d.Cantidad_Descargada_Item);
                        double DISPONIBLE_SUBITEM_ORIGINAL = Convert.ToDouble(d.Cantidad_SubItem1) - Convert.ToDouble(d.Cantidad_Descargada_SubItem);
                        string CODIGO_DE_PRODUCTO = "";
                        double CANTIDAD_EXPO = 0;
                        double CANTIDAD_OBTENIDA_ITEM = Convert.ToDouble(d.Cantidad_Descargada_Item);///Set Como Disponible
                        string EC_EXPO = "";
                        DateTime? FECHA_OFICIALIZACION = Convert.ToDateTime(d.Fecha_de_oficializacion);
                        DateTime? EC_FECHA_OFICIALIZACION = null;
                        DateTime? FECHA_CUMPLIDO = null;
                        DateTime? FECHA_DE_DESCARGA = null;
                        // The expiry date is eleven months after the officialization date.
                        // AddMonths keeps the day of month where it can and otherwise moves to the
                        // last valid day, so the 31st of March becomes the last day of February of
                        // the next year.
                        DateTime? FECHA_DE_VENCIMIENTO = Convert.ToDateTime(d.Fecha_de_oficializacion).AddMonths(11);
                        DateTime? FECHA_DE_VENCIMIENTO_ANEXO = null;
                        string IDENTIFICADOR_PROVEEDOR = "";
                        string IDENTIFICADOR_TERCERO = "";
                        string REMITO = "";
                        double DISPONIBLE_ITEM_STOCK = Convert.ToDouble(d.Cantidad_item) - Convert.ToDouble(d.Cantidad_Descargada_Item);

                        double DISPONIBLE_SUBITEM_STOCK = Convert.ToDouble(d.Cantidad_SubItem1) - Convert.ToDouble(d.Cantidad_Descargada_SubItem);
                        string WELVIVO = d.Welvivo;
                        string OBSERVACIONES = "";
                        string DESCARGA = "";
                        string SIMI = d.Simi;
                        string DESTINACION = d.Destinacion;
                        // The customs code is left-padded to three characters, so "1" becomes
                        // "001".
                        string COD_ADUANA = d.Cod_aduana.PadLeft(3, '0');
                        // Each row gets a label made of fixed text plus the current local date and
                        // time as formatted by the current culture. Rows in one call can therefore
                        // carry different labels if the clock moves on during the loop.
                        string Codigo_de_identificacion_excel = "IMPO AGREGADA MEDIANTE EXCEL_" + System.DateTime.Now.ToString();
                        string RAZON_SOCIAL_PROVEEDOR = "";
                        // These flag values are sent for every row inserted by this method: manual
                        // load 0 and the three anexo-printed flags 1.
                        int CARGA_MANUAL = 0;
                        int ANEXO_I_IMPRESO = 1;
                        int ANEXO_II_IMPRESO = 1;
                        int ANEXO_III_IMPRESO = 1;

                        using (SqlCommand cmd = new SqlCommand())
                        {
                            try
                            {
                                cmd.Connection = cn;
                                cmd.Transaction = transaction;
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandTimeout = 90;
                                cmd.CommandText = "SP_INSERTAR_IMPORTACIONES_EXCEL";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@IDN_DESPACHO", IDN_DESPACHO);
                                cmd.Parameters.AddWithValue("@NUMERO_DE_ITEM", NUMERO_DE_ITEM);
                                cmd.Parameters.AddWithValue("@NRO_SUBITEM", NRO_SUBITEM);
                                cmd.Parameters.AddWithValue("@CANTIDAD_DE_ITEM_ORIGINAL", cantidad_de_item_original);
                                cmd.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_ORIGINAL", cantidad_descargada_item);
                                // The stock's discharged quantity for the item is sent as
                                // CANTIDAD_EXPO, which is always 0 here. The subitem's stock
                                // discharged quantity is sent as the original discharged amount.
                                cmd.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_STOCK", (CANTIDAD_EXPO));
                                cmd.Parameters.AddWithValue("@EXISTENCIA_SUBITEM", EXISTENCIA);
                                cmd.Parameters.AddWithValue("@CANTIDAD_SUBITEM_ORIGINAL", cant_subItem);
                                cmd.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL", cantidad_descargada_subitem);
                                cmd.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_STOCK", (cantidad_descargada_subitem));
                                cmd.Parameters.AddWithValue("@CODIGO_DE_INSUMO", CODIGO_DE_INSUMO);
                                cmd.Parameters.AddWithValue("@DISPONIBLE_ITEM_ORIGINAL", DISPONIBLE_ITEM_ORIGINAL);
                                cmd.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_ORIGINAL", DISPONIBLE_SUBITEM_ORIGINAL);
                                cmd.Parameters.AddWithValue("@DISPONIBLE_ITEM_STOCK", DISPONIBLE_ITEM_STOCK);
                                cmd.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_STOCK", DISPONIBLE_SUBITEM_STOCK);
                                cmd.Parameters.AddWithValue("@CODIGO_DE_PRODUCTO", CODIGO_DE_PRODUCTO);
                                cmd.Parameters.AddWithValue("@EC_EXPO", EC_EXPO);
                                cmd.Parameters.AddWithValue("@FECHA_OFICIALIZACION", FECHA_OFICIALIZACION);
                                // The nullable dates that are null are sent as DBNull.Value so the
                                // procedure receives SQL NULL. Non-null values are sent as the
                                // dates themselves.
                                if (EC_FECHA_OFICIALIZACION == null) { cmd.Parameters.AddWithValue("@EC_FECHA_OFICIALIZACION", DBNull.Value); }
                                else { cmd.Parameters.AddWithValue("@EC_FECHA_OFICIALIZACION", (EC_FECHA_OFICIALIZACION)); }
                                if (FECHA_DE_VENCIMIENTO_ANEXO == null) { cmd.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO_ANEXO", DBNull.Value); }
                                else { cmd.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO_ANEXO", (FECHA_DE_VENCIMIENTO_ANEXO)); }
                                if (FECHA_CUMPLIDO == null) { cmd.Parameters.AddWithValue("@FECHA_CUMPLIDO", DBNull.Value); }
                                else { cmd.Parameters.AddWithValue("@FECHA_CUMPLIDO", (FECHA_CUMPLIDO)); }
                                if (FECHA_DE_DESCARGA == null) { cmd.Parameters.AddWithValue("@FECHA_DE_DESCARGA", DBNull.Value); }
                                else { cmd.Parameters.AddWithValue("@FECHA_DE_DESCARGA", (FECHA_DE_DESCARGA)); }
                                cmd.Parameters.AddWithValue("@CANTIDAD_EXPO", (CANTIDAD_EXPO));
                                // The EC item and subitem are always sent as SQL NULL by this
                                // method.
                                cmd.Parameters.AddWithValue("@EC_ITEM", DBNull.Value);
                                cmd.Parameters.AddWithValue("@EC_SUBITEM", DBNull.Value);
                                cmd.Parameters.AddWithValue("@WELVIVO", WELVIVO);
                                cmd.Parameters.AddWithValue("@IDENTIFICADOR_PROVEEDOR", IDENTIFICADOR_PROVEEDOR);
                                cmd.Parameters.AddWithValue("@IDENTIFICADOR_TERCERO", IDENTIFICADOR_TERCERO);
                                cmd.Parameters.AddWithValue("@REMITO", REMITO);
                                cmd.Parameters.AddWithValue("@OBSERVACIONES", OBSERVACIONES);
                                cmd.Parameters.AddWithValue("@SIMI", SIMI);
                                cmd.Parameters.AddWithValue("@DESCARGA", DESCARGA);
                                cmd.Parameters.AddWithValue("@COD_ADUANA", COD_ADUANA);
                                cmd.Parameters.AddWithValue("@DESTINACION", DESTINACION);
                                cmd.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO", FECHA_DE_VENCIMIENTO);
                                cmd.Parameters.AddWithValue("@Codigo_de_identificacion_excel", Codigo_de_identificacion_excel);
                                cmd.Parameters.AddWithValue("@RAZON_SOCIAL_PROVEEDOR", RAZON_SOCIAL_PROVEEDOR);
                                cmd.Parameters.AddWithValue("@CARGA_MANUAL",CARGA_MANUAL);
                                cmd.Parameters.AddWithValue("@ANEXO_I_IMPRESO", ANEXO_I_IMPRESO);
                                cmd.Parameters.AddWithValue("@ANEXO_II_IMPRESO", ANEXO_II_IMPRESO);
                                cmd.Parameters.AddWithValue("@ANEXO_III_IMPRESO", ANEXO_III_IMPRESO);

                                // An exception here leaves the inner finally and the foreach, and
                                // is caught by the outer handler, which rolls back all earlier
                                // inserts in the transaction.
                                cmd.ExecuteNonQuery();
                            }
                            finally
                            {

                            }


                        }
                    }
                    transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "error al intentar agregas las importaciones al Stock");
                    // Rollback is wrapped in its own try because it can itself throw, for example
                    // if the connection has already broken. That second error is only reported,
                    // and the method still returns false.
                    try
                    {
                        transaction.Rollback();
                    }
                    catch (Exception ex2)
                    {
                        Utils.setError(ex2, "");
                    }
                    return false;
                }
            }
        }

        /******************************************************************/
        /* Obtiene los despachos cargados por excel que coincidan con los parametros  despacho y codigo de insumo*/
        public List<Despacho> getDespachosCargadosByExcelDinamically(string despacho, string codigo_de_insumo, DateTime? fecha_de_oficializacion, DateTime? fecha_de_vencimiento)
        {
            // Each filter is optional. Empty strings and default dates become SQL NULL before the
            // stored procedure is called, and the matching rows are mapped through
            // loadImpoByExcel.
            SqlDataReader dr = null;
            List<Despacho> es;

            es = new List<Despacho>();
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(connectionString))
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // Both null and empty strings are sent as DBNull.Value, so the procedure
                        // cannot tell a missing despacho filter from an empty one.
                        if (string.IsNullOrEmpty(despacho)) { cmd.Parameters.AddWithValue("@_despacho", DBNull.Value); } else { cmd.Parameters.AddWithValue("@_despacho", despacho); }
                        if (string.IsNullOrEmpty(codigo_de_insumo)) { cmd.Parameters.AddWithValue("@_codigo_de_insumo", DBNull.Value); } else { cmd.Parameters.AddWithValue("@_codigo_de_insumo", codigo_de_insumo); }
                        // The default date is recognised by comparing its text form against two
                        // spellings of year 0001 midnight, which cover two current-culture
                        // formats. Under any other culture the default date is not matched and is
                        // sent as a real date.
                        if ((fecha_de_oficializacion.ToString() == "01/01/0001 0:00:00") || (fecha_de_oficializacion.ToString() == "1 ene 0001 00:00:00")) { cmd.Parameters.AddWithValue("@_fecha_de_oficializacion", DBNull.Value); } else { cmd.Parameters.AddWithValue("@_fecha_de_oficializacion", fecha_de_oficializacion); }
                        if ((fecha_de_vencimiento.ToString() == "01/01/0001 0:00:00") || (fecha_de_vencimiento.ToString() == "1 ene 0001 00:00:00")) { cmd.Parameters.AddWithValue("@_fecha_de_vencimiento", DBNull.Value); } else { cmd.Parameters.AddWithValue("@_fecha_de_vencimiento", fecha_de_vencimiento); }

                        cmd.CommandText = "SP_SEARCH_IMPOS_BY_EXCEL_DINAMICALLY";
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // The stored procedure's result set must include every column that
                            // loadImpoByExcel reads by name.
                            es.Add(loadImpoByExcel(dr));
                        }
                        return es;
                    }
                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "");
                    return null;
                }
            }



        }

        //      SP_EXPORTACIONES_PARA_DESCARGAR
        public List<Despacho> getExportacionesParaDescargar(DateTime? fecha_oficializaciondesde,DateTime? fecha_oficializacionHasta,string codigo_producto,string exportacion)
        {
            // A default "from" date is replaced by a fixed start, the first of January 2001. The
            // string has day and month both "01", so it parses to the same date under day-first
            // and month-first cultures.
            if (fecha_oficializaciondesde.ToString() == "01/01/0001 0:00:00") {

                // Once replaced, the "from" value no longer matches the year-0001 check further
                // down, so in that case the procedure receives this fixed start date rather than
                // NULL.
                fecha_oficializaciondesde = Convert.ToDateTime("01/01/2001 0:00:00");
            
            }
            try
            {
                List<Despacho> expos = new List<Despacho>();
                SqlDataReader dr = null;
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Parameters.Clear();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 0;
                        cmd.CommandText = "SP_EXPORTACIONES_PARA_DESCARGAR";

                        if ((fecha_oficializaciondesde.ToString() == "01/01/0001 0:00:00") || (fecha_oficializaciondesde.ToString() == "1 ene 0001 00:00:00")) { cmd.Parameters.AddWithValue("@fecha_de_oficializacion_desde", DBNull.Value); } else { cmd.Parameters.AddWithValue("@fecha_de_oficializacion_desde", fecha_oficializaciondesde); }
                        // A default "to" date is replaced by the current local time, not NULL, so
                        // the range always has an upper bound.
                        if ((fecha_oficializacionHasta.ToString() == "01/01/0001 0:00:00") || (fecha_oficializacionHasta.ToString() == "1 ene 0001 00:00:00")) { cmd.Parameters.AddWithValue("@fecha_de_oficializacion_hasta", DateTime.Now); } else { cmd.Parameters.AddWithValue("@fecha_de_oficializacion_hasta", fecha_oficializacionHasta); }
                        // Empty or null product codes and export numbers are sent as SQL NULL.
                        if (string.IsNullOrEmpty(codigo_producto)) { cmd.Parameters.AddWithValue("@codigo_producto", DBNull.Value); } else { cmd.Parameters.AddWithValue("@codigo_producto", codigo_producto); }
                        if (string.IsNullOrEmpty(exportacion)) { cmd.Parameters.AddWithValue("@exportacion", DBNull.Value); } else { cmd.Parameters.AddWithValue("@exportacion", exportacion); }
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            // Each row becomes a Despacho through loadExportacion, which puts the
                            // export number into Despacho1.
                            expos.Add(loadExportacion(dr));
                        }
                        return expos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }



        /// <summary>
        /// Builds a Despacho from one dispatch-view row. Columns that hold NULL leave their
        /// property at its default. The officialization date is turned into text and parsed back
        /// with the current culture before it is stored.
        /// </summary>
        private Despacho loadDespacho(IDataReader dr)

        {
            Despacho tu;
            tu = new Despacho();
            if (!Convert.IsDBNull(dr["despacho"]))
            {
                tu.Despacho1 = dr["despacho"].ToString();
            }
            if (!Convert.IsDBNull(dr["NOMBRE_IMPO_EXPO"]))
            {
                tu.NombreImpoExpo = dr["NOMBRE_IMPO_EXPO"].ToString();
            }
            if (!Convert.IsDBNull(dr["CUIT_IMPO_EXPO"]))
            {
                tu.CuitImpoExpo = dr["CUIT_IMPO_EXPO"].ToString();
            }
            if (!Convert.IsDBNull(dr["DESTINACION"]))
            {
                tu.Destinacion = dr["DESTINACION"].ToString();
            }
            if (!Convert.IsDBNull(dr["descripcion"]))
            {
                tu.MedioDeTransporte = dr["descripcion"].ToString();
            }
            if (!Convert.IsDBNull(dr["FECHA_OFICIALIZACION"]))
            {
                tu.Fecha_de_oficializacion = Convert.ToDateTime(dr["FECHA_OFICIALIZACION"].ToString());
            }
            if (!Convert.IsDBNull(dr["carpeta"]))
            {
                tu.Carpeta = dr["carpeta"].ToString();
            }
            return tu;
        }

        /// <summary>
        /// Reads only the WELVIVO column into a new Despacho and leaves Welvivo null when the
        /// column holds NULL. AgregarWELVIVO_a_los_insumos uses it just to read that one value.
        /// </summary>
        private Despacho loadOnlyWelvivo(IDataReader dr)
        {
            Despacho tu;
            tu = new Despacho();

            if (!Convert.IsDBNull(dr["WELVIVO"]))
            {
                tu.Welvivo = dr["WELVIVO"].ToString();
            }


            return tu;

        }
        /// <summary>
        /// Maps one row of the Excel-import search into a Despacho. NULL columns stay at their
        /// defaults, the four quantity columns are converted to decimal, and the officialization
        /// date passes through text before it is parsed.
        /// </summary>
        private Despacho loadImpoByExcel(IDataReader dr)
        {
            Despacho tu;
            tu = new Despacho();

            if (!Convert.IsDBNull(dr["IDN_DESPACHO"]))
            {
                tu.Despacho1 = dr["IDN_DESPACHO"].ToString();
            }

            if (!Convert.IsDBNull(dr["DESTINACION"]))
            {
                tu.Destinacion = dr["DESTINACION"].ToString();
            }
            if (!Convert.IsDBNull(dr["NUMERO_DE_ITEM"]))
            {
                tu.Item = dr["NUMERO_DE_ITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["NRO_SUBITEM"]))
            {
                tu.Subitem = dr["NRO_SUBITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["CODIGO_DE_INSUMO"]))
            {
                tu.Codigo_insumo = dr["CODIGO_DE_INSUMO"].ToString();
            }
            if (!Convert.IsDBNull(dr["EXISTENCIA_SUBITEM"]))
            {
                tu.Existencia_subitem = dr["EXISTENCIA_SUBITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["CANTIDAD_DE_ITEM_ORIGINAL"]))
            {
                tu.Cantidad_item = Convert.ToDecimal(dr["CANTIDAD_DE_ITEM_ORIGINAL"]);
            }
            if (!Convert.IsDBNull(dr["CANTIDAD_DESCARGADA_ITEM_ORIGINAL"]))
            {
                tu.Cantidad_Descargada_Item = Convert.ToDecimal(dr["CANTIDAD_DESCARGADA_ITEM_ORIGINAL"]);
            }
            if (!Convert.IsDBNull(dr["CANTIDAD_SUBITEM_ORIGINAL"]))
            {
                tu.Cantidad_SubItem1 = Convert.ToDecimal(dr["CANTIDAD_SUBITEM_ORIGINAL"]);
            }
            if (!Convert.IsDBNull(dr["CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL"]))
            {
                tu.Cantidad_Descargada_SubItem = Convert.ToDecimal(dr["CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL"]);
            }
            if (!Convert.IsDBNull(dr["SIMI"]))
            {
                tu.Simi = dr["SIMI"].ToString();
            }
            if (!Convert.IsDBNull(dr["COD_ADUANA"]))
            {
                tu.Cod_aduana = dr["COD_ADUANA"].ToString();
            }
            if (!Convert.IsDBNull(dr["WELVIVO"]))
            {
                tu.Welvivo = dr["WELVIVO"].ToString();
            }
            if (!Convert.IsDBNull(dr["FECHA_OFICIALIZACION"]))
            {
                tu.Fecha_de_oficializacion =Convert.ToDateTime(dr["FECHA_OFICIALIZACION"].ToString());
            }
            return tu;

        }

        /// <summary>
        /// Fills a DataTable from the view, with columns named and typed as the view returns them.
        /// It returns null on any error.
        /// </summary>
        public DataTable getDespachos_ignorados_nivel_subitem()
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cn.Open();
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT * from v_fenrador_Despachos_mal_Declarados";
                    cmd.ExecuteNonQuery();
                    // The adapter reuses the command and its already open connection. When the
                    // adapter finds the connection open, it leaves it open, and the using block
                    // closes it.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    return dt;


                }

            }

            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }


        }


        ///SP_EXPORTACIONES_PARA_DESCARGAR

        private Despacho loadExportacion(IDataReader dr)
        {
            // Maps one row of SP_EXPORTACIONES_PARA_DESCARGAR into a Despacho. The export number
            // goes into Despacho1 and FECHA_LIBERADO into Fecha_De_cumplido, so an export shares
            // the fields used for dispatches.
            Despacho exo;
            exo = new Despacho();

            if (!Convert.IsDBNull(dr["CODIGO_PRODUCTO"]))
            {
                exo.Codigo_producto = dr["CODIGO_PRODUCTO"].ToString();
            }
            if (!Convert.IsDBNull(dr["EXPORTACION"]))
            {
                exo.Despacho1 = dr["EXPORTACION"].ToString();
            }
            
            if (!Convert.IsDBNull(dr["CANTIDAD"]))
            {
                exo.Cantidad_producto = Convert.ToDecimal(dr["CANTIDAD"]);
            }
            if (!Convert.IsDBNull(dr["FECHA_OFICIALIZACION"]))
            {
                exo.Fecha_de_oficializacion = Convert.ToDateTime(dr["FECHA_OFICIALIZACION"]);
            }
            if (!Convert.IsDBNull(dr["FECHA_LIBERADO"]))
            {
                exo.Fecha_De_cumplido = Convert.ToDateTime(dr["FECHA_LIBERADO"].ToString());
            }
            if (!Convert.IsDBNull(dr["MONTO_FOB"]))
            {
                exo.Monto_fob = Convert.ToDecimal(dr["MONTO_FOB"]);
            }
            if (!Convert.IsDBNull(dr["IDN_ITEM"]))
            {
                // IDN_ITEM is trimmed of surrounding spaces before it is stored.
                exo.Item= dr["IDN_ITEM"].ToString().Trim();
            }
            // Desbloquear is set to false for every export loaded here, whatever the row holds.
            exo.Desbloquear = false;

            return exo;
        }


        /// <summary>
        /// Maps one row of V_ITEMS_ARTICULOS into an Item, converting numeric columns to int or
        /// double and text columns with ToString. Any column missing from the row makes the indexer
        /// throw, which ends GetItemsByDespacho with a null result.
        /// </summary>
        private Item loadItem(IDataReader dr)
        {
            Item item;
            item = new Item();
            if (!Convert.IsDBNull(dr["NRO_ITEM"]))
            {
                // NRO_ITEM, pais_origen, pais_procedencia and nro_item_a_cancelar are converted
                // with Convert.ToInt32, so a non-integer value in any of them throws.
                item.Numero_item = Convert.ToInt32(dr["NRO_ITEM"]);
            }
            // Here the null check is applied to the ToString result, which is a string and never
            // DBNull. A NULL column therefore arrives as the empty string that DBNull.ToString
            // returns, and the same holds for every check written this way below.
            if (!Convert.IsDBNull(dr["tipo_item"].ToString()))
            {
                item.Tipo_item = dr["tipo_item"].ToString();
            }
            if (!Convert.IsDBNull(dr["posicion_arancelaria"].ToString()))
            {
                item.Posicion_arancelaria = dr["posicion_arancelaria"].ToString();
            }

            if (!Convert.IsDBNull(dr["fecha_imponible"]))
            {
                item.Fecha_imponible = Convert.ToDateTime(dr["fecha_imponible"]);
            }
            if (!Convert.IsDBNull(dr["existencia_subitem"].ToString()))
            {
                item.Existencia_subitem = dr["existencia_subitem"].ToString();
            }
            if (!Convert.IsDBNull(dr["estado_mercaderia"].ToString()))
            {
                item.Estado_mercaderia = dr["estado_mercaderia"].ToString();
            }
            if (!Convert.IsDBNull(dr["peso_neto_kgr"]))
            {
                item.Peso_neto_kgr = Convert.ToDouble(dr["peso_neto_kgr"]);
            }
            if (!Convert.IsDBNull(dr["pais_origen"]))
            {
                item.Pais_origen = Convert.ToInt32(dr["pais_origen"]);
            }
            if (!Convert.IsDBNull(dr["pais_procedencia"]))
            {
                item.Pais_procedencia = Convert.ToInt32(dr["pais_procedencia"]);
            }
            if (!Convert.IsDBNull(dr["unidad_declarada"].ToString()))
            {
                item.Unidad_declarada = dr["unidad_declarada"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_declarada"]))
            {
                item.Cantidad_declarada = Convert.ToDouble(dr["cantidad_declarada"]);
            }
            if (!Convert.IsDBNull(dr["unidad_estadistica"].ToString()))
            {
                item.Unidad_estadistica = dr["unidad_estadistica"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_especifica"]))
            {
                // cantidad_especifica is kept as text, unlike the neighbouring quantities, which
                // are converted to double.
                item.Cantidad_especifica = dr["cantidad_especifica"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_estadistica"]))
            {
                item.Cantidad_estadistica = Convert.ToDouble(dr["cantidad_estadistica"]);
            }
            if (!Convert.IsDBNull(dr["valor_derecho_especifico"]))
            {
                item.Valor_derecho_especifico = Convert.ToDouble(dr["valor_derecho_especifico"]);
            }
            if (!Convert.IsDBNull(dr["monto_fob_div"]))
            {
                item.Monto_fob_div = Convert.ToDouble(dr["monto_fob_div"]);
            }
            if (!Convert.IsDBNull(dr["monto_fob_dol"]))
            {
                item.Monto_fob_dol = Convert.ToDouble(dr["monto_fob_dol"]);
            }
            if (!Convert.IsDBNull(dr["monto_flete"]))
            {
                item.Monto_flete = Convert.ToDouble(dr["monto_flete"]);
            }
            if (!Convert.IsDBNull(dr["ajuste_a_deducir"]))
            {
                item.Ajuste_a_deducir = Convert.ToDouble(dr["ajuste_a_deducir"]);
            }
            if (!Convert.IsDBNull(dr["base_imponible_dol"]))
            {
                item.Base_imponible_dol = Convert.ToDouble(dr["base_imponible_dol"]);
            }
            if (!Convert.IsDBNull(dr["precio_unitario"]))
            {
                item.Precio_unitario = Convert.ToDouble(dr["precio_unitario"]);
            }
            if (!Convert.IsDBNull(dr["coeficiente_derecho_inc"]))
            {
                item.Coeficiente_derecho_inc = Convert.ToDouble(dr["coeficiente_derecho_inc"]);
            }
            if (!Convert.IsDBNull(dr["insumos_importados_temporarios"]))
            {
                item.Insumos_importados_temporarios = Convert.ToDouble(dr["insumos_importados_temporarios"]);
            }
            if (!Convert.IsDBNull(dr["insumos_importados_a_consumo"]))
            {
                item.Insumos_importados_a_consumo = Convert.ToDouble(dr["insumos_importados_a_consumo"]);
            }
            if (!Convert.IsDBNull(dr["calidad_distinta_standar"]))
            {
                item.Calidad_distinta_standar = dr["calidad_distinta_standar"].ToString();
            }
            if (!Convert.IsDBNull(dr["pago_regalias"].ToString()))
            {
                item.Pago_regalias = dr["pago_regalias"].ToString();
            }
            if (!Convert.IsDBNull(dr["precio_oficial_dol"]))
            {
                item.Precio_oficial_dol = Utils.ConvertToDouble(dr["precio_oficial_dol"].ToString().Trim());
            }
            if (!Convert.IsDBNull(dr["idn_despacho"].ToString()))
            {
                item.Idn_despacho = dr["idn_despacho"].ToString();
            }
            if (!Convert.IsDBNull(dr["codigo_acuerdo"].ToString()))
            {
                item.Codigo_acuerdo = dr["codigo_acuerdo"].ToString();
            }
            if (!Convert.IsDBNull(dr["nro_item_a_cancelar"]))
            {
                item.Nro_item_a_cancelar = Convert.ToInt32(dr["nro_item_a_cancelar"]);
            }
            if (!Convert.IsDBNull(dr["declaracion_a_cancelar"].ToString()))
            {
                item.Declaracion_a_cancelar = dr["declaracion_a_cancelar"].ToString();
            }
            if (!Convert.IsDBNull(dr["autoliquidacion"].ToString()))
            {
                item.Autoliquidacion = dr["autoliquidacion"].ToString();
            }
            if (!Convert.IsDBNull(dr["unidad_especifica"].ToString()))
            {
                item.Unidad_especifica = dr["unidad_especifica"].ToString();
            }
            if (!Convert.IsDBNull(dr["posicion_gat_naladisa"].ToString()))
            {
                item.Posicion_gat_naladisa = dr["posicion_gat_naladisa"].ToString();
            }
            if (!Convert.IsDBNull(dr["identificador_propio"].ToString()))
            {
                item.Identificador_propio = dr["identificador_propio"].ToString();
            }
            if (!Convert.IsDBNull(dr["codigo_producto"].ToString()))
            {
                item.Codigo_producto = dr["codigo_producto"].ToString();
            }

            // Columns that were NULL and checked directly against DBNull leave their properties at
            // their defaults on the returned Item.
            return item;
        }
    }
}
