using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace Fenrador.Presentaciones
{
    /// <summary>
    /// Lista para elegir con doble click o Enter; lo elegido queda en NCMSeleccionada
    /// </summary>
    public partial class frmNcm : Form
    {
        private List<NCM> listNCM;
        private string ncmSeleccionada = "";

        public string NCMSeleccionada
        {
            get { return this.ncmSeleccionada; }
            set { this.ncmSeleccionada = value; }
        }

        public frmNcm(List<NCM> listNCM)
        {
            InitializeComponent();
            this.listNCM = listNCM;
        }

        private void frmNcm_Load(object sender, EventArgs e)
        {
            gridControlBusqueda.DataSource = listNCM;
            gridViewBusqueda.Columns["PA"].Caption = "Posicion Arancelaria";
            gridViewBusqueda.Columns["UnidadEstadistica"].Caption = "Unidad Estadistica";
            gridViewBusqueda.Columns["Descripcion"].Visible = false;
            gridViewBusqueda.OptionsBehavior.Editable = false;
        }

        private void seleccionar()
        {
            if (gridViewBusqueda.RowCount != 0)
            {
                NCMSeleccionada = gridViewBusqueda.GetRowCellValue(gridViewBusqueda.FocusedRowHandle, "PA").ToString();
                this.Close();
            }
        }

        private void gridViewBusqueda_DoubleClick(object sender, EventArgs e)
        {
            seleccionar();
        }

        private void gridViewBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    seleccionar();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
    }
}
