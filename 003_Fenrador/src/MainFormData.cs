/*
 * Reads two database views into DataTables for the main form: every dispatch row, and the rows of
 * a single dispatch from a second view. Each method builds its own connection from
 * LeerDataAccess.Connection, runs a fixed query and fills a new table, so the methods share no
 * state and can be called in any order. On any exception they log the message and return null
 * instead of throwing, so callers must tell null (failure) apart from an empty table (no matching
 * rows).
 */
namespace Fenrador.MainFormData
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Alpha.Util.Log;

    public class Sql
    {
        public static DataTable GetDespachosbyID()
        {
            try
            {
                using (SqlConnection dbcon2 = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand sqlcmd = new SqlCommand())
                    {
                        dbcon2.Open();
                        sqlcmd.Connection = dbcon2;
                        sqlcmd.CommandType = CommandType.Text;
                        // The timeout is in seconds, so a query running longer than two minutes
                        // raises an exception that ends in the null return of the catch block.
                        sqlcmd.CommandTimeout = 120;
                        sqlcmd.CommandText = "SELECT * FROM [V_Main_Respostock_Despachos]";
                        sqlcmd.ExecuteNonQuery();
                        DataTable dataTable = new DataTable();
                        SqlDataAdapter DataAdapter = new SqlDataAdapter(sqlcmd);
                        DataAdapter.Fill(dataTable);
                        return dataTable;

                    }
                }
            }
            catch (Exception Ex)
            {
                Logger.Error(Ex.Message.ToString());
                return null;
            }
        }

        public static DataTable GetItemsConVentajaByDespacho(string despacho)
        {
            try
            {
                using (SqlConnection dbcon2 = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand sqlcmd = new SqlCommand())
                    {
                        dbcon2.Open();
                        sqlcmd.Connection = dbcon2;
                        sqlcmd.CommandType = CommandType.Text;
                        sqlcmd.CommandTimeout = 120;
                        sqlcmd.Parameters.AddWithValue("despacho", despacho);
                        // Keeps only rows whose DESPACHO equals the given value exactly, unlike
                        // the prefix search in the Stock queries.
                        sqlcmd.CommandText = "SELECT * FROM [V_DESPACHO_CON_VENTAJA_SIMI_DJAI_IC]" + " WHERE DESPACHO =@Despacho";
                        sqlcmd.ExecuteNonQuery();
                        DataTable dataTable = new DataTable();
                        SqlDataAdapter DataAdapter = new SqlDataAdapter(sqlcmd);
                        DataAdapter.Fill(dataTable);
                        return dataTable;

                    }
                }
            }
            catch (Exception Ex)
            {
                // Only the exception message is logged here, without the stack trace that the
                // Stock queries write through Ex.ToString().
                Logger.Error(Ex.Message.ToString());
                return null;
            }
        }
    }
}
