namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.gridProduct = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn41 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn100 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.VipPrice2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.VipPrice3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.VipPrice4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn28 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn31 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn42 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn29 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn30 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn32 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn33 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn40 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn39 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn34 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn35 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn36 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn37 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn38 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn43 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn44 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn45 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn46 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn47 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn48 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnImportExcel = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btnImpPromotionTicket = new DevComponents.DotNetBar.ButtonX();
            this.btnLabelTicket = new DevComponents.DotNetBar.ButtonX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.cmbUnit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSelectTicketQuantity = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxSelectStockQuantity = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnAddNewProduct = new DevComponents.DotNetBar.ButtonX();
            this.line4 = new DevComponents.DotNetBar.Controls.Line();
            this.cbxStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.cbxSelectNextRow = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnPurchaseReceiptTicket = new DevComponents.DotNetBar.ButtonX();
            this.btnAdjustPriceTicket = new DevComponents.DotNetBar.ButtonX();
            this.btnAddGoods = new DevComponents.DotNetBar.ButtonX();
            this.btnPromotion = new DevComponents.DotNetBar.ButtonX();
            this.cbxWeightJinPrice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.deleteSelectedCom = new DevComponents.DotNetBar.ButtonX();
            this.deleteAllCom = new DevComponents.DotNetBar.ButtonX();
            this.selectGoodsCom = new DevComponents.DotNetBar.ButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelDesignPanel = new DevComponents.DotNetBar.PanelEx();
            this.textBoxExt23 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtBatchPrice6 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtBatchPrice5 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtBatchPrice4 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.lblSelf = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtBatchPrice3 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtBatchPrice2 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtBatchPrice1 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtOpened = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.SpecialPriceRight = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.SpecialPriceLeft = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.itemSubNoCom = new PELLABEX.Component.PictureBoxExt(this.components);
            this.itemBarCodeCom = new PELLABEX.Component.PictureBoxExt(this.components);
            this.textBoxExt12 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.VipPriceRight = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt22 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt7 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.plusTime = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.plusPrice = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.ExtProperty4 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.ExtProperty3 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.ExtProperty2 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.ExtProperty1 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.SalePriceRight = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.SalePriceLeft = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt20 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.itemSpecCodeCom = new PELLABEX.Component.PictureBoxExt(this.components);
            this.specCode = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.colorSize_texture = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.colorSize_year = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.colorSize_season = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.colorSize_lining = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.colorSize_shellFabric = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.colorSize_executiveStandard = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.colorSize_safetyStandard = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt9 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt2 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt6 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt5 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtDiscount = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtDiscountRate = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.txtDiscountOff = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt4 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt3 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt15 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt21 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt18 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt17 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt16 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt13 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt19 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt14 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt10 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.VipPriceLeft = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt11 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt8 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.textBoxExt1 = new LabelPrinterV3.Component.TextBoxExt(this.components);
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.templateFileCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelTemplate = new DevComponents.DotNetBar.LabelX();
            this.selectLabelTemplateCom = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.saveTemplateToCom = new DevComponents.DotNetBar.ButtonX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.labelDigmCom = new System.Windows.Forms.NumericUpDown();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.chxProNameNewLine = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxPrintBorder = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelLeftPaddingCom = new System.Windows.Forms.NumericUpDown();
            this.labelTopPaddingCom = new System.Windows.Forms.NumericUpDown();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelColumnNumCom = new System.Windows.Forms.NumericUpDown();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.cbxLabelType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.barcodeHeightCom = new System.Windows.Forms.NumericUpDown();
            this.barcodeLineWidthCom = new System.Windows.Forms.NumericUpDown();
            this.labelHeightCom = new System.Windows.Forms.NumericUpDown();
            this.labelColumnLengthCom = new System.Windows.Forms.NumericUpDown();
            this.labelRowLengthCom = new System.Windows.Forms.NumericUpDown();
            this.labelWidthCom = new System.Windows.Forms.NumericUpDown();
            this.designPageSizeCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.cbxPrintDelay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem33 = new DevComponents.Editors.ComboItem();
            this.comboItem34 = new DevComponents.Editors.ComboItem();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.cbxBarcodeFormat = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxBarcode13Format = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxBarcode8Format = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cbxBarcodeType1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cbxBarcodeType2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.line3 = new DevComponents.DotNetBar.Controls.Line();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.densityCom = new System.Windows.Forms.NumericUpDown();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.blackGoPageLengthCom = new System.Windows.Forms.NumericUpDown();
            this.blackHCom = new System.Windows.Forms.NumericUpDown();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.cbxXz0 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.cbxXz180 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.printerSenseCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.cbxXz90r = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.cbxXz90l = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbxPrinterTypeDriver = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnInstall = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.printerDpiCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.printerIPCom = new DevComponents.Editors.IpAddressInput();
            this.cbxLptPort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.comboItem31 = new DevComponents.Editors.ComboItem();
            this.comboItem32 = new DevComponents.Editors.ComboItem();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cbxComPort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbxComBaud = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.cbxPrinterTypeLabel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxPrinterTypeBlank = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.printerNameCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.general = new DevComponents.Editors.ComboItem();
            this.printerDriverCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.printerPortCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.USB = new DevComponents.Editors.ComboItem();
            this.COM1 = new DevComponents.Editors.ComboItem();
            this.COM2 = new DevComponents.Editors.ComboItem();
            this.COM3 = new DevComponents.Editors.ComboItem();
            this.COM4 = new DevComponents.Editors.ComboItem();
            this.LPT1 = new DevComponents.Editors.ComboItem();
            this.LPT2 = new DevComponents.Editors.ComboItem();
            this.网口 = new DevComponents.Editors.ComboItem();
            this.驱动 = new DevComponents.Editors.ComboItem();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.previewPanel = new System.Windows.Forms.Panel();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.printCom = new DevComponents.DotNetBar.ButtonX();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.left = new System.Windows.Forms.ToolStripMenuItem();
            this.center = new System.Windows.Forms.ToolStripMenuItem();
            this.right = new System.Windows.Forms.ToolStripMenuItem();
            this.fontColor = new System.Windows.Forms.ToolStripMenuItem();
            this.backColor = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownload = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.labelDesignPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemSubNoCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBarCodeCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSpecCodeCom)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelDigmCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLeftPaddingCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTopPaddingCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelColumnNumCom)).BeginInit();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeHeightCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeLineWidthCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHeightCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelColumnLengthCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRowLengthCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelWidthCom)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.densityCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackGoPageLengthCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackHCom)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printerIPCom)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.Thistle;
            // 
            // superTabControl1.ControlBox
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.ControlBox.Visible = false;
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(857, 608);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem4});
            superTabLinearGradientColorTable1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Empty};
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.superTabControl1.TabStripColor = superTabColorTable1;
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.gridProduct);
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(857, 580);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // gridProduct
            // 
            this.gridProduct.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.Yellow;
            background1.Color2 = System.Drawing.Color.Yellow;
            this.gridProduct.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            background2.Color1 = System.Drawing.Color.White;
            this.gridProduct.DefaultVisualStyles.GridPanelStyle.Background = background2;
            background3.Color1 = System.Drawing.Color.Red;
            background3.Color2 = System.Drawing.Color.Red;
            this.gridProduct.DefaultVisualStyles.RowStyles.Default.Background = background3;
            background4.Color1 = System.Drawing.Color.Red;
            background4.Color2 = System.Drawing.Color.Red;
            this.gridProduct.DefaultVisualStyles.RowStyles.Selected.Background = background4;
            this.gridProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProduct.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridProduct.ForeColor = System.Drawing.Color.Black;
            this.gridProduct.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridProduct.Location = new System.Drawing.Point(0, 120);
            this.gridProduct.Name = "gridProduct";
            // 
            // 
            // 
            this.gridProduct.PrimaryGrid.AutoGenerateColumns = false;
            this.gridProduct.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(18, 18);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn41);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn100);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.gridProduct.PrimaryGrid.Columns.Add(this.VipPrice2);
            this.gridProduct.PrimaryGrid.Columns.Add(this.VipPrice3);
            this.gridProduct.PrimaryGrid.Columns.Add(this.VipPrice4);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn28);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn31);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn42);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn29);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn30);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn32);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn33);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn40);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn39);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn34);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn35);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn36);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn37);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn38);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn43);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn44);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn45);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn46);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn47);
            this.gridProduct.PrimaryGrid.Columns.Add(this.gridColumn48);
            background5.Color1 = System.Drawing.Color.Red;
            background5.Color2 = System.Drawing.Color.Red;
            this.gridProduct.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background5;
            this.gridProduct.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background6.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gridProduct.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background6;
            this.gridProduct.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background7.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.gridProduct.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background7;
            this.gridProduct.PrimaryGrid.EnterKeySelectsNextRow = false;
            this.gridProduct.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.EditOnEntry;
            this.gridProduct.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.gridProduct.PrimaryGrid.MultiSelect = false;
            this.gridProduct.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.gridProduct.PrimaryGrid.RowHeaderWidth = 50;
            this.gridProduct.PrimaryGrid.ShowRowGridIndex = true;
            this.gridProduct.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.gridProduct.Size = new System.Drawing.Size(857, 460);
            this.gridProduct.TabIndex = 311;
            this.gridProduct.Text = "superGridControl1";
            this.gridProduct.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.gridProduct_CellClick);
            this.gridProduct.BeginEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.gridProduct_BeginEdit);
            this.gridProduct.CloseEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCloseEditEventArgs>(this.GridProduct_CloseEdit);
            this.gridProduct.EndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(this.gridProduct_EndEdit);
            this.gridProduct.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.GridProduct_RowActivated);
            this.gridProduct.RowAdded += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowAddedEventArgs>(this.gridProduct_RowAdded);
            this.gridProduct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridProduct_KeyUp);
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "BarCode";
            this.gridColumn16.HeaderText = "条码";
            this.gridColumn16.Name = "BarCode";
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "Name";
            this.gridColumn18.HeaderText = "品名";
            this.gridColumn18.Name = "Name";
            this.gridColumn18.Width = 180;
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AllowEdit = false;
            this.gridColumn17.DataPropertyName = "SubNo";
            this.gridColumn17.HeaderText = "自编码";
            this.gridColumn17.Name = "SubNo";
            this.gridColumn17.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "PrintNum";
            this.gridColumn20.HeaderText = "打印数量";
            this.gridColumn20.Name = "PrintNum";
            this.gridColumn20.NullString = "1";
            this.gridColumn20.Width = 80;
            this.gridColumn20.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AllowEdit = false;
            this.gridColumn21.DataPropertyName = "SpecName";
            this.gridColumn21.HeaderText = "规格";
            this.gridColumn21.Name = "SpecName";
            this.gridColumn21.Width = 80;
            this.gridColumn21.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // 
            // gridColumn41
            // 
            this.gridColumn41.DataPropertyName = "SpecCode";
            this.gridColumn41.HeaderText = "规格码";
            this.gridColumn41.Name = "SpecCode";
            // 
            // gridColumn22
            // 
            this.gridColumn22.AllowEdit = false;
            this.gridColumn22.DataPropertyName = "UnitName";
            this.gridColumn22.HeaderText = "单位";
            this.gridColumn22.Name = "UnitName";
            this.gridColumn22.Width = 80;
            this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AllowEdit = false;
            this.gridColumn19.DataPropertyName = "ShortName";
            this.gridColumn19.HeaderText = "简称";
            this.gridColumn19.Name = "ShortName";
            this.gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // 
            // gridColumn100
            // 
            this.gridColumn100.AllowEdit = false;
            this.gridColumn100.DataPropertyName = "StockQuantity";
            this.gridColumn100.HeaderText = "库存";
            this.gridColumn100.Name = "StockQuantity";
            // 
            // gridColumn23
            // 
            this.gridColumn23.AllowEdit = false;
            this.gridColumn23.DataPropertyName = "SalePrice";
            this.gridColumn23.HeaderText = "零售价";
            this.gridColumn23.Name = "SalePrice";
            this.gridColumn23.Width = 80;
            this.gridColumn23.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AllowEdit = false;
            this.gridColumn24.DataPropertyName = "VipPrice";
            this.gridColumn24.HeaderText = "会员价";
            this.gridColumn24.Name = "VipPrice";
            this.gridColumn24.Width = 80;
            this.gridColumn24.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            // 
            // VipPrice2
            // 
            this.VipPrice2.DataPropertyName = "VipPrice2";
            this.VipPrice2.HeaderText = "会员价2";
            this.VipPrice2.Name = "VipPrice2";
            // 
            // VipPrice3
            // 
            this.VipPrice3.DataPropertyName = "VipPrice3";
            this.VipPrice3.HeaderText = "会员价3";
            this.VipPrice3.Name = "VipPrice3";
            // 
            // VipPrice4
            // 
            this.VipPrice4.DataPropertyName = "VipPrice4";
            this.VipPrice4.HeaderText = "会员价4";
            this.VipPrice4.Name = "VipPrice4";
            // 
            // gridColumn28
            // 
            this.gridColumn28.AllowEdit = false;
            this.gridColumn28.DataPropertyName = "SpecialPrice";
            this.gridColumn28.HeaderText = "特价";
            this.gridColumn28.Name = "SpecialPrice";
            this.gridColumn28.Width = 80;
            this.gridColumn28.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            // 
            // gridColumn31
            // 
            this.gridColumn31.AllowEdit = false;
            this.gridColumn31.DataPropertyName = "SpecialPriceLimitDateDesc";
            this.gridColumn31.HeaderText = "特价时间";
            this.gridColumn31.Name = "SpecialPriceLimitDateDesc";
            this.gridColumn31.Width = 150;
            // 
            // gridColumn25
            // 
            this.gridColumn25.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn25.HeaderText = "生产日期";
            this.gridColumn25.Name = "ProduceDate";
            this.gridColumn25.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            // 
            // gridColumn26
            // 
            this.gridColumn26.HeaderText = "保质期（天）";
            this.gridColumn26.Name = "ValidDays";
            this.gridColumn26.Width = 80;
            this.gridColumn26.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            // 
            // gridColumn27
            // 
            this.gridColumn27.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn27.HeaderText = "有效日期";
            this.gridColumn27.Name = "ValidDate";
            this.gridColumn27.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            // 
            // gridColumn42
            // 
            this.gridColumn42.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn42.HeaderText = "开封日期";
            this.gridColumn42.Name = "Opened";
            // 
            // gridColumn29
            // 
            this.gridColumn29.AllowEdit = false;
            this.gridColumn29.DataPropertyName = "BrandName";
            this.gridColumn29.HeaderText = "品牌";
            this.gridColumn29.Name = "BrandName";
            this.gridColumn29.Width = 80;
            this.gridColumn29.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AllowEdit = false;
            this.gridColumn30.DataPropertyName = "ProductArea";
            this.gridColumn30.HeaderText = "产地";
            this.gridColumn30.Name = "ProductArea";
            this.gridColumn30.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            // 
            // gridColumn32
            // 
            this.gridColumn32.AllowEdit = false;
            this.gridColumn32.DataPropertyName = "SupplierNo";
            this.gridColumn32.HeaderText = "供应商编号";
            this.gridColumn32.Name = "SupplierNo";
            this.gridColumn32.Width = 80;
            // 
            // gridColumn33
            // 
            this.gridColumn33.AllowEdit = false;
            this.gridColumn33.DataPropertyName = "SupplierName";
            this.gridColumn33.HeaderText = "供应商";
            this.gridColumn33.Name = "SupplierName";
            // 
            // gridColumn40
            // 
            this.gridColumn40.DataPropertyName = "PlusPrice";
            this.gridColumn40.HeaderText = "PLUS价格";
            this.gridColumn40.Name = "PlusPrice";
            // 
            // gridColumn39
            // 
            this.gridColumn39.DataPropertyName = "ValidStartDate";
            this.gridColumn39.FillWeight = 200;
            this.gridColumn39.HeaderText = "PLUS优惠时间";
            this.gridColumn39.Name = "ValidStartDate";
            this.gridColumn39.Width = 250;
            // 
            // gridColumn34
            // 
            this.gridColumn34.DataPropertyName = "";
            this.gridColumn34.Name = "ProductPriceLabelTicket";
            this.gridColumn34.Visible = false;
            // 
            // gridColumn35
            // 
            this.gridColumn35.DataPropertyName = "ExtProperty1";
            this.gridColumn35.HeaderText = "属性1";
            this.gridColumn35.Name = "ExtProperty1";
            // 
            // gridColumn36
            // 
            this.gridColumn36.DataPropertyName = "ExtProperty2";
            this.gridColumn36.HeaderText = "属性2";
            this.gridColumn36.Name = "ExtProperty2";
            // 
            // gridColumn37
            // 
            this.gridColumn37.DataPropertyName = "ExtProperty3";
            this.gridColumn37.HeaderText = "属性3";
            this.gridColumn37.Name = "ExtProperty3";
            // 
            // gridColumn38
            // 
            this.gridColumn38.DataPropertyName = "ExtProperty4";
            this.gridColumn38.HeaderText = "属性4";
            this.gridColumn38.Name = "ExtProperty4";
            // 
            // gridColumn43
            // 
            this.gridColumn43.DataPropertyName = "BatchPrice";
            this.gridColumn43.HeaderText = "批发价";
            this.gridColumn43.Name = "BatchPrice";
            // 
            // gridColumn44
            // 
            this.gridColumn44.DataPropertyName = "BatchPrice2";
            this.gridColumn44.HeaderText = "批发价2";
            this.gridColumn44.Name = "BatchPrice2";
            // 
            // gridColumn45
            // 
            this.gridColumn45.DataPropertyName = "BatchPrice3";
            this.gridColumn45.HeaderText = "批发价3";
            this.gridColumn45.Name = "BatchPrice3";
            // 
            // gridColumn46
            // 
            this.gridColumn46.DataPropertyName = "BatchPrice4";
            this.gridColumn46.HeaderText = "批发价4";
            this.gridColumn46.Name = "BatchPrice4";
            // 
            // gridColumn47
            // 
            this.gridColumn47.DataPropertyName = "BatchPrice5";
            this.gridColumn47.HeaderText = "批发价5";
            this.gridColumn47.Name = "BatchPrice5";
            // 
            // gridColumn48
            // 
            this.gridColumn48.DataPropertyName = "BatchPrice6";
            this.gridColumn48.HeaderText = "批发价6";
            this.gridColumn48.Name = "BatchPrice6";
            // 
            // panelEx1
            // 
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnImportExcel);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.btnImpPromotionTicket);
            this.panelEx1.Controls.Add(this.btnLabelTicket);
            this.panelEx1.Controls.Add(this.labelX32);
            this.panelEx1.Controls.Add(this.dateTimeInput1);
            this.panelEx1.Controls.Add(this.labelX31);
            this.panelEx1.Controls.Add(this.cmbUnit);
            this.panelEx1.Controls.Add(this.cbxSelectTicketQuantity);
            this.panelEx1.Controls.Add(this.cbxSelectStockQuantity);
            this.panelEx1.Controls.Add(this.btnAddNewProduct);
            this.panelEx1.Controls.Add(this.line4);
            this.panelEx1.Controls.Add(this.cbxStore);
            this.panelEx1.Controls.Add(this.labelX30);
            this.panelEx1.Controls.Add(this.cbxSelectNextRow);
            this.panelEx1.Controls.Add(this.btnPurchaseReceiptTicket);
            this.panelEx1.Controls.Add(this.btnAdjustPriceTicket);
            this.panelEx1.Controls.Add(this.btnAddGoods);
            this.panelEx1.Controls.Add(this.btnPromotion);
            this.panelEx1.Controls.Add(this.cbxWeightJinPrice);
            this.panelEx1.Controls.Add(this.deleteSelectedCom);
            this.panelEx1.Controls.Add(this.deleteAllCom);
            this.panelEx1.Controls.Add(this.selectGoodsCom);
            this.panelEx1.Controls.Add(this.line1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(857, 120);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImportExcel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImportExcel.Location = new System.Drawing.Point(337, 78);
            this.btnImportExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new System.Drawing.Size(87, 23);
            this.btnImportExcel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImportExcel.TabIndex = 40;
            this.btnImportExcel.Text = "导入商品";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(434, 78);
            this.buttonX2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(87, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 39;
            this.buttonX2.Text = "同步数据";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // btnImpPromotionTicket
            // 
            this.btnImpPromotionTicket.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImpPromotionTicket.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImpPromotionTicket.Location = new System.Drawing.Point(636, 14);
            this.btnImpPromotionTicket.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImpPromotionTicket.Name = "btnImpPromotionTicket";
            this.btnImpPromotionTicket.Size = new System.Drawing.Size(95, 23);
            this.btnImpPromotionTicket.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImpPromotionTicket.TabIndex = 38;
            this.btnImpPromotionTicket.Text = "引入促销单";
            // 
            // btnLabelTicket
            // 
            this.btnLabelTicket.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLabelTicket.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLabelTicket.Location = new System.Drawing.Point(637, 46);
            this.btnLabelTicket.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLabelTicket.Name = "btnLabelTicket";
            this.btnLabelTicket.Size = new System.Drawing.Size(95, 23);
            this.btnLabelTicket.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLabelTicket.TabIndex = 37;
            this.btnLabelTicket.Text = "引入标签打印单";
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(545, 78);
            this.labelX32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(60, 23);
            this.labelX32.TabIndex = 36;
            this.labelX32.Text = "特价日期:";
            // 
            // dateTimeInput1
            // 
            // 
            // 
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.IsPopupCalendarOpen = false;
            this.dateTimeInput1.Location = new System.Drawing.Point(610, 78);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2019, 9, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            // 
            // 
            // 
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(122, 23);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 35;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(161, 6);
            this.labelX31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(57, 23);
            this.labelX31.TabIndex = 34;
            this.labelX31.Text = "打印单位:";
            // 
            // cmbUnit
            // 
            this.cmbUnit.DisplayMember = "Text";
            this.cmbUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FocusHighlightColor = System.Drawing.Color.Red;
            this.cmbUnit.ForeColor = System.Drawing.Color.Black;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.ItemHeight = 18;
            this.cmbUnit.Location = new System.Drawing.Point(224, 6);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(61, 24);
            this.cmbUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbUnit.TabIndex = 33;
            this.cmbUnit.Tag = "weight_jin_price_unit";
            this.cmbUnit.SelectedValueChanged += new System.EventHandler(this.OnCbxCheckedChanged);
            // 
            // cbxSelectTicketQuantity
            // 
            // 
            // 
            // 
            this.cbxSelectTicketQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSelectTicketQuantity.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxSelectTicketQuantity.CheckBoxImageChecked")));
            this.cbxSelectTicketQuantity.CheckBoxImageUnChecked = global::LabelPrinterV3.Properties.Resources.复选_未选中;
            this.cbxSelectTicketQuantity.FocusCuesEnabled = false;
            this.cbxSelectTicketQuantity.Location = new System.Drawing.Point(157, 59);
            this.cbxSelectTicketQuantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbxSelectTicketQuantity.Name = "cbxSelectTicketQuantity";
            this.cbxSelectTicketQuantity.Size = new System.Drawing.Size(117, 26);
            this.cbxSelectTicketQuantity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSelectTicketQuantity.TabIndex = 32;
            this.cbxSelectTicketQuantity.Tag = "select_ticket_quantity";
            this.cbxSelectTicketQuantity.Text = "单据商品数量";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
