using System;
using System.Configuration;
using System.Net;
using System.Windows.Forms;
using Fenrador.Util;
using FenradorDA;
using FenradorDA.Entidades;

namespace Fenrador
{
    /// <summary>
    /// Clase que verifica si hay actualizaciones disponibles
    /// </summary>
    public class Update
    {
        /// <summary>
        /// Guarda en el archivo de configuracion el parametro dinamico que se le pasa
        /// </summary>
        /// <param name="Clave"></param>
        /// <param name="Valor"></param>
        private void Save(string Clave, string Valor)
        {
            // Opens the configuration file of the running executable, not the per-user file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;

            // The indexer returns null for an unknown key, so the key must already exist in
            // appSettings or this throws.
            settings[Clave].Value = Valor;

            // Save the changes in App.config file.
            config.Save(ConfigurationSaveMode.Modified);

            // Force a reload of a changed section.
            ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
        }

       
        /// <summary>
        /// Verifica si la aplicacion es la ultima version aprobada (si no hay actualizaciones disponibles)
        /// Bajo la busqueda desde la pagina que arroja un valor de la version actual del repositorio
        /// </summary>
        public void CheckUpdate()
        {
            try
            {
                string versionnuevo;

                //Consigo la version del sistema de la base
                VersionSistema Entidad = SqlFactoryDA.getVersionSistemaDA(LeerDataAccess.Connection).getVersionFromServer();
                // The version stored in the database is taken as the installed version.
                string versionActual = Entidad.VersionSistema1;
                // An absent UrlActualizacion key yields null, and the download below fails into
                // the catch.
                string url = ConfigurationManager.AppSettings["UrlActualizacion"];
                WebClient wc = new WebClient();
                // The download is synchronous and blocks the UI thread until the server responds
                // or fails.
                string downloadstring = wc.DownloadString(url);
                versionnuevo = downloadstring.ToString();


                // An update is offered only when the downloaded text does not contain the database
                // version as a substring; extra text or line breaks in the response do not matter.
                if (!versionnuevo.Contains(versionActual))
                {
                    DialogResult result = MessageBox.Show("Nueva versión disponible\n\n\n¿Actualizar a la versión " + downloadstring + "?", "Actualización Dispomible", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    if (result == DialogResult.Yes)
                    {
                        
                        // Accepting only shows this notice; nothing is downloaded or installed.
                        System.Windows.Forms.MessageBox.Show("El sistema esta en fase de pruebas, aun no esta preparado para ser actualizado.", "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);                                                                                            

                    }
                    
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No hay actualizaciones disponibles", "Info", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }



            }
            catch (Exception e)
            {
                // Every failure, database or network, ends here with just the exception message.
                MessageBox.Show(e.Message.ToString());
            }
        }

    }
}
