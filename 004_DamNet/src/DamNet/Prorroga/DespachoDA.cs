/*
 * Loads the Carpeta, Despacho and Fecha vencimiento columns of every row in Cancelaciones into a
 * DataTable and returns it inside a Despacho object. Each call opens its own connection, and the
 * using blocks close it. On any failure the error is logged and shown in a message box, and null
 * is returned, so callers must check for null.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Alpha.DamNet;
using Alpha.Util.Log;

namespace ReporteIDA4.Prorroga
{
    /// <summary>
    /// Summary description for DespachoDA.
    /// </summary>
    public class DespachoDA
    {
        public static Despacho selectAll()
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
                        myCommand.CommandText = "Select [Carpeta], [Despacho],[Fecha vencimiento] From Cancelaciones";
                        myCommand.CommandTimeout = 90;

                        // Retorno
                        Despacho x = new Despacho();
                        SqlDataAdapter da = new SqlDataAdapter(myCommand);
                        DataTable dt = new DataTable();
                        // Fill runs on a connection that is already open and leaves it open.
                        // Disposing the using blocks closes it. No filter is applied, so the table
                        // holds the whole table or view.
                        da.Fill(dt);
                        x.Despachos = dt;

                        return x;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("No se han podido leer los datos de la vista Cancelaciones. " + e);
                MessageBox.Show("No se han podido leer los datos de la vista Cancelaciones. " + e);
                // A null result means the read failed. An empty Cancelaciones still gives a
                // Despacho whose table has zero rows.
                return null;
            }
        }
    }
}
