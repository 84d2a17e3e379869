/*
 * Reads and rewrites the item lines (subitems) and header records (caratula) of an "interno" in a
 * SQL Server database. The only state is the connection string given to the constructor; each
 * method opens and disposes its own connection, so calls need no particular order.
 * transferirArticulosByInterno replaces all item lines of one interno in a single transaction: one
 * delete, then one stored-procedure call per article. The other two methods check whether an
 * interno has any lines and list the internos created within a date range. Most failures are
 * passed to Utils.setError and returned as false or null instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using FenradorDA.Entidades;


namespace FenradorDA.DA
{
    public class SintiaDA
    {
        /// <summary>
        /// Holds whatever the constructor receives; every method builds a new SqlConnection from
        /// it.
        /// </summary>
        string connectionString = null;

        public SintiaDA(string connection)
        {
            this.connectionString = connection;
        }

        /// <summary>
        /// Returns true only after the commit succeeds, and false after a rollback attempt. Open
        /// and BeginTransaction run before the try, so an exception from them reaches the caller
        /// instead of becoming false.
        /// </summary>
        public bool transferirArticulosByInterno(string interno, List<Articulo> listArticulos)
        {
            using (SqlConnection connection = new SqlConnection(this.connectionString))
            {
                connection.Open();

                // Start a local transaction.
                SqlTransaction transaction = connection.BeginTransaction("Transaccion");

                try
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.Transaction = transaction;
                        command.CommandTimeout = 90;

                        // The delete and every insert share one transaction, so if any article
                        // fails, the delete is rolled back too and the interno keeps its previous
                        // lines.
                        command.Parameters.AddWithValue("@interno", interno);
                        command.CommandText = "delete from alpha2000.dbo.subitems where interno=@interno";
                        command.ExecuteNonQuery();
                    }

                    // With an empty list only the delete runs, and the commit leaves the interno
                    // with no item lines.
                    foreach (Articulo articulo in listArticulos)
                    {
                        using (SqlCommand command = new SqlCommand())
                        {
                            command.Connection = connection;
                            command.Transaction = transaction;
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandTimeout = 90;
                            command.Parameters.Clear();

                            command.Parameters.AddWithValue("@interno", interno);
                            command.Parameters.AddWithValue("@idcatalogo", articulo.IdCatalogo);
                            command.Parameters.AddWithValue("@idarticulo", articulo.ID_Articulo);
                            command.Parameters.AddWithValue("@otros", "SistRepo");
                            command.Parameters.AddWithValue("@ncm", articulo.NCM);
                            command.Parameters.AddWithValue("@EstadoMerc", articulo.EstadoMercaderiaCodigo);
                            command.Parameters.AddWithValue("@ITFILLER", articulo.Filler);
                            command.Parameters.AddWithValue("@IdPais", articulo.IdPaisOrigen);
                            command.Parameters.AddWithValue("@IdPaisProc", articulo.IdPaisProcedencia);
                            command.Parameters.AddWithValue("@IdUnidad", articulo.IdUnidadDeclarada);
                            command.Parameters.AddWithValue("@Estadistica", articulo.IdUnidadEstadistica);
                            command.Parameters.AddWithValue("@SUFIJOS", articulo.Sufijos);
                            command.Parameters.AddWithValue("@descripcion_Maria", articulo.Descripcion_Maria);

                            // A null, empty or whitespace-only description is sent as DBNull, so
                            // the procedure receives SQL NULL instead of blank text.
                            if (!string.IsNullOrWhiteSpace(articulo.Descripcion))
                            {
                                command.Parameters.AddWithValue("@descripcion", articulo.Descripcion);
                            }
                            else
                            {
                                command.Parameters.AddWithValue("@descripcion", DBNull.Value);
                            }

                            // These amounts get an explicit SqlDbType (float, or money for the
                            // unit price), so their parameter type is set here rather than
                            // inferred from the property type, as AddWithValue does for the
                            // parameters above.
                            SqlParameter p = new SqlParameter("@FOB", SqlDbType.Float);
                            p.Value = articulo.FOBTotal;
                            command.Parameters.Add(p);

                            SqlParameter p1 = new SqlParameter("@Preciounitario", SqlDbType.Money);
                            p1.Value = articulo.PrecioUnitario;
                            command.Parameters.Add(p1);

                            SqlParameter p2 = new SqlParameter("@cantidad", SqlDbType.Float);
                            p2.Value = articulo.CantidadDeclarada;
                            command.Parameters.Add(p2);

                            SqlParameter p3 = new SqlParameter("@valorrelacionestadistica", SqlDbType.Float);
                            p3.Value = articulo.CantidadEstadistica;
                            command.Parameters.Add(p3);

                            SqlParameter p4 = new SqlParameter("@KGneto", SqlDbType.Float);
                            p4.Value = articulo.KilosNeto;
                            command.Parameters.Add(p4);

                            SqlParameter p5 = new SqlParameter("@KGBruto", SqlDbType.Float);
                            p5.Value = articulo.KilosBruto;
                            command.Parameters.Add(p5);

                            // Because CommandType was set to StoredProcedure, this text is treated
                            // as a procedure name and the parameters above are passed to it by
                            // name.
                            command.CommandText = "sp_transferir_articulos_Fenrador";
                            command.ExecuteNonQuery();
                        }
                    }

                    transaction.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    Utils.setError(ex, "Error al transferir la operacion al sintia");

                    try
                    {
                        // The rollback has its own try, so a failure there does not hide the
                        // original error logged above, and the method still returns false.
                        transaction.Rollback();
                    }
                    catch (Exception)
                    {
                        // This catch block will handle any errors that may have occurred
                        // on the server that would cause the rollback to fail, such as
                        // a closed connection.
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Returns true when at least one subitems row has this interno. The table name has no
        /// database prefix, unlike the delete above, so it resolves against the connection's
        /// default database.
        /// </summary>
        public bool ExistenArticulosEnInterno(string interno)
        {
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        // A timeout of 0 lets the query wait without limit.
                        command.CommandTimeout = 0;
                        command.Parameters.AddWithValue("@interno", interno);
                        command.CommandText = "select top 1 * from dbo.subitems where interno=@interno";
                        dr = command.ExecuteReader();
                        
                        // The first row read returns true at once; leaving the using blocks
                        // disposes the command and closes the connection.
                        while (dr.Read())
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "Error al verificar si existen articulos para el interno indicado.");
                // An error also yields false, so callers cannot tell a failed check from an
                // interno with no lines.
                return false;
            }
        }

        /// <summary>
        /// Returns the distinct Interno and FechaAlta pairs whose FechaAlta lies between desde and
        /// hasta, newest first. BETWEEN includes both ends and compares full datetimes, so if hasta
        /// is set to midnight, rows later on that day are left out.
        /// </summary>
        public DataTable getInternosFromSintia(DateTime desde, DateTime hasta)
        {
            SqlDataReader dr = null;
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.connectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = connection;
                        command.CommandTimeout = 0;
                        command.CommandType = System.Data.CommandType.Text;
                        command.Parameters.AddWithValue("@desde", desde);
                        command.Parameters.AddWithValue("@hasta", hasta);
                        command.CommandText = "select distinct Interno,FechaAlta from alpha2000.dbo.caratula where (fechaalta between @desde and @hasta) order by fechaalta desc";
                        command.ExecuteNonQuery();

                        // Fill runs the command on the already open connection and builds the
                        // table's columns from the result schema. The connection is closed when
                        // the using block ends.
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "Error al leer los internos");
                // On failure the caller gets null, while a range with no matches gives an empty
                // table.
                return null;
            }
        }
    }
}
