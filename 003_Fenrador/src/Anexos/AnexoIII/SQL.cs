/*
 * Loads annex III data from two sources: INSUMOSIII_ETAPA1 by dispatch prefix and
 * INSUMOSIII_Etapa2 by exact dispatch identifier. The first can return rows for several dispatches
 * that share a prefix; the second returns rows for one identifier only. Both return a new
 * DataTable, or null after logging a failure with a stage label that tells the two apart in the
 * log.
 */
using System;
using ReporteIDA4;
using System.Data.SqlClient;
using System.Data;
using Alpha.Util.Log;
using Alpha;

namespace Fenrador.Anexos.AnexoIII
{
    public static class Sql
    {
        public static DataTable LoadAllAnexoIII(string idn_despacho)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ReporteIDA4.LeerDataAccess.Connection))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        conn.Open();
                        command.Connection = conn;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 90;
                        // Appending % makes this a prefix search, so "ABC" also returns "ABC1" and
                        // "ABC99". Null or empty input becomes "%" and returns the whole table.
                        command.Parameters.AddWithValue("@IDN_DESPACHO",idn_despacho+"%");
                        command.CommandText = "SELECT * FROM INSUMOSIII_ETAPA1 WHERE IDN_DESPACHO LIKE @IDN_DESPACHO";
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                        DataTable dt_doc = new DataTable();
                        dataAdapter.Fill(dt_doc);
                        return dt_doc;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("No se puede cargar la tabla vista ANEXOIII. etapa 1 " + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Matches IDN_DESPACHO by equality with no wildcard, so a partial identifier such as "ABC"
        /// returns an empty table rather than null.
        /// </summary>
        public static DataTable GetAnexoByIC(string idn_despacho)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ReporteIDA4.LeerDataAccess.Connection))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        conn.Open();
                        command.Connection = conn;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@IDN_DESPACHO", idn_despacho);
                        command.CommandText = "SELECT * FROM INSUMOSIII_Etapa2 WHERE IDN_DESPACHO=@IDN_DESPACHO";
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                        DataTable dt_doc = new DataTable();
                        dataAdapter.Fill(dt_doc);
                        return dt_doc;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception yields null, so an empty table means no match and null means the
                // query did not run.
                Logger.Error("No se puede cargar la tabla vista ANEXOIII.etapa 2 " + ex.ToString());
                return null;

            }
        }
    }
}
