namespace Fenrador
{
    partial class frmPrincipal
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btn_BusquedaGlobal = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Despachos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_GenerarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_welvivo = new DevExpress.XtraBars.BarButtonItem();
            this.btn_GestionarStock = new DevExpress.XtraBars.BarButtonItem();
            this.btn_anexos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ModuloDeControl = new DevExpress.XtraBars.BarButtonItem();
            this.btn_CalcularBeneficio = new DevExpress.XtraBars.BarButtonItem();
            this.btn_backup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_update = new DevExpress.XtraBars.BarButtonItem();
            this.btn_exit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDespachos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupModulos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSistema = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControlDespachos = new DevExpress.XtraGrid.GridControl();
            this.gridViewDespachos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespachos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespachos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btn_BusquedaGlobal,
            this.btn_Despachos,
            this.btn_GenerarExcel,
            this.btn_BusquedaDetallada,
            this.btn_welvivo,
            this.btn_GestionarStock,
            this.btn_anexos,
            this.btn_ModuloDeControl,
            this.btn_CalcularBeneficio,
            this.btn_backup,
            this.btn_update,
            this.btn_exit});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1200, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btn_BusquedaGlobal
            // 
            this.btn_BusquedaGlobal.Caption = "Buscar Despacho";
            this.btn_BusquedaGlobal.Id = 1;
            this.btn_BusquedaGlobal.Name = "btn_BusquedaGlobal";
            this.btn_BusquedaGlobal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_BusquedaGlobal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_BusquedaGlobal_ItemClick);
            // 
            // btn_Despachos
            // 
            this.btn_Despachos.Caption = "Despachos";
            this.btn_Despachos.Id = 2;
            this.btn_Despachos.Name = "btn_Despachos";
            this.btn_Despachos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_Despachos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Despachos_ItemClick);
            // 
            // btn_GenerarExcel
            // 
            this.btn_GenerarExcel.Caption = "Generar Excel";
            this.btn_GenerarExcel.Id = 3;
            this.btn_GenerarExcel.Name = "btn_GenerarExcel";
            this.btn_GenerarExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_GenerarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_GenerarExcel_ItemClick);
            // 
            // btn_BusquedaDetallada
            // 
            this.btn_BusquedaDetallada.Caption = "Busqueda Detallada";
            this.btn_BusquedaDetallada.Id = 4;
            this.btn_BusquedaDetallada.Name = "btn_BusquedaDetallada";
            this.btn_BusquedaDetallada.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_BusquedaDetallada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_BusquedaDetallada_ItemClick);
            // 
            // btn_welvivo
            // 
            this.btn_welvivo.Caption = "Catalogos";
            this.btn_welvivo.Id = 5;
            this.btn_welvivo.Name = "btn_welvivo";
            this.btn_welvivo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_welvivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_welvivo_ItemClick);
            // 
            // btn_GestionarStock
            // 
            this.btn_GestionarStock.Caption = "Stock";
            this.btn_GestionarStock.Id = 6;
            this.btn_GestionarStock.Name = "btn_GestionarStock";
            this.btn_GestionarStock.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_GestionarStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_GestionarStock_ItemClick);
            // 
            // btn_anexos
            // 
            this.btn_anexos.Caption = "Anexos";
            this.btn_anexos.Id = 7;
            this.btn_anexos.Name = "btn_anexos";
            this.btn_anexos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_anexos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_anexos_ItemClick);
            // 
            // btn_ModuloDeControl
            // 
            this.btn_ModuloDeControl.Caption = "Modulo de control y consultas";
            this.btn_ModuloDeControl.Id = 8;
            this.btn_ModuloDeControl.Name = "btn_ModuloDeControl";
            this.btn_ModuloDeControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_ModuloDeControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ModuloDeControl_ItemClick);
            // 
            // btn_CalcularBeneficio
            // 
            this.btn_CalcularBeneficio.Caption = "Calcular beneficio segun SIMI";
            this.btn_CalcularBeneficio.Id = 9;
            this.btn_CalcularBeneficio.Name = "btn_CalcularBeneficio";
            this.btn_CalcularBeneficio.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_CalcularBeneficio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_CalcularBeneficio_ItemClick);
            // 
            // btn_backup
            // 
            this.btn_backup.Caption = "Crear Copia de Seguridad";
            this.btn_backup.Id = 10;
            this.btn_backup.Name = "btn_backup";
            this.btn_backup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_backup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_backup_ItemClick);
            // 
            // btn_update
            // 
            this.btn_update.Caption = "Actualizar";
            this.btn_update.Id = 11;
            this.btn_update.Name = "btn_update";
            this.btn_update.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_update.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_update_ItemClick);
            // 
            // btn_exit
            // 
            this.btn_exit.Caption = "SALIR";
            this.btn_exit.Id = 12;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_exit_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDespachos,
            this.ribbonPageGroupModulos,
            this.ribbonPageGroupSistema});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Opciones";
            // 
            // ribbonPageGroupDespachos
            // 
            this.ribbonPageGroupDespachos.ItemLinks.Add(this.btn_BusquedaGlobal);
            this.ribbonPageGroupDespachos.ItemLinks.Add(this.btn_Despachos);
            this.ribbonPageGroupDespachos.ItemLinks.Add(this.btn_GenerarExcel);
            this.ribbonPageGroupDespachos.Name = "ribbonPageGroupDespachos";
            this.ribbonPageGroupDespachos.Text = "Despachos";
            // 
            // ribbonPageGroupModulos
            // 
            this.ribbonPageGroupModulos.ItemLinks.Add(this.btn_BusquedaDetallada);
            this.ribbonPageGroupModulos.ItemLinks.Add(this.btn_welvivo);
            this.ribbonPageGroupModulos.ItemLinks.Add(this.btn_GestionarStock);
            this.ribbonPageGroupModulos.ItemLinks.Add(this.btn_anexos);
            this.ribbonPageGroupModulos.ItemLinks.Add(this.btn_ModuloDeControl);
            this.ribbonPageGroupModulos.ItemLinks.Add(this.btn_CalcularBeneficio);
            this.ribbonPageGroupModulos.Name = "ribbonPageGroupModulos";
            this.ribbonPageGroupModulos.Text = "Modulos";
            // 
            // ribbonPageGroupSistema
            // 
            this.ribbonPageGroupSistema.ItemLinks.Add(this.btn_backup);
            this.ribbonPageGroupSistema.ItemLinks.Add(this.btn_update);
            this.ribbonPageGroupSistema.ItemLinks.Add(this.btn_exit);
            this.ribbonPageGroupSistema.Name = "ribbonPageGroupSistema";
            this.ribbonPageGroupSistema.Text = "Sistema";
            // 
            // gridControlDespachos
            // 
            this.gridControlDespachos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDespachos.MainView = this.gridViewDespachos;
            this.gridControlDespachos.Name = "gridControlDespachos";
            this.gridControlDespachos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDespachos});
            // 
            // gridViewDespachos
            // 
            this.gridViewDespachos.GridControl = this.gridControlDespachos;
            this.gridViewDespachos.Name = "gridViewDespachos";
            this.gridViewDespachos.OptionsBehavior.Editable = false;
            this.gridViewDespachos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            // 
            // gridControlItems
            // 
            this.gridControlItems.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(1200, 220);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewDespachos.OptionsView.ShowFooter = true;
            this.gridViewDespachos.DoubleClick += new System.EventHandler(this.gridViewDespachos_DoubleClick);
            this.gridViewDespachos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewDespachos_KeyDown);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.gridControlDespachos);
            this.Controls.Add(this.gridControlItems);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "frmPrincipal";
            this.Text = "Fenrador";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespachos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespachos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDespachos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupModulos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSistema;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaGlobal;
        private DevExpress.XtraBars.BarButtonItem btn_Despachos;
        private DevExpress.XtraBars.BarButtonItem btn_GenerarExcel;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaDetallada;
        private DevExpress.XtraBars.BarButtonItem btn_welvivo;
        private DevExpress.XtraBars.BarButtonItem btn_GestionarStock;
        private DevExpress.XtraBars.BarButtonItem btn_anexos;
        private DevExpress.XtraBars.BarButtonItem btn_ModuloDeControl;
        private DevExpress.XtraBars.BarButtonItem btn_CalcularBeneficio;
        private DevExpress.XtraBars.BarButtonItem btn_backup;
        private DevExpress.XtraBars.BarButtonItem btn_update;
        private DevExpress.XtraBars.BarButtonItem btn_exit;
        private DevExpress.XtraGrid.GridControl gridControlDespachos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDespachos;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
    }
}
