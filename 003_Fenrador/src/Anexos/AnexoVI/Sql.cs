/*
 * Reads rows from the V_ANEXOVI view whose IDN_DESPACHO starts with a given value and returns them
 * as a DataTable. The connection string comes from LeerDataAccess.Connection, and the connection
 * and command are disposed when the method returns.
 */
using Alpha.Util.Log;
using Fenrador.Anexos.AnexoV;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Fenrador.Anexos.AnexoVI
{
    public static class Sql
    {

        public static DataTable getDespachosFromStock(string despacho)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        conn.Open();
                        command.Connection = conn;
                        command.CommandType = System.Data.CommandType.Text;
                        command.CommandTimeout = 90;
                        // Appending % makes the match a prefix search: "123" matches "123" and
                        // "1234A". An empty value becomes "%", which matches every row with a
                        // non-null IDN_DESPACHO, and any % or _ inside the value also act as
                        // wildcards.
                        command.Parameters.AddWithValue("@IDN_DESPACHO", despacho+"%");
                        command.CommandText = "Select * FROM V_ANEXOVI WHERE IDN_DESPACHO LIKE @IDN_DESPACHO";
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        DataTable ds = new DataTable();
                        da.Fill(ds);

                        return ds;
                    }

                }
            }
            catch (Exception e)
            {
                Logger.Error("Select IDN_DESPACHO, EC_FECHA_OFICIALIZACION as [VTO] FROM WELVIVO_STOCK WHERE IDN_DESPACHO LIKE @IDN_DESPACHO" + e.ToString());
                // Any failure is logged and turned into null, so callers must check for null.
                return null;
            }
        }
    }
}
