/*
 * Writes and removes extension rows in IDA4Prorroga for a despacho. insertarProrroga checks the
 * dates and inserts one row, reporting success or failure only through message boxes and catching
 * every exception. eliminarProrroga deletes the rows with no catch, so its errors reach the
 * caller. Neither method checks whether a row already exists, so callers use
 * DisponibilidadDeProrroga first if duplicates matter.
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
    /// Summary description for Fecha.
    /// </summary>
    public static class Fecha
    {
        #region Insertar Prorroga
        public static

            void insertarProrroga(string Despacho, DateTime Fecha_de_Vencimiento, int Lapso_Prorroga, DateTime Fecha_de_Vencimiento_Prorroga)
        {
            try
            {
                // CompareTo is positive only when the original due date is later than the
                // extension date. For example, a due date two days after the extension date is
                // rejected. Identical values compare as 0 and are inserted.
                if (Fecha_de_Vencimiento.CompareTo(Fecha_de_Vencimiento_Prorroga) > 0)
                {
                    MessageBox.Show("La fecha de prorroga no puede ser menor que la fecha de arribo.", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string query = "Insert Into IDA4Prorroga (Despacho, Fecha_de_Vencimiento, Lapso_Prorroga,Fecha_de_Vencimiento_Prorroga) VALUES (@Despacho,@Fecha_de_Vencimiento,@Lapso_Prorroga,@Fecha_de_Vencimiento_Prorroga)";
                using (SqlConnection conexion = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cd = new SqlCommand(query, conexion))
                    {
                        cd.CommandType = CommandType.Text;
                        cd.Parameters.AddWithValue("@Despacho", Despacho);
                        cd.Parameters.AddWithValue("@Fecha_de_Vencimiento", Fecha_de_Vencimiento);
                        cd.Parameters.AddWithValue("@Lapso_Prorroga", Lapso_Prorroga);
                        cd.Parameters.AddWithValue("@Fecha_de_Vencimiento_Prorroga", Fecha_de_Vencimiento_Prorroga);
                        conexion.Open();
                        // Exactly one row is inserted. The date parameters are typed from the
                        // DateTime values rather than passed as text.
                        cd.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("¡La prorroga ha sido gravada con exito!", "Exito", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception e)
            {
                // Only the exception message is shown. Nothing is logged here, and the caller
                // cannot tell from this method that the insert failed.
                MessageBox.Show("Hubo un error al gravar los datos.\n" + e.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
        #region Eliminar Prorroga
        public static void eliminarProrroga(string Despacho)
        {
            using (SqlConnection myConnection = (new SqlConnection(LeerDataAccess.Connection)))
            {
                string commandText = "DELETE FROM IDA4PRORROGA WHERE DESPACHO=@DESPACHO";
                using (SqlCommand myCommand = new SqlCommand(commandText, myConnection))
                {

                    myConnection.Open();
                    myCommand.CommandText = commandText;
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // This uses 90 seconds; the insert keeps the default command timeout of 30
                    // seconds.
                    myCommand.CommandTimeout = 90;
                    myCommand.Parameters.Add(new SqlParameter("Despacho", Despacho));


                    // Every row for the despacho is removed. If none match, nothing happens and no
                    // error is raised.
                    myCommand.ExecuteNonQuery();

                }

            }
        }

        #endregion

    }
}
