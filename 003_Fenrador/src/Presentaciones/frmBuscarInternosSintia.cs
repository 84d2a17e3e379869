/*
 * Lets the user pick an "interno" from rows fetched for a date range. On load the start date is
 * set one month back and the grid is filled, and the Buscar ribbon button reloads using the
 * current pickers. Each load runs the query on a thread-pool task while a marquee progress bar and
 * wait label are shown, then binds the resulting DataTable to a read-only grid. Double-clicking or
 * pressing Enter on a non-empty grid stores the focused row's first column in Interno and closes
 * the form, so callers read Interno once the form has closed.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace Fenrador.Presentaciones
{
    public partial class frmBuscarInternosSintia : Form
    {
        string kn;
        /// <summary>
        /// Set by the grid selection handlers below; if the form closes any other way it keeps
        /// whatever value it had before.
        /// </summary>
        public string Interno
        {
            get
            {
                return this.kn;
            }
            set
            {
                this.kn = value;
            }
        }
        public frmBuscarInternosSintia()
        {
            this.InitializeComponent();
        }
        private async void frmBuscarInternosSintia_Load(object sender, EventArgs e)
        {
            // Only the start date is moved, so a first load covers one month back up to
            // dtp_hasta's initial value.
            dtp_desde.Value = DateTime.Now.AddMonths(-1);
            await loadInternos();

        }
        public void SetIndeterminado(bool esIndeterminado)
        {
            if (esIndeterminado)
            {
                // BeginInvoke posts the style change to the UI thread without waiting for it.
                if (this.progressBar1.InvokeRequired)
                    this.progressBar1.BeginInvoke(new Action(() => { this.progressBar1.Style = ProgressBarStyle.Marquee; }));
                else
                    this.progressBar1.Style = ProgressBarStyle.Marquee;
            }
            else
            {
                if (this.progressBar1.InvokeRequired)
                    this.progressBar1.BeginInvoke(new Action(() => { this.progressBar1.Style = ProgressBarStyle.Blocks; }));
                else
                    this.progressBar1.Style = ProgressBarStyle.Blocks;
            }
        }
        void SetVisible(bool yesNo)
        {
            // Invoke blocks until each visibility change has run on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => this.progressBar1.Visible = yesNo));
                this.Invoke(new Action(() => this.lbl_Espere.Visible = yesNo));

            }
            else
            {
                this.progressBar1.Visible = yesNo;
                this.lbl_Espere.Visible = yesNo;
            }
        }
        private async Task loadInternos()
        {
            try
            {
                
                SetIndeterminado(true);
                SetVisible(true);
                // The query runs off the UI thread; the await resumes in the handler's context,
                // where the grid is then bound.
                DataTable dt = await Task.Run(obtenerInternos);
                DataTable dt1 = dt;
                this.gridControlMainExpo.DataSource = dt1;
                this.gridViewMainExpo.OptionsBehavior.Editable = false;
                this.gridViewMainExpo.BestFitColumns();
                SetVisible(false);
            }
            catch (Exception ex)
            {
                // On failure the wait indicators are hidden, the error is logged, and the grid
                // keeps its earlier data.
                SetVisible(false);
                Utils.setError(ex, "Error al cargar los internos desde la base");
                MessageBox.Show("Error al intentar cargar los internos");
            }
        }
        DataTable obtenerInternos()
        {
            return FenradorDA.SqlFactoryDA.getSintiaDA(LeerDataAccess.Connection).getInternosFromSintia(dtp_desde.Value, dtp_hasta.Value);
        }
        private async void btn_searhh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           await loadInternos();
        }

        private void gridViewMainExpo_DoubleClick(object sender, EventArgs e)
        {
            // A range with no matches gives RowCount 0, so the double-click does nothing instead
            // of reading a missing cell.
            if (gridViewMainExpo.RowCount != 0)
            {
                // Columns[0] is the first column of the returned table, so the stored value
                // depends on the query's column order.
                Interno = gridViewMainExpo.GetRowCellValue(gridViewMainExpo.FocusedRowHandle, gridViewMainExpo.Columns[0]).ToString();
                this.Close();
            }
        }
        private void gridViewMainExpo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter makes the same selection as a double-click.
                case Keys.Return:
                    if (gridViewMainExpo.RowCount != 0)
                    {
                        Interno = gridViewMainExpo.GetRowCellValue(gridViewMainExpo.FocusedRowHandle, gridViewMainExpo.Columns[0]).ToString();
                        this.Close();
                    }


                    break;
                    

            }
        }
    }
}
