/*
 * Reads presentation rows from a SQL Server database and writes authorization and expedient data
 * back through stored procedures, opening a new connection for each call from the string given to
 * the constructor. The two list readers select from WELVIVO_PRESENTACIONES, one taking every row
 * and one taking only rows with bloqueado = 0 and saldo above zero, and pass each row to a mapper
 * that copies non-null columns into an entity. A third reader calls get_Presentaciones_presentadas
 * for one Excel code and maps each row into a Despacho stamped with that code. The insert and
 * delete methods make one stored procedure call per Despacho inside a single transaction, so a
 * failure on any item rolls back the calls already made in that batch. Readers return null on
 * failure and booleans report the outcome of writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FenradorDA.Entidades;


namespace FenradorDA.DA
{
    public class AutorizacionesDA
    {
        /// <summary>
        /// Set once by the constructor and read by every method, each of which opens and disposes
        /// its own connection, so no connection is kept between calls.
        /// </summary>
        public string connectionString = null;

        public AutorizacionesDA(string _connection)
        {
            this.connectionString = _connection;
        }

        #region PRESENTACIONES

        /// <summary>
        /// Returns one Presentacion per row with no filter, and an empty list when the table has no
        /// rows. Any exception, whether from opening the connection, running the query or
        /// converting a column in loadPresentacion, makes it return null, so callers must tell null
        /// apart from an empty list.
        /// </summary>
        public List<Presentacion> getAnexosVII()
        {
            SqlDataReader dr = null;
            List<Presentacion> list = new List<Presentacion>();
            try
            {


                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = CommandType.Text;

                        // Columns are read by name in loadPresentacion, so each name it uses must
                        // be in this result set, or the reader's indexer throws and the whole call
                        // returns null.
                        command.CommandText = "select * from WELVIVO_PRESENTACIONES";

                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadPresentacion(dr));
                        }

                        // Returning from inside the using blocks disposes the command and the
                        // connection before the caller receives the list.
                        return list;

                    }
                }


            }
            catch (Exception ex)
            {
                // The exception goes to Utils.setError with an empty message, and null is returned
                // in place of a partial list.
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Works like getAnexosVII but maps rows into PresentacionDescarga and asks the database
        /// for only part of the table.
        /// </summary>
        public List<PresentacionDescarga> getAnexosVIISoloDisponibles()
        {
            SqlDataReader dr = null;
            List<PresentacionDescarga> list = new List<PresentacionDescarga>();
            try
            {


                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = CommandType.Text;
                        //Bloqueado = 0 : Presentacion no bloqueada y saldo mayor a cero
                        command.CommandText = "select * from WELVIVO_PRESENTACIONES where bloqueado = 0 and saldo > 0";

                        // Both conditions must hold: a row with bloqueado 0 and saldo 0 is left
                        // out, and a row with bloqueado 0 and saldo 0.5 is kept.
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(loadPresentacionDescarga(dr));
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

        /// <summary>
        /// Checks each column for DBNull before reading it, so a null column leaves its property at
        /// its default value. Text columns go through ToString, Cantidad and Saldo through
        /// Convert.ToDecimal, the date columns through Convert.ToDateTime and Bloqueado through
        /// Convert.ToInt32. A value that fails to convert throws to the calling method's catch. It
        /// reads the same columns as loadPresentacion, so a schema change has to be made in both
        /// mappers.
        /// </summary>
        private PresentacionDescarga loadPresentacionDescarga(IDataReader dr)
        {
            PresentacionDescarga presentacionDescarga = new PresentacionDescarga();

            if (!Convert.IsDBNull(dr["IDN_DESPACHO"])) presentacionDescarga.Despacho = dr["IDN_DESPACHO"].ToString();
            if (!Convert.IsDBNull(dr["numero_de_item"])) presentacionDescarga.Item = dr["numero_de_item"].ToString();
            if (!Convert.IsDBNull(dr["nro_subitem"])) presentacionDescarga.Subitem = dr["nro_subitem"].ToString();
            if (!Convert.IsDBNull(dr["codigo_de_insumo"])) presentacionDescarga.Insumo = dr["codigo_de_insumo"].ToString();
            if (!Convert.IsDBNull(dr["Cantidad"])) presentacionDescarga.Cantidad = Convert.ToDecimal(dr["Cantidad"]);
            if (!Convert.IsDBNull(dr["Saldo"])) presentacionDescarga.Saldo = Convert.ToDecimal(dr["Saldo"]);
            if (!Convert.IsDBNull(dr["Autorizante"])) presentacionDescarga.Autorizante = dr["Autorizante"].ToString();
            if (!Convert.IsDBNull(dr["Expediente"])) presentacionDescarga.Expediente = dr["Expediente"].ToString();
            if (!Convert.IsDBNull(dr["Lote"])) presentacionDescarga.Lote = dr["Lote"].ToString();
            if (!Convert.IsDBNull(dr["fecha_vencimiento_presentacion"])) presentacionDescarga.Vencimiento = Convert.ToDateTime(dr["fecha_vencimiento_presentacion"]);
            if (!Convert.IsDBNull(dr["Bloqueado"])) presentacionDescarga.Bloqueado = Convert.ToInt32(dr["Bloqueado"]);
            if (!Convert.IsDBNull(dr["simi"])) presentacionDescarga.SIMI = dr["simi"].ToString();
            if (!Convert.IsDBNull(dr["FechaOficializacionSIMI"])) presentacionDescarga.Fecha_oficializacion_SIMI = Convert.ToDateTime(dr["FechaOficializacionSIMI"]);
            if (!Convert.IsDBNull(dr["Codigo_de_identificacion_excel"])) presentacionDescarga.codigo_de_identificacion_excel = dr["Codigo_de_identificacion_excel"].ToString();
            if (!Convert.IsDBNull(dr["Fecha_Registro"])) presentacionDescarga.Fecha_Registro = Convert.ToDateTime(dr["Fecha_Registro"]);
            if (!Convert.IsDBNull(dr["Fecha_de_descarga"])) presentacionDescarga.Fecha_de_descarga = Convert.ToDateTime(dr["Fecha_de_descarga"]);




            return presentacionDescarga;
        }

        /// <summary>
        /// Same column-by-column mapping as loadPresentacionDescarga, filling a Presentacion
        /// instead.
        /// </summary>
        private Presentacion loadPresentacion(IDataReader dr)
        {
            Presentacion presentacion = new Presentacion();

            if (!Convert.IsDBNull(dr["IDN_DESPACHO"])) presentacion.Despacho = dr["IDN_DESPACHO"].ToString();
            if (!Convert.IsDBNull(dr["numero_de_item"])) presentacion.Item = dr["numero_de_item"].ToString();
            if (!Convert.IsDBNull(dr["nro_subitem"])) presentacion.Subitem = dr["nro_subitem"].ToString();
            if (!Convert.IsDBNull(dr["codigo_de_insumo"])) presentacion.Insumo = dr["codigo_de_insumo"].ToString();
            if (!Convert.IsDBNull(dr["Cantidad"])) presentacion.Cantidad = Convert.ToDecimal(dr["Cantidad"]);
            if (!Convert.IsDBNull(dr["Saldo"])) presentacion.Saldo = Convert.ToDecimal(dr["Saldo"]);
            if (!Convert.IsDBNull(dr["Autorizante"])) presentacion.Autorizante = dr["Autorizante"].ToString();
            if (!Convert.IsDBNull(dr["Expediente"])) presentacion.Expediente = dr["Expediente"].ToString();
            if (!Convert.IsDBNull(dr["Lote"])) presentacion.Lote = dr["Lote"].ToString();
            if (!Convert.IsDBNull(dr["fecha_vencimiento_presentacion"])) presentacion.Vencimiento = Convert.ToDateTime(dr["fecha_vencimiento_presentacion"]);
            if (!Convert.IsDBNull(dr["Bloqueado"])) presentacion.Bloqueado = Convert.ToInt32(dr["Bloqueado"]);
            if (!Convert.IsDBNull(dr["simi"])) presentacion.SIMI = dr["simi"].ToString();
            if (!Convert.IsDBNull(dr["FechaOficializacionSIMI"])) presentacion.Fecha_oficializacion_SIMI = Convert.ToDateTime(dr["FechaOficializacionSIMI"]);
            if (!Convert.IsDBNull(dr["Codigo_de_identificacion_excel"])) presentacion.codigo_de_identificacion_excel = dr["Codigo_de_identificacion_excel"].ToString();
            if (!Convert.IsDBNull(dr["Fecha_Registro"])) presentacion.Fecha_Registro = Convert.ToDateTime(dr["Fecha_Registro"]);
            if (!Convert.IsDBNull(dr["Fecha_de_descarga"])) presentacion.Fecha_de_descarga = Convert.ToDateTime(dr["Fecha_de_descarga"]);




            return presentacion;
        }

        /// <summary>
        /// Calls get_Presentaciones_presentadas with the given code and maps every returned row
        /// into a Despacho. It returns an empty list when the procedure yields no rows and null
        /// after any exception.
        /// </summary>
        public List<Despacho> getPresentacionesByCodigoExceleImpo(string codigoExcel)
        {
            SqlDataReader dr = null;

            List<Despacho> list = new List<Despacho>();

            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        // A timeout of 0 lets the command wait without limit, unlike the 90-second
                        // limit used by the writes.
                        command.CommandTimeout = 0;
                        command.Parameters.AddWithValue("@codigoExcel", codigoExcel);
                        command.CommandText = "get_Presentaciones_presentadas";

                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            // codigoExcel is passed through, so every Despacho carries the code
                            // that was requested rather than a value read from the result set.
                            list.Add(loadDespachoParaImpresion(dr, codigoExcel));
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

        /// <summary>
        /// Takes the Excel code from its argument and the other fields from the row, skipping any
        /// column that is DBNull so its property keeps its default value.
        /// </summary>
        private Despacho loadDespachoParaImpresion(IDataReader dr, string codigoExcel)
        {
            Despacho despacho = new Despacho();
            despacho.Codigo_de_identificacion_excel = codigoExcel;
            if (!Convert.IsDBNull(dr["IDN_DESPACHO"])) despacho.Despacho1 = dr["IDN_DESPACHO"].ToString();
            if (!Convert.IsDBNull(dr["numero_de_item"])) despacho.Item = dr["numero_de_item"].ToString();
            if (!Convert.IsDBNull(dr["nro_subitem"])) despacho.Subitem = dr["nro_subitem"].ToString();
            if (!Convert.IsDBNull(dr["nro_subitem"])) despacho.Subitem = dr["nro_subitem"].ToString();
            if (!Convert.IsDBNull(dr["CODIGO_DE_INSUMO"])) despacho.Codigo_insumo = dr["CODIGO_DE_INSUMO"].ToString();
            // Rounds to five decimals with Math.Round's default to-even rule: 1.234567 becomes
            // 1.23457, and 1.234565 becomes 1.23456.
            if (!Convert.IsDBNull(dr["CANTIDAD"])) despacho.Cantidad_insumo = Math.Round(Convert.ToDecimal(dr["CANTIDAD"]), 5);
            if (!Convert.IsDBNull(dr["Lote"])) despacho.Lote = dr["Lote"].ToString();
            if (!Convert.IsDBNull(dr["AUTORIZANTE"])) despacho.Autorizacion = dr["AUTORIZANTE"].ToString();
            if (!Convert.IsDBNull(dr["EXPEDIENTE"])) despacho.Expediente = dr["EXPEDIENTE"].ToString();
            if (!Convert.IsDBNull(dr["Fecha_vencimiento_presentacion"])) despacho.Fecha_vencimiento_presentacion = Convert.ToDateTime(dr["Fecha_vencimiento_presentacion"]);
            if (!Convert.IsDBNull(dr["Fecha_de_descarga"])) despacho.Fecha_de_descarga = Convert.ToDateTime(dr["Fecha_de_descarga"]);
            return despacho;
        }

        /// <summary>
        /// The connection is opened and the transaction begun outside the try, so failures at those
        /// two steps propagate to the caller and do not return false. After that, every failure
        /// rolls back and returns false, and true is returned only after the commit. An empty list
        /// commits an empty transaction and returns true.
        /// </summary>
        public bool Insert_autorizacionYexpediente(List<Despacho> listAuto)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlTransaction SQLTran = connection.BeginTransaction("Transaccion");

                try
                {
                    SqlCommand command;

                    foreach (var despacho in listAuto)
                    {
                        // Items without an expiry date are skipped without error: a list of three
                        // with one null date produces two procedure calls.
                        if (despacho.Fecha_vencimiento_presentacion.HasValue)
                        {
                            using (command = new SqlCommand())
                            {
                                command.Connection = connection;
                                // A command on a connection with an open transaction must be
                                // enlisted in it, or SqlClient refuses to run it.
                                command.Transaction = SQLTran;
                                command.Parameters.Clear();
                                command.CommandType = CommandType.StoredProcedure;
                                command.Parameters.AddWithValue("@CODIGOEXCEL", despacho.Codigo_de_identificacion_excel);
                                command.Parameters.AddWithValue("@despacho", despacho.Despacho1);
                                command.Parameters.AddWithValue("@item", despacho.Item);
                                command.Parameters.AddWithValue("@subitem", despacho.Subitem);
                                command.Parameters.AddWithValue("@insumo", despacho.Codigo_insumo);
                                command.Parameters.AddWithValue("@cantidad", despacho.Cantidad_insumo);
                                // @saldo receives the same Cantidad_insumo value as @cantidad.
                                command.Parameters.AddWithValue("@saldo", despacho.Cantidad_insumo);
                                command.Parameters.AddWithValue("@AUTORIZANTE", despacho.Autorizacion);
                                command.Parameters.AddWithValue("@Expediente", despacho.Expediente);
                                command.Parameters.AddWithValue("@LOTE", despacho.Lote);
                                // Every insert sends Bloqueado as the string "0", the same value
                                // getAnexosVIISoloDisponibles filters on.
                                command.Parameters.AddWithValue("@BLoqueado", "0");
                                // The registration date is today's local date with a zero time
                                // part, taken from the clock and not from the Despacho.
                                command.Parameters.AddWithValue("@Fecha_Registro", DateTime.Today);
                                command.Parameters.AddWithValue("@Fecha_de_descarga", despacho.Fecha_de_descarga);
                                command.Parameters.AddWithValue("@Fecha_vencimiento_presentacion", despacho.Fecha_vencimiento_presentacion);

                                command.CommandText = "SP_INSERT_AUTORIZACIONES_EXPEDIENTES";
                                command.CommandTimeout = 90;
                                command.ExecuteNonQuery();
                            }
                        }
                    }


                    // The commit is reached only after every item has run, so an exception on any
                    // item leaves none of the batch's calls committed.
                    SQLTran.Commit();
                    return true;

                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "Error al cargar expedientes y autorizaciones a presentacionesGeneradas.");

                    // The rollback has its own try so that a failure while rolling back is also
                    // passed to Utils.setError and the method still returns false.
                    try
                    {
                        SQLTran.Rollback();
                    }
                    catch (Exception exc)
                    {
                        Utils.setError(exc, "");
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends one delete call for each Despacho, with no filtering, identified by Excel code,
        /// despacho, item and subitem. It uses the same transaction pattern as
        /// Insert_autorizacionYexpediente: all deletes commit together or roll back, and open or
        /// begin failures propagate to the caller.
        /// </summary>
        public bool Delete_autorizacionYexpediente(List<Despacho> listAuto)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlTransaction SQLTran = connection.BeginTransaction("Transaccion");

                try
                {
                    SqlCommand command;

                    foreach (var despacho in listAuto)
                    {

                        using (command = new SqlCommand())
                        {
                            command.Connection = connection;
                            command.Transaction = SQLTran;
                            command.Parameters.Clear();
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@CodigoExcel", despacho.Codigo_de_identificacion_excel);
                            command.Parameters.AddWithValue("@despacho", despacho.Despacho1);
                            command.Parameters.AddWithValue("@item", despacho.Item);
                            command.Parameters.AddWithValue("@subitem", despacho.Subitem);

                            command.CommandText = "SP_DELETE_AUTORIZACIONES_EXPEDIENTES";
                            command.CommandTimeout = 90;
                            command.ExecuteNonQuery();
                        }
                    }
                    // Reached only when every delete call has succeeded. An empty list commits
                    // nothing and returns true.
                    SQLTran.Commit();
                    return true;

                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "Error al ELIMINAR expedientes y autorizaciones a descarga realizada.");

                    try
                    {
                        SQLTran.Rollback();
                    }
                    catch (Exception exc)
                    {
                        Utils.setError(exc, "");
                    }
                    return false;
                }
            }
        }
        #endregion
    }
}
