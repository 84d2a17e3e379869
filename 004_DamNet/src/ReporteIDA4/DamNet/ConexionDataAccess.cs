using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Alpha.DamNet;
using Alpha.Util.Log;
using System.Text.RegularExpressions;

namespace ReporteIDA4
{
	public class LeerDataAccess
	{

		public static string Connection;
		private static string tipoDeConexion = ""; // Tipo de conexion obtenido del dam 2
		/// <summary>
		///  Metodo para obtener la conexion desde el dam V2
		/// </summary>
		/// <param name="Entidad">Entidad de conexion buscada</param>
		public static void Conectar( string Entidad )
		{
            DamNetMain dam = new DamNetMain();
			try
			{
                // Only the NET and GENERICO_SQLSERVER types set Connection; any other type leaves
                // the previous static value in place.
                DatosConexionNet dc = dam.getDatosConexion(Entidad);
                //---------- Si dc no es nulo, es decir, obtuvo los datos dese el dam 2 -------------------
                if (dc != null && dc.Tipo == Tipos.NET)
                {
                    tipoDeConexion = dc.Tipo.ToString();
                    Connection = dc.ConnectionStringNet;
                }
                //--------------------------------------
                // ------------- Si dc no es nulo, es decir, obtuvo los datos dese el dam 2 -------------------
                if (dc != null && dc.Tipo == Tipos.GENERICO_SQLSERVER)  // Tipo de conexion genérico a SQL
                {
                    tipoDeConexion = dc.Tipo.ToString();
                    Connection = dc.ConnectionStringNet;
                    string rutaProgramFile=Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                    // Only generic SQL Server strings expand %ProgramFiles%, matched in any case,
                    // to this machine's Program Files folder.
                    Connection = Regex.Replace(Connection, "%ProgramFiles%", rutaProgramFile, RegexOptions.IgnoreCase);


                }
                //--------------------------------------
                // ----------------- Si dc es vacío, quiere decir que no hay datos con entidad buscada en dam2 -----------
                if (dc == null)
                {
                    MessageBox.Show("Error Conectando con la Base de Datos \n La cadena de conexión " + Entidad + " no puede estar vacía");
                    // ExitThread ends this thread's message loop but does not stop this method,
                    // which still returns.
                    Application.ExitThread();

                }

			}
            // -------------- Obtengo el last exception y lo despliego -------------------
			catch ( Exception exception )
			{
				// Failures are only shown, never rethrown, so callers carry on without knowing the
				// connection failed.
				String trazaDePila = exception.StackTrace.ToString();
                
                MessageBox.Show("Error de Conexion.\n Verificar el DataAccessConfig.ini y todas sus ENTIDADES.\n\n" + trazaDePila + "\n" + exception.Message.ToString());
			}
			// ------------------- Fin del método
		}
	}
}
