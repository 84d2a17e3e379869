/*
 * Looks up a named connection entry through the DamNet library and stores its connection string in
 * a static field that the data classes read.
 */
using System;
using System.Windows.Forms;
using Alpha.DamNet;
using System.Text.RegularExpressions;

namespace Fenrador
{
    public class LeerDataAccess
    {
        /// <summary>
        /// Shared by every data-access call. It is null until Conectar sets it, and it keeps its
        /// last value when a later call fails.
        /// </summary>
        public static string Connection;

        private static string tipoDeConexion = "";
          
        /// <summary>
        /// Must run before any query. Only entries of type SQL or OLDB set Connection, and any
        /// other type leaves it unchanged. Exceptions are shown together with their stack trace and
        /// then swallowed.
        /// </summary>
        public static void Conectar(string Entidad)
        {           
            DatosConexionNet datosConexion;
            DamNetMain dam = new DamNetMain();
            try
            {
                datosConexion = dam.getDatosConexion(Entidad);
                if (datosConexion != null && datosConexion.Tipo == Tipos.SQL)
                {
                    tipoDeConexion = datosConexion.Tipo.ToString();
                    Connection = datosConexion.ConnectionStringNet;
                }
                if (datosConexion != null && datosConexion.Tipo == Tipos.OLDB)
                {
                    tipoDeConexion = datosConexion.Tipo.ToString();
                    Connection = datosConexion.ConnectionStringNet;
                    string expPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
                    // The OLDB string may contain a %ProgramFiles% token, which is matched
                    // case-insensitively and replaced with this machine's Program Files folder
                    // path.
                    Connection = Regex.Replace(Connection, "%ProgramFiles%", expPath, RegexOptions.IgnoreCase);
                }
                if (datosConexion.Equals(""))
                {
                    MessageBox.Show("Error Conectando con la Base de Datos \n La cadena de conexión " + Entidad + " no puede estar vacía");
                    Application.ExitThread();
                    return;
                }
            }
            catch (Exception exLeer)
            {
                string tst = exLeer.StackTrace.ToString();
                MessageBox.Show("Error de Conexion.\n Verificar el DataAccessConfig.ini y todas sus ENTIDADES.\n\n" + tst + "\n" + exLeer.Message.ToString());
            }
        }
    }
}
