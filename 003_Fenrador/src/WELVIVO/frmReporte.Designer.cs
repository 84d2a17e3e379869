namespace Fenrador.WELVIVO
{
    partial class frmReporte
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btn_generarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIR = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControlReporte = new DevExpress.XtraGrid.GridControl();
            this.gridViewReporte = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReporte)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btn_generarExcel,
            this.btn_SALIR});
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btn_generarExcel
            // 
            this.btn_generarExcel.Caption = "Generar Excel";
            this.btn_generarExcel.Id = 1;
            this.btn_generarExcel.Name = "btn_generarExcel";
            this.btn_generarExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_generarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_generarExcel_ItemClick);
            // 
            // btn_SALIR
            // 
            this.btn_SALIR.Caption = "Salir";
            this.btn_SALIR.Id = 2;
            this.btn_SALIR.Name = "btn_SALIR";
            this.btn_SALIR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_SALIR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SALIR_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Opciones";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_generarExcel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Exportar";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_SALIR);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Salir";
            // 
            // gridControlReporte
            // 
            this.gridControlReporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReporte.MainView = this.gridViewReporte;
            this.gridControlReporte.Name = "gridControlReporte";
            this.gridControlReporte.TabIndex = 1;
            this.gridControlReporte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReporte});
            // 
            // gridViewReporte
            // 
            this.gridViewReporte.GridControl = this.gridControlReporte;
            this.gridViewReporte.Name = "gridViewReporte";
            this.gridViewReporte.OptionsBehavior.Editable = false;
            this.gridViewReporte.OptionsFind.AlwaysVisible = true;
            this.gridViewReporte.OptionsPrint.AutoWidth = false;
            this.gridViewReporte.OptionsView.ShowFooter = true;
            this.gridViewReporte.OptionsView.ShowGroupPanel = false;
            // 
            // frmReporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridControlReporte);
            this.Controls.Add(this.ribbonControl1);
            this.KeyPreview = true;
            this.Name = "frmReporte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmReporte_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReporte_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReporte)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btn_generarExcel;
        private DevExpress.XtraBars.BarButtonItem btn_SALIR;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        protected DevExpress.XtraGrid.GridControl gridControlReporte;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewReporte;
    }
}
