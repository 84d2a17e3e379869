/*
 * Two read-only annex II queries. One lists the distinct relation codes in welvivo_rips; the other
 * loads the ANEXOII rows for a product-code prefix and one relation code. Each query opens its own
 * connection, fills a new DataTable and returns it, or logs the exception and returns null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ReporteIDA4;
using Alpha.Util.Log;
using Alpha;

namespace Fenrador.Anexos.AnexoII
{
    public static class Sql
    {
        /// <summary>
        /// Returns a single column, CODIGO_RELACION, with DISTINCT removing repeated codes.
        /// LoadAllAnexoII compares its codigo_de_relacion against the ANEXOII WELVIVO column.
        /// </summary>
        public static DataTable GetAllRIPS()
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
                        command.CommandText = "SELECT DISTINCT CODIGO_RELACION FROM welvivo_rips";
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                        DataTable dt_doc = new DataTable();
                        dataAdapter.Fill(dt_doc);
                        return dt_doc;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("No se puede cargar "
                    + "'SELECT CODIGO_RELACION FROM welvivo_rips' " + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Combines two filters: the product code is a prefix match and the relation code must
        /// equal WELVIVO exactly. For example, ("AB", "R1") returns AB01 and AB02 rows only where
        /// WELVIVO is R1.
        /// </summary>
        public static DataTable LoadAllAnexoII(string codigo_de_producto,string codigo_de_relacion)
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
                        // A null or empty product code becomes "%", which matches every CODIGO, so
                        // then only the relation filter narrows the rows.
                        command.Parameters.AddWithValue("@CODIGO", codigo_de_producto + "%");
                        command.Parameters.AddWithValue("@codigo_de_relacion", codigo_de_relacion);
                        command.CommandText = "SELECT * FROM ANEXOII WHERE CODIGO LIKE @CODIGO AND WELVIVO=@codigo_de_relacion";
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                        DataTable dt_doc = new DataTable();
                        dataAdapter.Fill(dt_doc);
                        return dt_doc;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null return here covers connection, query and fill errors alike. The full
                // exception text goes only to the log.
                Logger.Error("No se puede cargar la tabla vista ANEXOII. " + ex.ToString());
                return null;

            }
        }
    }
}
