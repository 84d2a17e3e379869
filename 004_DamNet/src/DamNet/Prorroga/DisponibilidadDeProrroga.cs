/*
 * Decides whether a despacho may still receive an extension by checking IDA4Prorroga for an
 * extension due date. There is no try/catch, so connection and query errors reach the caller.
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
    /// Summary description for Prorroga.
    /// </summary>
    public static class DisponibilidadDeProrroga
    {
        public static bool VerificarDisponibilidad(string despacho)
        {
            string fecha = null;
            SqlDataReader rd = null;
            using (SqlConnection conexion = (new SqlConnection(LeerDataAccess.Connection)))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    conexion.Open();
                    cmd.Connection = conexion;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT Fecha_de_Vencimiento_Prorroga FROM IDA4Prorroga WHERE Despacho=(@despacho)";
                    cmd.Parameters.AddWithValue("@despacho", despacho);
                    cmd.CommandTimeout = 90;
                    rd = cmd.ExecuteReader();
                    // Only the first matching row is read. Further rows for the same despacho are
                    // ignored.
                    if(rd.Read())
                    {
                        if(!Convert.IsDBNull(rd["Fecha_de_Vencimiento_Prorroga"])) 
                        {
                            fecha = rd["Fecha_de_Vencimiento_Prorroga"].ToString();
                        }
                    }
                }
            }
            // If no row exists, or the first row's date is NULL, fecha stays null and the result
            // is true. If the first row has any date, the result is false.
            if (fecha == null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
