/*
 * Loads and shows a local report for the relation code passed to the constructor. When the form
 * loads, cargarReporte queries the view V_IMPRESION_RIPS for that code and binds the first result
 * table to the report. It then sets a "fecha" date parameter and refreshes the viewer. Any error
 * along this path is shown in a message box. The ribbon's print button opens the viewer's print
 * dialog, and its exit button closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;


namespace Fenrador.WELVIVO.Relacion
{
    public partial class frmImpresionRIPS : Form
    {
        /// <summary>
        /// Set only by the constructor and read by cargarReporte as the value of the SQL parameter.
        /// </summary>
        string CodigoDeRelacion;

        public frmImpresionRIPS(string _CodigoDeRelacion)
        {
            CodigoDeRelacion = _CodigoDeRelacion;
            InitializeComponent();
        }

        private void frmImpresionRIPS_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
            cargarReporte();
        }

        private void cargarReporte()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        // The code goes in as a parameter value rather than being joined into the
                        // SQL text.
                        cmd.Parameters.AddWithValue("CODIGO_RELACION", CodigoDeRelacion);
                        cmd.CommandText = "select * from V_IMPRESION_RIPS WHERE CODIGO_RELACION=@CODIGO_RELACION";
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            DataSet ds = new DataSet();
                            da.Fill(ds);
                            DataTable dtDatosGenerales = ds.Tables[0];
                            this.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                            // The report definition is read from Reporte.rdlc in the application's
                            // base directory.
                            reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "Reporte.rdlc";
                            ReportDataSource rptDatosGenerales = new ReportDataSource();

                            // This name has to match the dataset name declared inside
                            // Reporte.rdlc, or the report cannot bind the table.
                            rptDatosGenerales.Name = "DataSet1";
                            rptDatosGenerales.Value = dtDatosGenerales;
                            reportViewer1.LocalReport.DataSources.Add(rptDatosGenerales);
                            this.reportViewer1.RefreshReport();
                        }
                    }
                }
                // "fecha" has to be a parameter defined in the report; if it is not, SetParameters
                // throws and the catch below shows the message. The value is today's date in the
                // current culture's short date format.
                AgregarParametroReporte(reportViewer1, "fecha", DateTime.Now.ToShortDateString());
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se encontro el codigo especificado. Posible falta de conexion al servidor o codigo inexistente"+ex.Message.ToString());
            }

        }

        /// <summary>
        /// Wraps one name and value into a single-element array, because SetParameters takes a
        /// collection.
        /// </summary>
        public void AgregarParametroReporte(Microsoft.Reporting.WinForms.ReportViewer RV, string NombreParametro, string Valor)
        {
            Microsoft.Reporting.WinForms.ReportParameter parametro = new Microsoft.Reporting.WinForms.ReportParameter();
            parametro.Name = NombreParametro;
            parametro.Values.Add(Valor);
            Microsoft.Reporting.WinForms.ReportParameter[] parametros = new Microsoft.Reporting.WinForms.ReportParameter[] { parametro };
            RV.LocalReport.SetParameters(parametros);
        }

        private void btn_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_IMPRIMIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Errors from the print dialog are shown in a message box instead of propagating.
                reportViewer1.PrintDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en la impresora" + ex.Message.ToString());
            }
}
    }
}
