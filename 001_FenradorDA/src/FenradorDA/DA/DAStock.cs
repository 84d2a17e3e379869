/*
 * Reads and writes stock, pending-insumo, expired-stock and importer records in a SQL Server
 * database for a WinForms application. Every public method opens its own SqlConnection from the
 * string given to the constructor, runs one stored procedure, view query or statement, and closes
 * the connection on exit. Read methods pass each row to one of the private loaders at the end of
 * the class, which build Stock, ExcelDescarga or Importador objects. On failure they log through
 * Utils.setError, often show a MessageBox, and return null. Write methods run inside a transaction
 * and return true or false, and SaveStock commits a whole processing run at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using FenradorDA.Entidades;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace FenradorDA.DA
{
    /// <summary>
    /// The only state it keeps is the connection string. No connection, command or reader lasts
    /// beyond a single call, so each method pays for its own open and close. Several read methods
    /// also open a transaction just to group their queries, and commit it once the reads are done.
    /// </summary>
    public class StockDA
    {
        /// <summary>
        /// Every method reads this field when it builds a SqlConnection. Because it is public and
        /// writable, a new value takes effect on the next call. A null value makes connection.Open
        /// throw.
        /// </summary>
        public string connectionString = null;

        /// <summary>
        /// Stores the given string as it is. Nothing is opened or checked until a method runs.
        /// </summary>
        public StockDA(string _connection)
        {
            this.connectionString = _connection;
        }

        #region TRANSACCCIONES

        /// <summary>
        /// Runs sp_UpdateAnexo_I_ImpresoStock for one despacho, item and subitem taken from the
        /// Despacho entity. It returns true only after the commit succeeds. Any exception from
        /// binding, execution or commit is logged, the transaction is rolled back, and the method
        /// returns false. The II, III and ALL variants below follow the same steps and differ only
        /// in the procedure name and, for ALL, in the text sent to the error log.
        /// </summary>
        public bool UpdateImpresionAnexo_I_enStock(Despacho anexo)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // Open and BeginTransaction sit outside the try. A connection failure therefore
                // reaches the caller as an exception rather than a false return. From this point
                // on, failures are reported through the return value.
                connection.Open();
                SqlTransaction tran;
                tran = connection.BeginTransaction("Transaccion");
                try
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.Transaction = tran;
                        command.CommandType = CommandType.StoredProcedure;
                        // Each write call is limited to ninety seconds. The read methods further
                        // down use 0, which ADO.NET treats as no limit.
                        command.CommandTimeout = 90;
                        #region parameters
                        command.Parameters.AddWithValue("@despacho", anexo.Despacho1);
                        command.Parameters.AddWithValue("@item", anexo.Item);
                        command.Parameters.AddWithValue("@subitem", anexo.Subitem);
                        #endregion
                        command.CommandText = "sp_UpdateAnexo_I_ImpresoStock";
                        command.ExecuteNonQuery();
                        // The commit happens inside the using block. Returning true from there
                        // still disposes the command and then the connection.
                        tran.Commit();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // The original exception is logged before the rollback is attempted, so it is
                    // recorded even if the rollback also throws.
                    Utils.setError(ex, "");
                    try
                    {
                        // The rollback has its own try because it can throw too, for example once
                        // the connection has dropped. That second exception is logged and
                        // swallowed, so the method still returns false.
                        tran.Rollback();
                    }
                    catch (Exception excex)
                    {
                        Utils.setError(excex, "");
                        // Handle the exception if the transaction rollback fails. 
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Calls SP_dropStockPendienteByCodInsumo with one codigo de insumo inside a transaction.
        /// It returns true after the commit and false after any failure, logging the error more
        /// than once on the way.
        /// </summary>
        public bool EliminarStockPendienteByCodigoInsumo(string codigo_insumo)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlTransaction tran;
                tran = connection.BeginTransaction("Transaccion");
                try
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.Transaction = tran;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 90;
                        #region parameters
                        command.Parameters.AddWithValue("@codigo_insumo", codigo_insumo);
                        #endregion
                        command.CommandText = "SP_dropStockPendienteByCodInsumo";
                        command.ExecuteNonQuery();
                        tran.Commit();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "");
                    try
                    {
                        tran.Rollback();
                    }
                    catch (Exception)
                    {
                        Utils.setError(ex, "Error en el rollback al eliminar insumo pendiente");
                        // Handle the exception if the transaction rollback fails. 
                    }
                    Utils.setError(ex, "Error al eliminar insumo pendiente");
                    return false;
                }
            }
        }

        public bool UpdateImpresionAnexoAllAnexos(Despacho anexo)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlTransaction tran;
                tran = connection.BeginTransaction("Transaccion");
                try
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.Transaction = tran;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 90;
                        #region parameters
                        command.Parameters.AddWithValue("@despacho", anexo.Despacho1);
                        command.Parameters.AddWithValue("@item", anexo.Item);
                        command.Parameters.AddWithValue("@subitem", anexo.Subitem);
                        #endregion
                        command.CommandText = "sp_UpdateAnexo_ALL_ImpresoStock";
                        command.ExecuteNonQuery();
                        tran.Commit();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // The log context joins the three keys with underscores. Despacho A, item 2
                    // and subitem 1 are logged as A_2_1, so a failed update can be traced to its
                    // row.
                    Utils.setError(ex, anexo.Despacho1+"_"+anexo.Item+"_"+anexo.Subitem);
                    try
                    {
                        tran.Rollback();
                    }
                    catch (Exception excex)
                    {
                        Utils.setError(excex, "");
                        // Handle the exception if the transaction rollback fails. 
                    }
                    return false;
                }
            }
        }

        public bool UpdateImpresionAnexo_II_enStock(Despacho anexo)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlTransaction tran;
                tran = connection.BeginTransaction("Transaccion");
                try
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.Transaction = tran;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 90;
                        #region parameters
                        command.Parameters.AddWithValue("@despacho", anexo.Despacho1);
                        command.Parameters.AddWithValue("@item", anexo.Item);
                        command.Parameters.AddWithValue("@subitem", anexo.Subitem);
                        #endregion
                        command.CommandText = "sp_UpdateAnexo_II_ImpresoStock";
                        command.ExecuteNonQuery();
                        tran.Commit();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "");
                    try
                    {
                        tran.Rollback();
                    }
                    catch (Exception excex)
                    {
                        Utils.setError(excex, "");
                        // Handle the exception if the transaction rollback fails. 
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Sets Baja on every T_ImportadoresFenrador row whose Cuit_impo_expo equals the given
        /// cuit. It runs as a single statement with no explicit transaction and returns nothing. A
        /// database failure is only logged, and a cuit that matches no row changes nothing. In both
        /// cases the caller sees the same outcome as a success.
        /// </summary>
        public void ActualizarEstadoImportador(string cuit,int baja)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 90;
                        #region parameters
                        command.Parameters.AddWithValue("@Cuit_impo_expo", cuit);
                        command.Parameters.AddWithValue("@Baja", baja);
                        #endregion
                        // Both values are sent as parameters, so the cuit text never becomes part
                        // of the SQL string.
                        command.CommandText = "update T_ImportadoresFenrador set Baja = @Baja where Cuit_impo_expo= @Cuit_impo_expo";
                        command.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and the method returns normally. No message box is shown
                    // here.
                    Utils.setError(ex, "");
                }
            }
        }

        public bool UpdateImpresionAnexo_III_enStock(Despacho anexo)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlTransaction tran;
                tran = connection.BeginTransaction("Transaccion");
                try
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.Transaction = tran;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 90;
                        #region parameters
                        command.Parameters.AddWithValue("@despacho", anexo.Despacho1);
                        command.Parameters.AddWithValue("@item", anexo.Item);
                        command.Parameters.AddWithValue("@subitem", anexo.Subitem);
                        #endregion
                        command.CommandText = "sp_UpdateAnexo_III_ImpresoStock";
                        command.ExecuteNonQuery();
                        tran.Commit();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "");
                    try
                    {
                        tran.Rollback();
                    }
                    catch (Exception excex)
                    {
                        Utils.setError(excex, "");
                        // Handle the exception if the transaction rollback fails. 
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Loads every row of V_IMPORTACIONES_CON_ITEMS_CANCELADOS through loadFromStock. The view
        /// must expose every column that loadFromStock reads by name. A missing column throws
        /// inside the loop, and the catch turns that into a message box and a null return. Callers
        /// must therefore check for null as well as for an empty list.
        /// </summary>
        public List<Stock> getIC_conItems_Cancelados()
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        #region parameters    
                        #endregion
                        command.Connection = connection;
                        // A timeout of 0 lets the query run without limit, so a slow view blocks
                        // the calling thread until it finishes.
                        command.CommandTimeout = 0;
                        command.CommandText = "SELECT * FROM V_IMPORTACIONES_CON_ITEMS_CANCELADOS";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadFromStock(dr));
                        }
                        // The reader is never closed directly. Returning here disposes the command
                        // and the connection, and closing the connection ends the reader.
                        return list;
                    }
                }

            }
            catch (Exception ex)
            {
                // The full exception text is shown to the user and then logged. The caller only
                // learns of the failure through the null return.
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }
        /// <summary>
        /// Reads every T_ImportadoresFenrador row into Importador objects through
        /// loadFromImportadores. Only the cuit and baja columns are used, so other columns of the
        /// table are ignored.
        /// </summary>
        public List<Importador> GetImportadoresCargados()
        {
            SqlDataReader dr = null;
            List<Importador> list = new List<Importador>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        #region parameters    
                        #endregion
                        command.Connection = connection;
                        command.CommandTimeout = 0;
                        command.CommandText = "SELECT * FROM T_ImportadoresFenrador";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadFromImportadores(dr));
                        }
                        return list;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }
        /// <summary>
        /// Tells whether at least one WELVIVO_STOCK row has the given
        /// Codigo_de_identificacion_excel. Only the first Read matters: it returns true as soon as
        /// one row exists and false when there is none. An error also returns false, so a database
        /// failure looks the same as a code that is not in use.
        /// </summary>
        public bool VerificarSiExisteElCodigoDeIdentificacionExcel(string codigo)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand())
                    {
                        #region parameters
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 90;
                        #endregion
                        command.Parameters.AddWithValue("@codigo", codigo);
                        command.CommandText = "select * from WELVIVO_STOCK where Codigo_de_identificacion_excel=@codigo";
                        dr = command.ExecuteReader();
                        // The remaining rows are never read. The reader is ended when the
                        // connection is disposed on return.
                        if (dr.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return false;
            }
        }
        /// <summary>
        /// Returns every row of V_ALLSTOCK_DESPACHOS mapped through loadAllDataBase. That loader
        /// expects view column names such as despacho, nro_item and vencimiento, not the
        /// table-style names that loadFromStock uses.
        /// </summary>
        public List<Stock> getAllIC()
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        #region parameters    
                        #endregion
                        command.Connection = connection;
                        command.CommandTimeout = 0;

                        command.CommandText = "SELECT * FROM V_ALLSTOCK_DESPACHOS";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadAllDataBase(dr));
                        }
                        return list;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }
        /// <summary>
        /// Returns V_ALLSTOCK_DESPACHOS rows whose VENCIMIENTO lies between the server's current
        /// time (GETDATE) and three months later. For a run at time T, it keeps expiries from T up
        /// to the same time three months on. Rows whose Codigo_de_identificacion_excel contains
        /// Manual are left out.
        /// </summary>
        public List<Stock> getImportacionesPorVencer()
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        #region parameters
                        command.Parameters.AddWithValue("@VTO", DateTime.Today.AddMonths(-3));
                        #endregion
                        command.Connection = connection;
                        // LIKE '%Manual%' matches the word anywhere in the code. A row whose code
                        // is NULL also fails the NOT LIKE test and is dropped, because a
                        // comparison with NULL is never true in SQL.
                        command.CommandText = "SELECT * FROM V_ALLSTOCK_DESPACHOS WHERE  (VENCIMIENTO between GETDATE() and DATEADD(month,3,GETDATE())) and Codigo_de_identificacion_excel not like '%Manual%'";
                        command.CommandTimeout = 0;
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadAllDataBase(dr));
                        }
                        return list;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }
        /// <summary>
        /// Returns ten rows of V_GRAFICO_TORTA, keeping only code, quantity and description. With
        /// no ORDER BY in this query, which ten rows come back depends on the order the view
        /// produces.
        /// </summary>
        public List<Stock> getTOP10InsumosEnStock()
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        // The query text is sent as plain SQL. The ten-row cap is applied on the
                        // server, so the list never holds more than ten entries.
                        command.CommandText = "select TOP 10 * from V_GRAFICO_TORTA";
                        command.CommandTimeout = 0;
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadGraficoTorta(dr));
                        }
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Sends the same TOP 10 query on V_GRAFICO_TORTA as getTOP10InsumosEnStock and maps rows
        /// the same way, so both methods return lists built from the same data.
        /// </summary>
        public List<Stock> getDistinctInsumosEnStockTotal()
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandText = "select top 10 * from V_GRAFICO_TORTA";
                        command.CommandTimeout = 0;
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadGraficoTorta(dr));
                        }
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Fills a DataTable with every column of V_EXPORTACIONES_AND_CANTIDAD_EXPO. The view's own
        /// column names and types are kept, so callers get the columns without a mapping step.
        /// </summary>
        public DataTable getAllExportacionesAndCantidadExpo()
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        command.Connection = connection;
                        command.CommandTimeout = 0;
                        command.CommandText = "SELECT * FROM V_EXPORTACIONES_AND_CANTIDAD_EXPO";
                        command.ExecuteNonQuery();
                        // The connection is already open, so Fill runs the command on it and
                        // leaves it open. The using blocks close it afterwards.
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }
        /// <summary>
        /// Reads V_VENCIDAS_PARA_CONSULTAR through loadFromVencidas. That loader fills only the
        /// keys, the insumo code and three dates, and leaves every other Stock property at its
        /// default.
        /// </summary>
        public List<Stock> getAllIC_VencidasFromWelvivo_Stock_Vencido()
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        #region parameters    
                        #endregion
                        command.Connection = connection;
                        command.CommandTimeout = 0;
                        command.CommandText = "SELECT * FROM V_VENCIDAS_PARA_CONSULTAR";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadFromVencidas(dr));
                        }
                        return list;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }
        /// <summary>
        /// Calls SP_GET_STOCK_SIMI_BENEFICIO for one simi and maps the rows through loadSIMI. The
        /// call runs inside a transaction that is committed after the reader closes.
        /// </summary>
        public List<Stock> getInsumosBySIMI(string simi)
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    SqlTransaction transaction = connection.BeginTransaction();
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Parameters.Clear();
                        #region parameters
                        command.Parameters.AddWithValue("@simi", simi);
                        #endregion
                        command.Connection = connection;
                        command.Transaction = transaction;
                        command.CommandTimeout = 0;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "SP_GET_STOCK_SIMI_BENEFICIO";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            // The new Stock is replaced right away by the object loadSIMI returns,
                            // so only that object reaches the list.
                            Stock s = new Stock();
                            s = loadSIMI(dr);
                            list.Add(s);
                        }
                        // The reader must be closed before Commit. A transaction cannot be
                        // completed while its connection still has an open reader.
                        dr.Close();
                    }
                    transaction.Commit();
                }
                return list;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }
        /// <summary>
        /// Fetches V_ALLSTOCK_DESPACHOS rows for a whole set of insumo codes in one query and maps
        /// them through loadAllDataBase. It builds an IN list of parameter placeholders, so only
        /// placeholder names are joined into the SQL. The codes themselves travel as parameter
        /// values. A code that appears twice in the input just repeats a value inside IN and
        /// returns no extra rows.
        /// </summary>
        public List<Stock> getAllInsumosFromAllDataBase(List<ExcelDescarga> _listProductosCantidadTotal)
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            string query = null;

            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    SqlTransaction transaction = connection.BeginTransaction();
                    query = "SELECT * FROM V_ALLSTOCK_DESPACHOS WHERE CODIGO_DE_INSUMO IN (";
                    // Placeholders are numbered from 1, and the last one closes the parenthesis.
                    // With three items the text becomes ...IN (@codigo1,@codigo2,@codigo3). With
                    // an empty list no placeholder is added and the text ends at an open
                    // parenthesis. The server then rejects the query, and the catch returns null.
                    int i = 1;
                    foreach (ExcelDescarga cp in _listProductosCantidadTotal)
                    {
                        if (_listProductosCantidadTotal.Count != i)
                        {
                            query = query + "@codigo" + i + ",";
                        }
                        else
                        {
                            query = query + "@codigo" + i + ")";
                        }
                        i++;
                    }
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Parameters.Clear();
                        // The counter starts again at 1 so that each parameter name matches the
                        // placeholder written in the same position by the first loop. Both loops
                        // walk the list in the same order.
                        i = 1;
                        foreach (ExcelDescarga cp in _listProductosCantidadTotal)
                        {
                            // A null code is sent as an empty string instead of NULL.
                            command.Parameters.AddWithValue("@codigo" + i, (object)cp.Codigo_insumo ?? string.Empty);
                            i++;
                        }
                        command.Connection = connection;
                        command.Transaction = transaction;
                        command.CommandTimeout = 0;
                        command.CommandText = query;
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            Stock s = new Stock();
                            s = loadAllDataBase(dr);
                            list.Add(s);
                        }
                        dr.Close();
                    }
                    transaction.Commit();
                }
                return list;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // The generated query text is logged first, so a failure can be reproduced with
                // the exact placeholder list that was sent.
                Utils.setError(ex, query);
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Returns the V_ALLSTOCK_DESPACHOS rows for one insumo code as a DataTable, with the
        /// view's columns unchanged.
        /// </summary>
        public DataTable getImposByCodInsumo(string codigo_insumo)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Parameters.Clear();
                        #region parameters
                        command.Connection = connection;
                        command.Parameters.AddWithValue("@Codigo_insumo", codigo_insumo);
                        command.CommandTimeout = 0;
                        #endregion
                        command.CommandText = "SELECT * FROM V_ALLSTOCK_DESPACHOS WHERE CODIGO_DE_INSUMO=@CODIGO_INSUMO";
                        // The adapter runs the select on the already open connection and loads
                        // every row before Fill returns.
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }
        /// <summary>
        /// Collects open pending rows (CANCELADO=0) from V_WELVIVO_STOCK_PENDIENTE_INSUMOS for each
        /// distinct insumo code in the list, mapped by loadAllStockPendiente. One query runs per
        /// code, all inside one transaction, and the results follow the order of the deduplicated
        /// input. Every item returned is flagged as coming from the pending table, and SaveStock
        /// relies on that flag to avoid inserting it again.
        /// </summary>
        public List<ExcelDescarga> getAllInsumosPendientesFromWELVIVO_STOCK_PENDIENTE_conExcel(List<ExcelDescarga> _listExcelExportacionInsumos)
        {
            SqlDataReader dr = null;
            List<ExcelDescarga> list = new List<ExcelDescarga>();
            // Keeps the first entry for each code. Input codes X, Y, X produce queries for X and Y
            // only, so the pending rows for X are not loaded twice. Only the local parameter is
            // reassigned; the caller's list is left as it was. A null list throws here, before the
            // try, and reaches the caller as an exception.
            _listExcelExportacionInsumos = _listExcelExportacionInsumos.GroupBy(x => x.Codigo_insumo).Select(y => y.First()).ToList();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    SqlTransaction transaction = connection.BeginTransaction();
                    foreach (ExcelDescarga _itemExpo in _listExcelExportacionInsumos)
                    {
                        using (SqlCommand command = new SqlCommand())
                        {
                            command.Connection = connection;
                            command.Transaction = transaction;
                            command.CommandTimeout = 0;
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@codigo_insumo", _itemExpo.Codigo_insumo);
                            command.CommandText = "SELECT * FROM V_WELVIVO_STOCK_PENDIENTE_INSUMOS WHERE CANCELADO=0 AND (CODIGO_DE_INSUMO=@codigo_insumo)";
                            dr = command.ExecuteReader();
                            while (dr.Read())
                            {
                                list.Add(loadAllStockPendiente(dr));
                            }
                            // The reader must be closed before the next pass. A connection runs
                            // one reader at a time unless multiple active result sets are enabled,
                            // so an open reader would make the next ExecuteReader throw.
                            dr.Close();
                        }
                    }
                    transaction.Commit();
                }
                return list;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Sends each presentation's saldo to SP_Actualizar_Presentaciones_Fenrador inside one
        /// transaction, so either every row is applied or none is. If an exception occurs, the
        /// transaction is never committed and is discarded when the connection is disposed. The
        /// error is shown and logged, but nothing is returned, so the caller cannot tell whether
        /// the save happened.
        /// </summary>
        public void GuardarSaldoPresentaciones(List<PresentacionDescarga> _list)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    SqlTransaction transaction = connection.BeginTransaction();
                    foreach (PresentacionDescarga _presentacion in _list)
                    {
                        using (SqlCommand command = new SqlCommand())
                        {
                            command.Connection = connection;
                            command.Transaction = transaction;
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandTimeout = 90;
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@idn_despacho", _presentacion.Despacho);
                            command.Parameters.AddWithValue("@Item", _presentacion.Item);
                            command.Parameters.AddWithValue("@Subitem", _presentacion.Subitem);
                            command.Parameters.AddWithValue("@Saldo", _presentacion.Saldo);
                            // Bloqueado is sent as the string 1 for every presentation, whatever
                            // values the other fields carry.
                            command.Parameters.AddWithValue("@Bloqueado", "1");
                            command.CommandText = "SP_Actualizar_Presentaciones_Fenrador";
                            command.ExecuteNonQuery();
                        }
                    }
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
            }
        }

        /// <summary>
        /// Calls SP_GET_STOCK_AUTORIZACION_BENEFICIO for one autorizacion. Each row goes through
        /// LoadInsumosBeneficio, giving an ExcelDescarga that holds only the insumo code and
        /// quantity.
        /// </summary>
        public List<ExcelDescarga> getInsumosByAutozacionParaDesarga(string autorizacion)
        {
            SqlDataReader dr = null;
            List<ExcelDescarga> list = new List<ExcelDescarga>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        command.Connection = connection;
                        command.CommandTimeout = 0;
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@autorizacion", autorizacion);
                        command.CommandText = "SP_GET_STOCK_AUTORIZACION_BENEFICIO";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(LoadInsumosBeneficio(dr));
                        }
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }
        /// <summary>
        /// Uses the same mapping as the conExcel variant but with no code filter. It returns every
        /// pending row with CANCELADO=0 in one query, without deduplication.
        /// </summary>
        public List<ExcelDescarga> getAllInsumosPendientesFromWELVIVO_STOCK_PENDIENTE_sinExcel()
        {
            SqlDataReader dr = null;
            List<ExcelDescarga> list = new List<ExcelDescarga>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        command.Connection = connection;
                        command.CommandTimeout = 0;
                        command.CommandText = "SELECT * FROM V_WELVIVO_STOCK_PENDIENTE_INSUMOS WHERE CANCELADO=0";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadAllStockPendiente(dr));
                        }
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Saves a whole processing run in one transaction, in this order. First, each Stock in
        /// _listStock goes to stock or to pending stock, depending on Descargar_usuario. Next, each
        /// pending insumo not already stored is inserted, and then each expired Stock is inserted.
        /// Last, every pending row marked CANCELADO=1 is deleted. Any exception rolls all of it
        /// back and returns false, so a partial run is never kept.
        /// </summary>
        public bool SaveStock(List<Stock> _listStock, List<ExcelDescarga> _listInsumosPendientes, List<Stock> _listVencidas)
        {
            using (SqlConnection connection = new SqlConnection(this.connectionString))
            {
                connection.Open();
                SqlTransaction tran;
                // The transaction name is passed to the server only as a label. Every command
                // below is tied to this one transaction so that they commit or roll back together.
                tran = connection.BeginTransaction("Transaccion");
                try
                {
                    foreach (Stock s in _listStock)
                    {
                        string _despacho = s.Despacho;
                        string _nro_item = s.Numero_de_item;
                        string _nro_subitem = s.Numero_de_subitem;
                        // A subitem number of 0 is stored as a dash, so item 5 with subitem 0 is
                        // written as 5 and -. Any other subitem value is kept as it is.
                        if (_nro_subitem == "0")
                        {
                            _nro_subitem = "-";
                        }
                        decimal cantidad_de_item_original = s.Cantidad_de_item_original;
                        decimal cantidad_descargada_item_original = s.Cantidad_descargada_item_original;
                        string existencia_subitem = s.Existencia_subitem;
                        decimal cantidad_subitem_original = s.Cantidad_subitem_original;
                        decimal cantidad_descargada_subitem_original = s.Cantidad_descargada_subitem_original;
                        string _codigo_de_insumo = s.Codigo_de_insumo;
                        decimal disponible_item_original = s.Disponible_item_original;
                        decimal disponible_subitem_original = s.Disponible_subitem_original;
                        string _codigo_de_producto = s.Codigo_de_producto;
                        decimal cantidad_descargada_item_stock = s.Cantidad_descargada_item_stock;
                        decimal cantidad_descargada_subitem_stock = s.Cantidad_descargada_subitem_stock;
                        string ec_expo = s.Ec_expo;
                        int ec_item = s.Ec_item;
                        int ec_subitem = s.Ec_subitem;
                        Nullable<DateTime> _fecha_de_oficializacion = s.Fecha_de_oficializacion;
                        Nullable<DateTime> ec_fecha_oficializacion = s.Ec_fecha_oficializacion;
                        Nullable<DateTime> _fecha_de_descarga = s.Fecha_de_descarga;
                        Nullable<DateTime> fecha_cumplido = s.Fecha_cumplido;
                        Nullable<DateTime> VTOIC = s.VTOIC;
                        Nullable<DateTime> VTOAnexo = s.VTOAnexo;
                        decimal cantidad_expo = s.Cantidad_expo;
                        string identificador_proveedor = s.Identificador_proveedor;
                        string identificador_tercero = s.Identificador_tercero;
                        string remito = s.Remito;
                        decimal disponible_item_stock = s.Disponible_item_stock;
                        decimal disponible_subitem_stock = s.Disponible_subitem_stock;
                        decimal monto_fob = s.Monto_fob;
                        string welvivo = s.Welvivo;
                        string observaciones = s.Observaciones;
                        string descarga = s.Descarga;
                        string simi = s.Simi;
                        string destinacion = s.Destinacion;
                        string aduana = s.Aduana;
                        string codigo_de_identificacion_excel = s.Codigo_de_identificacion_excel;
                        string razon_social_proveedor = s.Razon_social_proveedor;
                        decimal cant_prod = s.Cantidad_producto;
                        int cancelado = s.Cancelado;
                        // Descargar_usuario picks the target. When true, the row goes to stock
                        // through SP_INSERTAR_STOCK_EXCEL and its pending entry may then be
                        // cancelled. When false, the row is stored as pending through
                        // SP_INSERTAR_STOCK_PENDIENTE.
                        if (s.Descargar_usuario == true)
                        {
                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = connection;
                                command.Transaction = tran;
                                command.CommandType = CommandType.StoredProcedure;
                                command.CommandTimeout = 90;
                                command.CommandText = "SP_INSERTAR_STOCK_EXCEL";
                                #region STOCK_EXCEL
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@IDN_DESPACHO", _despacho);
                                command.Parameters.AddWithValue("@NUMERO_DE_ITEM", _nro_item);
                                command.Parameters.AddWithValue("@NRO_SUBITEM", _nro_subitem);
                                command.Parameters.AddWithValue("@CANTIDAD_DE_ITEM_ORIGINAL", cantidad_de_item_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_ORIGINAL", cantidad_descargada_item_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_STOCK", cantidad_descargada_item_stock);
                                command.Parameters.AddWithValue("@EXISTENCIA_SUBITEM", existencia_subitem);
                                command.Parameters.AddWithValue("@CANTIDAD_SUBITEM_ORIGINAL", cantidad_subitem_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL", cantidad_descargada_subitem_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_STOCK", cantidad_descargada_subitem_stock);
                                command.Parameters.AddWithValue("@CODIGO_DE_INSUMO", _codigo_de_insumo);
                                command.Parameters.AddWithValue("@DISPONIBLE_ITEM_ORIGINAL", disponible_item_original);
                                command.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_ORIGINAL", disponible_subitem_original);
                                command.Parameters.AddWithValue("@DISPONIBLE_ITEM_STOCK", disponible_item_stock);
                                command.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_STOCK", disponible_subitem_stock);
                                command.Parameters.AddWithValue("@CODIGO_DE_PRODUCTO", _codigo_de_producto);
                                command.Parameters.AddWithValue("@EC_EXPO", ec_expo);
                                command.Parameters.AddWithValue("@EC_ITEM", ec_item);
                                command.Parameters.AddWithValue("@EC_SUBITEM", ec_subitem);
                                command.Parameters.AddWithValue("@MONTO_FOB", monto_fob);
                                command.Parameters.AddWithValue("@FECHA_OFICIALIZACION", _fecha_de_oficializacion);
                                command.Parameters.AddWithValue("@EC_FECHA_OFICIALIZACION", ec_fecha_oficializacion);
                                command.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO_ANEXO", VTOAnexo);
                                // A missing cumplido date is sent as DBNull, so the procedure
                                // receives SQL NULL. The other nullable dates in this block are
                                // passed as they are.
                                if (!fecha_cumplido.HasValue)
                                {
                                    command.Parameters.AddWithValue("@FECHA_CUMPLIDO", DBNull.Value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@FECHA_CUMPLIDO", fecha_cumplido);
                                }
                                command.Parameters.AddWithValue("@FECHA_DE_DESCARGA", _fecha_de_descarga);
                                command.Parameters.AddWithValue("@CANTIDAD_EXPO", cantidad_expo);
                                command.Parameters.AddWithValue("@WELVIVO", welvivo);
                                command.Parameters.AddWithValue("@IDENTIFICADOR_PROVEEDOR", identificador_proveedor);
                                command.Parameters.AddWithValue("@IDENTIFICADOR_TERCERO", identificador_tercero);
                                command.Parameters.AddWithValue("@REMITO", remito);
                                command.Parameters.AddWithValue("@OBSERVACIONES", observaciones);
                                command.Parameters.AddWithValue("@SIMI", simi);
                                command.Parameters.AddWithValue("@DESCARGA", descarga);
                                command.Parameters.AddWithValue("@COD_ADUANA", aduana);
                                command.Parameters.AddWithValue("@DESTINACION", destinacion);
                                command.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO", VTOIC);
                                command.Parameters.AddWithValue("@Codigo_de_identificacion_excel", codigo_de_identificacion_excel);
                                command.Parameters.AddWithValue("@RAZON_SOCIAL_PROVEEDOR", razon_social_proveedor);
                                command.Parameters.AddWithValue("@CANTIDAD_PRODUCTO", cant_prod);
                                // The stock insert runs only when cantidad_expo is not zero. A row
                                // with 0 has every parameter set up, but nothing is written. The
                                // pending cancellation below still runs for that row, because it
                                // depends only on Cancelado.
                                if (cantidad_expo != 0)
                                {
                                    command.ExecuteNonQuery();
                                }
                                #endregion
                            }
                            // If the row was not yet cancelled, its insumo code is marked
                            // CANCELADO=1 in pending stock through SP_UPDATE_STOCK_PENDIENTE. The
                            // delete at the end of this same transaction removes exactly these
                            // marked rows. A processed insumo therefore leaves the pending list
                            // only if the whole save commits.
                            if (s.Cancelado == 0)
                            {
                                using (SqlCommand command2 = new SqlCommand())
                                {
                                    #region STOCK_PENDIENTE
                                    command2.Connection = connection;
                                    command2.Transaction = tran;
                                    command2.CommandType = CommandType.StoredProcedure;
                                    command2.CommandTimeout = 90;
                                    command2.CommandText = "SP_UPDATE_STOCK_PENDIENTE";
                                    command2.Parameters.AddWithValue("@CODIGO_DE_INSUMO", _codigo_de_insumo);
                                    command2.Parameters.AddWithValue("@CANCELADO", 1);
                                    command2.ExecuteNonQuery();
                                    #endregion
                                }
                            }
                        }
                        else
                        {
                            // Rows the user did not choose to download are kept as pending stock.
                            // They come back in the pending queries of this class until a later
                            // save cancels them.
                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = connection;
                                command.Transaction = tran;
                                command.CommandType = CommandType.StoredProcedure;
                                command.CommandTimeout = 90;
                                command.CommandText = "SP_INSERTAR_STOCK_PENDIENTE";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@IDN_DESPACHO", _despacho);
                                command.Parameters.AddWithValue("@NUMERO_DE_ITEM", _nro_item);
                                command.Parameters.AddWithValue("@NRO_SUBITEM", _nro_subitem);
                                command.Parameters.AddWithValue("@CANTIDAD_DE_ITEM_ORIGINAL", cantidad_de_item_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_ORIGINAL", cantidad_descargada_item_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_STOCK", cantidad_descargada_item_stock);
                                command.Parameters.AddWithValue("@EXISTENCIA_SUBITEM", existencia_subitem);
                                command.Parameters.AddWithValue("@CANTIDAD_SUBITEM_ORIGINAL", cantidad_subitem_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL", cantidad_descargada_subitem_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_STOCK", cantidad_descargada_subitem_stock);
                                command.Parameters.AddWithValue("@CODIGO_DE_INSUMO", _codigo_de_insumo);
                                command.Parameters.AddWithValue("@DISPONIBLE_ITEM_ORIGINAL", disponible_item_original);
                                command.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_ORIGINAL", disponible_subitem_original);
                                command.Parameters.AddWithValue("@DISPONIBLE_ITEM_STOCK", disponible_item_stock);
                                command.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_STOCK", disponible_subitem_stock);
                                command.Parameters.AddWithValue("@CODIGO_DE_PRODUCTO", _codigo_de_producto);
                                command.Parameters.AddWithValue("@EC_EXPO", ec_expo);
                                command.Parameters.AddWithValue("@MONTO_FOB", monto_fob);
                                command.Parameters.AddWithValue("@FECHA_OFICIALIZACION", _fecha_de_oficializacion);
                                command.Parameters.AddWithValue("@EC_FECHA_OFICIALIZACION", ec_fecha_oficializacion);
                                command.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO_ANEXO", VTOAnexo);
                                if (!fecha_cumplido.HasValue)
                                {
                                    command.Parameters.AddWithValue("@FECHA_CUMPLIDO", DBNull.Value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@FECHA_CUMPLIDO", fecha_cumplido);
                                }
                                command.Parameters.AddWithValue("@FECHA_DE_DESCARGA", _fecha_de_descarga);
                                command.Parameters.AddWithValue("@CANTIDAD_EXPO", cantidad_expo);
                                command.Parameters.AddWithValue("@EC_ITEM", ec_item);
                                command.Parameters.AddWithValue("@EC_SUBITEM", ec_subitem);
                                command.Parameters.AddWithValue("@WELVIVO", welvivo);
                                command.Parameters.AddWithValue("@IDENTIFICADOR_PROVEEDOR", identificador_proveedor);
                                command.Parameters.AddWithValue("@IDENTIFICADOR_TERCERO", identificador_tercero);
                                command.Parameters.AddWithValue("@REMITO", remito);
                                command.Parameters.AddWithValue("@OBSERVACIONES", observaciones);
                                command.Parameters.AddWithValue("@SIMI", simi);
                                command.Parameters.AddWithValue("@DESCARGA", descarga);
                                command.Parameters.AddWithValue("@COD_ADUANA", aduana);
                                command.Parameters.AddWithValue("@DESTINACION", destinacion);
                                command.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO", VTOIC);
                                command.Parameters.AddWithValue("@Codigo_de_identificacion_excel", codigo_de_identificacion_excel);
                                command.Parameters.AddWithValue("@RAZON_SOCIAL_PROVEEDOR", razon_social_proveedor);
                                command.Parameters.AddWithValue("@CANTIDAD_PRODUCTO", cant_prod);
                                // New pending rows always start with CANCELADO=0, so the
                                // CANCELADO=0 queries above will pick them up.
                                command.Parameters.AddWithValue("@CANCELADO", 0);
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    //insumos que no tienen excel
                    foreach (ExcelDescarga excel in _listInsumosPendientes)
                    {
                        // Second pass, over the pending insumos. The values are copied into
                        // locals, and only items that were not read from the pending table are
                        // inserted.
                        string codigo_insumo = excel.Codigo_insumo;
                        string razon_social_proveedor = excel.Razon_social_proveedor;
                        string descripcion_producto = excel.Descripcion_producto;
                        string codigo_de_producto = excel.Codigo_de_producto;
                        string identificador_tercero = excel.Identificador_tercero;
                        string remito = excel.Remito;
                        decimal cantidad_insumo = excel.Cantidad_insumo;
                        string EC1 = excel.EC1;
                        Nullable<DateTime> fecha_oficializacion = excel.Fecha_oficializacion;
                        Nullable<DateTime> fecha_cumplido = excel.Fecha_cumplido;
                        string descarga = excel.Descarga;
                        decimal valor_cif = excel.Valor_cif;
                        string codigo_de_identificacion_excel = excel.Codigo_de_identificacion_excel;
                        decimal cantidad_insumo_sin_modificar = excel.Cantidad_insumo_sin_modificar;
                        int cancelado = excel.Cancelado;
                        // loadAllStockPendiente and LoadInsumosBeneficio set this flag to true, so
                        // items read back from the database are skipped. Only items built
                        // elsewhere with the flag false are inserted.
                        if (excel.ProvieneDeTablaWelvivo_stock_Pendiente == false)
                        {
                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = connection;
                                command.Transaction = tran;
                                command.CommandType = CommandType.StoredProcedure;
                                command.CommandTimeout = 90;
                                command.CommandText = "SP_INSERTAR_INSUMO_PENDIENTE";
                                #region STOCK_PENDIENTE_INSUMOS
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@CODIGO_DE_INSUMO", codigo_insumo);
                                command.Parameters.AddWithValue("@CODIGO_DE_PRODUCTO", codigo_de_producto);
                                command.Parameters.AddWithValue("@EC_EXPO", EC1);
                                command.Parameters.AddWithValue("@EC_FECHA_OFICIALIZACION", fecha_oficializacion);
                                command.Parameters.AddWithValue("@CANTIDAD_EXPO", cantidad_insumo);
                                command.Parameters.AddWithValue("@WELVIVO", excel.Welvivo);
                                // IDENTIFICADOR_PROVEEDOR receives the razon social, the same
                                // value sent as RAZON_SOCIAL_PROVEEDOR. The insumo quantity is
                                // sent as CANTIDAD_EXPO.
                                command.Parameters.AddWithValue("@IDENTIFICADOR_PROVEEDOR", razon_social_proveedor);
                                command.Parameters.AddWithValue("@IDENTIFICADOR_TERCERO", identificador_tercero);
                                command.Parameters.AddWithValue("@REMITO", remito);
                                command.Parameters.AddWithValue("@DESCARGA", descarga);
                                command.Parameters.AddWithValue("@Codigo_de_identificacion_excel", codigo_de_identificacion_excel);
                                command.Parameters.AddWithValue("@RAZON_SOCIAL_PROVEEDOR", razon_social_proveedor);
                                command.Parameters.AddWithValue("@CANCELADO", 0);
                                command.Parameters.AddWithValue("@MONTO_FOB", excel.Monto_fob);
                                command.Parameters.AddWithValue("@EC_ITEM", excel.Ec_item);
                                if (!fecha_cumplido.HasValue)
                                {
                                    command.Parameters.AddWithValue("@FECHA_CUMPLIDO", DBNull.Value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@FECHA_CUMPLIDO", fecha_cumplido);
                                }
                                command.ExecuteNonQuery();
                                #endregion
                            }
                        }
                    }
                    // An empty expired list skips this block. A null list throws, which the catch
                    // turns into a rollback of everything already written.
                    if (_listVencidas.Count != 0)
                    {
                        foreach (Stock s in _listVencidas)
                        {
                            string _despacho = s.Despacho;
                            string _nro_item = s.Numero_de_item;
                            string _nro_subitem = s.Numero_de_subitem;
                            // Expired rows get the same subitem rule as above: 0 is stored as a
                            // dash.
                            if (_nro_subitem == "0")
                            {
                                _nro_subitem = "-";
                            }
                            decimal cantidad_de_item_original = s.Cantidad_de_item_original;
                            decimal cantidad_descargada_item_original = s.Cantidad_descargada_item_original;
                            string existencia_subitem = s.Existencia_subitem;
                            decimal cantidad_subitem_original = s.Cantidad_subitem_original;
                            decimal cantidad_descargada_subitem_original = s.Cantidad_descargada_subitem_original;
                            string _codigo_de_insumo = s.Codigo_de_insumo;
                            decimal disponible_item_original = s.Disponible_item_original;
                            decimal disponible_subitem_original = s.Disponible_subitem_original;
                            string _codigo_de_producto = s.Codigo_de_producto;
                            decimal cantidad_descargada_item_stock = s.Cantidad_descargada_item_stock;
                            decimal cantidad_descargada_subitem_stock = s.Cantidad_descargada_subitem_stock;
                            string ec_expo = s.Ec_expo;
                            int ec_item = s.Ec_item;
                            int ec_subitem = s.Ec_subitem;
                            Nullable<DateTime> _fecha_de_oficializacion = s.Fecha_de_oficializacion;
                            Nullable<DateTime> ec_fecha_oficializacion = s.Ec_fecha_oficializacion;
                            Nullable<DateTime> _fecha_de_descarga = s.Fecha_de_descarga;
                            Nullable<DateTime> fecha_cumplido = s.Fecha_cumplido;
                            Nullable<DateTime> VTOIC = s.VTOIC;
                            Nullable<DateTime> VTOAnexo = s.VTOAnexo;
                            decimal cantidad_expo = s.Cantidad_expo;
                            string identificador_proveedor = s.Identificador_proveedor;
                            string identificador_tercero = s.Identificador_tercero;
                            string remito = s.Remito;
                            decimal disponible_item_stock = s.Disponible_item_stock;
                            decimal disponible_subitem_stock = s.Disponible_subitem_stock;
                            string welvivo = s.Welvivo;
                            string observaciones = s.Observaciones;
                            string descarga = s.Descarga;
                            string simi = s.Simi;
                            string destinacion = s.Destinacion;
                            string aduana = s.Aduana;
                            string codigo_de_identificacion_excel = s.Codigo_de_identificacion_excel;
                            string razon_social_proveedor = s.Razon_social_proveedor;
                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = connection;
                                command.Transaction = tran;
                                command.CommandType = CommandType.StoredProcedure;
                                command.CommandTimeout = 90;
                                command.CommandText = "SP_INSERTAR_STOCK_VENCIDO";
                                command.Parameters.Clear();
                                #region STOCK_VENCIDO
                                command.Parameters.AddWithValue("@IDN_DESPACHO", _despacho);
                                command.Parameters.AddWithValue("@NUMERO_DE_ITEM", _nro_item);
                                command.Parameters.AddWithValue("@NRO_SUBITEM", _nro_subitem);
                                command.Parameters.AddWithValue("@CANTIDAD_DE_ITEM_ORIGINAL", cantidad_de_item_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_ORIGINAL", cantidad_descargada_item_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_ITEM_STOCK", cantidad_descargada_item_stock);
                                command.Parameters.AddWithValue("@EXISTENCIA_SUBITEM", existencia_subitem);
                                command.Parameters.AddWithValue("@CANTIDAD_SUBITEM_ORIGINAL", cantidad_subitem_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL", cantidad_descargada_subitem_original);
                                command.Parameters.AddWithValue("@CANTIDAD_DESCARGADA_SUBITEM_STOCK", cantidad_descargada_subitem_stock);
                                command.Parameters.AddWithValue("@CODIGO_DE_INSUMO", _codigo_de_insumo);
                                command.Parameters.AddWithValue("@DISPONIBLE_ITEM_ORIGINAL", disponible_item_original);
                                command.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_ORIGINAL", disponible_subitem_original);
                                command.Parameters.AddWithValue("@DISPONIBLE_ITEM_STOCK", disponible_item_stock);
                                command.Parameters.AddWithValue("@DISPONIBLE_SUBITEM_STOCK", disponible_subitem_stock);
                                command.Parameters.AddWithValue("@CODIGO_DE_PRODUCTO", _codigo_de_producto);
                                command.Parameters.AddWithValue("@EC_EXPO", ec_expo);
                                command.Parameters.AddWithValue("@FECHA_OFICIALIZACION", _fecha_de_oficializacion);
                                // In this block every nullable date is mapped to DBNull on its
                                // own, and an empty proveedor identifier is too. Each of them
                                // reaches the procedure as SQL NULL.
                                if (!ec_fecha_oficializacion.HasValue)
                                {
                                    command.Parameters.AddWithValue("@EC_FECHA_OFICIALIZACION", DBNull.Value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@EC_FECHA_OFICIALIZACION", ec_fecha_oficializacion);
                                }
                                if (!VTOAnexo.HasValue)
                                {
                                    command.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO_ANEXO", DBNull.Value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO_ANEXO", VTOAnexo);
                                }
                                if (!fecha_cumplido.HasValue)
                                {
                                    command.Parameters.AddWithValue("@FECHA_CUMPLIDO", DBNull.Value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@FECHA_CUMPLIDO", fecha_cumplido);
                                }
                                if (!_fecha_de_descarga.HasValue)
                                {
                                    command.Parameters.AddWithValue("@FECHA_DE_DESCARGA", DBNull.Value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@FECHA_DE_DESCARGA", _fecha_de_descarga);
                                }
                                command.Parameters.AddWithValue("@CANTIDAD_EXPO", cantidad_expo);
                                command.Parameters.AddWithValue("@EC_ITEM", ec_item);
                                command.Parameters.AddWithValue("@EC_SUBITEM", ec_subitem);
                                command.Parameters.AddWithValue("@WELVIVO", welvivo);
                                // IsNullOrEmpty treats null and empty text the same way, so both
                                // are stored as NULL for the proveedor identifier.
                                if (string.IsNullOrEmpty(identificador_proveedor))
                                {
                                    command.Parameters.AddWithValue("@IDENTIFICADOR_PROVEEDOR", DBNull.Value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@IDENTIFICADOR_PROVEEDOR", identificador_proveedor);
                                }
                                command.Parameters.AddWithValue("@IDENTIFICADOR_TERCERO", identificador_tercero);
                                command.Parameters.AddWithValue("@REMITO", remito);
                                command.Parameters.AddWithValue("@OBSERVACIONES", observaciones);
                                command.Parameters.AddWithValue("@SIMI", simi);
                                command.Parameters.AddWithValue("@DESCARGA", descarga);
                                command.Parameters.AddWithValue("@COD_ADUANA", aduana);
                                command.Parameters.AddWithValue("@DESTINACION", destinacion);
                                command.Parameters.AddWithValue("@FECHA_DE_VENCIMIENTO", VTOIC);
                                command.Parameters.AddWithValue("@Codigo_de_identificacion_excel", codigo_de_identificacion_excel);
                                command.Parameters.AddWithValue("@RAZON_SOCIAL_PROVEEDOR", razon_social_proveedor);
                                #endregion
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    #region BORRADO STOCK PENDIETE
                    // Runs last and deletes every pending row with CANCELADO=1. That includes the
                    // rows cancelled above and any rows left marked by earlier work. Because it
                    // shares the transaction, a failure in an earlier step means this delete never
                    // runs, and the cancellations are rolled back.
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.Transaction = tran;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 90;
                        command.CommandText = "delete from welvivo_stock_pendiente where CANCELADO = 1";
                        command.ExecuteNonQuery();
                    }
                    #endregion
                    // The commit makes every insert, update and the delete visible at once. True
                    // is returned only after it succeeds.
                    tran.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure in the three loops or in the delete ends up here. After logging,
                    // the rollback undoes every statement already run in this call.
                    Utils.setError(ex, "");
                    try
                    {
                        tran.Rollback();
                    }
                    catch (Exception excex)
                    {
                        Utils.setError(excex, "");
                        // Handle the exception if the transaction rollback fails. 
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Searches RET rows through SP_SEARCH_STOCK_ONLY_RETS_DINAMICALLY and maps them through
        /// loadFromRets. Despacho, destinacion and the codigo de insumo are passed as given. The
        /// four dates treat the minimum DateTime as unset, which is detected by comparing their
        /// text form. Unset dates become NULL or a default before the call. Errors are only logged
        /// and produce null.
        /// </summary>
        public List<Stock> getStockFromRETSDinamically(DateTime? desde, DateTime? hasta, string Despacho, string destinacion, string codigo_dE_insumo, DateTime? fecha_de_oficializacion, DateTime? fecha_de_vencimiento)
        {
            // An unset desde, recognised by its text form, is replaced at once by the fixed start
            // value. A null desde prints as empty text, so it is left as it is.
            if (desde.ToString() == "01/01/0001 0:00:00")
            {
                desde = Convert.ToDateTime("01/01/2001 0:00:00");
            }
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 0;
                        command.Parameters.AddWithValue("@DESPACHO", Despacho);
                        command.Parameters.AddWithValue("@destinacion", destinacion);
                        command.Parameters.AddWithValue("@codigo_de_insumo", codigo_dE_insumo);
                        #region fechas
                        // The test depends on how the current culture formats the value. Only
                        // these two renderings of the minimum DateTime count as unset, and any
                        // other value is sent as it is.
                        if (fecha_de_oficializacion.ToString() == "01/01/0001 0:00:00" || fecha_de_oficializacion.ToString() == "1 ene 0001 00:00:00")
                        {
                            command.Parameters.AddWithValue("@fecha_de_oficializacion", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@fecha_de_oficializacion", fecha_de_oficializacion);
                        }
                        if (fecha_de_vencimiento.ToString() == "01/01/0001 0:00:00" || fecha_de_vencimiento.ToString() == "1 ene 0001 00:00:00")
                        {
                            command.Parameters.AddWithValue("@fecha_de_vencimiento", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@fecha_de_vencimiento", fecha_de_vencimiento);
                        }
                        // The first spelling of desde was already replaced at the top of the
                        // method. This DBNull branch can therefore only fire for the second
                        // spelling.
                        if (desde.ToString() == "01/01/0001 0:00:00" || desde.ToString() == "1 ene 0001 00:00:00")
                        {
                            command.Parameters.AddWithValue("@desde", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@desde", desde);
                        }
                        // An unset hasta becomes the current local time, so the search window ends
                        // now instead of being left open.
                        if (hasta.ToString() == "01/01/0001 0:00:00" || hasta.ToString() == "1 ene 0001 00:00:00")
                        {
                            command.Parameters.AddWithValue("@hasta", DateTime.Now);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@hasta", hasta);
                        }
                        #endregion
                        command.CommandText = "SP_SEARCH_STOCK_ONLY_RETS_DINAMICALLY";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadFromRets(dr));
                        }
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike most readers in this class, this one only logs the error and shows no
                // message box.
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Runs one query on V_DESPACHOS_RET for each input code and appends the rows through
        /// loadFromRets. Results are grouped in input order, and a code repeated in the input
        /// returns its rows again. The queries share one connection and one transaction, and the
        /// reader is closed after each one.
        /// </summary>
        public List<Stock> getAllInsumosFromRet(List<ExcelDescarga> _listProductosCantidadTotal)
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    SqlTransaction transaction = connection.BeginTransaction();
                    foreach (ExcelDescarga cp in _listProductosCantidadTotal)
                    {
                        using (SqlCommand command = new SqlCommand())
                        {
                            command.Connection = connection;
                            command.Transaction = transaction;
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@codigo_insumo", cp.Codigo_insumo);
                            // No CommandTimeout is set, so each query uses the ADO.NET default of
                            // 30 seconds instead of the unlimited timeout used by most readers
                            // here.
                            command.CommandText = "SELECT * FROM V_DESPACHOS_RET WHERE CODIGO_DE_INSUMO=@codigo_insumo";
                            dr = command.ExecuteReader();
                            while (dr.Read())
                            {
                                list.Add(loadFromRets(dr));
                            }
                            dr.Close();
                        }
                    }
                    transaction.Commit();
                }
                return list;
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Works like getAllInsumosFromRet, but reads V_DESPACHOS_EN_STOCK_COMPLETO_DISPONIBLE and
        /// maps rows through loadFromStock. That view must expose every column loadFromStock reads.
        /// Each query uses the default command timeout.
        /// </summary>
        public List<Stock> getAllInsumosFromStock(List<ExcelDescarga> _listProductosCantidadTotal)
        {
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    SqlTransaction transaction = connection.BeginTransaction();
                    foreach (ExcelDescarga cp in _listProductosCantidadTotal)
                    {
                        using (SqlCommand command = new SqlCommand())
                        {
                            command.Connection = connection;
                            command.Transaction = transaction;
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@codigo_insumo", cp.Codigo_insumo);
                            command.CommandText = "SELECT * FROM V_DESPACHOS_EN_STOCK_COMPLETO_DISPONIBLE WHERE CODIGO_DE_INSUMO=@codigo_insumo";
                            dr = command.ExecuteReader();
                            while (dr.Read())
                            {
                                list.Add(loadFromStock(dr));
                            }
                            dr.Close();
                        }
                    }
                    transaction.Commit();
                }
                return list;
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Static shortcut that creates a temporary StockDA and runs the dynamic stock search with
        /// every filter null. The strings fail the IsNullOrEmpty test and become DBNull, and the
        /// null dates become DBNull through coalescing. The text of a null desde is empty, so the
        /// default start value is not applied. The procedure therefore receives NULL for all ten
        /// parameters.
        /// </summary>
        public static List<Stock> getStockFromStockSDinamically(string connection)
        {
            return new StockDA(connection).getAllFromStockLoadDinamically(null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Calls SP_SEARCH_STOCK_DINAMICALLY with ten filters and maps rows through loadFromStock.
        /// Every null or empty text filter and every null date is sent as NULL. Errors are logged
        /// and produce null, with no message box.
        /// </summary>
        public List<Stock> getAllFromStockLoadDinamically(string despacho, string codigo_de_insumo, string identificador_proveedor, string identificador_tercero, string remito, DateTime? fecha_de_oficializacion, DateTime? fecha_de_cumplido, DateTime? fecha_de_vencimiento, DateTime? desde, DateTime? hasta)
        {
            // As in the RET search, a desde whose text matches the minimum DateTime is replaced
            // with the fixed start value. A null desde stays null and is later sent as NULL.
            if (desde.ToString() == "01/01/0001 0:00:00")
            {
                desde = Convert.ToDateTime("01/01/2001 0:00:00");
            }
            SqlDataReader dr = null;
            List<Stock> list = new List<Stock>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();
                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 0;
                        #region parameters
                        // Null and empty strings are both sent as NULL, so a blank filter and a
                        // missing argument arrive the same way.
                        if (string.IsNullOrEmpty(despacho))
                        {
                            command.Parameters.AddWithValue("@_despacho", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@_despacho", despacho);
                        }
                        if (string.IsNullOrEmpty(codigo_de_insumo))
                        {
                            command.Parameters.AddWithValue("@_codigo_de_insumo", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@_codigo_de_insumo", codigo_de_insumo);
                        }
                        if (string.IsNullOrEmpty(identificador_proveedor))
                        {
                            command.Parameters.AddWithValue("@_identificador_proveedor", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@_identificador_proveedor", identificador_proveedor);
                        }
                        if (string.IsNullOrEmpty(identificador_tercero))
                        {
                            command.Parameters.AddWithValue("@_identificador_tercero", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@_identificador_tercero", identificador_tercero);
                        }
                        if (string.IsNullOrEmpty(remito))
                        {
                            command.Parameters.AddWithValue("@_remito", DBNull.Value);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@_remito", remito);
                        }
                        // Casting to object before ?? lets a null Nullable<DateTime> fall through
                        // to DBNull.Value, while a real value is boxed as its DateTime.
                        command.Parameters.AddWithValue("@_fecha_de_oficializacion", (object)fecha_de_oficializacion ?? DBNull.Value);
                        command.Parameters.AddWithValue("@_fecha_de_cumplido", (object)fecha_de_cumplido ?? DBNull.Value);
                        command.Parameters.AddWithValue("@_fecha_de_vencimiento", (object)fecha_de_vencimiento ?? DBNull.Value);
                        command.Parameters.AddWithValue("@_desde", (object)desde ?? DBNull.Value);
                        command.Parameters.AddWithValue("@_hasta", (object)hasta ?? DBNull.Value);
                        #endregion
                        command.CommandText = "SP_SEARCH_STOCK_DINAMICALLY";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadFromStock(dr));
                        }
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }
        #endregion

        #region WRAPPERS
       
        //WRAPPER LOADEAR IMPORTADORES
        private Importador loadFromImportadores(IDataReader dr)
        {
            // Builds an Importador from one T_ImportadoresFenrador row. A NULL cuit leaves
            // Cuit_ImpoExpo unset, and a NULL baja leaves Baja at its default.
            Importador i = new Importador();
            
            if (!Convert.IsDBNull(dr["cuit_impo_expo"]))
            {
                i.Cuit_ImpoExpo = dr["cuit_impo_expo"].ToString();
            }
            if (!Convert.IsDBNull(dr["baja"]))
            {
                i.Baja = Convert.ToInt32(dr["baja"]);
            }
            return i;
        }

        //WRAPPER PARA LOADEAR EL STOCK
        private Stock loadFromStock(IDataReader dr)
        {
            // Maps one row of the stock views and procedures to a Stock. Each column is looked up
            // by name and skipped when NULL, which leaves that property at its default. A column
            // missing from the result throws, so every query read with this loader must expose all
            // these names. Numeric columns are converted through their text form, which
            // Convert.ToDecimal parses with the current culture.
            Stock s = new Stock();
            if (!Convert.IsDBNull(dr["RAZON_SOCIAL_PROVEEDOR"]))
            {
                s.Razon_social_proveedor = dr["RAZON_SOCIAL_PROVEEDOR"].ToString();
            }
            if (!Convert.IsDBNull(dr["WELVIVO"]))
            {
                s.Welvivo = dr["WELVIVO"].ToString();
            }
            if (!Convert.IsDBNull(dr["FECHA_DE_VENCIMIENTO_ANEXO"]))
            {
                s.VTOAnexo = Convert.ToDateTime(dr["FECHA_DE_VENCIMIENTO_ANEXO"]);
            }
            if (!Convert.IsDBNull(dr["codigo_de_producto"]))
            {
                s.Codigo_de_producto = dr["codigo_de_producto"].ToString();
            }
            if (!Convert.IsDBNull(dr["simi"]))
            {
                s.Simi = dr["simi"].ToString();
            }
            if (!Convert.IsDBNull(dr["cod_aduana"]))
            {
                s.Aduana = dr["cod_aduana"].ToString();
            }
            if (!Convert.IsDBNull(dr["destinacion"]))
            {
                s.Destinacion = dr["destinacion"].ToString();
            }
            if (!Convert.IsDBNull(dr["descarga"]))
            {
                s.Descarga = dr["descarga"].ToString();
            }
            if (!Convert.IsDBNull(dr["idn_despacho"]))
            {
                s.Despacho = dr["idn_despacho"].ToString();
            }
            if (!Convert.IsDBNull(dr["numero_de_item"]))
            {
                s.Numero_de_item = dr["numero_de_item"].ToString();
            }
            if (!Convert.IsDBNull(dr["nro_subitem"]))
            {
                s.Numero_de_subitem = dr["nro_subitem"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_de_item_original"]))
            {
                s.Cantidad_de_item_original = Convert.ToDecimal(dr["cantidad_de_item_original"].ToString());
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_item_original"]))
            {
                s.Cantidad_descargada_item_original = Convert.ToDecimal(dr["cantidad_descargada_item_original"].ToString());
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_item_stock"]))
            {
                s.Cantidad_descargada_item_stock = Convert.ToDecimal(dr["cantidad_descargada_item_stock"].ToString());
            }
            if (!Convert.IsDBNull(dr["existencia_subitem"]))
            {
                s.Existencia_subitem = dr["existencia_subitem"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_subitem_original"]))
            {
                s.Cantidad_subitem_original = Convert.ToDecimal(dr["cantidad_subitem_original"].ToString());
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_subitem_original"]))
            {
                s.Cantidad_descargada_subitem_original = Convert.ToDecimal(dr["cantidad_descargada_subitem_original"].ToString());
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_subitem_stock"]))
            {
                s.Cantidad_descargada_subitem_stock = Convert.ToDecimal(dr["cantidad_descargada_subitem_stock"].ToString());
            }
            if (!Convert.IsDBNull(dr["codigo_de_insumo"]))
            {
                s.Codigo_de_insumo = dr["codigo_de_insumo"].ToString();
            }
            if (!Convert.IsDBNull(dr["disponible_item_stock"]))
            {
                s.Disponible_item_stock = Convert.ToDecimal(dr["disponible_item_stock"].ToString());
            }
            if (!Convert.IsDBNull(dr["disponible_subitem_stock"]))
            {
                s.Disponible_subitem_stock = Convert.ToDecimal(dr["disponible_subitem_stock"].ToString());
            }
            if (!Convert.IsDBNull(dr["ec_expo"]))
            {
                s.Ec_expo = dr["ec_expo"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_expo"]))
            {
                s.Cantidad_expo = Convert.ToDecimal(dr["cantidad_expo"].ToString());
            }
            if (!Convert.IsDBNull(dr["ec_item"]))
            {
                s.Ec_item = Convert.ToInt32(dr["ec_item"].ToString());
            }
            if (!Convert.IsDBNull(dr["ec_subitem"]))
            {
                s.Ec_subitem = Convert.ToInt32(dr["ec_subitem"].ToString());
            }
            if (!Convert.IsDBNull(dr["ec_fecha_oficializacion"]))
            {
                s.Ec_fecha_oficializacion = Convert.ToDateTime(dr["ec_fecha_oficializacion"].ToString());
            }
            if (!Convert.IsDBNull(dr["fecha_de_descarga"]))
            {
                s.Fecha_de_descarga = Convert.ToDateTime(dr["fecha_de_descarga"].ToString());
            }
            // The fecha_de_vencimiento column fills VTOIC, while FECHA_DE_VENCIMIENTO_ANEXO above
            // fills VTOAnexo. SaveStock writes them back under the same two parameter names.
            if (!Convert.IsDBNull(dr["fecha_de_vencimiento"]))
            {
                s.VTOIC = Convert.ToDateTime(dr["fecha_de_vencimiento"].ToString());
            }
            if (!Convert.IsDBNull(dr["fecha_oficializacion"]))
            {
                s.Fecha_de_oficializacion = Convert.ToDateTime(dr["fecha_oficializacion"].ToString());
            }
            if (!Convert.IsDBNull(dr["identificador_proveedor"]))
            {
                s.Identificador_proveedor = dr["identificador_proveedor"].ToString();
            }
            if (!Convert.IsDBNull(dr["identificador_tercero"]))
            {
                s.Identificador_tercero = dr["identificador_tercero"].ToString();
            }
            if (!Convert.IsDBNull(dr["remito"]))
            {
                s.Remito = dr["remito"].ToString();
            }
            if (!Convert.IsDBNull(dr["fecha_cumplido"]))
            {
                s.Fecha_cumplido = Convert.ToDateTime(dr["fecha_cumplido"].ToString());
            }
            if (!Convert.IsDBNull(dr["observaciones"]))
            {
                s.Observaciones = dr["observaciones"].ToString();
            }
            // destinacion, cod_aduana and simi are read a second time here from the same columns,
            // which assigns the same values again.
            if (!Convert.IsDBNull(dr["destinacion"]))
            {
                s.Destinacion = dr["destinacion"].ToString();
            }
            if (!Convert.IsDBNull(dr["cod_aduana"]))
            {
                s.Aduana = dr["cod_aduana"].ToString();
            }
            if (!Convert.IsDBNull(dr["simi"]))
            {
                s.Simi = dr["simi"].ToString();
            }
            if (!Convert.IsDBNull(dr["Codigo_de_identificacion_excel"]))
            {
                s.Codigo_de_identificacion_excel = dr["Codigo_de_identificacion_excel"].ToString();
            }
            // Cantidad_producto is the only quantity here converted directly from the reader value
            // rather than through its text.
            if (!Convert.IsDBNull(dr["Cantidad_producto"]))
            {
                s.Cantidad_producto = Convert.ToDecimal(dr["Cantidad_producto"]);
            }
            return s;
        }

        //WRAPPER VENCIDAS
        private Stock loadFromVencidas(IDataReader dr)
        {
            // Builds a partial Stock from V_VENCIDAS_PARA_CONSULTAR. It fills the three keys, the
            // insumo code, the oficializacion and descarga dates, and VTO_IC as VTOIC. Dates are
            // converted directly from the reader value, and all other properties keep their
            // defaults.
            Stock s = new Stock();
            if (!Convert.IsDBNull(dr["IDN_DESPACHO"]))
            {
                s.Despacho = dr["IDN_DESPACHO"].ToString();
            }
            if (!Convert.IsDBNull(dr["NUMERO_DE_ITEM"]))
            {
                s.Numero_de_item = dr["NUMERO_DE_ITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["NRO_SUBITEM"]))
            {
                s.Numero_de_subitem = dr["NRO_SUBITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["CODIGO_DE_INSUMO"]))
            {
                s.Codigo_de_insumo = dr["CODIGO_DE_INSUMO"].ToString();
            }
            if (!Convert.IsDBNull(dr["FECHA_OFICIALIZACION"]))
            {
                s.Fecha_de_oficializacion = Convert.ToDateTime(dr["FECHA_OFICIALIZACION"]);
            }
            if (!Convert.IsDBNull(dr["FECHA_DE_DESCARGA"]))
            {
                s.Fecha_de_descarga = Convert.ToDateTime(dr["FECHA_DE_DESCARGA"]);
            }
            if (!Convert.IsDBNull(dr["VTO_IC"]))
            {
                s.VTOIC = Convert.ToDateTime(dr["VTO_IC"]);
            }
            return s;
        }

        //WRAPPER LOADEAR EL STOCK POR SIMI
        private Stock loadSIMI(IDataReader dr)
        {
            // Maps a row from SP_GET_STOCK_SIMI_BENEFICIO to a Stock using view-style column names
            // such as despacho, nro_item, cantidad_item and vencimiento. It reads the same columns
            // into the same properties as loadAllDataBase, so both result sets must provide this
            // column set.
            Stock s = new Stock();
            
            #region ubiquedender
            // Fecha_liberado is filled only by this loader and loadAllDataBase.
            if (!Convert.IsDBNull(dr["Fecha_liberado"]))
            {
                s.Fecha_liberado = Convert.ToDateTime(dr["Fecha_liberado"]);
            }
            #endregion

            if (!Convert.IsDBNull(dr["Codigo_de_identificacion_excel"]))
            {
                s.Codigo_de_identificacion_excel = dr["Codigo_de_identificacion_excel"].ToString();
            }
            if (!Convert.IsDBNull(dr["RAZON_SOCIAL_PROVEEDOR"]))
            {
                s.Razon_social_proveedor = dr["RAZON_SOCIAL_PROVEEDOR"].ToString();
            }

            if (!Convert.IsDBNull(dr["despacho"]))
            {
                s.Despacho = dr["despacho"].ToString();
            }
            // declaracion_a_cancelar fills the Simi property, so for these result sets Simi holds
            // that column and not a column named simi.
            if (!Convert.IsDBNull(dr["declaracion_a_cancelar"]))
            {
                s.Simi = dr["declaracion_a_cancelar"].ToString();
            }
            if (!Convert.IsDBNull(dr["cod_aduana"]))
            {
                s.Aduana = dr["cod_aduana"].ToString();
            }
            if (!Convert.IsDBNull(dr["destinacion"]))
            {
                s.Destinacion = dr["destinacion"].ToString();
            }
            if (!Convert.IsDBNull(dr["descarga"]))
            {
                s.Descarga = dr["descarga"].ToString();
            }
            if (!Convert.IsDBNull(dr["nro_item"]))
            {
                s.Numero_de_item = dr["nro_item"].ToString();
            }
            if (!Convert.IsDBNull(dr["nro_subitem"]))
            {
                s.Numero_de_subitem = dr["nro_subitem"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_item"]))
            {
                s.Cantidad_de_item_original = Convert.ToDecimal(dr["cantidad_item"]);
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_item"]))
            {
                s.Cantidad_descargada_item_original = Convert.ToDecimal(dr["cantidad_descargada_item"]);
            }
            // cantidad_descargada_item fills both the original and the stock descargada
            // quantities, so the two are equal in objects built here. The subitem pair below works
            // the same way.
            if (!Convert.IsDBNull(dr["cantidad_descargada_item"]))
            {
                s.Cantidad_descargada_item_stock = Convert.ToDecimal(dr["cantidad_descargada_item"]);
            }
            if (!Convert.IsDBNull(dr["existencia_subitem"]))
            {
                s.Existencia_subitem = dr["existencia_subitem"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_subitem"]))
            {
                s.Cantidad_subitem_original = Convert.ToDecimal(dr["cantidad_subitem"]);
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_subitem"]))
            {
                s.Cantidad_descargada_subitem_original = Convert.ToDecimal(dr["cantidad_descargada_subitem"]);
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_subitem"]))
            {
                s.Cantidad_descargada_subitem_stock = Convert.ToDecimal(dr["cantidad_descargada_subitem"]);
            }

            // insumo fills Descripcion_insumo, which is separate from the codigo_de_insumo column
            // read next.
            if (!Convert.IsDBNull(dr["insumo"]))
            {
                s.Descripcion_insumo = dr["insumo"].ToString();
            }
            if (!Convert.IsDBNull(dr["codigo_de_insumo"]))
            {
                s.Codigo_de_insumo = dr["codigo_de_insumo"].ToString();
            }
            // The disponible columns go to the stock-side properties, so Disponible_item_original
            // and Disponible_subitem_original stay at their defaults.
            if (!Convert.IsDBNull(dr["disponible_item"]))
            {
                s.Disponible_item_stock = Convert.ToDecimal(dr["disponible_item"]);
            }
            if (!Convert.IsDBNull(dr["disponible_subitem"]))
            {
                s.Disponible_subitem_stock = Convert.ToDecimal(dr["disponible_subitem"]);
            }
            if (!Convert.IsDBNull(dr["ec_expo"]))
            {
                s.Ec_expo = dr["ec_expo"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_expo"]))
            {
                s.Cantidad_expo = Convert.ToDecimal(dr["cantidad_expo"]);
            }
            if (!Convert.IsDBNull(dr["FECHA_DE_VENCIMIENTO_ANEXO"]))
            {
                s.VTOAnexo = Convert.ToDateTime(dr["FECHA_DE_VENCIMIENTO_ANEXO"]);
            }
            if (!Convert.IsDBNull(dr["ec_fecha_oficializacion"]))
            {
                s.Ec_fecha_oficializacion = Convert.ToDateTime(dr["ec_fecha_oficializacion"]);
            }
            if (!Convert.IsDBNull(dr["fecha_de_descarga"]))
            {
                s.Fecha_de_descarga = Convert.ToDateTime(dr["fecha_de_descarga"]);
            }
            // vencimiento becomes VTOIC, which is the value SaveStock later sends as
            // FECHA_DE_VENCIMIENTO.
            if (!Convert.IsDBNull(dr["vencimiento"]))
            {
                s.VTOIC = Convert.ToDateTime(dr["vencimiento"]);
            }
            if (!Convert.IsDBNull(dr["fecha_oficializacion"]))
            {
                s.Fecha_de_oficializacion = Convert.ToDateTime(dr["fecha_oficializacion"]);
            }
            if (!Convert.IsDBNull(dr["identificador_proveedor"]))
            {
                s.Identificador_proveedor = dr["identificador_proveedor"].ToString();
            }
            if (!Convert.IsDBNull(dr["identificador_tercero"]))
            {
                s.Identificador_tercero = dr["identificador_tercero"].ToString();
            }
            if (!Convert.IsDBNull(dr["remito"]))
            {
                s.Remito = dr["remito"].ToString();
            }
            if (!Convert.IsDBNull(dr["fecha_cumplido"]))
            {
                s.Fecha_cumplido = Convert.ToDateTime(dr["fecha_cumplido"]);
            }
            return s;
        }

        //WRAPPER LOADEAR EL STOCK
        private Stock loadAllDataBase(IDataReader dr)
        {
            // Maps V_ALLSTOCK_DESPACHOS rows for getAllIC, getImportacionesPorVencer and
            // getAllInsumosFromAllDataBase. Column by column it is the same mapping as loadSIMI.
            Stock s = new Stock();
            #region ubiquedender
            if (!Convert.IsDBNull(dr["Fecha_liberado"]))
            {
                s.Fecha_liberado = Convert.ToDateTime(dr["Fecha_liberado"]);
            }
            #endregion

            if (!Convert.IsDBNull(dr["Codigo_de_identificacion_excel"]))
            {
                s.Codigo_de_identificacion_excel = dr["Codigo_de_identificacion_excel"].ToString();
            }
            if (!Convert.IsDBNull(dr["RAZON_SOCIAL_PROVEEDOR"]))
            {
                s.Razon_social_proveedor = dr["RAZON_SOCIAL_PROVEEDOR"].ToString();
            }

            if (!Convert.IsDBNull(dr["despacho"]))
            {
                s.Despacho = dr["despacho"].ToString();
            }
            if (!Convert.IsDBNull(dr["declaracion_a_cancelar"]))
            {
                s.Simi = dr["declaracion_a_cancelar"].ToString();
            }
            if (!Convert.IsDBNull(dr["cod_aduana"]))
            {
                s.Aduana = dr["cod_aduana"].ToString();
            }
            if (!Convert.IsDBNull(dr["destinacion"]))
            {
                s.Destinacion = dr["destinacion"].ToString();
            }
            if (!Convert.IsDBNull(dr["descarga"]))
            {
                s.Descarga = dr["descarga"].ToString();
            }
            if (!Convert.IsDBNull(dr["nro_item"]))
            {
                s.Numero_de_item = dr["nro_item"].ToString();
            }
            if (!Convert.IsDBNull(dr["nro_subitem"]))
            {
                s.Numero_de_subitem = dr["nro_subitem"].ToString();
            }
            // Quantities are converted directly from the reader value with Convert.ToDecimal, not
            // through text as in loadFromStock and loadFromRets.
            if (!Convert.IsDBNull(dr["cantidad_item"]))
            {
                s.Cantidad_de_item_original = Convert.ToDecimal(dr["cantidad_item"]);
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_item"]))
            {
                s.Cantidad_descargada_item_original = Convert.ToDecimal(dr["cantidad_descargada_item"]);
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_item"]))
            {
                s.Cantidad_descargada_item_stock = Convert.ToDecimal(dr["cantidad_descargada_item"]);
            }
            if (!Convert.IsDBNull(dr["existencia_subitem"]))
            {
                s.Existencia_subitem = dr["existencia_subitem"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_subitem"]))
            {
                s.Cantidad_subitem_original = Convert.ToDecimal(dr["cantidad_subitem"]);
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_subitem"]))
            {
                s.Cantidad_descargada_subitem_original = Convert.ToDecimal(dr["cantidad_descargada_subitem"]);
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_subitem"]))
            {
                s.Cantidad_descargada_subitem_stock = Convert.ToDecimal(dr["cantidad_descargada_subitem"]);
            }

            if (!Convert.IsDBNull(dr["insumo"]))
            {
                s.Descripcion_insumo = dr["insumo"].ToString();
            }
            if (!Convert.IsDBNull(dr["codigo_de_insumo"]))
            {
                s.Codigo_de_insumo = dr["codigo_de_insumo"].ToString();
            }
            if (!Convert.IsDBNull(dr["disponible_item"]))
            {
                s.Disponible_item_stock = Convert.ToDecimal(dr["disponible_item"]);
            }
            if (!Convert.IsDBNull(dr["disponible_subitem"]))
            {
                s.Disponible_subitem_stock = Convert.ToDecimal(dr["disponible_subitem"]);
            }
            if (!Convert.IsDBNull(dr["ec_expo"]))
            {
                s.Ec_expo = dr["ec_expo"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_expo"]))
            {
                s.Cantidad_expo = Convert.ToDecimal(dr["cantidad_expo"]);
            }
            if (!Convert.IsDBNull(dr["FECHA_DE_VENCIMIENTO_ANEXO"]))
            {
                s.VTOAnexo = Convert.ToDateTime(dr["FECHA_DE_VENCIMIENTO_ANEXO"]);
            }
            if (!Convert.IsDBNull(dr["ec_fecha_oficializacion"]))
            {
                s.Ec_fecha_oficializacion = Convert.ToDateTime(dr["ec_fecha_oficializacion"]);
            }
            if (!Convert.IsDBNull(dr["fecha_de_descarga"]))
            {
                s.Fecha_de_descarga = Convert.ToDateTime(dr["fecha_de_descarga"]);
            }
            if (!Convert.IsDBNull(dr["vencimiento"]))
            {
                s.VTOIC = Convert.ToDateTime(dr["vencimiento"]);
            }
            if (!Convert.IsDBNull(dr["fecha_oficializacion"]))
            {
                s.Fecha_de_oficializacion = Convert.ToDateTime(dr["fecha_oficializacion"]);
            }
            if (!Convert.IsDBNull(dr["identificador_proveedor"]))
            {
                s.Identificador_proveedor = dr["identificador_proveedor"].ToString();
            }
            if (!Convert.IsDBNull(dr["identificador_tercero"]))
            {
                s.Identificador_tercero = dr["identificador_tercero"].ToString();
            }
            if (!Convert.IsDBNull(dr["remito"]))
            {
                s.Remito = dr["remito"].ToString();
            }
            if (!Convert.IsDBNull(dr["fecha_cumplido"]))
            {
                s.Fecha_cumplido = Convert.ToDateTime(dr["fecha_cumplido"]);
            }
            return s;
        }

        //WRAPPER LOADEAR EL STOCK
        private Stock loadGraficoTorta(IDataReader dr)
        {
            // Keeps only the code, Cantidad_expo and Descripcion from V_GRAFICO_TORTA. All other
            // Stock properties keep their defaults.
            Stock s = new Stock();
            if (!Convert.IsDBNull(dr["codigo_de_insumo"]))
            {
                s.Codigo_de_insumo = dr["codigo_de_insumo"].ToString();
            }
            if (!Convert.IsDBNull(dr["Cantidad_expo"]))
            {
                s.Cantidad_expo = Convert.ToDecimal(dr["Cantidad_expo"]);
            }
            if (!Convert.IsDBNull(dr["Descripcion"]))
            {
                s.Descripcion_insumo = dr["Descripcion"].ToString();
            }

            return s;
        }

        //WRAPPER LOADEAR ALL STOCK PENDIENTES
        private ExcelDescarga loadAllStockPendiente(IDataReader dr)
        {
            // Maps a pending-insumo row into an ExcelDescarga. It always sets
            // ProvieneDeTablaWelvivo_stock_Pendiente to true, and that flag is what stops
            // SaveStock from inserting the item again. Cancelado is taken from the row.
            ExcelDescarga s = new ExcelDescarga();

            if (!Convert.IsDBNull(dr["Welvivo"]))
            {
                s.Welvivo= dr["Welvivo"].ToString();
            }
            if (!Convert.IsDBNull(dr["CODIGO_DE_INSUMO"]))
            {
                s.Codigo_insumo = dr["CODIGO_DE_INSUMO"].ToString();
            }
            // Both spellings of the code column are checked. Reader lookup by name falls back to a
            // case-insensitive match, so both resolve to the same column and the second assignment
            // repeats the first.
            if (!Convert.IsDBNull(dr["Codigo_de_insumo"]))
            {
                s.Codigo_insumo = dr["Codigo_de_insumo"].ToString();
            }
            if (!Convert.IsDBNull(dr["Razon_social_proveedor"]))
            {
                s.Razon_social_proveedor = dr["Razon_social_proveedor"].ToString();
            }
            if (!Convert.IsDBNull(dr["codigo_de_producto"]))
            {
                s.Codigo_de_producto = dr["codigo_de_producto"].ToString();
            }
            // identificador_proveedor fills Identificador_tercero, and cantidad_expo below fills
            // Cantidad_insumo. These ExcelDescarga fields therefore hold the pending row's values
            // under different names.
            if (!Convert.IsDBNull(dr["identificador_proveedor"]))
            {
                s.Identificador_tercero = dr["identificador_proveedor"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_expo"]))
            {
                s.Cantidad_insumo = Convert.ToDecimal(dr["cantidad_expo"]);
            }
            if (!Convert.IsDBNull(dr["VALOR_CIF"]))
            {
                s.Valor_cif = Convert.ToDecimal(dr["VALOR_CIF"]);
            }
            if (!Convert.IsDBNull(dr["ec_expo"]))
            {
                s.EC1 = dr["ec_expo"].ToString();
            }
            if (!Convert.IsDBNull(dr["ec_fecha_oficializacion"]))
            {
                s.Fecha_oficializacion = Convert.ToDateTime(dr["ec_fecha_oficializacion"]);
            }

            if (!Convert.IsDBNull(dr["fecha_cumplido"]))
            {
                s.Fecha_cumplido = Convert.ToDateTime(dr["fecha_cumplido"]);
            }
            if (!Convert.IsDBNull(dr["descarga"]))
            {
                s.Descarga = dr["descarga"].ToString();
            }
            if (!Convert.IsDBNull(dr["codigo_de_identificacion_excel"]))
            {
                s.Codigo_de_identificacion_excel = dr["codigo_de_identificacion_excel"].ToString();
            }

            if (!Convert.IsDBNull(dr["CANCELADO"]))
            {
                s.Cancelado = Convert.ToInt32(dr["CANCELADO"]);
            }

            // The flag is set unconditionally, whatever the row contains.
            s.ProvieneDeTablaWelvivo_stock_Pendiente = true;

            return s;
        }
        /// <summary>
        /// Reads only the insumo code and cantidad_expo from the beneficio procedure result. It
        /// marks the item as coming from the pending table, so the pending-insumo loop in SaveStock
        /// will not insert it.
        /// </summary>
        private ExcelDescarga LoadInsumosBeneficio(IDataReader dr)
        {
            ExcelDescarga s = new ExcelDescarga();


            if (!Convert.IsDBNull(dr["CODIGO_DE_INSUMO"]))
            {
                s.Codigo_insumo = dr["CODIGO_DE_INSUMO"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_expo"]))
            {
                s.Cantidad_insumo = Convert.ToDecimal(dr["cantidad_expo"]);
            }
            s.ProvieneDeTablaWelvivo_stock_Pendiente = true;

            return s;
        }

        //WRAPPER PARA LOADEAR LOS RETS
        private Stock loadFromRets(IDataReader dr)
        {
            // Maps rows from V_DESPACHOS_RET and from the RET search procedure. The disponible
            // columns go to the original-side properties, unlike loadSIMI and loadAllDataBase,
            // which use the stock side. Numeric values are converted through their text form.
            Stock s = new Stock();
            if (!Convert.IsDBNull(dr["despacho"]))
            {
                s.Despacho = dr["despacho"].ToString();
            }
            if (!Convert.IsDBNull(dr["nro_item"]))
            {
                s.Numero_de_item = dr["nro_item"].ToString();
            }
            if (!Convert.IsDBNull(dr["nro_subitem"]))
            {
                s.Numero_de_subitem = dr["nro_subitem"].ToString();
            }
            if (!Convert.IsDBNull(dr["RAZON_SOCIAL_PROVEEDOR"]))
            {
                s.Razon_social_proveedor = dr["RAZON_SOCIAL_PROVEEDOR"].ToString();
            }
            if (!Convert.IsDBNull(dr["destinacion"]))
            {
                s.Destinacion = dr["destinacion"].ToString();
            }
            if (!Convert.IsDBNull(dr["cantidad_item"]))
            {
                s.Cantidad_de_item_original = Convert.ToDecimal(dr["cantidad_item"].ToString());
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_item"]))
            {
                s.Cantidad_descargada_item_original = Convert.ToDecimal(dr["cantidad_descargada_item"].ToString());
            }
            if (!Convert.IsDBNull(dr["existencia_subitem"]))
            {
                s.Existencia_subitem = dr["existencia_subitem"].ToString();
            }
            if (!Convert.IsDBNull(dr["VENCIMIENTO"]))
            {
                s.VTOIC = Convert.ToDateTime(dr["VENCIMIENTO"]);
            }
            if (!Convert.IsDBNull(dr["cantidad_subitem"]))
            {
                s.Cantidad_subitem_original = Convert.ToDecimal(dr["cantidad_subitem"].ToString());
            }
            if (!Convert.IsDBNull(dr["cantidad_descargada_subitem"]))
            {
                s.Cantidad_descargada_subitem_original = Convert.ToDecimal(dr["cantidad_descargada_subitem"].ToString());
            }
            // insumo is read into Codigo_de_insumo first and then overwritten by codigo_de_insumo
            // whenever that column is not NULL. The insumo value remains only when the code column
            // is NULL.
            if (!Convert.IsDBNull(dr["insumo"]))
            {
                s.Codigo_de_insumo = dr["insumo"].ToString();
            }
            if (!Convert.IsDBNull(dr["codigo_de_insumo"]))
            {
                s.Codigo_de_insumo = dr["codigo_de_insumo"].ToString();
            }
            if (!Convert.IsDBNull(dr["disponible_item"]))
            {
                s.Disponible_item_original = Convert.ToDecimal(dr["disponible_item"].ToString());
            }
            if (!Convert.IsDBNull(dr["disponible_subitem"]))
            {
                s.Disponible_subitem_original = Convert.ToDecimal(dr["disponible_subitem"].ToString());
            }
            if (!Convert.IsDBNull(dr["fecha_de_descarga"]))
            {
                s.Fecha_de_descarga = Convert.ToDateTime(dr["fecha_de_descarga"].ToString());
            }
            // The same expiry column feeds VTOIC above and Ec_fecha_oficializacion here, so both
            // properties carry the same date.
            if (!Convert.IsDBNull(dr["vencimiento"]))
            {
                s.Ec_fecha_oficializacion = Convert.ToDateTime(dr["vencimiento"].ToString());
            }
            if (!Convert.IsDBNull(dr["fecha_oficializacion"]))
            {
                s.Fecha_de_oficializacion = Convert.ToDateTime(dr["fecha_oficializacion"].ToString());
            }
            if (!Convert.IsDBNull(dr["observaciones"]))
            {
                s.Observaciones = dr["observaciones"].ToString();
            }
            return s;
        }
        #endregion
    }
}
