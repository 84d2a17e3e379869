using System;
using System.Windows.Forms;

namespace Fenrador.Stock.DescargaAutomatica
{
    /// <summary>
    /// Pantalla de espera con la imagen "Cargando"; se cierra sola.
    /// </summary>
    public partial class frmCargando : Form
    {
        public frmCargando()
        {
            InitializeComponent();
            pictureBoxCargando.Image = Properties.Resources.Cargando;
        }

        /// <summary>
        /// The timer starts enabled at 3000 ms, so the form closes itself about three seconds after
        /// it is created.
        /// </summary>
        private void timerCerrar_Tick(object sender, EventArgs e)
        {
            timerCerrar.Stop();
            this.Close();
        }
    }
}
