/*
 * Wraps SQL Server access for stock download records. Each public method opens its own connection
 * from the stored connection string and disposes it before returning. The three write methods each
 * run one command inside a transaction: they return true after commit, or log the error, try to
 * roll back and return false. The two read methods query the same view, newest date first, and map
 * each row through a private loader. They return an empty list when the view has no rows and null
 * when anything fails.
 */
using System;
using System.Collections.Generic;
using FenradorDA.Entidades;
using System.Data.SqlClient;
using System.Data;

namespace FenradorDA.DA
{
    public class DescargaDA
    {
        /// <summary>
        /// Set only by the constructor and never changed, so every method connects to the same
        /// database.
        /// </summary>
        private String connectionString = null;

        /// <summary>
        /// Only stores the string; nothing connects or validates here, so a bad connection string
        /// shows up on the first method call.
        /// </summary>
        public DescargaDA(String connection)
        {
            connectionString = connection;
        }

        /// <summary>
        /// Runs SP_RESET_ANEXOS_BY_CODIGO_EXCEL for one excel code inside a transaction. A false
        /// result means the procedure or the commit threw and the error was logged.
        /// </summary>
        public bool desbloquearAnexosByCodigoExcelParaImpresion(String codigoExcel)
        {
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                // Open and BeginTransaction sit outside the try, so a failure here reaches the
                // caller as an exception rather than returning false.
                sqlConnection.Open();
                SqlTransaction sqlTransaction =
                    sqlConnection.BeginTransaction("Transaccion");
                try
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.Transaction = sqlTransaction;
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        // The value goes to the procedure as a parameter and is never concatenated
                        // into SQL text. A null argument reaches AddWithValue unchanged.
                        sqlCommand.Parameters.AddWithValue("@codigoExcel", codigoExcel);
                        sqlCommand.CommandText = "SP_RESET_ANEXOS_BY_CODIGO_EXCEL"; 
                        sqlCommand.ExecuteNonQuery();
                        // Commit comes before returning true, so a true result means the reset is
                        // durable.
                        sqlTransaction.Commit();
                        return true;
                    }
                } catch (Exception e)
                {
                    Utils.setError(e, "");
                    // The rollback has its own try so a second failure (for example, a broken
                    // connection) is logged rather than escaping the catch block.
                    try
                    {
                        sqlTransaction.Rollback();
                    }
                    catch (Exception ex)
                    {
                        Utils.setError(ex, "");
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Sets all three ANEXO_*_IMPRESO flags to 1 on every row of WELVIVO_STOCK, because the
        /// UPDATE has no WHERE clause.
        /// </summary>
        public bool BloquearTodosLosAnexos()
        {
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction =
                    sqlConnection.BeginTransaction("Transaccion");
                try
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.Transaction = sqlTransaction;
                        // 90 seconds instead of the SqlCommand default of 30, since this statement
                        // touches the whole table.
                        sqlCommand.CommandTimeout = 90;
                        sqlCommand.CommandType = CommandType.Text; 
                        sqlCommand.CommandText = "UPDATE WELVIVO_STOCK SET ANEXO_I_IMPRESO =1, ANEXO_II_IMPRESO = 1 ,ANEXO_III_IMPRESO =1";
                        sqlCommand.ExecuteNonQuery();
                        sqlTransaction.Commit();
                        return true;
                    }
                } catch (Exception e)
                {
                    Utils.setError(e, "");
                    try
                    {
                        sqlTransaction.Rollback();
                    }
                    catch (Exception ex)
                    {
                        Utils.setError(ex, "");
                    }
                    return false;
                }
            }
        }



        /// <summary>
        /// Calls SP_DELETE_STOCK_BY_CODIGO_EXCEL for one excel code, using the same commit, log,
        /// rollback and false pattern as the reset method.
        /// </summary>
        public bool eliminarDescargaByCodigoExcel(String codigoExcel)
        {
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                sqlConnection.Open();
                SqlTransaction sqlTransaction =
                    sqlConnection.BeginTransaction("Transaccion");
                try
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.Transaction = sqlTransaction;
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.Parameters.AddWithValue("@codigoExcel", codigoExcel);
                        sqlCommand.CommandText = "SP_DELETE_STOCK_BY_CODIGO_EXCEL";
                        sqlCommand.ExecuteNonQuery();
                        sqlTransaction.Commit();
                        return true;
                    }
                } catch (Exception e)
                {
                    Utils.setError(e, "");
                    try
                    {
                        sqlTransaction.Rollback();
                    }
                    catch (Exception ex)
                    {
                        Utils.setError(ex, "");
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Callers must tell apart null (the error was already logged) from an empty list (no
        /// rows).
        /// </summary>
        public  List<Descarga> getFechasDeDescargaStock() {
            SqlDataReader dr = null;
            List<Descarga> lDescargas = new List<Descarga>();
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        // Converting FECHA_DESCARGA to datetime orders rows by date, not by text.
                        // For example, 02/01 then sorts after 01/12 of the year before. If a value
                        // cannot convert, the query fails and the method returns null.
                        command.CommandText = "SELECT * FROM V_CODIGOS_EXCEL_Y_FECHA_DESCARGA order by convert(datetime, [FECHA_DESCARGA]) desc";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            // Each row is mapped while the reader is open. The connection's using
                            // block closes it once the loop ends.
                            lDescargas.Add(loadFechasDescarga(dr));
                        }
                    }
                }
                return lDescargas;
            }
            catch (Exception e)
            {
               
                Utils.setError(e,"Error al obtener las fechas de descarga");
                return null;
            }
        }
        
        /// <summary>
        /// A NULL column leaves its property at the value Descarga's constructor gave it.
        /// </summary>
        private Descarga loadFechasDescarga(IDataReader dr)
        {
            Descarga d = new Descarga();
            if (!Convert.IsDBNull(dr["codigo_de_identificacion_excel"]))
            {
                d.CodigoExcel = dr["codigo_de_identificacion_excel"].ToString();
            }
            if (!Convert.IsDBNull(dr["FECHA_DESCARGA"]))
            {
                // Convert.ToDateTime accepts a date value or a parseable string. A value it cannot
                // parse throws, and the caller's catch turns that into a null list.
                d.FechaDescarga = Convert.ToDateTime(dr["FECHA_DESCARGA"]);
            }
            return d;
        }

        /// <summary>
        /// Reads the same two columns as loadFechasDescarga plus AUTORIZANTE, EXPEDIENTE and LOTE.
        /// If the view lacks one of these columns, the indexer throws and the caller returns null.
        /// </summary>
        private Autorizaciones loadAutorizaciones(IDataReader dr)
        {
            Autorizaciones d = new Autorizaciones();
            if (!Convert.IsDBNull(dr["codigo_de_identificacion_excel"]))
            {
                d.CodigoExcel = dr["codigo_de_identificacion_excel"].ToString();
            }
            if (!Convert.IsDBNull(dr["FECHA_DESCARGA"]))
            {
                d.FechaDescarga = Convert.ToDateTime(dr["FECHA_DESCARGA"]);
            }
            if (!Convert.IsDBNull(dr["AUTORIZANTE"]))
            {
                d.Autorizacion = dr["AUTORIZANTE"].ToString();
            }
            if (!Convert.IsDBNull(dr["EXPEDIENTE"]))
            {
                d.Expediente = dr["EXPEDIENTE"].ToString();
            }
            if (!Convert.IsDBNull(dr["LOTE"]))
            {
                d.Lote = dr["LOTE"].ToString();
            }
            return d;
        }

        /// <summary>
        /// Runs the same view and ordering as getFechasDeDescargaStock, but maps each row to
        /// Autorizaciones with the extra columns.
        /// </summary>
        public List<Autorizaciones> getDescargaStock_Expendientes_Autorizaciones()
        {
            SqlDataReader dr = null;
            List<Autorizaciones> lAutorizaciones = new List<Autorizaciones>();
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        command.CommandText = "SELECT * FROM V_CODIGOS_EXCEL_Y_FECHA_DESCARGA order by convert(datetime, [FECHA_DESCARGA]) desc";
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            lAutorizaciones.Add(loadAutorizaciones(dr));
                        }
                    }
                }
                return lAutorizaciones;
            }
            catch (Exception e)
            {

                Utils.setError(e, "Error al obtener las autorizaciones");
                return null;
            }
        }

    }
}
