/*
 * Fetches a table of despachos with ignored subitems on a background thread, binds it to the grid,
 * then sets column captions, order and a row count. The Load handler awaits the data before
 * formatting, because formatGrilla looks up columns by the names of the returned table, and those
 * columns appear only once the DataSource is set. The export button hands the grid view to an
 * Excel helper. Escape closes the form, which sees keys before its controls because KeyPreview is
 * on.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using FenradorDA;
using FenradorDA.Entidades;
using FenradorDA.DataAccessTableAdapters;

namespace Fenrador.Stock.Control
{
	// Token: 0x02000042 RID: 66
	public partial class frmControlInterno : Form
	{
		// Token: 0x06000331 RID: 817 RVA: 0x0001E054 File Offset: 0x0001C254
		public frmControlInterno()
		{
			this.InitializeComponent();
		}

		// Token: 0x06000336 RID: 822 RVA: 0x0002473C File Offset: 0x0002293C
		private async Task loadImportaciones()
		{
			// The query runs on a thread-pool thread so the window stays responsive, and the
			// assignment resumes on the UI thread, where the grid must be touched.
			this.gridControlMainForm.DataSource = await Task.Run<DataTable>(() => {		return FenradorDA.SqlFactoryDA.getDespachosDA(LeerDataAccess.Connection).getDespachos_ignorados_nivel_subitem();		});
		}

		/// <summary>
		/// An async void event handler has no caller awaiting it, so any failure must be caught
		/// inside it.
		/// </summary>
		private async void frmControlInterno_Load(object sender, EventArgs e)
		{
			try
			{
				await this.loadImportaciones();
				// This has to run after loading; a column name missing from the table fails here
				// and goes to the catch.
				this.formatGrilla();
			}
			catch (Exception ex)
			{
				Utils.setError(ex, "");
			}
		}

		// Token: 0x06000339 RID: 825 RVA: 0x00024C20 File Offset: 0x00022E20
		private void formatGrilla()
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["despacho"].Caption = "Despacho";
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["piezas_encontradas"].Caption = "Sufijos";
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["item"].Caption = "Item";
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["subitem"].Caption = "SubItem";
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["observaciones"].Caption = "Observaciones";
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["despacho"].VisibleIndex = 0;
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["item"].VisibleIndex = 1;
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["subitem"].VisibleIndex = 2;
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["piezas_encontradas"].VisibleIndex = 3;
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["observaciones"].VisibleIndex = 4;
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.gridViewMainForm.OptionsBehavior).Editable = false;
			// The footer must be shown for the despacho count to appear, e.g. "Total de
			// registros:42" for 42 rows.
			this.gridViewMainForm.OptionsView.ShowFooter = true;
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["despacho"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridViewMainForm).Columns["despacho"].SummaryItem.DisplayFormat = "Total de registros:{0}";
			// Widths are fitted after the captions change, so each column sizes to its new header
			// text.
			this.gridViewMainForm.BestFitColumns();
		}

		// Token: 0x0600033A RID: 826 RVA: 0x00024DDF File Offset: 0x00022FDF
		private void btn_ExportarExcel_Click(object sender, EventArgs e)
		{
			Utils.ExportToExcel(gridViewMainForm, "Importaciones con subitems ignorados");
		}

		// Token: 0x0600033C RID: 828 RVA: 0x00026B4F File Offset: 0x00024D4F
		private void frmControlInterno_KeyDown(object sender, KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;
			// Every key other than Escape is ignored.
			if (keyCode != Keys.Escape)
			{
				return;
			}
			base.Close();
		}
	}
}
