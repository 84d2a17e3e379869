/*
 * Reads every column of the Disponibilidad rows for one despacho into a Stock. If no rows match,
 * the Stock still comes back with an empty table. Null is returned only when the read fails, after
 * the error is logged and shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Alpha.DamNet;
using Alpha.Util.Log;

namespace ReporteIDA4.IDAStock
{
    public class StockDA
    {
        /// <summary>
        /// Selecciona la Disponibilidad Segun un Despacho
        /// </summary>
        /// <param name="Despacho">El Despacho</param>
        /// <returns>Stock con los datos</returns>
        public static Stock SelectByDespacho(string Despacho)
        {
            try
            {
                using (SqlConnection myConnection = (new SqlConnection(LeerDataAccess.Connection)))
                {

                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myConnection.Open();
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = CommandType.Text;
                        myCommand.Parameters.AddWithValue("@Despacho", Despacho);
                        // Because the query uses select *, the table's columns follow whatever
                        // Disponibilidad defines. Callers that read columns by name depend on that
                        // shape.
                        myCommand.CommandText = "select * from Disponibilidad WHERE DESPACHO=@Despacho";
                        myCommand.CommandTimeout = 90;

                        // Retorno
                        Stock f = new Stock();
                        SqlDataAdapter da = new SqlDataAdapter(myCommand);
                        DataTable dt = new DataTable();

                        da.Fill(dt);
                        f.StockProrroga = dt;

                        return f;
                    }
                }
            }
            catch (System.Exception exception)
            {
                Logger.Error("No se han podido leer los datos de la vista Disponibilidad. " + exception.Message.ToString());
                // The message box blocks the calling thread until the user closes it, and then
                // null is returned.
                MessageBox.Show("No se han podido leer los datos de la vista Disponibilidad. " + exception.Message.ToString());
                return null;
            }
        }
    }
}
