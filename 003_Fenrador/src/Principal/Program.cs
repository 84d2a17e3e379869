using System;
using System.Windows.Forms;

namespace Fenrador
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: conecta con las entidades del DataAccessConfig.ini y abre la ventana principal
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LeerDataAccess.Conectar("HISTORIAL");
            ReporteIDA4.LeerDataAccess.Conectar("IDA4");
            if (LeerDataAccess.Connection != null)
                Application.Run(new frmPrincipal());
        }
    }
}
