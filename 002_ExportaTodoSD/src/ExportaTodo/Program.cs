/*
 * Starts the WinForms message loop with the main form, passing the first command-line argument to
 * it as the connection string. Without an argument, the indexing error is caught and shown in a
 * message box.
 */
using System;
using System.Windows.Forms;

namespace ExportaTodo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMenu(Args[0]));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al inciar" + ex.Message.ToString());
            }
           
        }
    }
}
