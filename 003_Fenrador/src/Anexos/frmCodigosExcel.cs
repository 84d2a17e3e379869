using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace Fenrador.Anexos
{
    /// <summary>
    /// Elige las descargas (codigo Excel) de las que se generan las presentaciones
    /// </summary>
    public partial class frmCodigosExcel : Form
    {
        /// <summary>
        /// Holds the downloads in the same order as the list box items, so a checked index maps
        /// straight to an entry here.
        /// </summary>
        private List<Descarga> lista = new List<Descarga>();

        public List<string> codigosExcel = new List<string>();

        public frmCodigosExcel()
        {
            InitializeComponent();
        }

        private void frmCodigosExcel_Load(object sender, EventArgs e)
        {
            // If the query returns null, the empty list is kept and the list box stays empty.
            lista = FenradorDA.SqlFactoryDA.getDescargaDA(LeerDataAccess.Connection).getFechasDeDescargaStock() ?? lista;
            foreach (Descarga d in lista)
            {
                clb_codigosExcel.Items.Add(d.CodigoExcel + "  -  " + d.FechaDescarga.ToShortDateString());
            }
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // Cleared first, so pressing Generar again does not repeat codes.
            codigosExcel.Clear();
            foreach (int i in clb_codigosExcel.CheckedIndices)
            {
                codigosExcel.Add(lista[i].CodigoExcel);
            }
            Close();
        }

        private void frmCodigosExcel_KeyDown(object sender, KeyEventArgs e)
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
