/*
 * Looks up Plazo Suspensiva for a despacho in cancelaciones_descargadas and returns it as an int.
 * Zero is returned both when no row matches and when the value is NULL, so callers cannot tell
 * those cases apart from a stored zero. Query errors are not caught.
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
	/// Summary description for LapsoSuspensiva.
	/// </summary>
	public static class LapsoSuspensiva
	{
        //Método que busca el Plazo de Suspensiva a partir del despacho
        public static int ConsultarLapso( string despacho )
        {
            int retorno = 0;
            SqlDataReader dr = null;
            using(SqlConnection myConnection=(new SqlConnection(LeerDataAccess.Connection)))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myConnection.Open();
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select [Plazo Suspensiva] from cancelaciones_descargadas WHERE Despacho=(@despacho)";
                    myCommand.Parameters.AddWithValue("@despacho", despacho);
                    myCommand.CommandTimeout = 90;
                    dr = myCommand.ExecuteReader();
                    if (dr.Read())
                    {
                        if (!Convert.IsDBNull(dr["Plazo Suspensiva"]))
                        {
                            // Only the first matching row is used. Convert.ToInt32 throws if the
                            // stored value cannot be converted or lies outside the int range.
                            retorno = Convert.ToInt32(dr["Plazo Suspensiva"]); 
                        }
                    }
                }
            }
            return retorno; 
        }
	}
}
