/*
 * Loads stock data for the application from SQL Server views and tables into DataTables: a name
 * lookup for supply sets, the whole stock table, a prefix search on dispatches and a date-range
 * search on stock dispatches. Every method opens its own connection from
 * LeerDataAccess.Connection, binds its inputs as parameters and fills a fresh table, so no state
 * is shared between calls. Failures are caught and turned into a null return. Three methods report
 * the failure through the logger. The date search shows it to the user in a message box instead.
 */
namespace Fenrador.Stock
{
    using System;
    using System.Data;
    using Alpha.Util.Log;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public class Sql
    {
        /// <summary>
        /// Checks whether a supply set with this exact name exists. The WHERE clause keeps only
        /// that name and the GROUP BY folds its rows into one. The result therefore has at most one
        /// row with a single column, and an empty table means the name was not found.
        /// </summary>
        public static DataTable LoadConjuntosByID(string nombreDelConjunto)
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
                        // Timeout in seconds; the Stock queries allow 90, less than the 120 used
                        // by the main form queries.
                        sqlcmd.CommandTimeout = 90;
                        sqlcmd.Parameters.AddWithValue("@NombreDelConjunto", nombreDelConjunto);
                        sqlcmd.CommandText = "SELECT [Nombre del Conjunto] FROM V_WELVIVO_CONJUNTOS_DE_INSUMOS" +
                        " WHERE [Nombre del Conjunto]=@NombreDelConjunto group by [Nombre del Conjunto]";
                        SqlDataAdapter DataAdapter = new SqlDataAdapter(sqlcmd);
                        DataTable dataTable = new DataTable();
                        DataAdapter.Fill(dataTable);
                        return dataTable;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Logs the full exception text including the stack trace, then returns null so the
                // caller can tell a failure from an empty result.
                Logger.Error("No se puede cargar la vista V_WELVIVO_CONJUNTOS_DE_INSUMOS." + Ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns every row and column of WELVIVO_STOCK with no filter, so the table's size
        /// follows the size of the stock table.
        /// </summary>
        public static DataTable LoadAllStock()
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
                        sqlcmd.CommandTimeout = 90;
                        sqlcmd.CommandText = "SELECT * FROM WELVIVO_STOCK";
                        SqlDataAdapter DataAdapter = new SqlDataAdapter(sqlcmd);
                        DataTable dataTable = new DataTable();
                        DataAdapter.Fill(dataTable);
                        return dataTable;
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger.Error("No se puede cargar la tabla WELVIVO_STOCK." + Ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Searches dispatches by prefix. "123" becomes "123%" and matches "123" and "123-A" but
        /// not "A123". A null argument becomes "%", because C# concatenation treats null as empty,
        /// and then matches every non-null DESPACHO.
        /// </summary>
        public static DataTable LoadRetsByID(string Despacho)
        {
            try{
                using (SqlConnection dbcon2 = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand sqlcmd = new SqlCommand())
                    {
                        dbcon2.Open();
                        sqlcmd.Connection = dbcon2;
                        sqlcmd.CommandType = CommandType.Text;
                        sqlcmd.CommandTimeout = 90;
                        //agrego "%" para hacer la busqueda like
                        sqlcmd.Parameters.AddWithValue("@DESPACHO", Despacho + "%");
                        sqlcmd.CommandText = "SELECT * FROM V_DESPACHOS_RET WHERE DESPACHO LIKE @DESPACHO";
                        SqlDataAdapter DataAdapter = new SqlDataAdapter(sqlcmd);
                        DataTable dataTable = new DataTable();
                        DataAdapter.Fill(dataTable);
                        return dataTable;
                    }
                }
            }
            catch (Exception Ex)
            {
                Logger.Error("No se puede cargar la vista V_DESPACHOS_RET." + Ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns stock dispatches whose official date lies in the range. BETWEEN includes both
        /// ends, and when desde is later than hasta no rows come back.
        /// </summary>
        public static DataTable GetInsumosFromStockByDate(System.DateTime desde, System.DateTime hasta)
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
                        sqlcmd.CommandTimeout = 90;
                        sqlcmd.Parameters.AddWithValue("@desde", desde);
                        sqlcmd.Parameters.AddWithValue("@hasta", hasta);
                        sqlcmd.CommandText = "  select * from V_DESPACHOS_EN_STOCK_COMPLETO where EC_FECHA_OFICIALIZACION BETWEEN @desde AND @hasta";
                        SqlDataAdapter DataAdapter = new SqlDataAdapter(sqlcmd);
                        DataTable dataTable = new DataTable();
                        DataAdapter.Fill(dataTable);
                        return dataTable;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Unlike the other queries, this one reports the failure in a modal message box
                // and writes nothing to the log. The box blocks the calling thread until the user
                // closes it, and then the method still returns null.
                MessageBox.Show("No se puede cargar la vista V_DESPACHOS_EN_STOCK_COMPLETO. " + Ex.Message.ToString());
                return null;
            }
        }
    }
}
