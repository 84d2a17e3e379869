/*
 * Asks for the export a despacho is discharged against and publishes it through the static EC
 * class. The constructor blanks EC.Ec_expo, and only a validated Aceptar sets it again. An empty
 * Ec_expo after closing therefore means nothing was accepted, and the other EC fields keep their
 * old values.
 */
using System;
using System.Windows.Forms;
using Fenrador.Stock.Clases;

namespace Fenrador.Stock.Descarga
{
    /// <summary>
    /// Pide la exportacion (EC) contra la que se descarga el despacho y la deja en EC; sin aceptar, EC queda sin exportacion
    /// </summary>
    public partial class frmExpo : Form
    {
        public frmExpo()
        {
            InitializeComponent();
            EC.Ec_expo = "";
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            double cantidad;
            int item, subitem;
            // A blank EC, or a cantidad, item or subitem that fails to parse, keeps the dialog
            // open; cantidad parses with the current culture.
            if (txt_ec.Text.Trim() == "" || !double.TryParse(txt_cantidad.Text, out cantidad) || !int.TryParse(txt_item.Text, out item) || !int.TryParse(txt_subitem.Text, out subitem))
            {
                MessageBox.Show("Complete la exportacion, y la cantidad, el item y el subitem con numeros.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            EC.Ec_expo = txt_ec.Text.Trim();
            // .Date drops the picker's time of day.
            EC.EC_FECHA_OFICIALIZACION1 = dtp_fechaOficializacion.Value.Date;
            EC.CANTIDAD_EXPO1 = cantidad;
            EC.Item = item;
            EC.Subitem = subitem;
            Close();
        }

        private void frmExpo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
    }
}
