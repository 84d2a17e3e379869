/*
 * Lets the user look up supplies by the code typed in the text box, list them in the grid, and
 * queue selected rows as Anexo records in the shared `anexos` field. Rows are looked up through
 * cargarGrilla, queued by double-clicking through CargarLista, and checked against the queue by
 * SiExisteEnColaElDespacho. cargarFormulario later binds the whole queue to the embedded RDLC
 * report on the second tab, which can then be printed or the grid exported to Excel. Rows must be
 * queued before the report is built, since the report only shows what the list holds at refresh
 * time.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.IO;


using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using FenradorDA.Entidades;
using Fenrador.Helper;


namespace Fenrador.Anexos.AnexoV
{
    public partial class frmAnexoV : Form
    {
        /// <summary>
        /// Queue shared by CargarLista, which appends to it, and cargarFormulario, which hands it
        /// to the report; nothing in this form removes entries, so it grows for the form's
        /// lifetime.
        /// </summary>
        Anexos anexos = new Anexos();
        public frmAnexoV()
        {
            InitializeComponent();
        }



        /// <summary>
        /// External images must be enabled because cargarFormulario passes the logo as a "File:"
        /// path parameter; without this the local report does not load images from external paths.
        /// </summary>
        private void frmAnexoV_Load(object sender, EventArgs e)
        {
            rv_AnexoV.LocalReport.EnableExternalImages = true;
        }


        /// <summary>
        /// Sets one single-valued report parameter per call by wrapping it in a one-element array,
        /// so cargarFormulario calls this once for each of its four parameters.
        /// </summary>
        public void AgregarParametroFactura(ReportViewer RV, string NombreParametro, string Valor)
        {
            ReportParameter RPFactura = new ReportParameter();
            RPFactura.Name = NombreParametro;
            RPFactura.Values.Add(Valor);
            ReportParameter[] RPFacturaColeccion = { RPFactura };
            RV.LocalReport.SetParameters(RPFacturaColeccion);
        }
 

        /// <summary>
        /// Keyboard shortcuts: Escape closes the form, Space builds and shows the report as the
        /// Procesar button does, and Return calls the parameterless CargarLista.
        /// </summary>
        private void frmAnexoV_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Space:
                    cargarFormulario();
                    tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
                    break;
                case Keys.Return:
                    CargarLista();
                    break;
                default:
                    break;
            }
        }

        private void CargarLista()
        {
            Anexo anexo = new Anexo();
            String suscriptor = System.Configuration.ConfigurationManager.AppSettings["empresa"].ToString();
            String cuit = System.Configuration.ConfigurationManager.AppSettings["cuit"].ToString();
            string despacho = gridViewInsumos.GetRowCellValue(gridViewInsumos.FocusedRowHandle, gridViewInsumos.Columns[0]).ToString();
            string item = gridViewInsumos.GetRowCellValue(gridViewInsumos.FocusedRowHandle, gridViewInsumos.Columns[0]).ToString();
            string subitem = gridViewInsumos.GetRowCellValue(gridViewInsumos.FocusedRowHandle, gridViewInsumos.Columns[0]).ToString();
            string pais_origen = gridViewInsumos.GetRowCellValue(gridViewInsumos.FocusedRowHandle, gridViewInsumos.Columns[0]).ToString();
            string medida = gridViewInsumos.GetRowCellValue(gridViewInsumos.FocusedRowHandle, gridViewInsumos.Columns[0]).ToString();
            string ncm = gridViewInsumos.GetRowCellValue(gridViewInsumos.FocusedRowHandle, gridViewInsumos.Columns[0]).ToString();
            string welvivo = gridViewInsumos.GetRowCellValue(gridViewInsumos.FocusedRowHandle, gridViewInsumos.Columns[0]).ToString();
            string descripcion = gridViewInsumos.GetRowCellValue(gridViewInsumos.FocusedRowHandle, gridViewInsumos.Columns[0]).ToString();
        }

        private void btn_insumo_Click(object sender, EventArgs e)
        {
            cargarGrilla();
        }

        /// <summary>
        /// Fills the grid from the database using the text box contents as the search code, then
        /// makes the grid read-only and relabels its columns.
        /// </summary>
        private void cargarGrilla()
        {
            DataTable dt;
            dt = Sql.getInsumosByCodigo(txt_insumo.Text.ToString());
            // A null table only shows a message; an empty but non-null table is still bound and
            // simply shows no rows.
            if (dt != null)
            {
                gridControlInsumos.DataSource = dt;
                gridViewInsumos.OptionsBehavior.Editable = false;
                // Captions are looked up by field name, so the returned table must include each of
                // these thirteen fields; their order also sets the positions CargarLista reads,
                // e.g. index 8 is MEDIDA and index 5 is INSUMO.
                gridViewInsumos.Columns["IDN_DESPACHO"].Caption = "Despacho";
                gridViewInsumos.Columns["FECHA_OFICIALIZACION"].Caption = "F. de Oficializacion";
                gridViewInsumos.Columns["NUMERO_DE_ITEM"].Caption = "Item";
                gridViewInsumos.Columns["NRO_SUBITEM"].Caption = "Subitem";
                gridViewInsumos.Columns["ORIGEN"].Caption = "Origen";
                gridViewInsumos.Columns["INSUMO"].Caption = "Mercaderia";
                gridViewInsumos.Columns["NCM"].Caption = "NCM";
                gridViewInsumos.Columns["WELVIVO"].Caption = "WELVIVO";
                gridViewInsumos.Columns["MEDIDA"].Caption = "Unidad";
                gridViewInsumos.Columns["CANTIDAD"].Caption = "Cant. a Reponer";
                gridViewInsumos.Columns["VTO"].Caption = "VTO";
                gridViewInsumos.Columns["EC_EXPO"].Caption = "EC Expo";
                gridViewInsumos.Columns["EC_FECHA_OFICIALIZACION"].Caption = "EC Fecha Oficializacion";
            }
            else
            {
                MessageBox.Show("No hay datos para mostrar.");
            }

        }

        private void btn_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Exports the rows currently in the supplies grid, using "ReporteAnexoV_" as the file name
        /// prefix.
        /// </summary>
        private void btn_buscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FenradorDA.Entidades.Utils.ExportToExcel(gridViewInsumos, "ReporteAnexoV_");
        }

        private void gridViewInsumos_DoubleClick(object sender, EventArgs e)
        {
            CargarLista(sender, e, gridViewInsumos);
        }

        /// <summary>
        /// Builds an Anexo from the focused row by column position rather than by name, so
        /// reordering the query's columns changes which value lands in each field. A null cell, an
        /// unparsable date or a non-numeric quantity throws, and the catch below reports it without
        /// queuing anything.
        /// </summary>
        private void CargarLista(object sender, EventArgs e, DevExpress.XtraGrid.Views.Grid.GridView dgv)
        {
            try
            {
                string Despacho = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[0]).ToString();
                // Dates go through their string form and are parsed with the current culture, then
                // reformatted as short dates for the report.
                DateTime FEchaOficial = Convert.ToDateTime(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[1]).ToString());
                string Item = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[2]).ToString();
                string SubItem = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[3]).ToString();
                string PaisOrigen = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[4]).ToString();
                string Medida = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[8]).ToString();
                string NCM = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[6]).ToString();
                string WELVIVO = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[7]).ToString();
                string DescInsumo = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[5]).ToString();
                string Cantidad = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[9]).ToString();
                DateTime Vto = Convert.ToDateTime(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[10]).ToString());
                string DespachoEC = dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[11]).ToString();
                DateTime FEchaOficialEC = Convert.ToDateTime(dgv.GetRowCellValue(dgv.FocusedRowHandle, dgv.Columns[12]).ToString());


                Anexo anexo = new Anexo();
                // FIRMA and CUIT come from the "empresa" and "cuit" settings, not from the grid;
                // the report header uses the separate "suscriptor" setting.
                anexo.FIRMA = System.Configuration.ConfigurationManager.AppSettings["empresa"].ToString();
                anexo.CUIT = System.Configuration.ConfigurationManager.AppSettings["cuit"].ToString();
                anexo.DESPACHO = Despacho;
                anexo.FECHA_DE_OFICIALIZACION = FEchaOficial.ToShortDateString();
                anexo.ITEM = Item;
                anexo.SUBITEM = SubItem;
                anexo.PAIS_ORIGEN = PaisOrigen;
                anexo.medida = Medida;
                anexo.NCM = NCM;
                anexo.WELVIVO = WELVIVO;

                anexo.DESCRIPCION_INSUMO = DescInsumo;
                anexo.CANTIDAD = Convert.ToDouble(Cantidad);
                anexo.VTO = Vto.ToShortDateString();

                anexo.DESPACHO_EC = DespachoEC;
                anexo.FECHA_DE_OFICIALIZACION_EC = FEchaOficialEC.ToShortDateString();
                string Iteraduana = "";
                // Asks for the customs code; OK stores whatever was typed, and any other result
                // stores an empty string, but the row is still queued either way.
                DialogResult result2 = InPutBox.InputBox("Codigo de aduana", "Aduana", ref Iteraduana);                    

                if (result2 == DialogResult.OK)
                {
                    anexo.ADUANA = Iteraduana;
                }
                else
                {
                    anexo.ADUANA = "";
                }


                // A row counts as already queued when despacho, item and subitem all match, so the
                // same row picked again with a different customs code is rejected.
                if (!SiExisteEnColaElDespacho(anexo))
                {
                    anexos.listAnexos.Add(anexo);
                    MessageBox.Show("Cargado", "Listo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MessageBox.Show("Ya fue seleccionado", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al tomar los datos de la grilla. " + ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Linear scan of the queue that returns at the first entry matching on the three key
        /// fields; the comparison is ordinal and case-sensitive string equality, and all other
        /// fields are ignored.
        /// </summary>
        private bool SiExisteEnColaElDespacho(Anexo anexo)
        {
            foreach (Anexo ane in anexos.listAnexos)
            {
                if (anexo.DESPACHO == ane.DESPACHO && anexo.ITEM == ane.ITEM && anexo.SUBITEM == ane.SUBITEM)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the four report parameters, switches the viewer to local processing, binds the
        /// queue as the report data and renders it. It then advances the tab.
        /// </summary>
        private void cargarFormulario()
        {
            #region Parametros Del Reporte

            AgregarParametroFactura(rv_AnexoV, "suscriptor", System.Configuration.ConfigurationManager.AppSettings["suscriptor"].ToString());

            AgregarParametroFactura(rv_AnexoV, "fecha", DateTime.Now.ToShortDateString());
            AgregarParametroFactura(rv_AnexoV, "RutaLogo", "File:" + System.Configuration.ConfigurationManager.AppSettings["RutaLogo"].ToString());
            // "0" is passed as text because every parameter here is added as a string value.
            AgregarParametroFactura(rv_AnexoV, "SoloMostrarLogo", "0");

            #endregion

            rv_AnexoV.ProcessingMode = ProcessingMode.Local;

            ReportDataSource rds = new ReportDataSource();
            // The data source name must match the dataset name defined in the embedded
            // AnexoV.rdlc, otherwise the report finds no data for it.
            rds.Name = "DatosAnexoV";
            rds.Value = anexos.listAnexos;
            rv_AnexoV.LocalReport.DataSources.Add(rds);
            rv_AnexoV.RefreshReport();
            tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
        }

        /// <summary>
        /// Writes a new value for an existing appSettings key into the executable's config file.
        /// The key must already exist, because the indexer below does not create it.
        /// </summary>
        private void guardarAppConfig(string Clave, string Valor)
        {
            // Open App.Config of executable
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);

            // Get a configuration collection
            System.Configuration.KeyValueConfigurationCollection settings = config.AppSettings.Settings;

            // Modify a value
            settings[Clave].Value = Valor;

            // Save the file
            config.Save(System.Configuration.ConfigurationSaveMode.Modified);

            // Reload
            System.Configuration.ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
        }

        /// <summary>
        /// Same action as the Space key: moves to the report tab and builds the report from the
        /// queued rows.
        /// </summary>
        private void btn_procesar_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
            cargarFormulario();
        }

        private void btn_imprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the viewer's print dialog for whatever report was last rendered; if
            // cargarFormulario has not run, there is no bound data to print.
            this.rv_AnexoV.PrintDialog();
        }
    }
}
