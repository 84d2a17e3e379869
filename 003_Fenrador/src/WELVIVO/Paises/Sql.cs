/*
 * Reads the whole pais table into a DataTable with a 90-second command timeout. Any failure to
 * connect or query is logged and returns null instead of throwing, so a caller filling a list from
 * it must handle null.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Alpha.Util.Log;
using Alpha;

namespace Fenrador.WELVIVO
{
    public static class Paises
    {
        public static DataTable GetPaises()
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
                        // There is no filter or ORDER BY, so the rows come back in whatever order
                        // the server returns them.
                        command.CommandText = "SELECT * FROM pais";
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                        DataTable dt_doc = new DataTable();
                        dataAdapter.Fill(dt_doc);
                        return dt_doc;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("No se pueden cargar los paises desde el sintia" + ex.ToString());
                return null;
            }
        }
    }
}
