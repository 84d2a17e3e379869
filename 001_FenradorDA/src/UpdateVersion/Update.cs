/*
 * Reads the version string from the database, downloads a version text over HTTP, and reports
 * through message boxes whether the two differ. Everything runs synchronously on the caller's
 * thread, so the UI waits for both calls.
 */
namespace Fenrador {
    using System;
    using System.Windows.Forms;
    using System.Net;
    using FenradorDA;
    using FenradorDA.Entidades;
    
    public class Update {
        public void CheckUpdate() {
            try {
                string remoteVersion;
                VersionSistema version = SqlFactoryDA.getVersionSistemaDA(LeerDataAccess.Connection).getVersionFromServer();
                string currentVersion = version.VersionSistema1;
                WebClient client = new WebClient();
                string download = client.DownloadString("http://www.updates.example/sistemas/FENRADOR/version.txt");
                remoteVersion = download.ToString();
                // This is a substring test, so any remote text that contains the local version
                // counts as current. For example, remote "2.1.0" with local "2.1" shows no update.
                if ((remoteVersion.Contains(currentVersion) == false)) {
                    DialogResult answer = MessageBox.Show((("Nueva versión disponible" + "\n" + "\n" + "\n" + "¿Actualizar a la versión ") + (download + "?")), "Actualización Disponible", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if ((answer == DialogResult.Yes)) {
                        MessageBox.Show("El sistema esta en fase de pruebas, aun no esta preparado para ser actualizado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                else {
                    MessageBox.Show("No hay actualizaciones disponibles", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex) {
                // Any exception from the database lookup or the download lands here and is shown
                // as a message. CheckUpdate never rethrows.
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
