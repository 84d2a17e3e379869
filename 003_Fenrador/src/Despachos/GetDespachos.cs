/*
 * Runs one parameterized SELECT against CARATULA_DESPACHO_MANUAL_FENRADOR with the connection
 * string from LeerDataAccess.Connection and returns the matching rows as a DataTable. Any
 * exception is logged, shown in a message box and turned into a null return, so callers must check
 * for null before reading rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Fenrador.Despachos
{
    public static class Sql
    {
        /// <summary>
        /// A row matches when any one of the four columns equals its argument. For example, carpeta
        /// "100" and despacho "X" return the rows with CARPETA 100 as well as the rows with
        /// DESPACHO X.
        /// </summary>
        public static DataTable GetAllDespachosBySearch(string carpeta, string despacho, string nombreImpoExpo,string cuitImpoExpo)
        {
            try
            {
                // The using blocks dispose the command and close the connection even when the
                // query throws or the method returns from inside them.
                using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conexion.Open();
                        cmd.Connection = conexion;
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.AddWithValue("@carpeta",carpeta);
                        cmd.Parameters.AddWithValue("@despacho",despacho);
                        cmd.Parameters.AddWithValue("@nombreImpoExpo",nombreImpoExpo);
                        cmd.Parameters.AddWithValue("@cuitImpoExpo",cuitImpoExpo);
                        cmd.CommandText = "SELECT * FROM CARATULA_DESPACHO_MANUAL_FENRADOR WHERE [CARPETA]=@carpeta OR [DESPACHO]=@despacho OR [NOMBRE_IMPO_EXPO]=@nombreImpoExpo OR [CUIT_IMPO_EXPO]=@cuitImpoExpo";
                        cmd.ExecuteNonQuery();
                        // The adapter runs cmd with its parameters on the connection already
                        // opened above, and the outer using block closes that connection.
                        SqlDataAdapter SDR = new SqlDataAdapter(cmd);
                        DataTable tabla = new DataTable();
                        SDR.Fill(tabla);
                        return tabla;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message.ToString());
                MessageBox.Show("No se pueden cargar los datos desde la tabla CARATULA_DESPACHO_MANUAL_FENRADOR" + ex.Message.ToString());
                return null;
            }
        }       
    }
}
