/*
 * Loads the main form's catalogue grid by running the SP_loadCustomCatalogo stored procedure. The
 * procedure takes optional filters for the relation, input and product codes, plus a registration
 * date. Each null code is sent as DBNull.Value, so the procedure receives a SQL NULL instead of a
 * missing argument, and the date is always sent. The result comes back as a DataTable, or as null
 * after an error dialog and a log entry.
 */
namespace Fenrador.WELVIVO
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Alpha.Util.Log;

    public static class Sql
    {
        // Busqueda para la grilla del mainForm
        public static DataTable LoadGrillaMain(string codigo_insumo, string codigo_producto,  DateTime fecha_alta, string codigo_relacion)
        {
            try
            {
                using (SqlConnection dbcon2 = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand sqlcmd = new SqlCommand())
                    {
                       
                        dbcon2.Open();
                        sqlcmd.Connection = dbcon2;
                        sqlcmd.CommandType = CommandType.StoredProcedure;

                        //checkbox checkeados de relaciones
                       
                        

                        if (codigo_relacion == null)
                        {
                            // A parameter whose Value is null is not sent at all, so each filter
                            // maps a null code to DBNull.Value to pass SQL NULL instead.
                            sqlcmd.Parameters.AddWithValue("@WELVIVO", DBNull.Value);
                        }
                        else
                        {
                            sqlcmd.Parameters.AddWithValue("@WELVIVO", codigo_relacion);

                        }
                        //checkbox de insumo
                        if (codigo_insumo == null)
                        {
                            sqlcmd.Parameters.AddWithValue("INSUMO", DBNull.Value);
                        }
                        else
                        {
                            sqlcmd.Parameters.AddWithValue("@INSUMO", codigo_insumo);

                        }
                        //checkbox de producto
                        if (codigo_producto == null)
                        {
                            sqlcmd.Parameters.AddWithValue("@PRODUCTO", DBNull.Value);
                        }
                        else
                        {
                            sqlcmd.Parameters.AddWithValue("@PRODUCTO", codigo_producto);

                        }
                        // fecha_alta is a non-nullable DateTime, so a date is always passed,
                        // whichever checkboxes are set.
                        sqlcmd.Parameters.AddWithValue("@FECHA_ALTA", fecha_alta);
                        sqlcmd.CommandText = "SP_loadCustomCatalogo";
                        // ExecuteNonQuery runs the procedure once and discards any rows it
                        // returns; the Fill below runs the same command again to collect the
                        // result set.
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
                // The dialog shows the full exception text, while the log receives only the
                // message.
                MessageBox.Show("No se pudieron cargar los resultados" + Ex.ToString(), "Error");
                Logger.Error(Ex.Message.ToString());
                // On failure, callers get null rather than an empty table.
                return null;
            }
        }
    }
}
