using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using PELLABEX.Printer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class Ticket4SalesDesignExtend : AbstractTabItem
    {
        #region 初始化组件
        /// <summary>
        /// Designer-generated layout; panels dock Top in reverse add order, so the last added panel
        /// sits at the top of the settings column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.ButtonSave = new PELLABEX.Component.TouchButtonX();
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.panelShow = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelSetting = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelFooter = new DevComponents.DotNetBar.ExpandablePanel();
            this.chkPrintTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnFootMsg = new PELLABEX.Component.TouchLabelX();
            this.StoreName = new PELLABEX.Component.TextBoxEx2(this.components);
            this.chkStoreName = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbStoreFont = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkRemark = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbTitleFont = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTitle = new PELLABEX.Component.TextBoxEx2(this.components);
            this.chkTitle = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAddress = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPhone = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFootMsg = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtFootMsg = new PELLABEX.Component.TextBoxEx2(this.components);
            this.panelOther = new DevComponents.DotNetBar.ExpandablePanel();
            this.chkZeroIgnore = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.numberTickHeadRows = new PELLABEX.Component.NumberSpinner();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.numberTickFootRows = new PELLABEX.Component.NumberSpinner();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelVip = new DevComponents.DotNetBar.ExpandablePanel();
            this.cmbVipDouble = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblVipDouble = new DevComponents.DotNetBar.LabelX();
            this.cbxMemberNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxBeforeVipAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSmallChangeResidue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCard = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSurplusAmountResidue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPointResidue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMemberPhone = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSmallChange = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPlusConsume = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkVipNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkVipName = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPoint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSurplusConsume = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSurplusAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelSalesTotal = new DevComponents.DotNetBar.ExpandablePanel();
            this.cmbSalesTotalDouble = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblSalesTotalDouble = new DevComponents.DotNetBar.LabelX();
            this.chkDiscountTotalAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNormalTotalAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTotalAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbCodeAlign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cmbBarCode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkPayDetails = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkProductSum = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkConsumeAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWipe = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSaleAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkReceivableAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkProductCount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelProductDesigner = new DevComponents.DotNetBar.ExpandablePanel();
            this.chkProductDouble = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtTotal = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtOldPrice = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtPrice = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtQuantity = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtBarCode = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtProductName = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbBarcodeAlign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbProductAlign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbOldPriceCut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbOldPriceAlign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbNumberAlign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkOriginPrice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.numberOriginPriceWidth = new PELLABEX.Component.NumberSpinner();
            this.chkNumber = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOldPriceNewLine = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbBarcodeCut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.numberWidth = new PELLABEX.Component.NumberSpinner();
            this.cmbPriceAlign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbNumberCut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkNumberNewLine = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPriceCut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbTotalAlign = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbTotalCut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkBarCodeNewLine = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPriceNewLine = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTotalNewLine = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkProductNewLine = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbProductCut = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.numberPriceWidth = new PELLABEX.Component.NumberSpinner();
            this.chkPrice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.numberTotalWidth = new PELLABEX.Component.NumberSpinner();
            this.chkTotal = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.numberProductWidth = new PELLABEX.Component.NumberSpinner();
            this.chkProductName = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.numberBarcodeWidth = new PELLABEX.Component.NumberSpinner();
            this.chkOrderCode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.comboxDesigner = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelTickHead = new DevComponents.DotNetBar.ExpandablePanel();
            this.chkCashierNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCashier = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPosNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSaleTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPerson = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOrderNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFlow = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOrderType = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelTick = new DevComponents.DotNetBar.ExpandablePanel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.numberCharLength = new PELLABEX.Component.NumberSpinner();
            this.radio80_48 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radio58 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radio76 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radio80 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rightPanel.SuspendLayout();
            this.panelSetting.SuspendLayout();
            this.panelFooter.SuspendLayout();
            this.panelOther.SuspendLayout();
            this.panelVip.SuspendLayout();
            this.panelSalesTotal.SuspendLayout();
            this.panelProductDesigner.SuspendLayout();
            this.panelTickHead.SuspendLayout();
            this.panelTick.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rightPanel.Controls.Add(this.touchButtonX2);
            this.rightPanel.Controls.Add(this.touchButtonX1);
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new System.Drawing.Point(909, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(115, 857);
            // 
            // 
            // 
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.DarkRed;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.SandyBrown;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.KeyCode = "";
            this.touchButtonX2.Location = new System.Drawing.Point(10, 331);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new System.Drawing.Size(90, 30);
            // 
            // 
            // 
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.DarkRed;
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 17;
            this.touchButtonX2.Tag = "other";
            this.touchButtonX2.Text = "还原默认";
            this.touchButtonX2.Click += new System.EventHandler(this.touchButtonX2_Click);
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.SandyBrown;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(10, 133);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(90, 30);
            // 
            // 
            // 
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 7;
            this.touchButtonX1.Text = "打印测试";
            this.touchButtonX1.Click += new System.EventHandler(this.touchButtonX1_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ButtonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonSave.KeyCode = "";
            this.ButtonSave.Location = new System.Drawing.Point(10, 59);
            this.ButtonSave.Lock = false;
            this.ButtonSave.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Notify = false;
            this.ButtonSave.NotifyColor = System.Drawing.Color.Red;
            this.ButtonSave.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonSave.NotifyText = "99+";
            this.ButtonSave.Size = new System.Drawing.Size(90, 30);
            // 
            // 
            // 
            this.ButtonSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "保存";
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // controlBox
            // 
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.Location = new System.Drawing.Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new System.Drawing.Size(909, 48);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "销售小票设计";
            // 
            // panelShow
            // 
            this.panelShow.CanvasColor = System.Drawing.Color.Khaki;
            this.panelShow.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelShow.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelShow.Location = new System.Drawing.Point(390, 48);
            this.panelShow.Name = "panelShow";
            this.panelShow.Padding = new System.Windows.Forms.Padding(10);
            this.panelShow.Size = new System.Drawing.Size(320, 809);
            // 
            // 
            // 
            this.panelShow.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelShow.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.panelShow.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelShow.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.WindowText;
            this.panelShow.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelShow.Style.GradientAngle = 90;
            this.panelShow.TabIndex = 5;
            // 
            // panelSetting
            // 
            this.panelSetting.AutoScroll = true;
            this.panelSetting.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetting.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSetting.Controls.Add(this.panelFooter);
            this.panelSetting.Controls.Add(this.panelOther);
            this.panelSetting.Controls.Add(this.panelVip);
            this.panelSetting.Controls.Add(this.panelSalesTotal);
            this.panelSetting.Controls.Add(this.panelProductDesigner);
            this.panelSetting.Controls.Add(this.panelTickHead);
            this.panelSetting.Controls.Add(this.panelTick);
            this.panelSetting.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelSetting.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSetting.Location = new System.Drawing.Point(0, 48);
            this.panelSetting.Name = "panelSetting";
            this.panelSetting.Padding = new System.Windows.Forms.Padding(10, 2, 10, 10);
            this.panelSetting.Size = new System.Drawing.Size(390, 809);
            // 
            // 
            // 
            this.panelSetting.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSetting.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSetting.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.WindowText;
            this.panelSetting.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelSetting.Style.GradientAngle = 90;
            this.panelSetting.TabIndex = 22;
            // 
            // panelFooter
            // 
            this.panelFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelFooter.Controls.Add(this.chkPrintTime);
            this.panelFooter.Controls.Add(this.btnFootMsg);
            this.panelFooter.Controls.Add(this.StoreName);
            this.panelFooter.Controls.Add(this.chkStoreName);
            this.panelFooter.Controls.Add(this.cmbStoreFont);
            this.panelFooter.Controls.Add(this.chkRemark);
            this.panelFooter.Controls.Add(this.cmbTitleFont);
            this.panelFooter.Controls.Add(this.txtTitle);
            this.panelFooter.Controls.Add(this.chkTitle);
            this.panelFooter.Controls.Add(this.chkAddress);
            this.panelFooter.Controls.Add(this.chkPhone);
            this.panelFooter.Controls.Add(this.chkFootMsg);
            this.panelFooter.Controls.Add(this.txtFootMsg);
            this.panelFooter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFooter.ExpandOnTitleClick = true;
            this.panelFooter.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelFooter.HideControlsWhenCollapsed = true;
            this.panelFooter.Location = new System.Drawing.Point(10, 1272);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(353, 220);
            // 
            // 
            // 
            this.panelFooter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFooter.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelFooter.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelFooter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFooter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelFooter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFooter.Style.GradientAngle = 90;
            this.panelFooter.TabIndex = 142;
            this.panelFooter.Tag = "7";
            // 
            // 
            // 
            this.panelFooter.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFooter.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelFooter.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelFooter.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFooter.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelFooter.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.panelFooter.TitleStyle.GradientAngle = 90;
            this.panelFooter.TitleText = "票头票尾设置";
            // 
            // chkPrintTime
            // 
            this.chkPrintTime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPrintTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrintTime.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPrintTime.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPrintTime.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPrintTime.FocusCuesEnabled = false;
            this.chkPrintTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPrintTime.Location = new System.Drawing.Point(263, 185);
            this.chkPrintTime.Name = "chkPrintTime";
            this.chkPrintTime.Size = new System.Drawing.Size(81, 27);
            this.chkPrintTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPrintTime.TabIndex = 159;
            this.chkPrintTime.Text = "打印时间";
            // 
            // btnFootMsg
            // 
            this.btnFootMsg.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.btnFootMsg.BackColor1 = System.Drawing.Color.Transparent;
            this.btnFootMsg.BackColor2 = System.Drawing.Color.Tan;
            // 
            // 
            // 
            this.btnFootMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnFootMsg.KeyCode = "";
            this.btnFootMsg.Location = new System.Drawing.Point(303, 108);
            this.btnFootMsg.Name = "btnFootMsg";
            this.btnFootMsg.SingleLineColor = System.Drawing.Color.Transparent;
            this.btnFootMsg.Size = new System.Drawing.Size(41, 22);
            this.btnFootMsg.Symbol = "\uF11C";
            this.btnFootMsg.TabIndex = 158;
            this.btnFootMsg.TextAlignment = System.Drawing.StringAlignment.Far;
            this.btnFootMsg.TouchClick += new System.EventHandler(this.btnFootMsg_TouchClick);
            // 
            // StoreName
            // 
            this.StoreName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.StoreName.BackgroundColor = System.Drawing.Color.Empty;
            this.StoreName.Border.Class = "TextBoxBorder";
            this.StoreName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StoreName.CheckValidation = false;
            this.StoreName.DisabledBackColor = System.Drawing.Color.White;
            this.StoreName.Enabled = false;
            this.StoreName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.StoreName.ForeColor = System.Drawing.Color.Black;
            this.StoreName.IsCarshier = false;
            this.StoreName.IsShortcutEnable = true;
            this.StoreName.Location = new System.Drawing.Point(95, 36);
            this.StoreName.Name = "StoreName";
            this.StoreName.owner = null;
            this.StoreName.PreventEnterBeep = true;
            this.StoreName.Size = new System.Drawing.Size(152, 29);
            this.StoreName.TabIndex = 153;
            this.StoreName.TextForeColor = System.Drawing.Color.Empty;
            // 
            // chkStoreName
            // 
            this.chkStoreName.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkStoreName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkStoreName.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkStoreName.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkStoreName.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkStoreName.FocusCuesEnabled = false;
            this.chkStoreName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkStoreName.Location = new System.Drawing.Point(8, 37);
            this.chkStoreName.Name = "chkStoreName";
            this.chkStoreName.Size = new System.Drawing.Size(86, 27);
            this.chkStoreName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkStoreName.TabIndex = 37;
            this.chkStoreName.Text = "门店";
            // 
            // cmbStoreFont
            // 
            this.cmbStoreFont.DisplayMember = "Text";
            this.cmbStoreFont.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStoreFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStoreFont.ForeColor = System.Drawing.Color.Black;
            this.cmbStoreFont.FormattingEnabled = true;
            this.cmbStoreFont.ItemHeight = 21;
            this.cmbStoreFont.Location = new System.Drawing.Point(252, 37);
            this.cmbStoreFont.Name = "cmbStoreFont";
            this.cmbStoreFont.Size = new System.Drawing.Size(98, 27);
            this.cmbStoreFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbStoreFont.TabIndex = 152;
            // 
            // chkRemark
            // 
            this.chkRemark.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRemark.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkRemark.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkRemark.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkRemark.FocusCuesEnabled = false;
            this.chkRemark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkRemark.Location = new System.Drawing.Point(178, 185);
            this.chkRemark.Name = "chkRemark";
            this.chkRemark.Size = new System.Drawing.Size(58, 27);
            this.chkRemark.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkRemark.TabIndex = 119;
            this.chkRemark.Text = "备注";
            // 
            // cmbTitleFont
            // 
            this.cmbTitleFont.DisplayMember = "Text";
            this.cmbTitleFont.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTitleFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTitleFont.ForeColor = System.Drawing.Color.Black;
            this.cmbTitleFont.FormattingEnabled = true;
            this.cmbTitleFont.ItemHeight = 21;
            this.cmbTitleFont.Location = new System.Drawing.Point(252, 73);
            this.cmbTitleFont.Name = "cmbTitleFont";
            this.cmbTitleFont.Size = new System.Drawing.Size(98, 27);
            this.cmbTitleFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTitleFont.TabIndex = 151;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTitle.BackgroundColor = System.Drawing.Color.Empty;
            this.txtTitle.Border.Class = "TextBoxBorder";
            this.txtTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTitle.ButtonCustom.Symbol = "\uF11C";
            this.txtTitle.ButtonCustom.Visible = true;
            this.txtTitle.CheckValidation = false;
            this.txtTitle.DisabledBackColor = System.Drawing.Color.White;
            this.txtTitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTitle.ForeColor = System.Drawing.Color.Black;
            this.txtTitle.IsCarshier = false;
            this.txtTitle.IsShortcutEnable = true;
            this.txtTitle.Location = new System.Drawing.Point(95, 72);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.owner = null;
            this.txtTitle.PreventEnterBeep = true;
            this.txtTitle.Size = new System.Drawing.Size(152, 29);
            this.txtTitle.TabIndex = 122;
            this.txtTitle.TextForeColor = System.Drawing.Color.Empty;
            // 
            // chkTitle
            // 
            this.chkTitle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTitle.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkTitle.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkTitle.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkTitle.FocusCuesEnabled = false;
            this.chkTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkTitle.Location = new System.Drawing.Point(8, 73);
            this.chkTitle.Name = "chkTitle";
            this.chkTitle.Size = new System.Drawing.Size(66, 27);
            this.chkTitle.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkTitle.TabIndex = 121;
            this.chkTitle.Text = "抬头";
            // 
            // chkAddress
            // 
            this.chkAddress.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAddress.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkAddress.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkAddress.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkAddress.FocusCuesEnabled = false;
            this.chkAddress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAddress.Location = new System.Drawing.Point(93, 185);
            this.chkAddress.Name = "chkAddress";
            this.chkAddress.Size = new System.Drawing.Size(58, 27);
            this.chkAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkAddress.TabIndex = 115;
            this.chkAddress.Text = "地址";
            // 
            // chkPhone
            // 
            this.chkPhone.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPhone.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPhone.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPhone.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPhone.FocusCuesEnabled = false;
            this.chkPhone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPhone.Location = new System.Drawing.Point(8, 185);
            this.chkPhone.Name = "chkPhone";
            this.chkPhone.Size = new System.Drawing.Size(58, 27);
            this.chkPhone.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPhone.TabIndex = 113;
            this.chkPhone.Text = "电话";
            // 
            // chkFootMsg
            // 
            this.chkFootMsg.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkFootMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkFootMsg.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkFootMsg.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkFootMsg.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkFootMsg.FocusCuesEnabled = false;
            this.chkFootMsg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkFootMsg.Location = new System.Drawing.Point(8, 128);
            this.chkFootMsg.Name = "chkFootMsg";
            this.chkFootMsg.Size = new System.Drawing.Size(63, 27);
            this.chkFootMsg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkFootMsg.TabIndex = 120;
            this.chkFootMsg.Text = "票尾";
            // 
            // txtFootMsg
            // 
            this.txtFootMsg.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtFootMsg.BackgroundColor = System.Drawing.Color.Empty;
            this.txtFootMsg.Border.Class = "TextBoxBorder";
            this.txtFootMsg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFootMsg.ButtonCustom.Symbol = "\uF11C";
            this.txtFootMsg.ButtonCustom.Visible = true;
            this.txtFootMsg.ButtonCustom2.Symbol = "\uF001";
            this.txtFootMsg.CheckValidation = false;
            this.txtFootMsg.DisabledBackColor = System.Drawing.Color.White;
            this.txtFootMsg.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtFootMsg.ForeColor = System.Drawing.Color.Black;
            this.txtFootMsg.IsCarshier = false;
            this.txtFootMsg.IsShortcutEnable = true;
            this.txtFootMsg.Location = new System.Drawing.Point(95, 108);
            this.txtFootMsg.Multiline = true;
            this.txtFootMsg.Name = "txtFootMsg";
            this.txtFootMsg.owner = null;
            this.txtFootMsg.PreventEnterBeep = true;
            this.txtFootMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFootMsg.Size = new System.Drawing.Size(205, 67);
            this.txtFootMsg.TabIndex = 107;
            this.txtFootMsg.Tag = "";
            this.txtFootMsg.TextForeColor = System.Drawing.Color.Empty;
            // 
            // panelOther
            // 
            this.panelOther.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOther.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelOther.Controls.Add(this.chkZeroIgnore);
            this.panelOther.Controls.Add(this.numberTickHeadRows);
            this.panelOther.Controls.Add(this.labelX3);
            this.panelOther.Controls.Add(this.numberTickFootRows);
            this.panelOther.Controls.Add(this.labelX4);
            this.panelOther.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOther.Expanded = false;
            this.panelOther.ExpandedBounds = new System.Drawing.Rectangle(10, 594, 353, 140);
            this.panelOther.ExpandOnTitleClick = true;
            this.panelOther.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelOther.HideControlsWhenCollapsed = true;
            this.panelOther.Location = new System.Drawing.Point(10, 1246);
            this.panelOther.Name = "panelOther";
            this.panelOther.Size = new System.Drawing.Size(353, 26);
            // 
            // 
            // 
            this.panelOther.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOther.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelOther.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelOther.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOther.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelOther.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOther.Style.GradientAngle = 90;
            this.panelOther.TabIndex = 138;
            this.panelOther.Tag = "6";
            // 
            // 
            // 
            this.panelOther.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOther.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelOther.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelOther.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOther.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelOther.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.panelOther.TitleStyle.GradientAngle = 90;
            this.panelOther.TitleText = "其他参数";
            // 
            // chkZeroIgnore
            // 
            this.chkZeroIgnore.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkZeroIgnore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkZeroIgnore.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkZeroIgnore.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkZeroIgnore.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkZeroIgnore.FocusCuesEnabled = false;
            this.chkZeroIgnore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkZeroIgnore.Location = new System.Drawing.Point(8, 107);
            this.chkZeroIgnore.Name = "chkZeroIgnore";
            this.chkZeroIgnore.Size = new System.Drawing.Size(274, 27);
            this.chkZeroIgnore.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkZeroIgnore.TabIndex = 91;
            this.chkZeroIgnore.Text = "数量、价格、金额不显示小数点末尾数值0";
            // 
            // numberTickHeadRows
            // 
            this.numberTickHeadRows.BackColor = System.Drawing.Color.Transparent;
            this.numberTickHeadRows.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.numberTickHeadRows.Location = new System.Drawing.Point(116, 33);
            this.numberTickHeadRows.MaxValue = 100;
            this.numberTickHeadRows.MinValue = 0;
            this.numberTickHeadRows.Name = "numberTickHeadRows";
            this.numberTickHeadRows.Padding = new System.Windows.Forms.Padding(1);
            this.numberTickHeadRows.Size = new System.Drawing.Size(118, 31);
            this.numberTickHeadRows.TabIndex = 77;
            this.numberTickHeadRows.TextAlign = DevComponents.Editors.eHorizontalAlignment.Center;
            this.numberTickHeadRows.Value = 0;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(8, 37);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(97, 23);
            this.labelX3.TabIndex = 88;
            this.labelX3.Text = "票头走纸行数";
            // 
            // numberTickFootRows
            // 
            this.numberTickFootRows.BackColor = System.Drawing.Color.Transparent;
            this.numberTickFootRows.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.numberTickFootRows.Location = new System.Drawing.Point(116, 70);
            this.numberTickFootRows.MaxValue = 100;
            this.numberTickFootRows.MinValue = 0;
            this.numberTickFootRows.Name = "numberTickFootRows";
            this.numberTickFootRows.Padding = new System.Windows.Forms.Padding(1);
            this.numberTickFootRows.Size = new System.Drawing.Size(118, 31);
            this.numberTickFootRows.TabIndex = 89;
            this.numberTickFootRows.TextAlign = DevComponents.Editors.eHorizontalAlignment.Center;
            this.numberTickFootRows.Value = 0;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(8, 74);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(98, 23);
            this.labelX4.TabIndex = 90;
            this.labelX4.Text = "票尾走纸行数";
            // 
            // panelVip
            // 
            this.panelVip.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelVip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelVip.Controls.Add(this.cmbVipDouble);
            this.panelVip.Controls.Add(this.lblVipDouble);
            this.panelVip.Controls.Add(this.cbxMemberNo);
            this.panelVip.Controls.Add(this.cbxBeforeVipAmount);
            this.panelVip.Controls.Add(this.chkSmallChangeResidue);
            this.panelVip.Controls.Add(this.chkCard);
            this.panelVip.Controls.Add(this.chkSurplusAmountResidue);
            this.panelVip.Controls.Add(this.chkPointResidue);
            this.panelVip.Controls.Add(this.chkMemberPhone);
            this.panelVip.Controls.Add(this.chkSmallChange);
            this.panelVip.Controls.Add(this.chkPlusConsume);
            this.panelVip.Controls.Add(this.chkVipNo);
            this.panelVip.Controls.Add(this.chkVipName);
            this.panelVip.Controls.Add(this.chkPoint);
            this.panelVip.Controls.Add(this.chkSurplusConsume);
            this.panelVip.Controls.Add(this.chkSurplusAmount);
            this.panelVip.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelVip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelVip.ExpandOnTitleClick = true;
            this.panelVip.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelVip.HideControlsWhenCollapsed = true;
            this.panelVip.Location = new System.Drawing.Point(10, 1011);
            this.panelVip.Name = "panelVip";
            this.panelVip.Size = new System.Drawing.Size(353, 235);
            // 
            // 
            // 
            this.panelVip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelVip.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelVip.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelVip.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelVip.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelVip.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelVip.Style.GradientAngle = 90;
            this.panelVip.TabIndex = 134;
            this.panelVip.Tag = "5";
            // 
            // 
            // 
            this.panelVip.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelVip.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelVip.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelVip.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelVip.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelVip.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.panelVip.TitleStyle.GradientAngle = 90;
            this.panelVip.TitleText = "会员信息";
            // 
            // cmbVipDouble
            // 
            this.cmbVipDouble.DisplayMember = "Text";
            this.cmbVipDouble.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVipDouble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVipDouble.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cmbVipDouble.ForeColor = System.Drawing.Color.Black;
            this.cmbVipDouble.FormattingEnabled = true;
            this.cmbVipDouble.ItemHeight = 21;
            this.cmbVipDouble.Location = new System.Drawing.Point(95, 193);
            this.cmbVipDouble.Name = "cmbVipDouble";
            this.cmbVipDouble.Size = new System.Drawing.Size(98, 27);
            this.cmbVipDouble.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbVipDouble.TabIndex = 160;
            this.cmbVipDouble.Tag = "cmbVipDouble";
            // 
            // lblVipDouble
            // 
            this.lblVipDouble.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblVipDouble.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVipDouble.Location = new System.Drawing.Point(5, 195);
            this.lblVipDouble.Name = "lblVipDouble";
            this.lblVipDouble.Size = new System.Drawing.Size(86, 23);
            this.lblVipDouble.TabIndex = 161;
            this.lblVipDouble.Text = "倍高倍宽";
            // 
            // cbxMemberNo
            // 
            this.cbxMemberNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbxMemberNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxMemberNo.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxMemberNo.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxMemberNo.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxMemberNo.FocusCuesEnabled = false;
            this.cbxMemberNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxMemberNo.Location = new System.Drawing.Point(135, 162);
            this.cbxMemberNo.Name = "cbxMemberNo";
            this.cbxMemberNo.Size = new System.Drawing.Size(92, 27);
            this.cbxMemberNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbxMemberNo.TabIndex = 81;
            this.cbxMemberNo.Text = "会员编号";
            // 
            // cbxBeforeVipAmount
            // 
            this.cbxBeforeVipAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbxBeforeVipAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxBeforeVipAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxBeforeVipAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxBeforeVipAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxBeforeVipAmount.FocusCuesEnabled = false;
            this.cbxBeforeVipAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxBeforeVipAmount.Location = new System.Drawing.Point(5, 162);
            this.cbxBeforeVipAmount.Name = "cbxBeforeVipAmount";
            this.cbxBeforeVipAmount.Size = new System.Drawing.Size(119, 27);
            this.cbxBeforeVipAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbxBeforeVipAmount.TabIndex = 80;
            this.cbxBeforeVipAmount.Text = "消费前余额";
            // 
            // chkSmallChangeResidue
            // 
            this.chkSmallChangeResidue.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSmallChangeResidue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSmallChangeResidue.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkSmallChangeResidue.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkSmallChangeResidue.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkSmallChangeResidue.FocusCuesEnabled = false;
            this.chkSmallChangeResidue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSmallChangeResidue.Location = new System.Drawing.Point(239, 131);
            this.chkSmallChangeResidue.Name = "chkSmallChangeResidue";
            this.chkSmallChangeResidue.Size = new System.Drawing.Size(111, 27);
            this.chkSmallChangeResidue.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSmallChangeResidue.TabIndex = 79;
            this.chkSmallChangeResidue.Text = "会员零钱剩余";
            // 
            // chkCard
            // 
            this.chkCard.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkCard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCard.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkCard.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkCard.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkCard.FocusCuesEnabled = false;
            this.chkCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCard.Location = new System.Drawing.Point(135, 65);
            this.chkCard.Name = "chkCard";
            this.chkCard.Size = new System.Drawing.Size(86, 27);
            this.chkCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkCard.TabIndex = 73;
            this.chkCard.Text = "礼品卡";
            // 
            // chkSurplusAmountResidue
            // 
            this.chkSurplusAmountResidue.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSurplusAmountResidue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSurplusAmountResidue.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkSurplusAmountResidue.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkSurplusAmountResidue.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkSurplusAmountResidue.FocusCuesEnabled = false;
            this.chkSurplusAmountResidue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSurplusAmountResidue.Location = new System.Drawing.Point(135, 131);
            this.chkSurplusAmountResidue.Name = "chkSurplusAmountResidue";
            this.chkSurplusAmountResidue.Size = new System.Drawing.Size(92, 27);
            this.chkSurplusAmountResidue.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSurplusAmountResidue.TabIndex = 78;
            this.chkSurplusAmountResidue.Text = "储值卡余额";
            // 
            // chkPointResidue
            // 
            this.chkPointResidue.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPointResidue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPointResidue.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPointResidue.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPointResidue.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPointResidue.FocusCuesEnabled = false;
            this.chkPointResidue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPointResidue.Location = new System.Drawing.Point(5, 131);
            this.chkPointResidue.Name = "chkPointResidue";
            this.chkPointResidue.Size = new System.Drawing.Size(119, 27);
            this.chkPointResidue.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPointResidue.TabIndex = 76;
            this.chkPointResidue.Text = "剩余积分";
            // 
            // chkMemberPhone
            // 
            this.chkMemberPhone.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkMemberPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMemberPhone.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkMemberPhone.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkMemberPhone.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkMemberPhone.FocusCuesEnabled = false;
            this.chkMemberPhone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkMemberPhone.Location = new System.Drawing.Point(239, 65);
            this.chkMemberPhone.Name = "chkMemberPhone";
            this.chkMemberPhone.Size = new System.Drawing.Size(90, 27);
            this.chkMemberPhone.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkMemberPhone.TabIndex = 75;
            this.chkMemberPhone.Text = "会员手机";
            // 
            // chkSmallChange
            // 
            this.chkSmallChange.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSmallChange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSmallChange.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkSmallChange.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkSmallChange.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkSmallChange.FocusCuesEnabled = false;
            this.chkSmallChange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSmallChange.Location = new System.Drawing.Point(239, 98);
            this.chkSmallChange.Name = "chkSmallChange";
            this.chkSmallChange.Size = new System.Drawing.Size(111, 27);
            this.chkSmallChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSmallChange.TabIndex = 74;
            this.chkSmallChange.Text = "会员零钱存入";
            // 
            // chkPlusConsume
            // 
            this.chkPlusConsume.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPlusConsume.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPlusConsume.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPlusConsume.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPlusConsume.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPlusConsume.FocusCuesEnabled = false;
            this.chkPlusConsume.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPlusConsume.Location = new System.Drawing.Point(5, 32);
            this.chkPlusConsume.Name = "chkPlusConsume";
            this.chkPlusConsume.Size = new System.Drawing.Size(90, 27);
            this.chkPlusConsume.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPlusConsume.TabIndex = 71;
            this.chkPlusConsume.Text = "PLUS优惠";
            // 
            // chkVipNo
            // 
            this.chkVipNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkVipNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkVipNo.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkVipNo.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkVipNo.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkVipNo.FocusCuesEnabled = false;
            this.chkVipNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkVipNo.Location = new System.Drawing.Point(239, 32);
            this.chkVipNo.Name = "chkVipNo";
            this.chkVipNo.Size = new System.Drawing.Size(72, 27);
            this.chkVipNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkVipNo.TabIndex = 67;
            this.chkVipNo.Text = "会员号";
            // 
            // chkVipName
            // 
            this.chkVipName.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkVipName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkVipName.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkVipName.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkVipName.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkVipName.FocusCuesEnabled = false;
            this.chkVipName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkVipName.Location = new System.Drawing.Point(135, 32);
            this.chkVipName.Name = "chkVipName";
            this.chkVipName.Size = new System.Drawing.Size(81, 27);
            this.chkVipName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkVipName.TabIndex = 68;
            this.chkVipName.Text = "会员姓名";
            // 
            // chkPoint
            // 
            this.chkPoint.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPoint.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPoint.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPoint.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPoint.FocusCuesEnabled = false;
            this.chkPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPoint.Location = new System.Drawing.Point(5, 98);
            this.chkPoint.Name = "chkPoint";
            this.chkPoint.Size = new System.Drawing.Size(119, 27);
            this.chkPoint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPoint.TabIndex = 69;
            this.chkPoint.Text = "本次积分";
            // 
            // chkSurplusConsume
            // 
            this.chkSurplusConsume.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSurplusConsume.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSurplusConsume.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkSurplusConsume.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkSurplusConsume.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkSurplusConsume.FocusCuesEnabled = false;
            this.chkSurplusConsume.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSurplusConsume.Location = new System.Drawing.Point(5, 65);
            this.chkSurplusConsume.Name = "chkSurplusConsume";
            this.chkSurplusConsume.Size = new System.Drawing.Size(92, 27);
            this.chkSurplusConsume.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSurplusConsume.TabIndex = 70;
            this.chkSurplusConsume.Text = "剩余优惠券";
            // 
            // chkSurplusAmount
            // 
            this.chkSurplusAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSurplusAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSurplusAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkSurplusAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkSurplusAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkSurplusAmount.FocusCuesEnabled = false;
            this.chkSurplusAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSurplusAmount.Location = new System.Drawing.Point(135, 98);
            this.chkSurplusAmount.Name = "chkSurplusAmount";
            this.chkSurplusAmount.Size = new System.Drawing.Size(93, 27);
            this.chkSurplusAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSurplusAmount.TabIndex = 72;
            this.chkSurplusAmount.Text = "储值卡消费";
            // 
            // panelSalesTotal
            // 
            this.panelSalesTotal.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSalesTotal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSalesTotal.Controls.Add(this.cmbSalesTotalDouble);
            this.panelSalesTotal.Controls.Add(this.lblSalesTotalDouble);
            this.panelSalesTotal.Controls.Add(this.chkDiscountTotalAmount);
            this.panelSalesTotal.Controls.Add(this.chkNormalTotalAmount);
            this.panelSalesTotal.Controls.Add(this.chkTotalAmount);
            this.panelSalesTotal.Controls.Add(this.cmbCodeAlign);
            this.panelSalesTotal.Controls.Add(this.labelX9);
            this.panelSalesTotal.Controls.Add(this.cmbBarCode);
            this.panelSalesTotal.Controls.Add(this.chkPayDetails);
            this.panelSalesTotal.Controls.Add(this.chkProductSum);
            this.panelSalesTotal.Controls.Add(this.chkConsumeAmount);
            this.panelSalesTotal.Controls.Add(this.chkWipe);
            this.panelSalesTotal.Controls.Add(this.chkSaleAmount);
            this.panelSalesTotal.Controls.Add(this.chkReceivableAmount);
            this.panelSalesTotal.Controls.Add(this.chkProductCount);
            this.panelSalesTotal.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelSalesTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSalesTotal.ExpandOnTitleClick = true;
            this.panelSalesTotal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelSalesTotal.HideControlsWhenCollapsed = true;
            this.panelSalesTotal.Location = new System.Drawing.Point(10, 791);
            this.panelSalesTotal.Name = "panelSalesTotal";
            this.panelSalesTotal.Size = new System.Drawing.Size(353, 220);
            // 
            // 
            // 
            this.panelSalesTotal.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSalesTotal.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelSalesTotal.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSalesTotal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSalesTotal.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelSalesTotal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSalesTotal.Style.GradientAngle = 90;
            this.panelSalesTotal.TabIndex = 130;
            this.panelSalesTotal.Tag = "4";
            // 
            // 
            // 
            this.panelSalesTotal.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSalesTotal.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelSalesTotal.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelSalesTotal.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSalesTotal.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelSalesTotal.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.panelSalesTotal.TitleStyle.GradientAngle = 90;
            this.panelSalesTotal.TitleText = "销售合计";
            // 
            // cmbSalesTotalDouble
            // 
            this.cmbSalesTotalDouble.DisplayMember = "Text";
            this.cmbSalesTotalDouble.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSalesTotalDouble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesTotalDouble.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cmbSalesTotalDouble.ForeColor = System.Drawing.Color.Black;
            this.cmbSalesTotalDouble.FormattingEnabled = true;
            this.cmbSalesTotalDouble.ItemHeight = 21;
            this.cmbSalesTotalDouble.Location = new System.Drawing.Point(95, 178);
            this.cmbSalesTotalDouble.Name = "cmbSalesTotalDouble";
            this.cmbSalesTotalDouble.Size = new System.Drawing.Size(98, 27);
            this.cmbSalesTotalDouble.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbSalesTotalDouble.TabIndex = 159;
            this.cmbSalesTotalDouble.Tag = "cmbSalesTotalDouble";
            // 
            // lblSalesTotalDouble
            // 
            this.lblSalesTotalDouble.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSalesTotalDouble.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSalesTotalDouble.Location = new System.Drawing.Point(8, 180);
            this.lblSalesTotalDouble.Name = "lblSalesTotalDouble";
            this.lblSalesTotalDouble.Size = new System.Drawing.Size(86, 23);
            this.lblSalesTotalDouble.TabIndex = 160;
            this.lblSalesTotalDouble.Text = "倍高倍宽";
            // 
            // chkDiscountTotalAmount
            // 
            this.chkDiscountTotalAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkDiscountTotalAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDiscountTotalAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkDiscountTotalAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkDiscountTotalAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkDiscountTotalAmount.FocusCuesEnabled = false;
            this.chkDiscountTotalAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDiscountTotalAmount.Location = new System.Drawing.Point(95, 108);
            this.chkDiscountTotalAmount.Name = "chkDiscountTotalAmount";
            this.chkDiscountTotalAmount.Size = new System.Drawing.Size(88, 27);
            this.chkDiscountTotalAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkDiscountTotalAmount.TabIndex = 154;
            this.chkDiscountTotalAmount.Text = "特价合计";
            // 
            // chkNormalTotalAmount
            // 
            this.chkNormalTotalAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkNormalTotalAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNormalTotalAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkNormalTotalAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkNormalTotalAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkNormalTotalAmount.FocusCuesEnabled = false;
            this.chkNormalTotalAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNormalTotalAmount.Location = new System.Drawing.Point(8, 108);
            this.chkNormalTotalAmount.Name = "chkNormalTotalAmount";
            this.chkNormalTotalAmount.Size = new System.Drawing.Size(87, 27);
            this.chkNormalTotalAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkNormalTotalAmount.TabIndex = 153;
            this.chkNormalTotalAmount.Text = "正价合计";
            // 
            // chkTotalAmount
            // 
            this.chkTotalAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkTotalAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTotalAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkTotalAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkTotalAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkTotalAmount.FocusCuesEnabled = false;
            this.chkTotalAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkTotalAmount.Location = new System.Drawing.Point(269, 73);
            this.chkTotalAmount.Name = "chkTotalAmount";
            this.chkTotalAmount.Size = new System.Drawing.Size(78, 27);
            this.chkTotalAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkTotalAmount.TabIndex = 152;
            this.chkTotalAmount.Text = "总金额";
            // 
            // cmbCodeAlign
            // 
            this.cmbCodeAlign.DisplayMember = "Text";
            this.cmbCodeAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCodeAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodeAlign.ForeColor = System.Drawing.Color.Black;
            this.cmbCodeAlign.FormattingEnabled = true;
            this.cmbCodeAlign.ItemHeight = 21;
            this.cmbCodeAlign.Location = new System.Drawing.Point(182, 143);
            this.cmbCodeAlign.Name = "cmbCodeAlign";
            this.cmbCodeAlign.Size = new System.Drawing.Size(84, 27);
            this.cmbCodeAlign.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbCodeAlign.TabIndex = 150;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(8, 145);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(86, 23);
            this.labelX9.TabIndex = 91;
            this.labelX9.Text = "二维码/条码";
            // 
            // cmbBarCode
            // 
            this.cmbBarCode.DisplayMember = "Text";
            this.cmbBarCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBarCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarCode.ForeColor = System.Drawing.Color.Black;
            this.cmbBarCode.FormattingEnabled = true;
            this.cmbBarCode.ItemHeight = 21;
            this.cmbBarCode.Location = new System.Drawing.Point(95, 143);
            this.cmbBarCode.Name = "cmbBarCode";
            this.cmbBarCode.Size = new System.Drawing.Size(81, 27);
            this.cmbBarCode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbBarCode.TabIndex = 151;
            // 
            // chkPayDetails
            // 
            this.chkPayDetails.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPayDetails.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPayDetails.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPayDetails.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPayDetails.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPayDetails.FocusCuesEnabled = false;
            this.chkPayDetails.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPayDetails.Location = new System.Drawing.Point(182, 73);
            this.chkPayDetails.Name = "chkPayDetails";
            this.chkPayDetails.Size = new System.Drawing.Size(87, 27);
            this.chkPayDetails.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPayDetails.TabIndex = 129;
            this.chkPayDetails.Text = "付款详情";
            // 
            // chkProductSum
            // 
            this.chkProductSum.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkProductSum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkProductSum.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkProductSum.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkProductSum.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkProductSum.FocusCuesEnabled = false;
            this.chkProductSum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkProductSum.Location = new System.Drawing.Point(269, 37);
            this.chkProductSum.Name = "chkProductSum";
            this.chkProductSum.Size = new System.Drawing.Size(78, 27);
            this.chkProductSum.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkProductSum.TabIndex = 128;
            this.chkProductSum.Text = "总数量";
            // 
            // chkConsumeAmount
            // 
            this.chkConsumeAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkConsumeAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkConsumeAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkConsumeAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkConsumeAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkConsumeAmount.FocusCuesEnabled = false;
            this.chkConsumeAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkConsumeAmount.Location = new System.Drawing.Point(95, 73);
            this.chkConsumeAmount.Name = "chkConsumeAmount";
            this.chkConsumeAmount.Size = new System.Drawing.Size(88, 27);
            this.chkConsumeAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkConsumeAmount.TabIndex = 74;
            this.chkConsumeAmount.Text = "优惠金额";
            // 
            // chkWipe
            // 
            this.chkWipe.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkWipe.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWipe.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkWipe.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkWipe.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkWipe.FocusCuesEnabled = false;
            this.chkWipe.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkWipe.Location = new System.Drawing.Point(8, 73);
            this.chkWipe.Name = "chkWipe";
            this.chkWipe.Size = new System.Drawing.Size(87, 27);
            this.chkWipe.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkWipe.TabIndex = 70;
            this.chkWipe.Text = "抹零金额";
            // 
            // chkSaleAmount
            // 
            this.chkSaleAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSaleAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSaleAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkSaleAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkSaleAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkSaleAmount.FocusCuesEnabled = false;
            this.chkSaleAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSaleAmount.Location = new System.Drawing.Point(182, 37);
            this.chkSaleAmount.Name = "chkSaleAmount";
            this.chkSaleAmount.Size = new System.Drawing.Size(84, 27);
            this.chkSaleAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSaleAmount.TabIndex = 69;
            this.chkSaleAmount.Text = "原价金额";
            // 
            // chkReceivableAmount
            // 
            this.chkReceivableAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkReceivableAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkReceivableAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkReceivableAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkReceivableAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkReceivableAmount.FocusCuesEnabled = false;
            this.chkReceivableAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkReceivableAmount.Location = new System.Drawing.Point(95, 37);
            this.chkReceivableAmount.Name = "chkReceivableAmount";
            this.chkReceivableAmount.Size = new System.Drawing.Size(83, 27);
            this.chkReceivableAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkReceivableAmount.TabIndex = 68;
            this.chkReceivableAmount.Text = "实付金额";
            // 
            // chkProductCount
            // 
            this.chkProductCount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkProductCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkProductCount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkProductCount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkProductCount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkProductCount.FocusCuesEnabled = false;
            this.chkProductCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkProductCount.Location = new System.Drawing.Point(8, 37);
            this.chkProductCount.Name = "chkProductCount";
            this.chkProductCount.Size = new System.Drawing.Size(87, 27);
            this.chkProductCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkProductCount.TabIndex = 67;
            this.chkProductCount.Text = "商品件数";
            // 
            // panelProductDesigner
            // 
            this.panelProductDesigner.AutoScroll = true;
            this.panelProductDesigner.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelProductDesigner.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelProductDesigner.Controls.Add(this.chkProductDouble);
            this.panelProductDesigner.Controls.Add(this.txtTotal);
            this.panelProductDesigner.Controls.Add(this.txtOldPrice);
            this.panelProductDesigner.Controls.Add(this.txtPrice);
            this.panelProductDesigner.Controls.Add(this.txtQuantity);
            this.panelProductDesigner.Controls.Add(this.txtBarCode);
            this.panelProductDesigner.Controls.Add(this.txtProductName);
            this.panelProductDesigner.Controls.Add(this.labelX8);
            this.panelProductDesigner.Controls.Add(this.labelX7);
            this.panelProductDesigner.Controls.Add(this.labelX6);
            this.panelProductDesigner.Controls.Add(this.labelX5);
            this.panelProductDesigner.Controls.Add(this.labelX2);
            this.panelProductDesigner.Controls.Add(this.cmbBarcodeAlign);
            this.panelProductDesigner.Controls.Add(this.cmbProductAlign);
            this.panelProductDesigner.Controls.Add(this.labelX1);
            this.panelProductDesigner.Controls.Add(this.cmbOldPriceCut);
            this.panelProductDesigner.Controls.Add(this.cmbOldPriceAlign);
            this.panelProductDesigner.Controls.Add(this.cmbNumberAlign);
            this.panelProductDesigner.Controls.Add(this.chkOriginPrice);
            this.panelProductDesigner.Controls.Add(this.numberOriginPriceWidth);
            this.panelProductDesigner.Controls.Add(this.chkNumber);
            this.panelProductDesigner.Controls.Add(this.chkOldPriceNewLine);
            this.panelProductDesigner.Controls.Add(this.cmbBarcodeCut);
            this.panelProductDesigner.Controls.Add(this.numberWidth);
            this.panelProductDesigner.Controls.Add(this.cmbPriceAlign);
            this.panelProductDesigner.Controls.Add(this.cmbNumberCut);
            this.panelProductDesigner.Controls.Add(this.chkNumberNewLine);
            this.panelProductDesigner.Controls.Add(this.cmbPriceCut);
            this.panelProductDesigner.Controls.Add(this.cmbTotalAlign);
            this.panelProductDesigner.Controls.Add(this.cmbTotalCut);
            this.panelProductDesigner.Controls.Add(this.chkBarCodeNewLine);
            this.panelProductDesigner.Controls.Add(this.chkPriceNewLine);
            this.panelProductDesigner.Controls.Add(this.chkTotalNewLine);
            this.panelProductDesigner.Controls.Add(this.chkProductNewLine);
            this.panelProductDesigner.Controls.Add(this.cmbProductCut);
            this.panelProductDesigner.Controls.Add(this.numberPriceWidth);
            this.panelProductDesigner.Controls.Add(this.chkPrice);
            this.panelProductDesigner.Controls.Add(this.numberTotalWidth);
            this.panelProductDesigner.Controls.Add(this.chkTotal);
            this.panelProductDesigner.Controls.Add(this.numberProductWidth);
            this.panelProductDesigner.Controls.Add(this.chkProductName);
            this.panelProductDesigner.Controls.Add(this.numberBarcodeWidth);
            this.panelProductDesigner.Controls.Add(this.chkOrderCode);
            this.panelProductDesigner.Controls.Add(this.comboxDesigner);
            this.panelProductDesigner.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelProductDesigner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProductDesigner.ExpandOnTitleClick = true;
            this.panelProductDesigner.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelProductDesigner.HideControlsWhenCollapsed = true;
            this.panelProductDesigner.Location = new System.Drawing.Point(10, 268);
            this.panelProductDesigner.Name = "panelProductDesigner";
            this.panelProductDesigner.Size = new System.Drawing.Size(353, 523);
            // 
            // 
            // 
            this.panelProductDesigner.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelProductDesigner.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelProductDesigner.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelProductDesigner.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelProductDesigner.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelProductDesigner.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelProductDesigner.Style.GradientAngle = 90;
            this.panelProductDesigner.TabIndex = 47;
            this.panelProductDesigner.Tag = "3";
            // 
            // 
            // 
            this.panelProductDesigner.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelProductDesigner.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelProductDesigner.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelProductDesigner.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelProductDesigner.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelProductDesigner.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.panelProductDesigner.TitleStyle.GradientAngle = 90;
            this.panelProductDesigner.TitleText = "商品明细布局";
            // 
            // chkProductDouble
            // 
            this.chkProductDouble.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkProductDouble.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkProductDouble.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkProductDouble.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkProductDouble.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkProductDouble.FocusCuesEnabled = false;
            this.chkProductDouble.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.chkProductDouble.Location = new System.Drawing.Point(286, 30);
            this.chkProductDouble.Name = "chkProductDouble";
            this.chkProductDouble.Size = new System.Drawing.Size(67, 39);
            this.chkProductDouble.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkProductDouble.TabIndex = 156;
            this.chkProductDouble.Text = "倍宽倍高";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTotal.BackgroundColor = System.Drawing.Color.Empty;
            this.txtTotal.Border.Class = "TextBoxBorder";
            this.txtTotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotal.ButtonCustom.Symbol = "\uF11C";
            this.txtTotal.ButtonCustom.Visible = true;
            this.txtTotal.CheckValidation = false;
            this.txtTotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.IsCarshier = false;
            this.txtTotal.IsShortcutEnable = true;
            this.txtTotal.Location = new System.Drawing.Point(42, 442);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.owner = null;
            this.txtTotal.PreventEnterBeep = true;
            this.txtTotal.Size = new System.Drawing.Size(119, 27);
            this.txtTotal.TabIndex = 155;
            this.txtTotal.TextForeColor = System.Drawing.Color.Empty;
            this.txtTotal.WatermarkText = "小计";
            // 
            // txtOldPrice
            // 
            this.txtOldPrice.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtOldPrice.BackgroundColor = System.Drawing.Color.Empty;
            this.txtOldPrice.Border.Class = "TextBoxBorder";
            this.txtOldPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldPrice.ButtonCustom.Symbol = "\uF11C";
            this.txtOldPrice.ButtonCustom.Visible = true;
            this.txtOldPrice.CheckValidation = false;
            this.txtOldPrice.DisabledBackColor = System.Drawing.Color.White;
            this.txtOldPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtOldPrice.ForeColor = System.Drawing.Color.Black;
            this.txtOldPrice.IsCarshier = false;
            this.txtOldPrice.IsShortcutEnable = true;
            this.txtOldPrice.Location = new System.Drawing.Point(42, 368);
            this.txtOldPrice.Name = "txtOldPrice";
            this.txtOldPrice.owner = null;
            this.txtOldPrice.PreventEnterBeep = true;
            this.txtOldPrice.Size = new System.Drawing.Size(119, 27);
            this.txtOldPrice.TabIndex = 154;
            this.txtOldPrice.TextForeColor = System.Drawing.Color.Empty;
            this.txtOldPrice.WatermarkText = "原价";
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPrice.BackgroundColor = System.Drawing.Color.Empty;
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrice.ButtonCustom.Symbol = "\uF11C";
            this.txtPrice.ButtonCustom.Visible = true;
            this.txtPrice.CheckValidation = false;
            this.txtPrice.DisabledBackColor = System.Drawing.Color.White;
            this.txtPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtPrice.ForeColor = System.Drawing.Color.Black;
            this.txtPrice.IsCarshier = false;
            this.txtPrice.IsShortcutEnable = true;
            this.txtPrice.Location = new System.Drawing.Point(42, 294);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.owner = null;
            this.txtPrice.PreventEnterBeep = true;
            this.txtPrice.Size = new System.Drawing.Size(118, 27);
            this.txtPrice.TabIndex = 153;
            this.txtPrice.TextForeColor = System.Drawing.Color.Empty;
            this.txtPrice.WatermarkText = "单价";
            // 
            // txtQuantity
            // 
            this.txtQuantity.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtQuantity.BackgroundColor = System.Drawing.Color.Empty;
            this.txtQuantity.Border.Class = "TextBoxBorder";
            this.txtQuantity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuantity.ButtonCustom.Symbol = "\uF11C";
            this.txtQuantity.ButtonCustom.Visible = true;
            this.txtQuantity.CheckValidation = false;
            this.txtQuantity.DisabledBackColor = System.Drawing.Color.White;
            this.txtQuantity.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtQuantity.ForeColor = System.Drawing.Color.Black;
            this.txtQuantity.IsCarshier = false;
            this.txtQuantity.IsShortcutEnable = true;
            this.txtQuantity.Location = new System.Drawing.Point(42, 220);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.owner = null;
            this.txtQuantity.PreventEnterBeep = true;
            this.txtQuantity.Size = new System.Drawing.Size(118, 27);
            this.txtQuantity.TabIndex = 152;
            this.txtQuantity.TextForeColor = System.Drawing.Color.Empty;
            this.txtQuantity.WatermarkText = "数量";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBarCode.BackgroundColor = System.Drawing.Color.Empty;
            this.txtBarCode.Border.Class = "TextBoxBorder";
            this.txtBarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCode.ButtonCustom.Symbol = "\uF11C";
            this.txtBarCode.ButtonCustom.Visible = true;
            this.txtBarCode.CheckValidation = false;
            this.txtBarCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtBarCode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtBarCode.ForeColor = System.Drawing.Color.Black;
            this.txtBarCode.IsCarshier = false;
            this.txtBarCode.IsShortcutEnable = true;
            this.txtBarCode.Location = new System.Drawing.Point(42, 146);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.owner = null;
            this.txtBarCode.PreventEnterBeep = true;
            this.txtBarCode.Size = new System.Drawing.Size(118, 27);
            this.txtBarCode.TabIndex = 151;
            this.txtBarCode.TextForeColor = System.Drawing.Color.Empty;
            this.txtBarCode.WatermarkText = "条码";
            // 
            // txtProductName
            // 
            this.txtProductName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtProductName.BackgroundColor = System.Drawing.Color.Empty;
            this.txtProductName.Border.Class = "TextBoxBorder";
            this.txtProductName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProductName.ButtonCustom.Symbol = "\uF11C";
            this.txtProductName.ButtonCustom.Visible = true;
            this.txtProductName.CheckValidation = false;
            this.txtProductName.DisabledBackColor = System.Drawing.Color.White;
            this.txtProductName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtProductName.ForeColor = System.Drawing.Color.Black;
            this.txtProductName.IsCarshier = false;
            this.txtProductName.IsShortcutEnable = true;
            this.txtProductName.Location = new System.Drawing.Point(42, 72);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.owner = null;
            this.txtProductName.PreventEnterBeep = true;
            this.txtProductName.Size = new System.Drawing.Size(118, 27);
            this.txtProductName.TabIndex = 150;
            this.txtProductName.TextForeColor = System.Drawing.Color.Empty;
            this.txtProductName.WatermarkText = "品名";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(173, 444);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(53, 23);
            this.labelX8.TabIndex = 149;
            this.labelX8.Text = "字符数";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(173, 370);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(53, 23);
            this.labelX7.TabIndex = 148;
            this.labelX7.Text = "字符数";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(173, 296);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(53, 23);
            this.labelX6.TabIndex = 147;
            this.labelX6.Text = "字符数";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(173, 222);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(53, 23);
            this.labelX5.TabIndex = 146;
            this.labelX5.Text = "字符数";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(173, 148);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(53, 23);
            this.labelX2.TabIndex = 145;
            this.labelX2.Text = "字符数";
            // 
            // cmbBarcodeAlign
            // 
            this.cmbBarcodeAlign.DisplayMember = "Text";
            this.cmbBarcodeAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBarcodeAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcodeAlign.ForeColor = System.Drawing.Color.Black;
            this.cmbBarcodeAlign.FormattingEnabled = true;
            this.cmbBarcodeAlign.ItemHeight = 21;
            this.cmbBarcodeAlign.Location = new System.Drawing.Point(164, 183);
            this.cmbBarcodeAlign.Name = "cmbBarcodeAlign";
            this.cmbBarcodeAlign.Size = new System.Drawing.Size(118, 27);
            this.cmbBarcodeAlign.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbBarcodeAlign.TabIndex = 143;
            // 
            // cmbProductAlign
            // 
            this.cmbProductAlign.DisplayMember = "Text";
            this.cmbProductAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProductAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductAlign.ForeColor = System.Drawing.Color.Black;
            this.cmbProductAlign.FormattingEnabled = true;
            this.cmbProductAlign.ItemHeight = 21;
            this.cmbProductAlign.Location = new System.Drawing.Point(164, 109);
            this.cmbProductAlign.Name = "cmbProductAlign";
            this.cmbProductAlign.Size = new System.Drawing.Size(118, 27);
            this.cmbProductAlign.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbProductAlign.TabIndex = 127;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(173, 74);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(53, 23);
            this.labelX1.TabIndex = 144;
            this.labelX1.Text = "字符数";
            // 
            // cmbOldPriceCut
            // 
            this.cmbOldPriceCut.DisplayMember = "Text";
            this.cmbOldPriceCut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOldPriceCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOldPriceCut.ForeColor = System.Drawing.Color.Black;
            this.cmbOldPriceCut.FormattingEnabled = true;
            this.cmbOldPriceCut.ItemHeight = 21;
            this.cmbOldPriceCut.Location = new System.Drawing.Point(42, 405);
            this.cmbOldPriceCut.Name = "cmbOldPriceCut";
            this.cmbOldPriceCut.Size = new System.Drawing.Size(118, 27);
            this.cmbOldPriceCut.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbOldPriceCut.TabIndex = 136;
            // 
            // cmbOldPriceAlign
            // 
            this.cmbOldPriceAlign.DisplayMember = "Text";
            this.cmbOldPriceAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOldPriceAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOldPriceAlign.ForeColor = System.Drawing.Color.Black;
            this.cmbOldPriceAlign.FormattingEnabled = true;
            this.cmbOldPriceAlign.ItemHeight = 21;
            this.cmbOldPriceAlign.Location = new System.Drawing.Point(164, 405);
            this.cmbOldPriceAlign.Name = "cmbOldPriceAlign";
            this.cmbOldPriceAlign.Size = new System.Drawing.Size(118, 27);
            this.cmbOldPriceAlign.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbOldPriceAlign.TabIndex = 137;
            // 
            // cmbNumberAlign
            // 
            this.cmbNumberAlign.DisplayMember = "Text";
            this.cmbNumberAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNumberAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumberAlign.ForeColor = System.Drawing.Color.Black;
            this.cmbNumberAlign.FormattingEnabled = true;
            this.cmbNumberAlign.ItemHeight = 21;
            this.cmbNumberAlign.Location = new System.Drawing.Point(164, 257);
            this.cmbNumberAlign.Name = "cmbNumberAlign";
            this.cmbNumberAlign.Size = new System.Drawing.Size(118, 27);
            this.cmbNumberAlign.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbNumberAlign.TabIndex = 131;
            // 
            // chkOriginPrice
            // 
            this.chkOriginPrice.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkOriginPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOriginPrice.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkOriginPrice.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkOriginPrice.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkOriginPrice.FocusCuesEnabled = false;
            this.chkOriginPrice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOriginPrice.Location = new System.Drawing.Point(8, 372);
            this.chkOriginPrice.Name = "chkOriginPrice";
            this.chkOriginPrice.Size = new System.Drawing.Size(27, 27);
            this.chkOriginPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkOriginPrice.TabIndex = 116;
            // 
            // numberOriginPriceWidth
            // 
            this.numberOriginPriceWidth.BackColor = System.Drawing.Color.Transparent;
            this.numberOriginPriceWidth.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.numberOriginPriceWidth.Location = new System.Drawing.Point(231, 367);
            this.numberOriginPriceWidth.MaxValue = 100;
            this.numberOriginPriceWidth.MinValue = 0;
            this.numberOriginPriceWidth.Name = "numberOriginPriceWidth";
            this.numberOriginPriceWidth.Padding = new System.Windows.Forms.Padding(1);
            this.numberOriginPriceWidth.Size = new System.Drawing.Size(116, 29);
            this.numberOriginPriceWidth.TabIndex = 117;
            this.numberOriginPriceWidth.TextAlign = DevComponents.Editors.eHorizontalAlignment.Center;
            this.numberOriginPriceWidth.Value = 0;
            // 
            // chkNumber
            // 
            this.chkNumber.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNumber.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkNumber.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkNumber.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkNumber.FocusCuesEnabled = false;
            this.chkNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNumber.Location = new System.Drawing.Point(8, 220);
            this.chkNumber.Name = "chkNumber";
            this.chkNumber.Size = new System.Drawing.Size(27, 27);
            this.chkNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkNumber.TabIndex = 122;
            // 
            // chkOldPriceNewLine
            // 
            this.chkOldPriceNewLine.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkOldPriceNewLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOldPriceNewLine.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkOldPriceNewLine.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkOldPriceNewLine.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkOldPriceNewLine.FocusCuesEnabled = false;
            this.chkOldPriceNewLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOldPriceNewLine.Location = new System.Drawing.Point(286, 406);
            this.chkOldPriceNewLine.Name = "chkOldPriceNewLine";
            this.chkOldPriceNewLine.Size = new System.Drawing.Size(56, 25);
            this.chkOldPriceNewLine.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkOldPriceNewLine.TabIndex = 129;
            this.chkOldPriceNewLine.Text = "换行";
            // 
            // cmbBarcodeCut
            // 
            this.cmbBarcodeCut.DisplayMember = "Text";
            this.cmbBarcodeCut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBarcodeCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcodeCut.ForeColor = System.Drawing.Color.Black;
            this.cmbBarcodeCut.FormattingEnabled = true;
            this.cmbBarcodeCut.ItemHeight = 21;
            this.cmbBarcodeCut.Location = new System.Drawing.Point(42, 183);
            this.cmbBarcodeCut.Name = "cmbBarcodeCut";
            this.cmbBarcodeCut.Size = new System.Drawing.Size(118, 27);
            this.cmbBarcodeCut.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbBarcodeCut.TabIndex = 142;
            // 
            // numberWidth
            // 
            this.numberWidth.BackColor = System.Drawing.Color.Transparent;
            this.numberWidth.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.numberWidth.Location = new System.Drawing.Point(231, 219);
            this.numberWidth.MaxValue = 100;
            this.numberWidth.MinValue = 0;
            this.numberWidth.Name = "numberWidth";
            this.numberWidth.Padding = new System.Windows.Forms.Padding(1);
            this.numberWidth.Size = new System.Drawing.Size(116, 29);
            this.numberWidth.TabIndex = 123;
            this.numberWidth.TextAlign = DevComponents.Editors.eHorizontalAlignment.Center;
            this.numberWidth.Value = 0;
            // 
            // cmbPriceAlign
            // 
            this.cmbPriceAlign.DisplayMember = "Text";
            this.cmbPriceAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPriceAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceAlign.ForeColor = System.Drawing.Color.Black;
            this.cmbPriceAlign.FormattingEnabled = true;
            this.cmbPriceAlign.ItemHeight = 21;
            this.cmbPriceAlign.Location = new System.Drawing.Point(164, 331);
            this.cmbPriceAlign.Name = "cmbPriceAlign";
            this.cmbPriceAlign.Size = new System.Drawing.Size(118, 27);
            this.cmbPriceAlign.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbPriceAlign.TabIndex = 141;
            // 
            // cmbNumberCut
            // 
            this.cmbNumberCut.DisplayMember = "Text";
            this.cmbNumberCut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNumberCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumberCut.ForeColor = System.Drawing.Color.Black;
            this.cmbNumberCut.FormattingEnabled = true;
            this.cmbNumberCut.ItemHeight = 21;
            this.cmbNumberCut.Location = new System.Drawing.Point(42, 257);
            this.cmbNumberCut.Name = "cmbNumberCut";
            this.cmbNumberCut.Size = new System.Drawing.Size(118, 27);
            this.cmbNumberCut.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbNumberCut.TabIndex = 130;
            // 
            // chkNumberNewLine
            // 
            this.chkNumberNewLine.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkNumberNewLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNumberNewLine.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkNumberNewLine.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkNumberNewLine.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkNumberNewLine.FocusCuesEnabled = false;
            this.chkNumberNewLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNumberNewLine.Location = new System.Drawing.Point(286, 258);
            this.chkNumberNewLine.Name = "chkNumberNewLine";
            this.chkNumberNewLine.Size = new System.Drawing.Size(56, 25);
            this.chkNumberNewLine.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkNumberNewLine.TabIndex = 134;
            this.chkNumberNewLine.Text = "换行";
            // 
            // cmbPriceCut
            // 
            this.cmbPriceCut.DisplayMember = "Text";
            this.cmbPriceCut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPriceCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceCut.ForeColor = System.Drawing.Color.Black;
            this.cmbPriceCut.FormattingEnabled = true;
            this.cmbPriceCut.ItemHeight = 21;
            this.cmbPriceCut.Location = new System.Drawing.Point(42, 331);
            this.cmbPriceCut.Name = "cmbPriceCut";
            this.cmbPriceCut.Size = new System.Drawing.Size(118, 27);
            this.cmbPriceCut.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbPriceCut.TabIndex = 140;
            // 
            // cmbTotalAlign
            // 
            this.cmbTotalAlign.DisplayMember = "Text";
            this.cmbTotalAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTotalAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotalAlign.ForeColor = System.Drawing.Color.Black;
            this.cmbTotalAlign.FormattingEnabled = true;
            this.cmbTotalAlign.ItemHeight = 21;
            this.cmbTotalAlign.Location = new System.Drawing.Point(164, 479);
            this.cmbTotalAlign.Name = "cmbTotalAlign";
            this.cmbTotalAlign.Size = new System.Drawing.Size(118, 27);
            this.cmbTotalAlign.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTotalAlign.TabIndex = 139;
            // 
            // cmbTotalCut
            // 
            this.cmbTotalCut.DisplayMember = "Text";
            this.cmbTotalCut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTotalCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotalCut.ForeColor = System.Drawing.Color.Black;
            this.cmbTotalCut.FormattingEnabled = true;
            this.cmbTotalCut.ItemHeight = 21;
            this.cmbTotalCut.Location = new System.Drawing.Point(42, 479);
            this.cmbTotalCut.Name = "cmbTotalCut";
            this.cmbTotalCut.Size = new System.Drawing.Size(118, 27);
            this.cmbTotalCut.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTotalCut.TabIndex = 138;
            // 
            // chkBarCodeNewLine
            // 
            this.chkBarCodeNewLine.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkBarCodeNewLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBarCodeNewLine.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkBarCodeNewLine.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkBarCodeNewLine.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkBarCodeNewLine.FocusCuesEnabled = false;
            this.chkBarCodeNewLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkBarCodeNewLine.Location = new System.Drawing.Point(286, 183);
            this.chkBarCodeNewLine.Name = "chkBarCodeNewLine";
            this.chkBarCodeNewLine.Size = new System.Drawing.Size(56, 27);
            this.chkBarCodeNewLine.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkBarCodeNewLine.TabIndex = 135;
            this.chkBarCodeNewLine.Text = "换行";
            // 
            // chkPriceNewLine
            // 
            this.chkPriceNewLine.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPriceNewLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPriceNewLine.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPriceNewLine.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPriceNewLine.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPriceNewLine.FocusCuesEnabled = false;
            this.chkPriceNewLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPriceNewLine.Location = new System.Drawing.Point(286, 332);
            this.chkPriceNewLine.Name = "chkPriceNewLine";
            this.chkPriceNewLine.Size = new System.Drawing.Size(56, 25);
            this.chkPriceNewLine.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPriceNewLine.TabIndex = 133;
            this.chkPriceNewLine.Text = "换行";
            // 
            // chkTotalNewLine
            // 
            this.chkTotalNewLine.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkTotalNewLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTotalNewLine.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkTotalNewLine.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkTotalNewLine.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkTotalNewLine.FocusCuesEnabled = false;
            this.chkTotalNewLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkTotalNewLine.Location = new System.Drawing.Point(286, 480);
            this.chkTotalNewLine.Name = "chkTotalNewLine";
            this.chkTotalNewLine.Size = new System.Drawing.Size(56, 25);
            this.chkTotalNewLine.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkTotalNewLine.TabIndex = 132;
            this.chkTotalNewLine.Text = "换行";
            // 
            // chkProductNewLine
            // 
            this.chkProductNewLine.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkProductNewLine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkProductNewLine.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkProductNewLine.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkProductNewLine.Checked = true;
            this.chkProductNewLine.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkProductNewLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProductNewLine.CheckValue = "Y";
            this.chkProductNewLine.FocusCuesEnabled = false;
            this.chkProductNewLine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkProductNewLine.Location = new System.Drawing.Point(286, 110);
            this.chkProductNewLine.Name = "chkProductNewLine";
            this.chkProductNewLine.Size = new System.Drawing.Size(56, 25);
            this.chkProductNewLine.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkProductNewLine.TabIndex = 128;
            this.chkProductNewLine.Text = "换行";
            // 
            // cmbProductCut
            // 
            this.cmbProductCut.DisplayMember = "Text";
            this.cmbProductCut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProductCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductCut.ForeColor = System.Drawing.Color.Black;
            this.cmbProductCut.FormattingEnabled = true;
            this.cmbProductCut.ItemHeight = 21;
            this.cmbProductCut.Items.AddRange(new object[] {
            this.comboItem1});
            this.cmbProductCut.Location = new System.Drawing.Point(42, 109);
            this.cmbProductCut.Name = "cmbProductCut";
            this.cmbProductCut.Size = new System.Drawing.Size(118, 27);
            this.cmbProductCut.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbProductCut.TabIndex = 126;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "截断处理";
            // 
            // numberPriceWidth
            // 
            this.numberPriceWidth.BackColor = System.Drawing.Color.Transparent;
            this.numberPriceWidth.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.numberPriceWidth.Location = new System.Drawing.Point(231, 293);
            this.numberPriceWidth.MaxValue = 100;
            this.numberPriceWidth.MinValue = 0;
            this.numberPriceWidth.Name = "numberPriceWidth";
            this.numberPriceWidth.Padding = new System.Windows.Forms.Padding(1);
            this.numberPriceWidth.Size = new System.Drawing.Size(116, 29);
            this.numberPriceWidth.TabIndex = 125;
            this.numberPriceWidth.TextAlign = DevComponents.Editors.eHorizontalAlignment.Center;
            this.numberPriceWidth.Value = 0;
            // 
            // chkPrice
            // 
            this.chkPrice.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrice.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPrice.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPrice.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPrice.FocusCuesEnabled = false;
            this.chkPrice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPrice.Location = new System.Drawing.Point(8, 295);
            this.chkPrice.Name = "chkPrice";
            this.chkPrice.Size = new System.Drawing.Size(27, 27);
            this.chkPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPrice.TabIndex = 124;
            // 
            // numberTotalWidth
            // 
            this.numberTotalWidth.BackColor = System.Drawing.Color.Transparent;
            this.numberTotalWidth.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.numberTotalWidth.Location = new System.Drawing.Point(231, 441);
            this.numberTotalWidth.MaxValue = 100;
            this.numberTotalWidth.MinValue = 0;
            this.numberTotalWidth.Name = "numberTotalWidth";
            this.numberTotalWidth.Padding = new System.Windows.Forms.Padding(1);
            this.numberTotalWidth.Size = new System.Drawing.Size(116, 29);
            this.numberTotalWidth.TabIndex = 121;
            this.numberTotalWidth.TextAlign = DevComponents.Editors.eHorizontalAlignment.Center;
            this.numberTotalWidth.Value = 0;
            // 
            // chkTotal
            // 
            this.chkTotal.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTotal.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkTotal.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkTotal.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkTotal.FocusCuesEnabled = false;
            this.chkTotal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkTotal.Location = new System.Drawing.Point(8, 447);
            this.chkTotal.Name = "chkTotal";
            this.chkTotal.Size = new System.Drawing.Size(27, 27);
            this.chkTotal.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkTotal.TabIndex = 120;
            // 
            // numberProductWidth
            // 
            this.numberProductWidth.BackColor = System.Drawing.Color.Transparent;
            this.numberProductWidth.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.numberProductWidth.Location = new System.Drawing.Point(231, 71);
            this.numberProductWidth.MaxValue = 100;
            this.numberProductWidth.MinValue = 0;
            this.numberProductWidth.Name = "numberProductWidth";
            this.numberProductWidth.Padding = new System.Windows.Forms.Padding(1);
            this.numberProductWidth.Size = new System.Drawing.Size(116, 29);
            this.numberProductWidth.TabIndex = 119;
            this.numberProductWidth.TextAlign = DevComponents.Editors.eHorizontalAlignment.Center;
            this.numberProductWidth.Value = 0;
            // 
            // chkProductName
            // 
            this.chkProductName.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkProductName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkProductName.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkProductName.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkProductName.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkProductName.FocusCuesEnabled = false;
            this.chkProductName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkProductName.Location = new System.Drawing.Point(8, 72);
            this.chkProductName.Name = "chkProductName";
            this.chkProductName.Size = new System.Drawing.Size(27, 27);
            this.chkProductName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkProductName.TabIndex = 118;
            // 
            // numberBarcodeWidth
            // 
            this.numberBarcodeWidth.BackColor = System.Drawing.Color.Transparent;
            this.numberBarcodeWidth.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.numberBarcodeWidth.Location = new System.Drawing.Point(231, 145);
            this.numberBarcodeWidth.MaxValue = 100;
            this.numberBarcodeWidth.MinValue = 0;
            this.numberBarcodeWidth.Name = "numberBarcodeWidth";
            this.numberBarcodeWidth.Padding = new System.Windows.Forms.Padding(1);
            this.numberBarcodeWidth.Size = new System.Drawing.Size(116, 29);
            this.numberBarcodeWidth.TabIndex = 115;
            this.numberBarcodeWidth.TextAlign = DevComponents.Editors.eHorizontalAlignment.Center;
            this.numberBarcodeWidth.Value = 0;
            // 
            // chkOrderCode
            // 
            this.chkOrderCode.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkOrderCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOrderCode.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkOrderCode.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkOrderCode.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkOrderCode.FocusCuesEnabled = false;
            this.chkOrderCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOrderCode.Location = new System.Drawing.Point(8, 146);
            this.chkOrderCode.Name = "chkOrderCode";
            this.chkOrderCode.Size = new System.Drawing.Size(27, 27);
            this.chkOrderCode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkOrderCode.TabIndex = 113;
            // 
            // comboxDesigner
            // 
            this.comboxDesigner.DisplayMember = "Text";
            this.comboxDesigner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboxDesigner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxDesigner.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comboxDesigner.ForeColor = System.Drawing.Color.Black;
            this.comboxDesigner.FormattingEnabled = true;
            this.comboxDesigner.ItemHeight = 20;
            this.comboxDesigner.Location = new System.Drawing.Point(8, 36);
            this.comboxDesigner.Name = "comboxDesigner";
            this.comboxDesigner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboxDesigner.Size = new System.Drawing.Size(274, 26);
            this.comboxDesigner.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboxDesigner.TabIndex = 114;
            // 
            // panelTickHead
            // 
            this.panelTickHead.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTickHead.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTickHead.Controls.Add(this.chkCashierNo);
            this.panelTickHead.Controls.Add(this.chkCashier);
            this.panelTickHead.Controls.Add(this.chkPosNo);
            this.panelTickHead.Controls.Add(this.chkSaleTime);
            this.panelTickHead.Controls.Add(this.chkPerson);
            this.panelTickHead.Controls.Add(this.chkOrderNo);
            this.panelTickHead.Controls.Add(this.chkFlow);
            this.panelTickHead.Controls.Add(this.chkOrderType);
            this.panelTickHead.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTickHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTickHead.ExpandOnTitleClick = true;
            this.panelTickHead.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelTickHead.HideControlsWhenCollapsed = true;
            this.panelTickHead.Location = new System.Drawing.Point(10, 135);
            this.panelTickHead.Name = "panelTickHead";
            this.panelTickHead.Size = new System.Drawing.Size(353, 133);
            // 
            // 
            // 
            this.panelTickHead.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTickHead.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelTickHead.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTickHead.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTickHead.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelTickHead.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTickHead.Style.GradientAngle = 90;
            this.panelTickHead.TabIndex = 24;
            this.panelTickHead.Tag = "2";
            // 
            // 
            // 
            this.panelTickHead.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTickHead.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelTickHead.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelTickHead.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTickHead.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelTickHead.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.panelTickHead.TitleStyle.GradientAngle = 90;
            this.panelTickHead.TitleText = "票头设置";
            // 
            // chkCashierNo
            // 
            this.chkCashierNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkCashierNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCashierNo.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkCashierNo.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkCashierNo.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkCashierNo.FocusCuesEnabled = false;
            this.chkCashierNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCashierNo.Location = new System.Drawing.Point(243, 69);
            this.chkCashierNo.Name = "chkCashierNo";
            this.chkCashierNo.Size = new System.Drawing.Size(97, 27);
            this.chkCashierNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkCashierNo.TabIndex = 45;
            this.chkCashierNo.Text = "收银员编号";
            // 
            // chkCashier
            // 
            this.chkCashier.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkCashier.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCashier.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkCashier.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkCashier.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkCashier.FocusCuesEnabled = false;
            this.chkCashier.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCashier.Location = new System.Drawing.Point(120, 69);
            this.chkCashier.Name = "chkCashier";
            this.chkCashier.Size = new System.Drawing.Size(97, 27);
            this.chkCashier.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkCashier.TabIndex = 40;
            this.chkCashier.Text = "收银员名称";
            // 
            // chkPosNo
            // 
            this.chkPosNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPosNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPosNo.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPosNo.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPosNo.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPosNo.FocusCuesEnabled = false;
            this.chkPosNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPosNo.Location = new System.Drawing.Point(243, 34);
            this.chkPosNo.Name = "chkPosNo";
            this.chkPosNo.Size = new System.Drawing.Size(86, 27);
            this.chkPosNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPosNo.TabIndex = 44;
            this.chkPosNo.Text = "Pos号";
            // 
            // chkSaleTime
            // 
            this.chkSaleTime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkSaleTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSaleTime.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkSaleTime.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkSaleTime.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkSaleTime.FocusCuesEnabled = false;
            this.chkSaleTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSaleTime.Location = new System.Drawing.Point(8, 104);
            this.chkSaleTime.Name = "chkSaleTime";
            this.chkSaleTime.Size = new System.Drawing.Size(86, 27);
            this.chkSaleTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSaleTime.TabIndex = 43;
            this.chkSaleTime.Text = "销售时间";
            // 
            // chkPerson
            // 
            this.chkPerson.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPerson.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPerson.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPerson.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPerson.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPerson.FocusCuesEnabled = false;
            this.chkPerson.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPerson.Location = new System.Drawing.Point(120, 34);
            this.chkPerson.Name = "chkPerson";
            this.chkPerson.Size = new System.Drawing.Size(86, 27);
            this.chkPerson.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkPerson.TabIndex = 42;
            this.chkPerson.Text = "导购";
            // 
            // chkOrderNo
            // 
            this.chkOrderNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkOrderNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOrderNo.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkOrderNo.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkOrderNo.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkOrderNo.FocusCuesEnabled = false;
            this.chkOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOrderNo.Location = new System.Drawing.Point(120, 104);
            this.chkOrderNo.Name = "chkOrderNo";
            this.chkOrderNo.Size = new System.Drawing.Size(86, 27);
            this.chkOrderNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkOrderNo.TabIndex = 41;
            this.chkOrderNo.Text = "单号";
            // 
            // chkFlow
            // 
            this.chkFlow.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkFlow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkFlow.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkFlow.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkFlow.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkFlow.FocusCuesEnabled = false;
            this.chkFlow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkFlow.Location = new System.Drawing.Point(8, 69);
            this.chkFlow.Name = "chkFlow";
            this.chkFlow.Size = new System.Drawing.Size(86, 27);
            this.chkFlow.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkFlow.TabIndex = 39;
            this.chkFlow.Text = "流水号";
            // 
            // chkOrderType
            // 
            this.chkOrderType.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkOrderType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOrderType.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkOrderType.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkOrderType.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkOrderType.FocusCuesEnabled = false;
            this.chkOrderType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOrderType.Location = new System.Drawing.Point(8, 34);
            this.chkOrderType.Name = "chkOrderType";
            this.chkOrderType.Size = new System.Drawing.Size(86, 27);
            this.chkOrderType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkOrderType.TabIndex = 38;
            this.chkOrderType.Text = "单据类型";
            // 
            // panelTick
            // 
            this.panelTick.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTick.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTick.Controls.Add(this.labelX10);
            this.panelTick.Controls.Add(this.numberCharLength);
            this.panelTick.Controls.Add(this.radio80_48);
            this.panelTick.Controls.Add(this.radio58);
            this.panelTick.Controls.Add(this.radio76);
            this.panelTick.Controls.Add(this.radio80);
            this.panelTick.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTick.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTick.ExpandOnTitleClick = true;
            this.panelTick.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelTick.HideControlsWhenCollapsed = true;
            this.panelTick.Location = new System.Drawing.Point(10, 2);
            this.panelTick.Name = "panelTick";
            this.panelTick.Size = new System.Drawing.Size(353, 133);
            // 
            // 
            // 
            this.panelTick.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTick.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelTick.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTick.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTick.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelTick.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTick.Style.GradientAngle = 90;
            this.panelTick.TabIndex = 5;
            this.panelTick.Tag = "1";
            // 
            // 
            // 
            this.panelTick.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTick.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelTick.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelTick.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTick.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.panelTick.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.panelTick.TitleStyle.GradientAngle = 90;
            this.panelTick.TitleText = "小票纸张";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(8, 100);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(151, 27);
            this.labelX10.TabIndex = 147;
            this.labelX10.Text = "小票纸张宽度（字符）";
            // 
            // numberCharLength
            // 
            this.numberCharLength.BackColor = System.Drawing.Color.Transparent;
            this.numberCharLength.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.numberCharLength.Location = new System.Drawing.Point(158, 100);
            this.numberCharLength.MaxValue = 100;
            this.numberCharLength.MinValue = 0;
            this.numberCharLength.Name = "numberCharLength";
            this.numberCharLength.Padding = new System.Windows.Forms.Padding(1);
            this.numberCharLength.Size = new System.Drawing.Size(116, 27);
            this.numberCharLength.TabIndex = 146;
            this.numberCharLength.TextAlign = DevComponents.Editors.eHorizontalAlignment.Center;
            this.numberCharLength.Value = 0;
            // 
            // radio80_48
            // 
            this.radio80_48.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.radio80_48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radio80_48.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.radio80_48.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.radio80_48.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radio80_48.FocusCuesEnabled = false;
            this.radio80_48.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radio80_48.Location = new System.Drawing.Point(189, 66);
            this.radio80_48.Name = "radio80_48";
            this.radio80_48.Size = new System.Drawing.Size(143, 27);
            this.radio80_48.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radio80_48.TabIndex = 21;
            this.radio80_48.Tag = "48";
            this.radio80_48.Text = "80mm（48字符）";
            this.radio80_48.TextColor = System.Drawing.Color.Black;
            // 
            // radio58
            // 
            this.radio58.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.radio58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radio58.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.radio58.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.radio58.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radio58.Checked = true;
            this.radio58.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radio58.CheckValue = "Y";
            this.radio58.FocusCuesEnabled = false;
            this.radio58.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radio58.Location = new System.Drawing.Point(8, 32);
            this.radio58.Name = "radio58";
            this.radio58.Size = new System.Drawing.Size(138, 27);
            this.radio58.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radio58.TabIndex = 4;
            this.radio58.Tag = "32";
            this.radio58.Text = "58mm（32字符）";
            this.radio58.TextColor = System.Drawing.Color.Black;
            // 
            // radio76
            // 
            this.radio76.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.radio76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radio76.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.radio76.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.radio76.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radio76.FocusCuesEnabled = false;
            this.radio76.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radio76.Location = new System.Drawing.Point(189, 32);
            this.radio76.Name = "radio76";
            this.radio76.Size = new System.Drawing.Size(143, 27);
            this.radio76.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radio76.TabIndex = 19;
            this.radio76.Tag = "40";
            this.radio76.Text = "76mm（40字符）";
            this.radio76.TextColor = System.Drawing.Color.Black;
            // 
            // radio80
            // 
            this.radio80.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.radio80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.radio80.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.radio80.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.radio80.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radio80.FocusCuesEnabled = false;
            this.radio80.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radio80.Location = new System.Drawing.Point(8, 66);
            this.radio80.Name = "radio80";
            this.radio80.Size = new System.Drawing.Size(143, 27);
            this.radio80.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.radio80.TabIndex = 20;
            this.radio80.Tag = "42";
            this.radio80.Text = "80mm（42字符）";
            this.radio80.TextColor = System.Drawing.Color.Black;
            // 
            // Ticket4SalesDesignExtend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelShow);
            this.Controls.Add(this.panelSetting);
            this.Controls.Add(this.controlBox);
            this.Controls.Add(this.rightPanel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Ticket4SalesDesignExtend";
            this.Size = new System.Drawing.Size(1024, 857);
            this.rightPanel.ResumeLayout(false);
            this.panelSetting.ResumeLayout(false);
            this.panelFooter.ResumeLayout(false);
            this.panelOther.ResumeLayout(false);
            this.panelVip.ResumeLayout(false);
            this.panelSalesTotal.ResumeLayout(false);
            this.panelProductDesigner.ResumeLayout(false);
            this.panelTickHead.ResumeLayout(false);
            this.panelTick.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
