/*
 * Looks up connection data for an entity name through DamNetMain and stores its connection string
 * in the static Connection field for the rest of the program, which reads null until Conectar
 * runs. On failure the user gets an error dialog and the application is asked to exit.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Alpha.DamNet;

namespace Fenrador
{
    public class LeerDataAccess
    {
        public static string Connection;

        private static string tipoDeConexion = "";

        public static void Conectar(string Entidad)
        {
                DatosConexionNet datosConexionNet;
                DamNetMain damNetMain = new DamNetMain();

                try
                {
                    datosConexionNet = damNetMain.getDatosConexion(Entidad);

                        // Only the EntidadFramework and LOCAL types update the fields; any other
                        // type leaves Connection at its previous value.
                        if (datosConexionNet != null && datosConexionNet.Tipo == Tipos.EntidadFramework)
                        {
                            tipoDeConexion = datosConexionNet.Tipo.ToString();
                            Connection = datosConexionNet.ConnectionStringNet;
                        }

                        if (datosConexionNet != null && datosConexionNet.Tipo == Tipos.LOCAL)
                        {
                            tipoDeConexion = datosConexionNet.Tipo.ToString();
                            Connection = datosConexionNet.ConnectionStringNet;
                            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
                            // LOCAL strings may embed a %ProgramFiles% token, replaced
                            // case-insensitively with this machine's Program Files folder, so
                            // %programfiles%\App\db becomes C:\Program Files\App\db where that is
                            // the folder.
                            Connection = Regex.Replace(Connection, "%ProgramFiles%", path, RegexOptions.IgnoreCase);
                        }

                        if (datosConexionNet.Equals(""))
                        {
                            MessageBox.Show("Error Conectando con la Base de Datos \n La cadena de conexión " + Entidad + " no puede estar vacía.", "Error en la cadena de conexión", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            
                            Application.Exit();
                            // Application.Exit returns to its caller rather than stopping the
                            // process at once, so this return keeps the method from continuing.
                            return;
                        }

                        
                        
                }
                catch (Exception ex)
                {
                    string stackTrace = ex.StackTrace.ToString();

                    MessageBox.Show("Error de Conexion.\n Verificar el DataAccessConfig.ini (la entidad HISTORIAL puede estar mal configurada).\n\n" + stackTrace + "\n" + ex.Message.ToString(), "Error en la cadena de conexión", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    
                    Application.Exit();
                }
         }
    }
}
