/*
 * Builds the report window by running the designer setup, which lays out the report selector, date
 * editors and ribbon buttons.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace Fenrador.BusquedaDetallada
{
    public partial class frmNuevaBusqueda : Form
    {
        public frmNuevaBusqueda() {
            InitializeComponent();

        }
       
        /// <summary>
        /// Hooked to the form's Load event by InitializeComponent, and it performs no work.
        /// </summary>
        private void frmNuevaBusqueda_Load(object sender, EventArgs e)
        {
           
        }




    }
}
