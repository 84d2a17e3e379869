using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fenrador.BusquedaDetallada
{
    partial class frmNuevaBusqueda
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevaBusqueda));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btn_PRORROGA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_EXPORTAR = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIR = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ConsultaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIDA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_IC_Vencidas = new DevExpress.XtraBars.BarButtonItem();
            this.btn_exit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaGlobal = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Despachos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_IC_Usadas = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_welvivo = new DevExpress.XtraBars.BarButtonItem();
            this.btn_GestionarStock = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Ida4 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_anexos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_configuracion = new DevExpress.XtraBars.BarButtonItem();
            this.btn_buscar = new DevExpress.XtraBars.BarButtonItem();
            this.btn_GenerarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_out = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bEiEstado = new DevExpress.XtraBars.BarEditItem();
            this.bdi_ReportesDisponibles = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bei_FechaDesde = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bei_FechaHasta = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection1;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btn_PRORROGA,
            this.btn_EXPORTAR,
            this.btn_SALIR,
            this.btn_ConsultaDetallada,
            this.btn_SALIDA,
            this.btn_IC_Vencidas,
            this.btn_exit,
            this.btn_BusquedaGlobal,
            this.btn_Despachos,
            this.btn_IC_Usadas,
            this.btn_BusquedaDetallada,
            this.btn_welvivo,
            this.btn_GestionarStock,
            this.btn_Ida4,
            this.btn_anexos,
            this.btn_configuracion,
            this.btn_buscar,
            this.btn_GenerarExcel,
            this.btn_out,
            this.bdi_ReportesDisponibles,
            this.bei_FechaDesde,
            this.bei_FechaHasta});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 39;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1182, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "AddToLibrary_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "Edit_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "Remove_32x32.png");
            this.imageCollection1.Images.SetKeyName(3, "GenerateData_32x32.png");
            this.imageCollection1.Images.SetKeyName(4, "Back_32x32.png");
            this.imageCollection1.Images.SetKeyName(5, "Forward_32x32.png");
            this.imageCollection1.Images.SetKeyName(6, "Export_32x32.png");
            this.imageCollection1.Images.SetKeyName(7, "Print_32x32.png");
            this.imageCollection1.Images.SetKeyName(8, "Close_32x32.png");
            this.imageCollection1.Images.SetKeyName(9, "Preview_32x32.png");
            this.imageCollection1.Images.SetKeyName(10, "CloseDetails_32x32.png");
            this.imageCollection1.Images.SetKeyName(12, "SaveAndClose_32x32.png");
            this.imageCollection1.Images.SetKeyName(13, "save-as-32x32.png");
            this.imageCollection1.Images.SetKeyName(14, "close-32x32.png");
            this.imageCollection1.Images.SetKeyName(15, "folder.png");
            this.imageCollection1.Images.SetKeyName(16, "CustomerInfoCards_32x32.png");
            this.imageCollection1.Images.SetKeyName(17, "row_preferences.png");
            this.imageCollection1.Images.SetKeyName(18, "dot-chart.png");
            this.imageCollection1.Images.SetKeyName(19, "form_blue.png");
            this.imageCollection1.Images.SetKeyName(20, "cubes.png");
            this.imageCollection1.Images.SetKeyName(21, "search-button.png");
            this.imageCollection1.Images.SetKeyName(22, "save.png");
            this.imageCollection1.Images.SetKeyName(23, "table_view.png");
            this.imageCollection1.Images.SetKeyName(24, "search-button2.png");
            this.imageCollection1.Images.SetKeyName(25, "text_rich_colored.png");
            this.imageCollection1.Images.SetKeyName(26, "column-chart.png");
            this.imageCollection1.Images.SetKeyName(27, "filtro_salvar.png");
            this.imageCollection1.Images.SetKeyName(28, "form_green.png");
            this.imageCollection1.Images.SetKeyName(29, "CS3-Design-Premium_43215.ico");
            this.imageCollection1.Images.SetKeyName(30, "apple_festival_app_stock_29951.ico");
            this.imageCollection1.Images.SetKeyName(31, "backup_43777.ico");
            this.imageCollection1.Images.SetKeyName(32, "Folder.ico");
            this.imageCollection1.Images.SetKeyName(33, "editnote_pencil_edi_6175.ico");
            this.imageCollection1.Images.SetKeyName(34, "iEngrenages_24182.ico");
            this.imageCollection1.Images.SetKeyName(35, "mimetypes_excel_611.ico");
            this.imageCollection1.Images.SetKeyName(36, "1491254084-6document-report_82918.ico");
            this.imageCollection1.Images.SetKeyName(37, "Excel_2013_23480.ico");
            this.imageCollection1.Images.SetKeyName(38, "data_bars_low_down_business_finance_icon-icons.com_76293.ico");
            this.imageCollection1.Images.SetKeyName(39, "Delete-80_icon-icons.com_57340.ico");
            // 
            // btn_PRORROGA
            // 
            this.btn_PRORROGA.Caption = "PRORROGAS";
            this.btn_PRORROGA.Id = 4;
            this.btn_PRORROGA.ImageIndex = 28;
            this.btn_PRORROGA.Name = "btn_PRORROGA";
            this.btn_PRORROGA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_EXPORTAR
            // 
            this.btn_EXPORTAR.Caption = "Generar Excel";
            this.btn_EXPORTAR.Id = 8;
            this.btn_EXPORTAR.ImageIndex = 26;
            this.btn_EXPORTAR.Name = "btn_EXPORTAR";
            this.btn_EXPORTAR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_SALIR
            // 
            this.btn_SALIR.Caption = "SALIR";
            this.btn_SALIR.Id = 9;
            this.btn_SALIR.ImageIndex = 2;
            this.btn_SALIR.Name = "btn_SALIR";
            this.btn_SALIR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_ConsultaDetallada
            // 
            this.btn_ConsultaDetallada.Caption = "Consulta Detallada";
            this.btn_ConsultaDetallada.Id = 10;
            this.btn_ConsultaDetallada.ImageIndex = 15;
            this.btn_ConsultaDetallada.Name = "btn_ConsultaDetallada";
            this.btn_ConsultaDetallada.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_SALIDA
            // 
            this.btn_SALIDA.Caption = "Salir";
            this.btn_SALIDA.Id = 11;
            this.btn_SALIDA.ImageIndex = 14;
            this.btn_SALIDA.Name = "btn_SALIDA";
            this.btn_SALIDA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_IC_Vencidas
            // 
            this.btn_IC_Vencidas.Caption = "IC Vencidas";
            this.btn_IC_Vencidas.Id = 14;
            this.btn_IC_Vencidas.ImageIndex = 35;
            this.btn_IC_Vencidas.Name = "btn_IC_Vencidas";
            this.btn_IC_Vencidas.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_exit
            // 
            this.btn_exit.Caption = "SALIR";
            this.btn_exit.Id = 15;
            this.btn_exit.ImageIndex = 2;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_BusquedaGlobal
            // 
            this.btn_BusquedaGlobal.Caption = "Buscar Despacho";
            this.btn_BusquedaGlobal.Id = 16;
            this.btn_BusquedaGlobal.ImageIndex = 9;
            this.btn_BusquedaGlobal.Name = "btn_BusquedaGlobal";
            this.btn_BusquedaGlobal.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_Despachos
            // 
            this.btn_Despachos.Caption = "Despachos";
            this.btn_Despachos.Id = 17;
            this.btn_Despachos.ImageIndex = 13;
            this.btn_Despachos.Name = "btn_Despachos";
            this.btn_Despachos.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_IC_Usadas
            // 
            this.btn_IC_Usadas.Caption = "IC Usadas";
            this.btn_IC_Usadas.Id = 19;
            this.btn_IC_Usadas.ImageIndex = 35;
            this.btn_IC_Usadas.Name = "btn_IC_Usadas";
            this.btn_IC_Usadas.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_BusquedaDetallada
            // 
            this.btn_BusquedaDetallada.Caption = "Busqueda Detallada";
            this.btn_BusquedaDetallada.Id = 20;
            this.btn_BusquedaDetallada.ImageIndex = 15;
            this.btn_BusquedaDetallada.Name = "btn_BusquedaDetallada";
            this.btn_BusquedaDetallada.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_welvivo
            // 
            this.btn_welvivo.Caption = "Catalogos";
            this.btn_welvivo.Id = 22;
            this.btn_welvivo.ImageIndex = 29;
            this.btn_welvivo.Name = "btn_welvivo";
            this.btn_welvivo.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_GestionarStock
            // 
            this.btn_GestionarStock.Caption = "Stock";
            this.btn_GestionarStock.Id = 23;
            this.btn_GestionarStock.ImageIndex = 30;
            this.btn_GestionarStock.Name = "btn_GestionarStock";
            this.btn_GestionarStock.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_Ida4
            // 
            this.btn_Ida4.Caption = "IDA4";
            this.btn_Ida4.Id = 25;
            this.btn_Ida4.ImageIndex = 32;
            this.btn_Ida4.Name = "btn_Ida4";
            this.btn_Ida4.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_anexos
            // 
            this.btn_anexos.Caption = "Anexos";
            this.btn_anexos.Id = 26;
            this.btn_anexos.ImageIndex = 33;
            this.btn_anexos.Name = "btn_anexos";
            this.btn_anexos.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_configuracion
            // 
            this.btn_configuracion.Caption = "Configuración";
            this.btn_configuracion.Id = 27;
            this.btn_configuracion.ImageIndex = 34;
            this.btn_configuracion.Name = "btn_configuracion";
            this.btn_configuracion.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_buscar
            // 
            this.btn_buscar.Caption = "Buscar";
            this.btn_buscar.Id = 28;
            this.btn_buscar.ImageIndex = 21;
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_GenerarExcel
            // 
            this.btn_GenerarExcel.Caption = "Generar Excel";
            this.btn_GenerarExcel.Id = 30;
            this.btn_GenerarExcel.ImageIndex = 37;
            this.btn_GenerarExcel.Name = "btn_GenerarExcel";
            this.btn_GenerarExcel.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // btn_out
            // 
            this.btn_out.Caption = "Salir";
            this.btn_out.Id = 31;
            this.btn_out.ImageIndex = 39;
            this.btn_out.Name = "btn_out";
            this.btn_out.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Reportes";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.AllowMinimize = false;
            ribbonPageGroup1.AllowTextClipping = false;
            ribbonPageGroup1.ItemLinks.Add(this.bdi_ReportesDisponibles);
            ribbonPageGroup1.ItemLinks.Add(this.btn_buscar);
            ribbonPageGroup1.ItemLinks.Add(this.bei_FechaHasta);
            ribbonPageGroup1.ItemLinks.Add(this.bei_FechaDesde);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Reportes                                                          ";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_GenerarExcel);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Exportar Información";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_out);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Salir";
            // 
            // bEiEstado
            // 
            this.bEiEstado.Caption = "Estado de Operaciones    ";
            this.bEiEstado.Edit = null;
            this.bEiEstado.Id = 51;
            this.bEiEstado.Name = "bEiEstado";
            this.bEiEstado.Width = 200;
            // 
            // bdi_ReportesDisponibles
            // 
            this.bdi_ReportesDisponibles.Caption = "Seleccione el reporte  ";
            this.bdi_ReportesDisponibles.Edit = this.repositoryItemComboBox1;
            this.bdi_ReportesDisponibles.Id = 35;
            this.bdi_ReportesDisponibles.Name = "bdi_ReportesDisponibles";
            this.bdi_ReportesDisponibles.Width = 250;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // bei_FechaDesde
            // 
            this.bei_FechaDesde.Caption = "Fecha Desde  ";
            this.bei_FechaDesde.Edit = this.repositoryItemDateEdit1;
            this.bei_FechaDesde.Id = 37;
            this.bei_FechaDesde.Name = "bei_FechaDesde";
            this.bei_FechaDesde.Width = 150;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit1.VistaTimeProperties
            // 
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // bei_FechaHasta
            // 
            this.bei_FechaHasta.Caption = "Fecha Hasta   ";
            this.bei_FechaHasta.Edit = this.repositoryItemDateEdit1;
            this.bei_FechaHasta.Id = 38;
            this.bei_FechaHasta.Name = "bei_FechaHasta";
            this.bei_FechaHasta.Width = 150;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // repositoryItemDateEdit2.VistaTimeProperties
            // 
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // frmNuevaBusqueda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 558);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmNuevaBusqueda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modulo de Reportes del Fenrador";
            this.Load += new System.EventHandler(this.frmNuevaBusqueda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private BarButtonItem btn_PRORROGA;
        private BarButtonItem btn_EXPORTAR;
        private BarButtonItem btn_SALIR;
        private BarButtonItem btn_ConsultaDetallada;
        private BarButtonItem btn_SALIDA;
        private BarButtonItem btn_IC_Vencidas;
        private BarButtonItem btn_exit;
        private BarButtonItem btn_BusquedaGlobal;
        private BarButtonItem btn_Despachos;
        private BarButtonItem btn_IC_Usadas;
        private BarButtonItem btn_BusquedaDetallada;
        private BarButtonItem btn_welvivo;
        private BarButtonItem btn_GestionarStock;
        private BarButtonItem btn_Ida4;
        private BarButtonItem btn_anexos;
        private BarButtonItem btn_configuracion;
        private BarButtonItem btn_buscar;
        private BarButtonItem btn_GenerarExcel;
        private BarButtonItem btn_out;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup3;
        private BarEditItem bdi_ReportesDisponibles;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarEditItem bei_FechaDesde;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem bei_FechaHasta;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarEditItem bEiEstado;



    }
}
