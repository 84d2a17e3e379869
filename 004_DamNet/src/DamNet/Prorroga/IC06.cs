/*
 * Runs the stored procedure retornarIC06_descargadas for one despacho and item, and returns its
 * result set wrapped in an IC06DA. IC06DA only carries the DataTable. Failures are logged with the
 * exception message alone, with no message box, and null is returned. Callers therefore have to
 * tell a null (error) apart from an empty table (no rows).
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
	/// Summary description for IC06.
	/// </summary>
	public static class IC06
	{
       //Método que llena un objeto de tipo IC06DA
        public static IC06DA retornarIC06(string despacho, string item)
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
                        myCommand.Parameters.AddWithValue("@despacho", despacho);
                        myCommand.Parameters.AddWithValue("@item", item);
                        // The parameters are passed by position, so @despacho and @item must stay
                        // in the same order as the procedure's parameter list.
                        myCommand.CommandText = "EXEC retornarIC06_descargadas @despacho,@item";
                        myCommand.CommandTimeout = 90;

                        // Retorno
                        IC06DA f = new IC06DA();

                        SqlDataAdapter da = new SqlDataAdapter(myCommand);
                        DataTable dt = new DataTable();
                       
                        // Fill reads the procedure's first result set into the table. An empty
                        // result still yields an IC06DA with zero rows.
                        da.Fill(dt);
                        f.DtIC06 = dt;
                       
                        return f;
                    }
                }
            }
            catch (System.Exception exception)
            {
                Logger.Error("No se han podido leer los datos del procedimiento RETORNAR_IC06_DESCARGADAS. " + exception.Message.ToString());
                return null;
            }
        }
	}
    //Clase que representa la obtencion de datos de la relacion IC06
    public class IC06DA
    {
        /// <summary>
        /// This stays null until retornarIC06 assigns a filled table.
        /// </summary>
        private DataTable dtIC06;

        public DataTable DtIC06
        {
            get { return dtIC06; }
            set { dtIC06 = value; }
        } 
    }
}
