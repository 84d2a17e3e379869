/*
 * Fetches two date-range result sets, one of SIMIs and one of authorizations, by calling a stored
 * procedure with @fechaDesde and @fechaHasta and filling a DataTable through a SqlDataAdapter.
 * Each method opens its own connection from the constructor's string, allows 90 seconds, and
 * returns null if anything throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using FenradorDA.Entidades;
namespace FenradorDA.DA
{
    public class BeneficioDA
    {
        private string connectionString = null;

        public BeneficioDA(string connection)
        {
            this.connectionString = connection;
        }

        /// <summary>
        /// The table's columns come from whatever sp_buscarSimisParaBeneficio returns. A range with
        /// no matches yields a table with columns but zero rows, not null.
        /// </summary>
        public DataTable getSimisByArgumentos(DateTime fechaDesde, DateTime fechaHasta)
        {
            DataTable dt = new DataTable();
            try
            { using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    connection.Open();

                    command.Connection = connection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = 90;
                    command.Parameters.AddWithValue("@fechaDesde", fechaDesde);
                    command.Parameters.AddWithValue("@fechaHasta", fechaHasta);
                    command.CommandText = "sp_buscarSimisParaBeneficio";

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    // Fill leaves the connection as it found it, already open here, and the using
                    // block closes it afterwards.
                    da.Fill(dt);

                }
            }
            return dt;
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }

        /// <summary>
        /// Mirrors getSimisByArgumentos except for the procedure it calls, so the same
        /// null-on-error and empty-table rules apply.
        /// </summary>
        public DataTable getAutorizacionesByArgumentos(DateTime fechaDesde, DateTime fechaHasta)
        {
            DataTable dt = new DataTable();
            try
            {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    connection.Open();

                    command.Connection = connection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = 90;
                    command.Parameters.AddWithValue("@fechaDesde", fechaDesde);
                    command.Parameters.AddWithValue("@fechaHasta", fechaHasta);
                    command.CommandText = "sp_buscarAutorizacionesParaBeneficio";

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    da.Fill(dt);

                }
            }
            return dt;
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "");
                return null;
            }
        }
    }
}
