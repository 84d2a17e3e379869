/*
 * Reads the ANEXOI rows whose IDN_DESPACHO starts with a given dispatch code into a DataTable. On
 * any failure it logs the error and returns null.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using ReporteIDA4;
using Alpha.Util.Log;

namespace Fenrador.Anexos.AnexoI
{
    public static class Sql
    {
        public static DataTable LoadAllAnexo1(string despacho)
        {
            try
            {
                // The using blocks close the connection and dispose the command even though the
                // method returns from inside them.
                using (SqlConnection conn = new SqlConnection(ReporteIDA4.LeerDataAccess.Connection))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        conn.Open();
                        command.Connection = conn;
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 90;
                        // The trailing % turns LIKE into a prefix match, so "ABC" matches "ABC"
                        // and "ABC12". A null or empty code becomes just "%" and matches every
                        // row.
                        command.Parameters.AddWithValue("@despacho", despacho+"%");
                        command.CommandText = "SELECT * FROM ANEXOI WHERE IDN_DESPACHO LIKE @DESPACHO";
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                        DataTable dt_doc = new DataTable();
                        dataAdapter.Fill(dt_doc);
                        return dt_doc;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from opening, querying or filling all end here as null, so callers must
                // check for null.
                Logger.Error("No se puede cargar la tabla vista ANEXOI. " + ex.ToString());
                return null;

            }
        }
    }
}
