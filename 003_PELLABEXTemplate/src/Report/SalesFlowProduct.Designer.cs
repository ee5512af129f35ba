using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Windows.Forms;

using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 销售流水报表
    /// </summary>
    public partial class SalesFlowProduct : Tabs.AbstractTabItem
    {
        /// <summary>
        /// reportGrid2 repeats reportGrid1's columns in the same order and widths; edit both grids
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background22 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background23 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background24 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background25 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background26 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background27 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background28 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background29 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background30 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background31 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background32 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background33 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background34 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background35 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background36 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background37 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background38 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background39 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background40 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background41 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background42 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background43 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background44 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background45 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background46 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background47 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background48 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background49 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background50 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background51 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background52 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background53 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background54 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background55 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background56 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background57 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background58 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background59 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background60 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background61 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background62 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background63 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background64 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background65 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background66 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background67 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background68 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor5 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background69 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background70 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background71 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background72 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor6 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background73 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background74 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background75 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background76 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background77 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background78 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background79 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background80 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background81 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background82 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background83 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background84 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtMemberInfo = new PELLABEX.Component.TextBoxXEx();
            this.txtTradeNo = new PELLABEX.Component.TextBoxXEx();
            this.txtProductName = new PELLABEX.Component.TextBoxXEx();
            this.txtSubNo = new PELLABEX.Component.TextBoxXEx();
            this.txtBarCode = new PELLABEX.Component.TextBoxXEx();
            this.dpFinishDate = new PELLABEX.Component.DatePickerEx();
            this.cbxWorer = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSale = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSaleType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.全部 = new DevComponents.Editors.ComboItem();
            this.销售 = new DevComponents.Editors.ComboItem();
            this.赠送 = new DevComponents.Editors.ComboItem();
            this.退货 = new DevComponents.Editors.ComboItem();
            this.cbxPromotionType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.cbxBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridRow6 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell26 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell27 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell28 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell29 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell30 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell31 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell32 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow7 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell33 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell34 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell35 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell36 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell37 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell38 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell39 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow4 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell13 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell14 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell15 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell16 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell17 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell18 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow5 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell19 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell20 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell21 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell22 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell23 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell24 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell25 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow3 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell8 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell9 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell10 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell11 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell12 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow1 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell1 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell2 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell3 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell4 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell5 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell6 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell7 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow2 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.gridRow8 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell40 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell41 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell42 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell43 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.reportTopControl = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportGrid2 = new PELLABEX.Component.ReportGrid();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn28 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn29 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn30 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn31 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn32 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn33 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn34 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn35 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn36 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn37 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn38 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn39 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn40 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn41 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn42 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn43 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn44 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn45 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn46 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelFilter.Controls.Add(this.dpFinishDate);
            this.panelFilter.Controls.Add(this.txtMemberInfo);
            this.panelFilter.Controls.Add(this.txtTradeNo);
            this.panelFilter.Controls.Add(this.txtProductName);
            this.panelFilter.Controls.Add(this.txtSubNo);
            this.panelFilter.Controls.Add(this.txtBarCode);
            this.panelFilter.Controls.Add(this.cbxWorer);
            this.panelFilter.Controls.Add(this.cbxSale);
            this.panelFilter.Controls.Add(this.cbxSaleType);
            this.panelFilter.Controls.Add(this.cbxPromotionType);
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.cbxBrand);
            this.panelFilter.Controls.Add(this.cbxSupplier);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(922, 120);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 0;
            // 
            // txtMemberInfo
            // 
            this.txtMemberInfo.BackColor = System.Drawing.Color.AliceBlue;
            this.txtMemberInfo.BackColor1 = System.Drawing.Color.AliceBlue;
            this.txtMemberInfo.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtMemberInfo.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemberInfo.Location = new System.Drawing.Point(667, 79);
            this.txtMemberInfo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtMemberInfo.Name = "txtMemberInfo";
            this.txtMemberInfo.Size = new System.Drawing.Size(160, 30);
            this.txtMemberInfo.TabIndex = 34;
            this.txtMemberInfo.WatermarkColor = System.Drawing.Color.Black;
            this.txtMemberInfo.WatermarkText = "会员、手机";
            // 
            // txtTradeNo
            // 
            this.txtTradeNo.BackColor = System.Drawing.Color.AliceBlue;
            this.txtTradeNo.BackColor1 = System.Drawing.Color.AliceBlue;
            this.txtTradeNo.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtTradeNo.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTradeNo.Location = new System.Drawing.Point(501, 79);
            this.txtTradeNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtTradeNo.Name = "txtTradeNo";
            this.txtTradeNo.Size = new System.Drawing.Size(160, 30);
            this.txtTradeNo.TabIndex = 33;
            this.txtTradeNo.WatermarkColor = System.Drawing.Color.Black;
            this.txtTradeNo.WatermarkText = "销售单号";
            // 
            // txtProductName
            // 
            this.txtProductName.BackColor = System.Drawing.Color.AliceBlue;
            this.txtProductName.BackColor1 = System.Drawing.Color.AliceBlue;
            this.txtProductName.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtProductName.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProductName.Location = new System.Drawing.Point(332, 79);
            this.txtProductName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(160, 30);
            this.txtProductName.TabIndex = 32;
            this.txtProductName.WatermarkColor = System.Drawing.Color.Black;
            this.txtProductName.WatermarkText = "商品名称";
            // 
            // txtSubNo
            // 
            this.txtSubNo.BackColor = System.Drawing.Color.AliceBlue;
            this.txtSubNo.BackColor1 = System.Drawing.Color.AliceBlue;
            this.txtSubNo.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtSubNo.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubNo.Location = new System.Drawing.Point(166, 79);
            this.txtSubNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtSubNo.Name = "txtSubNo";
            this.txtSubNo.Size = new System.Drawing.Size(160, 30);
            this.txtSubNo.TabIndex = 31;
            this.txtSubNo.WatermarkColor = System.Drawing.Color.Black;
            this.txtSubNo.WatermarkText = "自编码";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.Color.White;
            this.txtBarCode.BackColor1 = System.Drawing.Color.White;
            this.txtBarCode.BorderColor = System.Drawing.Color.White;
            this.txtBarCode.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCode.Location = new System.Drawing.Point(1, 79);
            this.txtBarCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(160, 30);
            this.txtBarCode.TabIndex = 30;
            this.txtBarCode.WatermarkColor = System.Drawing.Color.Black;
            this.txtBarCode.WatermarkText = "商品条码";
            // 
            // dpFinishDate
            // 
            this.dpFinishDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dpFinishDate.DayTitle = "今天";
            this.dpFinishDate.End = new System.DateTime(2024, 6, 17, 23, 59, 59, 0);
            this.dpFinishDate.ForeColor = System.Drawing.Color.Black;
            this.dpFinishDate.Location = new System.Drawing.Point(0, 0);
            this.dpFinishDate.Name = "dpFinishDate";
            this.dpFinishDate.ShowTitle = true;
            this.dpFinishDate.Size = new System.Drawing.Size(480, 30);
            this.dpFinishDate.Start = new System.DateTime(2024, 6, 17, 0, 0, 0, 0);
            this.dpFinishDate.TabIndex = 38;
            // 
            // cbxWorer
            // 
            this.cbxWorer.DisplayMember = "Text";
            this.cbxWorer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxWorer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWorer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWorer.ForeColor = System.Drawing.Color.Black;
            this.cbxWorer.FormattingEnabled = true;
            this.cbxWorer.ItemHeight = 24;
            this.cbxWorer.Location = new System.Drawing.Point(0, 40);
            this.cbxWorer.Name = "cbxWorer";
            this.cbxWorer.Size = new System.Drawing.Size(160, 30);
            this.cbxWorer.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbxWorer.TabIndex = 20;
            this.cbxWorer.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxWorer.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWorer.WatermarkText = "选择收银员";
            // 
            // cbxSale
            // 
            this.cbxSale.DisplayMember = "Text";
            this.cbxSale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSale.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSale.ForeColor = System.Drawing.Color.Black;
            this.cbxSale.FormattingEnabled = true;
            this.cbxSale.ItemHeight = 24;
            this.cbxSale.Location = new System.Drawing.Point(166, 40);
            this.cbxSale.Name = "cbxSale";
            this.cbxSale.Size = new System.Drawing.Size(160, 30);
            this.cbxSale.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbxSale.TabIndex = 19;
            this.cbxSale.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxSale.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSale.WatermarkText = "选择导购";
            // 
            // cbxSaleType
            // 
            this.cbxSaleType.DisplayMember = "Text";
            this.cbxSaleType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSaleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSaleType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSaleType.ForeColor = System.Drawing.Color.Black;
            this.cbxSaleType.FormattingEnabled = true;
            this.cbxSaleType.ItemHeight = 24;
            this.cbxSaleType.Items.AddRange(new object[] {
            this.全部,
            this.销售,
            this.赠送,
            this.退货});
            this.cbxSaleType.Location = new System.Drawing.Point(332, 40);
            this.cbxSaleType.Name = "cbxSaleType";
            this.cbxSaleType.Size = new System.Drawing.Size(160, 30);
            this.cbxSaleType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbxSaleType.TabIndex = 18;
            this.cbxSaleType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxSaleType.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSaleType.WatermarkText = "选择销售方式";
            // 
            // 全部
            // 
            this.全部.Text = "全部";
            // 
            // 销售
            // 
            this.销售.Text = "销售";
            this.销售.Value = "sales";
            // 
            // 赠送
            // 
            this.赠送.Text = "赠送";
            this.赠送.Value = "gift";
            // 
            // 退货
            // 
            this.退货.Text = "退货";
            this.退货.Value = "return";
            // 
            // cbxPromotionType
            // 
            this.cbxPromotionType.DisplayMember = "Text";
            this.cbxPromotionType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxPromotionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPromotionType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxPromotionType.ForeColor = System.Drawing.Color.Black;
            this.cbxPromotionType.FormattingEnabled = true;
            this.cbxPromotionType.ItemHeight = 24;
            this.cbxPromotionType.Location = new System.Drawing.Point(501, 40);
            this.cbxPromotionType.Name = "cbxPromotionType";
            this.cbxPromotionType.Size = new System.Drawing.Size(160, 30);
            this.cbxPromotionType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbxPromotionType.TabIndex = 17;
            this.cbxPromotionType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxPromotionType.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxPromotionType.WatermarkText = "选择优惠方式";
            // 
            // treeCategory
            // 
            this.treeCategory.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.treeCategory.BackgroundStyle.Class = "TextBoxBorder";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.BackgroundStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 400;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeCategory.Location = new System.Drawing.Point(486, 0);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(145, 30);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.treeCategory.TabIndex = 13;
            this.treeCategory.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.treeCategory.WatermarkText = "选择品类";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnQuery.BackColor2 = System.Drawing.Color.Teal;
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(835, 80);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 29);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 2;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "搜索";
            // 
            // cbxBrand
            // 
            this.cbxBrand.DisplayMember = "Text";
            this.cbxBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBrand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxBrand.ForeColor = System.Drawing.Color.Black;
            this.cbxBrand.FormattingEnabled = true;
            this.cbxBrand.ItemHeight = 24;
            this.cbxBrand.Location = new System.Drawing.Point(631, 0);
            this.cbxBrand.Name = "cbxBrand";
            this.cbxBrand.Size = new System.Drawing.Size(145, 30);
            this.cbxBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbxBrand.TabIndex = 6;
            this.cbxBrand.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxBrand.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxBrand.WatermarkText = "选择品牌";
            // 
            // cbxSupplier
            // 
            this.cbxSupplier.DisplayMember = "Text";
            this.cbxSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSupplier.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSupplier.ForeColor = System.Drawing.Color.Black;
            this.cbxSupplier.FormattingEnabled = true;
            this.cbxSupplier.ItemHeight = 24;
            this.cbxSupplier.Location = new System.Drawing.Point(776, 0);
            this.cbxSupplier.Name = "cbxSupplier";
            this.cbxSupplier.Size = new System.Drawing.Size(145, 30);
            this.cbxSupplier.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbxSupplier.TabIndex = 5;
            this.cbxSupplier.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxSupplier.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSupplier.WatermarkText = "选择供应商";
            // 
            // reportGrid1
            // 
            this.reportGrid1.BackColor = System.Drawing.Color.Transparent;
            background1.Color1 = System.Drawing.Color.Transparent;
            background1.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.CellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.Transparent;
            background2.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background3;
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background4;
            background5.Color1 = System.Drawing.Color.Transparent;
            background5.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.GridPanelStyle.Background = background5;
            background6.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.HeaderStyles.Default.Background = background6;
            background7.Color1 = System.Drawing.Color.Maroon;
            this.reportGrid1.DefaultVisualStyles.HeaderStyles.Selected.Background = background7;
            background8.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.RowStyles.Default.Background = background8;
            background9.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.TitleStyles.Default.Background = background9;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.reportGrid1.Location = new System.Drawing.Point(10, 130);
            this.reportGrid1.Name = "reportGrid1";
            // 
            // 
            // 
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid1.PrimaryGrid.Caption.Visible = false;
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
            background10.Color1 = System.Drawing.Color.Transparent;
            background10.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.AlternateColumnCellStyles.Default.Background = background10;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.AlternateColumnCellStyles.Default.BorderColor = borderColor1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background11;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background12.Color1 = System.Drawing.Color.AliceBlue;
            background12.Color2 = System.Drawing.Color.AliceBlue;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background12;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderPattern = borderPattern1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background13.Color1 = System.Drawing.Color.Transparent;
            background13.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background13;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background14.Color1 = System.Drawing.Color.Transparent;
            background14.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background14;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background15.Color1 = System.Drawing.Color.Transparent;
            background15.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background15;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background16.Color1 = System.Drawing.Color.SteelBlue;
            background16.Color2 = System.Drawing.Color.SteelBlue;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background16;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.TextColor = System.Drawing.Color.Black;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background17;
            background18.Color1 = System.Drawing.Color.SteelBlue;
            background18.Color2 = System.Drawing.Color.SteelBlue;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background18;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.TextColor = System.Drawing.Color.White;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background19;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.TextColor = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background20.Color1 = System.Drawing.Color.Transparent;
            background20.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background20;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background21.Color1 = System.Drawing.Color.FromArgb(74, 179, 253);
            background21.Color2 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background21;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.White;
            background22.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.ReadOnly.Background = background22;
            background23.Color1 = System.Drawing.Color.FromArgb(74, 179, 253);
            background23.Color2 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background23;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.White;
            background24.Color1 = System.Drawing.Color.FromArgb(74, 179, 253);
            background24.Color2 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background24;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.White;
            background25.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FilterRowStyles.Default.RowHeader.Background = background25;
            background26.Color1 = System.Drawing.Color.Transparent;
            background26.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background26;
            borderColor2.Bottom = System.Drawing.Color.Transparent;
            borderColor2.Left = System.Drawing.Color.Transparent;
            borderColor2.Right = System.Drawing.Color.Transparent;
            borderColor2.Top = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor2;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern2;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background27.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GroupByStyles.Default.Background = background27;
            background28.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GroupByStyles.Default.RowHeaderStyle.Background = background28;
            background29.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GroupHeaderStyles.Default.Background = background29;
            background30.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Background = background30;
            borderColor3.Bottom = System.Drawing.Color.Transparent;
            borderColor3.Left = System.Drawing.Color.Transparent;
            borderColor3.Right = System.Drawing.Color.Transparent;
            borderColor3.Top = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.BorderColor = borderColor3;
            background31.Color1 = System.Drawing.Color.Transparent;
            background31.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.RowHeaderStyle.Background = background31;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.Transparent;
            background32.Color1 = System.Drawing.Color.Transparent;
            background32.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background = background32;
            background33.Color1 = System.Drawing.Color.Transparent;
            background33.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.ActiveRowBackground = background33;
            background34.Color1 = System.Drawing.Color.AliceBlue;
            background34.Color2 = System.Drawing.Color.AliceBlue;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background34;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.AliceBlue;
            background35.Color1 = System.Drawing.Color.Transparent;
            background35.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background = background35;
            background36.Color1 = System.Drawing.Color.Transparent;
            background36.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background36;
            background37.Color1 = System.Drawing.Color.Transparent;
            background37.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background37;
            background38.Color1 = System.Drawing.Color.Transparent;
            background38.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background38;
            background39.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.DirtyMarkerBackground = background39;
            background40.Color1 = System.Drawing.Color.Transparent;
            background40.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background40;
            background41.Color1 = System.Drawing.Color.Transparent;
            background41.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background41;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background42.Color1 = System.Drawing.Color.White;
            background42.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background42;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.Footer.Text = "";
            this.reportGrid1.PrimaryGrid.Header.Text = "";
            this.reportGrid1.PrimaryGrid.Header.Visible = false;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.MultiSelect = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.RowHeaderWidth = 0;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.reportGrid1.Size = new System.Drawing.Size(922, 443);
            this.reportGrid1.TabIndex = 4;
            this.reportGrid1.Text = "reportGrid1";
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "tradeNo";
            this.gridColumn14.HeaderText = "销售单号";
            this.gridColumn14.Name = "tradeNo";
            this.gridColumn14.Width = 240;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "finishDate";
            this.gridColumn15.HeaderText = "销售时间";
            this.gridColumn15.Name = "finishDate";
            this.gridColumn15.Width = 160;
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "saleType";
            this.gridColumn16.HeaderText = "销售方式";
            this.gridColumn16.Name = "saleType";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "barCode";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "barCode";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "subNo";
            this.gridColumn2.HeaderText = "自编码";
            this.gridColumn2.Name = "subNo";
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "productName";
            this.gridColumn3.HeaderText = "商品名称";
            this.gridColumn3.Name = "productName";
            this.gridColumn3.Width = 240;
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "productUnitName";
            this.gridColumn17.HeaderText = "单位";
            this.gridColumn17.Name = "productUnitName";
            // 
            // gridColumn18
            // 
            this.gridColumn18.DataPropertyName = "specName";
            this.gridColumn18.HeaderText = "规格";
            this.gridColumn18.Name = "specName";
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "salePrice";
            this.gridColumn19.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn19.HeaderText = "原价";
            this.gridColumn19.Name = "salePrice";
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "discountPrice";
            this.gridColumn20.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn20.HeaderText = "售价";
            this.gridColumn20.Name = "discountPrice";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "quantity";
            this.gridColumn4.HeaderText = "销售数量";
            this.gridColumn4.Name = "quantity";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "totalAmount";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.HeaderText = "原价金额";
            this.gridColumn8.Name = "totalAmount";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "totalReceivableAmount";
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn9.HeaderText = "售价金额";
            this.gridColumn9.Name = "totalReceivableAmount";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "totalDiscountAmount";
            this.gridColumn10.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn10.HeaderText = "优惠金额";
            this.gridColumn10.Name = "totalDiscountAmount";
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "promotionType";
            this.gridColumn21.HeaderText = "优惠方式";
            this.gridColumn21.Name = "promotionType";
            this.gridColumn21.Width = 400;
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "discountRate";
            this.gridColumn22.HeaderText = "优惠率";
            this.gridColumn22.Name = "discountRate";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "promotionNo";
            this.gridColumn5.HeaderText = "促销方案编号";
            this.gridColumn5.Name = "promotionNo";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "memberNo";
            this.gridColumn6.HeaderText = "会员编号";
            this.gridColumn6.Name = "memberNo";
            this.gridColumn6.Width = 180;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "memberName";
            this.gridColumn7.HeaderText = "会员名称";
            this.gridColumn7.Name = "memberName";
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "memberMobileNo";
            this.gridColumn23.HeaderText = "手机号";
            this.gridColumn23.Name = "memberMobileNo";
            this.gridColumn23.Width = 150;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "areaName";
            this.gridColumn11.HeaderText = "门店区域";
            this.gridColumn11.Name = "areaName";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "storeNo";
            this.gridColumn12.HeaderText = "门店编号";
            this.gridColumn12.Name = "storeNo";
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "storeName";
            this.gridColumn13.HeaderText = "门店名称";
            this.gridColumn13.Name = "storeName";
            this.gridColumn13.Width = 160;
            // 
            // gridRow6
            // 
            this.gridRow6.Cells.Add(this.gridCell26);
            this.gridRow6.Cells.Add(this.gridCell27);
            this.gridRow6.Cells.Add(this.gridCell28);
            this.gridRow6.Cells.Add(this.gridCell29);
            this.gridRow6.Cells.Add(this.gridCell30);
            this.gridRow6.Cells.Add(this.gridCell31);
            this.gridRow6.Cells.Add(this.gridCell32);
            // 
            // gridRow7
            // 
            this.gridRow7.Cells.Add(this.gridCell33);
            this.gridRow7.Cells.Add(this.gridCell34);
            this.gridRow7.Cells.Add(this.gridCell35);
            this.gridRow7.Cells.Add(this.gridCell36);
            this.gridRow7.Cells.Add(this.gridCell37);
            this.gridRow7.Cells.Add(this.gridCell38);
            this.gridRow7.Cells.Add(this.gridCell39);
            // 
            // gridRow4
            // 
            this.gridRow4.Cells.Add(this.gridCell13);
            this.gridRow4.Cells.Add(this.gridCell14);
            this.gridRow4.Cells.Add(this.gridCell15);
            this.gridRow4.Cells.Add(this.gridCell16);
            this.gridRow4.Cells.Add(this.gridCell17);
            this.gridRow4.Cells.Add(this.gridCell18);
            // 
            // gridRow5
            // 
            this.gridRow5.Cells.Add(this.gridCell19);
            this.gridRow5.Cells.Add(this.gridCell20);
            this.gridRow5.Cells.Add(this.gridCell21);
            this.gridRow5.Cells.Add(this.gridCell22);
            this.gridRow5.Cells.Add(this.gridCell23);
            this.gridRow5.Cells.Add(this.gridCell24);
            this.gridRow5.Cells.Add(this.gridCell25);
            // 
            // gridRow3
            // 
            this.gridRow3.Cells.Add(this.gridCell8);
            this.gridRow3.Cells.Add(this.gridCell9);
            this.gridRow3.Cells.Add(this.gridCell10);
            this.gridRow3.Cells.Add(this.gridCell11);
            this.gridRow3.Cells.Add(this.gridCell12);
            // 
            // gridRow1
            // 
            this.gridRow1.Cells.Add(this.gridCell1);
            this.gridRow1.Cells.Add(this.gridCell2);
            this.gridRow1.Cells.Add(this.gridCell3);
            this.gridRow1.Cells.Add(this.gridCell4);
            this.gridRow1.Cells.Add(this.gridCell5);
            this.gridRow1.Cells.Add(this.gridCell6);
            this.gridRow1.Cells.Add(this.gridCell7);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 627);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(942, 35);
            this.pagerControl1.TabIndex = 5;
            this.pagerControl1.TotalPage = 0;
            // 
            // gridRow8
            // 
            this.gridRow8.Cells.Add(this.gridCell40);
            this.gridRow8.Cells.Add(this.gridCell41);
            this.gridRow8.Cells.Add(this.gridCell42);
            this.gridRow8.Cells.Add(this.gridCell43);
            // 
            // reportTopControl
            // 
            this.reportTopControl.BackColor = System.Drawing.Color.White;
            this.reportTopControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl.Name = "reportTopControl";
            this.reportTopControl.ShowBtnReferesh = false;
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new System.Drawing.Size(942, 44);
            this.reportTopControl.TabIndex = 9;
            this.reportTopControl.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelMain.Controls.Add(this.reportGrid2);
            this.panelMain.Controls.Add(this.reportGrid1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(942, 583);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 10;
            // 
            // reportGrid2
            // 
            this.reportGrid2.BackColor = System.Drawing.Color.Transparent;
            background43.Color1 = System.Drawing.Color.Transparent;
            background43.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.DefaultVisualStyles.CellStyles.Default.Background = background43;
            background44.Color1 = System.Drawing.Color.Transparent;
            background44.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.DefaultVisualStyles.CellStyles.Selected.Background = background44;
            background45.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background45;
            background46.Color1 = System.Drawing.Color.Transparent;
            background46.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background46;
            background47.Color1 = System.Drawing.Color.Transparent;
            background47.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.DefaultVisualStyles.GridPanelStyle.Background = background47;
            background48.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.DefaultVisualStyles.HeaderStyles.Default.Background = background48;
            background49.Color1 = System.Drawing.Color.Maroon;
            this.reportGrid2.DefaultVisualStyles.HeaderStyles.Selected.Background = background49;
            background50.Color1 = System.Drawing.Color.White;
            this.reportGrid2.DefaultVisualStyles.RowStyles.Default.Background = background50;
            background51.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.DefaultVisualStyles.TitleStyles.Default.Background = background51;
            this.reportGrid2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.reportGrid2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid2.ForeColor = System.Drawing.Color.Black;
            this.reportGrid2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.reportGrid2.Location = new System.Drawing.Point(10, 519);
            this.reportGrid2.Name = "reportGrid2";
            // 
            // 
            // 
            this.reportGrid2.PrimaryGrid.AllowEdit = false;
            this.reportGrid2.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid2.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid2.PrimaryGrid.Caption.Visible = false;
            this.reportGrid2.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid2.PrimaryGrid.ColumnHeader.Visible = false;
            this.reportGrid2.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn28);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn29);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn30);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn31);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn32);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn33);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn34);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn35);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn36);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn37);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn38);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn39);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn40);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn41);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn42);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn43);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn44);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn45);
            this.reportGrid2.PrimaryGrid.Columns.Add(this.gridColumn46);
            this.reportGrid2.PrimaryGrid.DefaultRowHeight = 35;
            background52.Color1 = System.Drawing.Color.Transparent;
            background52.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.AlternateColumnCellStyles.Default.Background = background52;
            borderColor4.Bottom = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.AlternateColumnCellStyles.Default.BorderColor = borderColor4;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background53.Color1 = System.Drawing.Color.White;
            background53.Color2 = System.Drawing.Color.White;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background53;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding2.Bottom = 3;
            padding2.Left = 3;
            padding2.Right = 3;
            padding2.Top = 3;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding2;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background54.Color1 = System.Drawing.Color.AliceBlue;
            background54.Color2 = System.Drawing.Color.AliceBlue;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background54;
            borderPattern3.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern3.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern3.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern3.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderPattern = borderPattern3;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background55.Color1 = System.Drawing.Color.Transparent;
            background55.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background55;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background56.Color1 = System.Drawing.Color.Transparent;
            background56.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background56;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background57.Color1 = System.Drawing.Color.Transparent;
            background57.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background57;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background58.Color1 = System.Drawing.Color.SteelBlue;
            background58.Color2 = System.Drawing.Color.SteelBlue;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background58;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.TextColor = System.Drawing.Color.Black;
            background59.Color1 = System.Drawing.Color.White;
            background59.Color2 = System.Drawing.Color.White;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background59;
            background60.Color1 = System.Drawing.Color.SteelBlue;
            background60.Color2 = System.Drawing.Color.SteelBlue;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background60;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.TextColor = System.Drawing.Color.White;
            background61.Color1 = System.Drawing.Color.White;
            background61.Color2 = System.Drawing.Color.White;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background61;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.TextColor = System.Drawing.Color.White;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background62.Color1 = System.Drawing.Color.Transparent;
            background62.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background62;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background63.Color1 = System.Drawing.Color.FromArgb(74, 179, 253);
            background63.Color2 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background63;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.White;
            background64.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.ReadOnly.Background = background64;
            background65.Color1 = System.Drawing.Color.FromArgb(74, 179, 253);
            background65.Color2 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background65;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.White;
            background66.Color1 = System.Drawing.Color.FromArgb(74, 179, 253);
            background66.Color2 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background66;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.White;
            background67.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.FilterRowStyles.Default.RowHeader.Background = background67;
            background68.Color1 = System.Drawing.Color.Transparent;
            background68.Color2 = System.Drawing.Color.White;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background68;
            borderColor5.Bottom = System.Drawing.Color.Transparent;
            borderColor5.Left = System.Drawing.Color.Transparent;
            borderColor5.Right = System.Drawing.Color.Transparent;
            borderColor5.Top = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor5;
            borderPattern4.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern4.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern4.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            borderPattern4.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern4;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background69.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GroupByStyles.Default.Background = background69;
            background70.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GroupByStyles.Default.RowHeaderStyle.Background = background70;
            background71.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.GroupHeaderStyles.Default.Background = background71;
            background72.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Background = background72;
            borderColor6.Bottom = System.Drawing.Color.Transparent;
            borderColor6.Left = System.Drawing.Color.Transparent;
            borderColor6.Right = System.Drawing.Color.Transparent;
            borderColor6.Top = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.BorderColor = borderColor6;
            background73.Color1 = System.Drawing.Color.Transparent;
            background73.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.RowHeaderStyle.Background = background73;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.Transparent;
            background74.Color1 = System.Drawing.Color.Transparent;
            background74.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background = background74;
            background75.Color1 = System.Drawing.Color.Transparent;
            background75.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.ActiveRowBackground = background75;
            background76.Color1 = System.Drawing.Color.AliceBlue;
            background76.Color2 = System.Drawing.Color.AliceBlue;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background76;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.AliceBlue;
            background77.Color1 = System.Drawing.Color.Transparent;
            background77.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background = background77;
            background78.Color1 = System.Drawing.Color.Transparent;
            background78.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background78;
            background79.Color1 = System.Drawing.Color.Transparent;
            background79.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background79;
            background80.Color1 = System.Drawing.Color.Transparent;
            background80.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background80;
            background81.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.DirtyMarkerBackground = background81;
            background82.Color1 = System.Drawing.Color.Transparent;
            background82.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background82;
            background83.Color1 = System.Drawing.Color.Transparent;
            background83.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background83;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background84.Color1 = System.Drawing.Color.White;
            background84.Color2 = System.Drawing.Color.White;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background84;
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid2.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid2.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid2.PrimaryGrid.Footer.Text = "";
            this.reportGrid2.PrimaryGrid.Header.Text = "";
            this.reportGrid2.PrimaryGrid.Header.Visible = false;
            this.reportGrid2.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid2.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid2.PrimaryGrid.MultiSelect = false;
            this.reportGrid2.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid2.PrimaryGrid.RowHeaderWidth = 0;
            this.reportGrid2.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid2.PrimaryGrid.ShowColumnHeader = false;
            this.reportGrid2.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid2.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid2.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.reportGrid2.Size = new System.Drawing.Size(922, 54);
            this.reportGrid2.TabIndex = 8;
            this.reportGrid2.Text = "reportGrid2";
            this.reportGrid2.Scroll += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridScrollEventArgs>(this.reportGrid2_Scroll);
            // 
            // gridColumn24
            // 
            this.gridColumn24.DataPropertyName = "";
            this.gridColumn24.HeaderText = "";
            this.gridColumn24.Name = "tradeNo";
            this.gridColumn24.Width = 240;
            // 
            // gridColumn25
            // 
            this.gridColumn25.DataPropertyName = "finishDate";
            this.gridColumn25.HeaderText = "销售时间";
            this.gridColumn25.Name = "finishDate";
            this.gridColumn25.Width = 160;
            // 
            // gridColumn26
            // 
            this.gridColumn26.DataPropertyName = "saleType";
            this.gridColumn26.HeaderText = "销售方式";
            this.gridColumn26.Name = "saleType";
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "barCode";
            this.gridColumn27.HeaderText = "条码";
            this.gridColumn27.Name = "barCode";
            this.gridColumn27.Width = 200;
            // 
            // gridColumn28
            // 
            this.gridColumn28.DataPropertyName = "subNo";
            this.gridColumn28.HeaderText = "自编码";
            this.gridColumn28.Name = "subNo";
            this.gridColumn28.Width = 200;
            // 
            // gridColumn29
            // 
            this.gridColumn29.DataPropertyName = "productName";
            this.gridColumn29.HeaderText = "商品名称";
            this.gridColumn29.Name = "productName";
            this.gridColumn29.Width = 240;
            // 
            // gridColumn30
            // 
            this.gridColumn30.DataPropertyName = "productUnitName";
            this.gridColumn30.HeaderText = "单位";
            this.gridColumn30.Name = "productUnitName";
            // 
            // gridColumn31
            // 
            this.gridColumn31.DataPropertyName = "specName";
            this.gridColumn31.HeaderText = "规格";
            this.gridColumn31.Name = "specName";
            // 
            // gridColumn32
            // 
            this.gridColumn32.DataPropertyName = "";
            this.gridColumn32.EditorType = null;
            this.gridColumn32.HeaderText = "原价";
            this.gridColumn32.Name = "salePrice";
            // 
            // gridColumn33
            // 
            this.gridColumn33.DataPropertyName = "";
            this.gridColumn33.EditorType = null;
            this.gridColumn33.HeaderText = "售价";
            this.gridColumn33.Name = "discountPrice";
            // 
            // gridColumn34
            // 
            this.gridColumn34.DataPropertyName = "quantity";
            this.gridColumn34.HeaderText = "销售数量";
            this.gridColumn34.Name = "quantity";
            // 
            // gridColumn35
            // 
            this.gridColumn35.DataPropertyName = "totalAmount";
            this.gridColumn35.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn35.HeaderText = "原价金额";
            this.gridColumn35.Name = "totalAmount";
            // 
            // gridColumn36
            // 
            this.gridColumn36.DataPropertyName = "totalReceivableAmount";
            this.gridColumn36.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn36.HeaderText = "售价金额";
            this.gridColumn36.Name = "totalReceivableAmount";
            // 
            // gridColumn37
            // 
            this.gridColumn37.DataPropertyName = "totalDiscountAmount";
            this.gridColumn37.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn37.HeaderText = "优惠金额";
            this.gridColumn37.Name = "totalDiscountAmount";
            // 
            // gridColumn38
            // 
            this.gridColumn38.DataPropertyName = "promotionType";
            this.gridColumn38.HeaderText = "优惠方式";
            this.gridColumn38.Name = "promotionType";
            this.gridColumn38.Width = 400;
            // 
            // gridColumn39
            // 
            this.gridColumn39.DataPropertyName = "discountRate";
            this.gridColumn39.HeaderText = "优惠率";
            this.gridColumn39.Name = "discountRate";
            // 
            // gridColumn40
            // 
            this.gridColumn40.DataPropertyName = "promotionNo";
            this.gridColumn40.HeaderText = "促销方案编号";
            this.gridColumn40.Name = "promotionNo";
            // 
            // gridColumn41
            // 
            this.gridColumn41.DataPropertyName = "memberNo";
            this.gridColumn41.HeaderText = "会员编号";
            this.gridColumn41.Name = "memberNo";
            this.gridColumn41.Width = 180;
            // 
            // gridColumn42
            // 
            this.gridColumn42.DataPropertyName = "memberName";
            this.gridColumn42.HeaderText = "会员名称";
            this.gridColumn42.Name = "memberName";
            // 
            // gridColumn43
            // 
            this.gridColumn43.DataPropertyName = "memberMobileNo";
            this.gridColumn43.HeaderText = "手机号";
            this.gridColumn43.Name = "memberMobileNo";
            this.gridColumn43.Width = 150;
            // 
            // gridColumn44
            // 
            this.gridColumn44.DataPropertyName = "areaName";
            this.gridColumn44.HeaderText = "门店区域";
            this.gridColumn44.Name = "areaName";
            // 
            // gridColumn45
            // 
            this.gridColumn45.DataPropertyName = "storeNo";
            this.gridColumn45.HeaderText = "门店编号";
            this.gridColumn45.Name = "storeNo";
            // 
            // gridColumn46
            // 
            this.gridColumn46.DataPropertyName = "storeName";
            this.gridColumn46.HeaderText = "门店名称";
            this.gridColumn46.Name = "storeName";
            this.gridColumn46.Width = 160;
            // 
            // SalesFlowProduct
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "SalesFlowProduct";
            this.Size = new System.Drawing.Size(942, 662);
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
