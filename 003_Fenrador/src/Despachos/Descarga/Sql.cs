/*
 * Loads the rows of CARATULA_DESPACHO_MANUAL_FENRADOR whose DESPACHO column begins with the given
 * text and returns them as a DataTable. If any exception occurs, it logs the message, shows it in
 * a message box and returns null.
 */
using System.Data;
using System.Data.SqlClient;

namespace Fenrador.Despachos.Descarga
{
    public static class Sql
    {
        public static DataTable GetDespachoByID(string despacho)
        {
            try
            {
                using (var cn = new SqlConnection(LeerDataAccess.Connection))
                using (var cmd = new SqlCommand())
                {
                    cn.Open(); cmd.Connection = cn; cmd.CommandType = CommandType.Text; cmd.CommandTimeout = 90;
                    // Appending % makes the LIKE a prefix match, so "123" matches "123" and
                    // "1234A". An empty or null argument becomes "%" and matches every row with a
                    // non-null DESPACHO.
                    cmd.Parameters.AddWithValue("@despacho", despacho + "%");
                    cmd.CommandText = "SELECT * FROM CARATULA_DESPACHO_MANUAL_FENRADOR WHERE DESPACHO LIKE @DESPACHO";
                    cmd.ExecuteNonQuery();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    return dt;
                }
            }
            catch (System.Exception ex)
            {
                Alpha.Util.Log.Logger.Error(ex.Message.ToString());
                System.Windows.Forms.MessageBox.Show("No se pudo cargar la grilla. " + ex.Message.ToString());
                // When loading fails, callers get null rather than an empty table, so they must
                // check for it.
                return null;
            }
        }
    }
}
