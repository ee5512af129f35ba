using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.OleDb;
using PELLABEX.Common;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using PELLABEX.Entity;
using PELLABEX.Component;
using LabelPrinterV3.Properties;
using NLog;
using PELLABEX.Core;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using PELLABEX.Printer;
using Newtonsoft.Json.Linq;
namespace LabelPrinterV3
{
    // LabelPrinterV3.MainForm
    public partial class MainForm : BaseForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

            this.cbxSelectTicketQuantity.Name ="cbxSelectTicketQuantity";
            this.cbxSelectTicketQuantity.Size =new System.Drawing.Size(165, 21); 
            this.cbxSelectTicketQuantity.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSelectTicketQuantity.TabIndex =32;
            this.cbxSelectTicketQuantity.Tag = "select_ticket_quantity";
            this.cbxSelectTicketQuantity.Text = "打印数量以单据数量为准";
            this.cbxSelectTicketQuantity.CheckedChanged +=
                new System.EventHandler(this.OnCbxCheckedChanged);
            // 
            // cbxSelectStockQuantity
            // 
            this.cbxSelectStockQuantity.BackgroundStyle.CornerType =DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSelectStockQuantity.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxSelectStockQuantity.CheckBoxImageChecked")));
            this.cbxSelectStockQuantity.CheckBoxImageUnChecked = global::LabelPrinterV3.Properties.Resources.复选_未选中;
            this.cbxSelectStockQuantity.FocusCuesEnabled =false;
            this.cbxSelectStockQuantity.Location =new System.Drawing.Point(12, 59);
            this.cbxSelectStockQuantity.Name ="cbxSelectStockQuantity";
            this.cbxSelectStockQuantity.Size =new System.Drawing.Size(139, 21);
            this.cbxSelectStockQuantity.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSelectStockQuantity.TabIndex =32;
            this.cbxSelectStockQuantity.Tag = "select_stock_quantity";
            this.cbxSelectStockQuantity.Text = "打印数量取库存剩余";
            this.cbxSelectStockQuantity.CheckedChanged +=
                new System.EventHandler(this.OnCbxCheckedChanged);
            // 
            // btnAddNewProduct
            // 
            this.btnAddNewProduct.AccessibleRole =System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddNewProduct.ColorTable =DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAddNewProduct.Location =new System.Drawing.Point(434, 46);
            this.btnAddNewProduct.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddNewProduct.Name ="btnAddNewProduct";
            this.btnAddNewProduct.Size =new System.Drawing.Size(87, 23);
            this.btnAddNewProduct.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddNewProduct.TabIndex =31;
            this.btnAddNewProduct.Text ="引入新品";
            // 
            // line4
            // 
            this.line4.ForeColor =System.Drawing.SystemColors.ActiveBorder;
            this.line4.Location =new System.Drawing.Point(316, 4);
            this.line4.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.line4.Name ="line4";
            this.line4.Size =new System.Drawing.Size(15, 109);
            this.line4.TabIndex =30;
            this.line4.Text ="line4";
            this.line4.VerticalLine =true;
            // 
            // cbxStore
            // 
            this.cbxStore.DisplayMember ="Text";
            this.cbxStore.DrawMode =System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxStore.DropDownStyle =System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStore.ForeColor =System.Drawing.Color.Black;
            this.cbxStore.FormattingEnabled =true;
            this.cbxStore.ItemHeight =18;
            this.cbxStore.Location =new System.Drawing.Point(103, 88);
            this.cbxStore.Name ="cbxStore";
            this.cbxStore.Size =new System.Drawing.Size(177, 24);
            this.cbxStore.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxStore.TabIndex =28;
            // 
            // labelX30
            // 
            this.labelX30.BackColor =System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType =DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location =new System.Drawing.Point(10, 88);
            this.labelX30.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX30.Name ="labelX30";
            this.labelX30.Size =new System.Drawing.Size(87, 23);
            this.labelX30.TabIndex =29;
            this.labelX30.Text ="单价所属分店:";
            // 
            // cbxSelectNextRow
            // 
            this.cbxSelectNextRow.AutoSize =true;
            this.cbxSelectNextRow.BackgroundStyle.CornerType =DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSelectNextRow.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxSelectNextRow.CheckBoxImageChecked")));
            this.cbxSelectNextRow.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxSelectNextRow.CheckBoxImageUnChecked")));
            this.cbxSelectNextRow.FocusCuesEnabled =false;
            this.cbxSelectNextRow.Location =new System.Drawing.Point(12, 31);
            this.cbxSelectNextRow.Name ="cbxSelectNextRow";
            this.cbxSelectNextRow.Size =new System.Drawing.Size(206, 22);
            this.cbxSelectNextRow.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSelectNextRow.TabIndex =27;
            this.cbxSelectNextRow.Tag = "barcode_enter_next_row";
            this.cbxSelectNextRow.Text = "输入条码后回车自动转入下一行";
            this.cbxSelectNextRow.CheckedChanged += OnCbxCheckedChanged;
            // 
            // btnPurchaseReceiptTicket
            // 
            this.btnPurchaseReceiptTicket.AccessibleRole =System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPurchaseReceiptTicket.ColorTable =DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnPurchaseReceiptTicket.Location =new System.Drawing.Point(531, 46);
            this.btnPurchaseReceiptTicket.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPurchaseReceiptTicket.Name ="btnPurchaseReceiptTicket";
            this.btnPurchaseReceiptTicket.Size =new System.Drawing.Size(95, 23);
            this.btnPurchaseReceiptTicket.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPurchaseReceiptTicket.TabIndex =26;
            this.btnPurchaseReceiptTicket.Text ="引入采购入库单";
            // 
            // btnAdjustPriceTicket
            // 
            this.btnAdjustPriceTicket.AccessibleRole =System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdjustPriceTicket.ColorTable =DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAdjustPriceTicket.Location =new System.Drawing.Point(337, 46);
            this.btnAdjustPriceTicket.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdjustPriceTicket.Name ="btnAdjustPriceTicket";
            this.btnAdjustPriceTicket.Size =new System.Drawing.Size(87, 23);
            this.btnAdjustPriceTicket.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdjustPriceTicket.TabIndex =25;
            this.btnAdjustPriceTicket.Text ="引入调价单";
            // 
            // btnAddGoods
            // 
            this.btnAddGoods.AccessibleRole =System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddGoods.ColorTable =DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAddGoods.Location =new System.Drawing.Point(337, 14);
            this.btnAddGoods.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddGoods.Name ="btnAddGoods";
            this.btnAddGoods.Size =new System.Drawing.Size(87, 23);
            this.btnAddGoods.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddGoods.TabIndex =24;
            this.btnAddGoods.Text = "增加商品";
            this.btnAddGoods.Click += new System.EventHandler(this.AddGoods_Click);
            // 
            // btnPromotion
            // 
            this.btnPromotion.AccessibleRole =System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPromotion.ColorTable =DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnPromotion.Location =new System.Drawing.Point(531, 14);
            this.btnPromotion.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPromotion.Name ="btnPromotion";
            this.btnPromotion.Size =new System.Drawing.Size(95, 23);
            this.btnPromotion.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPromotion.TabIndex =23;
            this.btnPromotion.Text ="特价商品";
            // 
            // cbxWeightJinPrice
            // 
            this.cbxWeightJinPrice.AutoSize =true;
            this.cbxWeightJinPrice.BackColor =System.Drawing.Color.Transparent;
            this.cbxWeightJinPrice.BackgroundStyle.CornerType =DevComponents.DotNetBar.eCornerType.Square;
            this.cbxWeightJinPrice.CheckBoxImageChecked = global::LabelPrinterV3.Properties.Resources.checkbox_checked;
            this.cbxWeightJinPrice.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxWeightJinPrice.CheckBoxImageUnChecked")));
            this.cbxWeightJinPrice.FocusCuesEnabled =false;
            this.cbxWeightJinPrice.Location =new System.Drawing.Point(12, 6);
            this.cbxWeightJinPrice.Name ="cbxWeightJinPrice";
            this.cbxWeightJinPrice.Size =new System.Drawing.Size(132, 22);
            this.cbxWeightJinPrice.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxWeightJinPrice.TabIndex =22;
            this.cbxWeightJinPrice.Tag = "weight_jin_price";
            this.cbxWeightJinPrice.Text = "称重商品取市斤价";
            this.cbxWeightJinPrice.CheckedChanged +=
                new System.EventHandler(this.OnCbxCheckedChanged);
            // 
            // deleteSelectedCom
            // 
            this.deleteSelectedCom.AccessibleRole =System.Windows.Forms.AccessibleRole.PushButton;
            this.deleteSelectedCom.ColorTable =DevComponents.DotNetBar.eButtonColor.Magenta;
            this.deleteSelectedCom.Location =new System.Drawing.Point(760, 19);
            this.deleteSelectedCom.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.deleteSelectedCom.Name ="deleteSelectedCom";
            this.deleteSelectedCom.Size =new System.Drawing.Size(87, 33);
            this.deleteSelectedCom.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.deleteSelectedCom.TabIndex =10;
            this.deleteSelectedCom.Text = "删除选中";
            this.deleteSelectedCom.Click += new System.EventHandler(this.deleteSelectedCom_Click);
            // 
            // deleteAllCom
            // 
            this.deleteAllCom.AccessibleRole =System.Windows.Forms.AccessibleRole.PushButton;
            this.deleteAllCom.ColorTable =DevComponents.DotNetBar.eButtonColor.Magenta;
            this.deleteAllCom.Location =new System.Drawing.Point(760, 62);
            this.deleteAllCom.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.deleteAllCom.Name ="deleteAllCom";
            this.deleteAllCom.Size =new System.Drawing.Size(87, 33);
            this.deleteAllCom.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.deleteAllCom.TabIndex =9;
            this.deleteAllCom.Text ="全部删除";
            this.deleteAllCom.Click += new System.EventHandler(this.deleteAllCom_Click);
            // 
            // selectGoodsCom
            // 
            this.selectGoodsCom.AccessibleRole =System.Windows.Forms.AccessibleRole.PushButton;
            this.selectGoodsCom.ColorTable =DevComponents.DotNetBar.eButtonColor.Magenta;
            this.selectGoodsCom.Location =new System.Drawing.Point(434, 14);
            this.selectGoodsCom.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectGoodsCom.Name ="selectGoodsCom";
            this.selectGoodsCom.Size =new System.Drawing.Size(87, 23);
            this.selectGoodsCom.Style =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.selectGoodsCom.TabIndex =7;
            this.selectGoodsCom.Text ="选择商品";
            this.selectGoodsCom.Click += new System.EventHandler(this.selectGoodsCom_Click);
            // 
            // line1
            // 
            this.line1.ForeColor =System.Drawing.SystemColors.ActiveBorder;
            this.line1.Location =new System.Drawing.Point(739, 4);
            this.line1.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.line1.Name ="line1";
            this.line1.Size =new System.Drawing.Size(15, 109);
            this.line1.TabIndex =6;
            this.line1.Text ="line1";
            this.line1.VerticalLine =true;
            // 
            // superTabItem1
            // 
            superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem =false;
            this.superTabItem1.Name ="superTabItem1";
            this.superTabItem1.Text ="选择商品";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.panelEx4); 
            this.superTabControlPanel3.Controls.Add(this.panelEx7);
            this.superTabControlPanel3.Dock =System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location =new System.Drawing.Point(0, 28);
            this.superTabControlPanel3.Margin =new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.superTabControlPanel3.Name ="superTabControlPanel3";
            this.superTabControlPanel3.Size =new System.Drawing.Size(857, 580);
            this.superTabControlPanel3.TabIndex =0;
            this.superTabControlPanel3.TabItem =this.superTabItem3;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor =System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.labelDesignPanel); 
            this.panelEx4.Controls.Add(this.panelEx3);
            this.panelEx4.DisabledBackColor =System.Drawing.Color.Empty;
            this.panelEx4.Dock =System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location =new System.Drawing.Point(200, 0); 
            this.panelEx4.Name ="panelEx4";
            this.panelEx4.Padding =new System.Windows.Forms.Padding(8, 10, 0, 0);
            this.panelEx4.Size =new System.Drawing.Size(657, 580);
            this.panelEx4.Style.Alignment =System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Alpha =((byte)(0));
            this.panelEx4.Style.BackColor1.Color =System.Drawing.Color.Transparent;
            this.panelEx4.Style.BackColor2.Alpha =((byte)(0));
            this.panelEx4.Style.BackColor2.Color =System.Drawing.Color.Transparent;
            this.panelEx4.Style.BorderColor.ColorSchemePart =DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart =DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle =90;
            this.panelEx4.TabIndex =41;
            this.panelEx4.Paint += new PaintEventHandler(this.OnPanelEx4Paint);
            // 
            // labelDesignPanel
            //
            this.labelDesignPanel.AutoScroll = true;
            this.labelDesignPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.labelDesignPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelDesignPanel.Controls.Add(this.textBoxExt23);
            this.labelDesignPanel.Controls.Add(this.txtBatchPrice6);
            this.labelDesignPanel.Controls.Add(this.txtBatchPrice5);
            this.labelDesignPanel.Controls.Add(this.txtBatchPrice4);
            this.labelDesignPanel.Controls.Add(this.lblSelf);
            this.labelDesignPanel.Controls.Add(this.txtBatchPrice3);
            this.labelDesignPanel.Controls.Add(this.txtBatchPrice2);
            this.labelDesignPanel.Controls.Add(this.txtBatchPrice1);
            this.labelDesignPanel.Controls.Add(this.txtOpened);
            this.labelDesignPanel.Controls.Add(this.SpecialPriceRight);
            this.labelDesignPanel.Controls.Add(this.SpecialPriceLeft);
            this.labelDesignPanel.Controls.Add(this.itemSubNoCom);
            this.labelDesignPanel.Controls.Add(this.itemBarCodeCom);
            this.labelDesignPanel.Controls.Add(this.textBoxExt12);
            this.labelDesignPanel.Controls.Add(this.VipPriceRight);
            this.labelDesignPanel.Controls.Add(this.textBoxExt22);
            this.labelDesignPanel.Controls.Add(this.textBoxExt7);
            this.labelDesignPanel.Controls.Add(this.plusTime);
            this.labelDesignPanel.Controls.Add(this.plusPrice);
            this.labelDesignPanel.Controls.Add(this.ExtProperty4);
            this.labelDesignPanel.Controls.Add(this.ExtProperty3);
            this.labelDesignPanel.Controls.Add(this.ExtProperty2);
            this.labelDesignPanel.Controls.Add(this.ExtProperty1);
            this.labelDesignPanel.Controls.Add(this.SalePriceRight);
            this.labelDesignPanel.Controls.Add(this.SalePriceLeft);
            this.labelDesignPanel.Controls.Add(this.textBoxExt20);
            this.labelDesignPanel.Controls.Add(this.itemSpecCodeCom);
            this.labelDesignPanel.Controls.Add(this.specCode);
            this.labelDesignPanel.Controls.Add(this.colorSize_texture);
            this.labelDesignPanel.Controls.Add(this.colorSize_year);
            this.labelDesignPanel.Controls.Add(this.colorSize_season);
            this.labelDesignPanel.Controls.Add(this.colorSize_lining);
            this.labelDesignPanel.Controls.Add(this.colorSize_shellFabric);
            this.labelDesignPanel.Controls.Add(this.colorSize_executiveStandard);
            this.labelDesignPanel.Controls.Add(this.colorSize_safetyStandard);
            this.labelDesignPanel.Controls.Add(this.textBoxExt9);
            this.labelDesignPanel.Controls.Add(this.textBoxExt2);
            this.labelDesignPanel.Controls.Add(this.textBoxExt6);
            this.labelDesignPanel.Controls.Add(this.textBoxExt5);
            this.labelDesignPanel.Controls.Add(this.txtDiscount);
            this.labelDesignPanel.Controls.Add(this.txtDiscountRate);
            this.labelDesignPanel.Controls.Add(this.txtDiscountOff);
            this.labelDesignPanel.Controls.Add(this.textBoxExt4);
            this.labelDesignPanel.Controls.Add(this.textBoxExt3);
            this.labelDesignPanel.Controls.Add(this.textBoxExt15);
            this.labelDesignPanel.Controls.Add(this.textBoxExt21);
            this.labelDesignPanel.Controls.Add(this.textBoxExt18);
            this.labelDesignPanel.Controls.Add(this.textBoxExt17);
            this.labelDesignPanel.Controls.Add(this.textBoxExt16);
            this.labelDesignPanel.Controls.Add(this.textBoxExt13);
            this.labelDesignPanel.Controls.Add(this.textBoxExt19);
            this.labelDesignPanel.Controls.Add(this.textBoxExt14);
            this.labelDesignPanel.Controls.Add(this.textBoxExt10);
            this.labelDesignPanel.Controls.Add(this.VipPriceLeft);
            this.labelDesignPanel.Controls.Add(this.textBoxExt11);
            this.labelDesignPanel.Controls.Add(this.textBoxExt8);
            this.labelDesignPanel.Controls.Add(this.textBoxExt1);
            this.labelDesignPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.labelDesignPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDesignPanel.Location = new System.Drawing.Point(8, 60);
            this.labelDesignPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelDesignPanel.Name = "labelDesignPanel";
            this.labelDesignPanel.Size = new System.Drawing.Size(649, 520);
            this.labelDesignPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.labelDesignPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.labelDesignPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelDesignPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.labelDesignPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelDesignPanel.Style.GradientAngle = 90;
            this.labelDesignPanel.TabIndex = 4;
            this.labelDesignPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.LabelDesignPanel_Paint);
            //
            // textBoxExt23
            //
            this.textBoxExt23.BackColor = System.Drawing.Color.White;
            this.textBoxExt23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt23.Location = new System.Drawing.Point(424, 240);
            this.textBoxExt23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt23.Name = "textBoxExt23";
            this.textBoxExt23.Size = new System.Drawing.Size(88, 23);
            this.textBoxExt23.TabIndex = 65;
            this.textBoxExt23.Text = "类别:#类别#";
            //
            // txtBatchPrice6
            //
            this.txtBatchPrice6.BackColor = System.Drawing.Color.White;
            this.txtBatchPrice6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBatchPrice6.Location = new System.Drawing.Point(221, 541);
            this.txtBatchPrice6.Name = "txtBatchPrice6";
            this.txtBatchPrice6.Size = new System.Drawing.Size(97, 23);
            this.txtBatchPrice6.TabIndex = 64;
            this.txtBatchPrice6.Text = "#批发价6#";
            //
            // txtBatchPrice5
            //
            this.txtBatchPrice5.BackColor = System.Drawing.Color.White;
            this.txtBatchPrice5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBatchPrice5.Location = new System.Drawing.Point(221, 513);
            this.txtBatchPrice5.Name = "txtBatchPrice5";
            this.txtBatchPrice5.Size = new System.Drawing.Size(95, 23);
            this.txtBatchPrice5.TabIndex = 63;
            this.txtBatchPrice5.Text = "#批发价5#";
            //
            // txtBatchPrice4
            //
            this.txtBatchPrice4.BackColor = System.Drawing.Color.White;
            this.txtBatchPrice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBatchPrice4.Location = new System.Drawing.Point(133, 541);
            this.txtBatchPrice4.Name = "txtBatchPrice4";
            this.txtBatchPrice4.Size = new System.Drawing.Size(83, 23);
            this.txtBatchPrice4.TabIndex = 62;
            this.txtBatchPrice4.Text = "#批发价4#";
            //
            // lblSelf
            //
            this.lblSelf.BackColor = System.Drawing.Color.White;
            this.lblSelf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSelf.Location = new System.Drawing.Point(423, 324);
            this.lblSelf.Name = "lblSelf";
            this.lblSelf.Size = new System.Drawing.Size(89, 23);
            this.lblSelf.TabIndex = 49;
            //
            // txtBatchPrice3
            //
            this.txtBatchPrice3.BackColor = System.Drawing.Color.White;
            this.txtBatchPrice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBatchPrice3.Location = new System.Drawing.Point(133, 513);
            this.txtBatchPrice3.Name = "txtBatchPrice3";
            this.txtBatchPrice3.Size = new System.Drawing.Size(83, 23);
            this.txtBatchPrice3.TabIndex = 61;
            this.txtBatchPrice3.Text = "#批发价3#";
            //
            // txtBatchPrice2
            //
            this.txtBatchPrice2.BackColor = System.Drawing.Color.White;
            this.txtBatchPrice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBatchPrice2.Location = new System.Drawing.Point(26, 541);
            this.txtBatchPrice2.Name = "txtBatchPrice2";
            this.txtBatchPrice2.Size = new System.Drawing.Size(103, 23);
            this.txtBatchPrice2.TabIndex = 60;
            this.txtBatchPrice2.Text = "#批发价2#";
            //
            // txtBatchPrice1
            //
            this.txtBatchPrice1.BackColor = System.Drawing.Color.White;
            this.txtBatchPrice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBatchPrice1.Location = new System.Drawing.Point(26, 513);
            this.txtBatchPrice1.Name = "txtBatchPrice1";
            this.txtBatchPrice1.Size = new System.Drawing.Size(103, 23);
            this.txtBatchPrice1.TabIndex = 59;
            this.txtBatchPrice1.Text = "#批发价#";
            //
            // txtOpened
            //
            this.txtOpened.BackColor = System.Drawing.Color.White;
            this.txtOpened.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpened.Location = new System.Drawing.Point(391, 459);
            this.txtOpened.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOpened.Name = "txtOpened";
            this.txtOpened.Size = new System.Drawing.Size(121, 23);
            this.txtOpened.TabIndex = 58;
            this.txtOpened.Text = "开封日期:#开封日期#";
            //
            // SpecialPriceRight
            //
            this.SpecialPriceRight.BackColor = System.Drawing.Color.White;
            this.SpecialPriceRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpecialPriceRight.Location = new System.Drawing.Point(223, 351);
            this.SpecialPriceRight.Name = "SpecialPriceRight";
            this.SpecialPriceRight.Size = new System.Drawing.Size(95, 23);
            this.SpecialPriceRight.TabIndex = 57;
            this.SpecialPriceRight.Text = "#特价小数#";
            //
            // SpecialPriceLeft
            //
            this.SpecialPriceLeft.BackColor = System.Drawing.Color.White;
            this.SpecialPriceLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpecialPriceLeft.Location = new System.Drawing.Point(133, 351);
            this.SpecialPriceLeft.Name = "SpecialPriceLeft";
            this.SpecialPriceLeft.Size = new System.Drawing.Size(84, 23);
            this.SpecialPriceLeft.TabIndex = 56;
            this.SpecialPriceLeft.Text = "#特价整数#";
            this.SpecialPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // itemSubNoCom
            //
            this.itemSubNoCom.BackColor = System.Drawing.Color.White;
            this.itemSubNoCom.BackgroundImage = global::LabelPrinterV3.Properties.Resources.zibianma;
            this.itemSubNoCom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.itemSubNoCom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.itemSubNoCom.IsQRCode = false;
            this.itemSubNoCom.Location = new System.Drawing.Point(133, 206);
            this.itemSubNoCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.itemSubNoCom.Name = "itemSubNoCom";
            this.itemSubNoCom.Size = new System.Drawing.Size(84, 57);
            this.itemSubNoCom.TabIndex = 55;
            this.itemSubNoCom.TabStop = false;
            this.itemSubNoCom.SizeChanged += new System.EventHandler(this.itemSubNoCom_SizeChanged);
            this.itemSubNoCom.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // itemBarCodeCom
            //
            this.itemBarCodeCom.BackColor = System.Drawing.Color.White;
            this.itemBarCodeCom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("itemBarCodeCom.BackgroundImage")));
            this.itemBarCodeCom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.itemBarCodeCom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.itemBarCodeCom.IsQRCode = false;
            this.itemBarCodeCom.Location = new System.Drawing.Point(26, 206);
            this.itemBarCodeCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.itemBarCodeCom.Name = "itemBarCodeCom";
            this.itemBarCodeCom.Size = new System.Drawing.Size(103, 57);
            this.itemBarCodeCom.TabIndex = 54;
            this.itemBarCodeCom.TabStop = false;
            this.itemBarCodeCom.SizeChanged += new System.EventHandler(this.itemBarCodeCom_SizeChanged);
            this.itemBarCodeCom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.itemBarCodeCom_MouseUp_1);
            this.itemBarCodeCom.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // textBoxExt12
            //
            this.textBoxExt12.BackColor = System.Drawing.Color.White;
            this.textBoxExt12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt12.Location = new System.Drawing.Point(26, 324);
            this.textBoxExt12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt12.Name = "textBoxExt12";
            this.textBoxExt12.Size = new System.Drawing.Size(103, 23);
            this.textBoxExt12.TabIndex = 53;
            this.textBoxExt12.Text = "会员价:#会员价#";
            //
            // VipPriceRight
            //
            this.VipPriceRight.BackColor = System.Drawing.Color.White;
            this.VipPriceRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VipPriceRight.Location = new System.Drawing.Point(223, 324);
            this.VipPriceRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.VipPriceRight.Name = "VipPriceRight";
            this.VipPriceRight.Size = new System.Drawing.Size(95, 23);
            this.VipPriceRight.TabIndex = 52;
            this.VipPriceRight.Text = "#会员价小数#";
            //
            // textBoxExt22
            //
            this.textBoxExt22.BackColor = System.Drawing.Color.White;
            this.textBoxExt22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt22.Location = new System.Drawing.Point(308, 459);
            this.textBoxExt22.Name = "textBoxExt22";
            this.textBoxExt22.Size = new System.Drawing.Size(79, 23);
            this.textBoxExt22.TabIndex = 51;
            this.textBoxExt22.Text = "尺码:#尺码#";
            //
            // textBoxExt7
            //
            this.textBoxExt7.BackColor = System.Drawing.Color.White;
            this.textBoxExt7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt7.Location = new System.Drawing.Point(221, 486);
            this.textBoxExt7.Name = "textBoxExt7";
            this.textBoxExt7.Size = new System.Drawing.Size(95, 23);
            this.textBoxExt7.TabIndex = 50;
            this.textBoxExt7.Text = "颜色:#颜色#";
            //
            // plusTime
            //
            this.plusTime.BackColor = System.Drawing.Color.White;
            this.plusTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plusTime.Location = new System.Drawing.Point(133, 405);
            this.plusTime.Name = "plusTime";
            this.plusTime.Size = new System.Drawing.Size(117, 23);
            this.plusTime.TabIndex = 48;
            this.plusTime.Text = "#PLUS优惠时间#";
            //
            // plusPrice
            //
            this.plusPrice.BackColor = System.Drawing.Color.White;
            this.plusPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plusPrice.Location = new System.Drawing.Point(26, 405);
            this.plusPrice.Name = "plusPrice";
            this.plusPrice.Size = new System.Drawing.Size(103, 23);
            this.plusPrice.TabIndex = 47;
            this.plusPrice.Text = "#PLUS价格#";
            //
            // ExtProperty4
            //
            this.ExtProperty4.BackColor = System.Drawing.Color.White;
            this.ExtProperty4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtProperty4.Location = new System.Drawing.Point(417, 541);
            this.ExtProperty4.Name = "ExtProperty4";
            this.ExtProperty4.Size = new System.Drawing.Size(95, 23);
            this.ExtProperty4.TabIndex = 46;
            this.ExtProperty4.Text = "#属性4#";
            //
            // ExtProperty3
            //
            this.ExtProperty3.BackColor = System.Drawing.Color.White;
            this.ExtProperty3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtProperty3.Location = new System.Drawing.Point(417, 513);
            this.ExtProperty3.Name = "ExtProperty3";
            this.ExtProperty3.Size = new System.Drawing.Size(95, 23);
            this.ExtProperty3.TabIndex = 45;
            this.ExtProperty3.Text = "#属性3#";
            //
            // ExtProperty2
            //
            this.ExtProperty2.BackColor = System.Drawing.Color.White;
            this.ExtProperty2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtProperty2.Location = new System.Drawing.Point(323, 541);
            this.ExtProperty2.Name = "ExtProperty2";
            this.ExtProperty2.Size = new System.Drawing.Size(88, 23);
            this.ExtProperty2.TabIndex = 44;
            this.ExtProperty2.Text = "#属性2#";
            //
            // ExtProperty1
            //
            this.ExtProperty1.BackColor = System.Drawing.Color.White;
            this.ExtProperty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtProperty1.Location = new System.Drawing.Point(323, 513);
            this.ExtProperty1.Name = "ExtProperty1";
            this.ExtProperty1.Size = new System.Drawing.Size(88, 23);
            this.ExtProperty1.TabIndex = 43;
            this.ExtProperty1.Text = "#属性1#";
            //
            // SalePriceRight
            //
            this.SalePriceRight.BackColor = System.Drawing.Color.White;
            this.SalePriceRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SalePriceRight.Location = new System.Drawing.Point(223, 297);
            this.SalePriceRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SalePriceRight.Name = "SalePriceRight";
            this.SalePriceRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SalePriceRight.Size = new System.Drawing.Size(95, 23);
            this.SalePriceRight.TabIndex = 42;
            this.SalePriceRight.Text = "#零售价小数#";
            //
            // SalePriceLeft
            //
            this.SalePriceLeft.BackColor = System.Drawing.Color.White;
            this.SalePriceLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SalePriceLeft.Location = new System.Drawing.Point(133, 297);
            this.SalePriceLeft.Margin = new System.Windows.Forms.Padding(0);
            this.SalePriceLeft.Name = "SalePriceLeft";
            this.SalePriceLeft.Size = new System.Drawing.Size(84, 23);
            this.SalePriceLeft.TabIndex = 41;
            this.SalePriceLeft.Text = "#零售价整数#";
            this.SalePriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // textBoxExt20
            //
            this.textBoxExt20.BackColor = System.Drawing.Color.White;
            this.textBoxExt20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt20.Location = new System.Drawing.Point(323, 351);
            this.textBoxExt20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt20.Name = "textBoxExt20";
            this.textBoxExt20.Size = new System.Drawing.Size(189, 23);
            this.textBoxExt20.TabIndex = 40;
            this.textBoxExt20.Text = "供应商:#供应商名称#";
            //
            // itemSpecCodeCom
            //
            this.itemSpecCodeCom.BackColor = System.Drawing.Color.White;
            this.itemSpecCodeCom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("itemSpecCodeCom.BackgroundImage")));
            this.itemSpecCodeCom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.itemSpecCodeCom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.itemSpecCodeCom.IsQRCode = false;
            this.itemSpecCodeCom.Location = new System.Drawing.Point(229, 205);
            this.itemSpecCodeCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.itemSpecCodeCom.Name = "itemSpecCodeCom";
            this.itemSpecCodeCom.Size = new System.Drawing.Size(95, 57);
            this.itemSpecCodeCom.TabIndex = 37;
            this.itemSpecCodeCom.TabStop = false;
            this.itemSpecCodeCom.SizeChanged += new System.EventHandler(this.itemSpecCodeCom_SizeChanged);
            this.itemSpecCodeCom.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            //
            // specCode
            //
            this.specCode.BackColor = System.Drawing.Color.White;
            this.specCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.specCode.Location = new System.Drawing.Point(133, 432);
            this.specCode.Name = "specCode";
            this.specCode.Size = new System.Drawing.Size(117, 23);
            this.specCode.TabIndex = 36;
            this.specCode.Text = "规格码:#规格码#";
            //
            // colorSize_texture
            //
            this.colorSize_texture.BackColor = System.Drawing.Color.White;
            this.colorSize_texture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSize_texture.Location = new System.Drawing.Point(221, 459);
            this.colorSize_texture.Name = "colorSize_texture";
            this.colorSize_texture.Size = new System.Drawing.Size(83, 23);
            this.colorSize_texture.TabIndex = 36;
            this.colorSize_texture.Text = "材质:#材质#";
            //
            // colorSize_year
            //
            this.colorSize_year.BackColor = System.Drawing.Color.White;
            this.colorSize_year.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSize_year.Location = new System.Drawing.Point(26, 459);
            this.colorSize_year.Name = "colorSize_year";
            this.colorSize_year.Size = new System.Drawing.Size(103, 23);
            this.colorSize_year.TabIndex = 36;
            this.colorSize_year.Text = "年份:#年份#";
            //
            // colorSize_season
            //
            this.colorSize_season.BackColor = System.Drawing.Color.White;
            this.colorSize_season.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSize_season.Location = new System.Drawing.Point(133, 459);
            this.colorSize_season.Name = "colorSize_season";
            this.colorSize_season.Size = new System.Drawing.Size(84, 23);
            this.colorSize_season.TabIndex = 36;
            this.colorSize_season.Text = "季节:#季节#";
            //
            // colorSize_lining
            //
            this.colorSize_lining.BackColor = System.Drawing.Color.White;
            this.colorSize_lining.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSize_lining.Location = new System.Drawing.Point(26, 486);
            this.colorSize_lining.Name = "colorSize_lining";
            this.colorSize_lining.Size = new System.Drawing.Size(103, 23);
            this.colorSize_lining.TabIndex = 36;
            this.colorSize_lining.Text = "里料:#里料#";
            //
            // colorSize_shellFabric
            //
            this.colorSize_shellFabric.BackColor = System.Drawing.Color.White;
            this.colorSize_shellFabric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSize_shellFabric.Location = new System.Drawing.Point(133, 486);
            this.colorSize_shellFabric.Name = "colorSize_shellFabric";
            this.colorSize_shellFabric.Size = new System.Drawing.Size(83, 23);
            this.colorSize_shellFabric.TabIndex = 36;
            this.colorSize_shellFabric.Text = "面料:#面料#";
            //
            // colorSize_executiveStandard
            //
            this.colorSize_executiveStandard.BackColor = System.Drawing.Color.White;
            this.colorSize_executiveStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSize_executiveStandard.Location = new System.Drawing.Point(385, 432);
            this.colorSize_executiveStandard.Name = "colorSize_executiveStandard";
            this.colorSize_executiveStandard.Size = new System.Drawing.Size(127, 23);
            this.colorSize_executiveStandard.TabIndex = 36;
            this.colorSize_executiveStandard.Text = "执行标准:#执行标准#";
            //
            // colorSize_safetyStandard
            //
            this.colorSize_safetyStandard.BackColor = System.Drawing.Color.White;
            this.colorSize_safetyStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSize_safetyStandard.Location = new System.Drawing.Point(256, 432);
            this.colorSize_safetyStandard.Name = "colorSize_safetyStandard";
            this.colorSize_safetyStandard.Size = new System.Drawing.Size(121, 23);
            this.colorSize_safetyStandard.TabIndex = 36;
            this.colorSize_safetyStandard.Text = "安全标准:#安全标准#";
            //
            // textBoxExt9
            //
            this.textBoxExt9.BackColor = System.Drawing.Color.White;
            this.textBoxExt9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt9.Location = new System.Drawing.Point(323, 297);
            this.textBoxExt9.Name = "textBoxExt9";
            this.textBoxExt9.Size = new System.Drawing.Size(95, 23);
            this.textBoxExt9.TabIndex = 36;
            this.textBoxExt9.Text = "自编码:#自编码#";
            //
            // textBoxExt2
            //
            this.textBoxExt2.BackColor = System.Drawing.Color.White;
            this.textBoxExt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt2.Location = new System.Drawing.Point(323, 324);
            this.textBoxExt2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt2.Name = "textBoxExt2";
            this.textBoxExt2.Size = new System.Drawing.Size(96, 23);
            this.textBoxExt2.TabIndex = 34;
            this.textBoxExt2.Text = "#供应商编号#";
            //
            // textBoxExt6
            //
            this.textBoxExt6.BackColor = System.Drawing.Color.White;
            this.textBoxExt6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt6.Location = new System.Drawing.Point(385, 378);
            this.textBoxExt6.Name = "textBoxExt6";
            this.textBoxExt6.Size = new System.Drawing.Size(127, 23);
            this.textBoxExt6.TabIndex = 33;
            this.textBoxExt6.Text = "特价时间:#特价时间#";
            //
            // textBoxExt5
            //
            this.textBoxExt5.BackColor = System.Drawing.Color.White;
            this.textBoxExt5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt5.Location = new System.Drawing.Point(26, 351);
            this.textBoxExt5.Name = "textBoxExt5";
            this.textBoxExt5.Size = new System.Drawing.Size(103, 23);
            this.textBoxExt5.TabIndex = 32;
            this.textBoxExt5.Text = "特价:#特价#";
            //
            // txtDiscount
            //
            this.txtDiscount.BackColor = System.Drawing.Color.White;
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Location = new System.Drawing.Point(518, 297);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(120, 23);
            this.txtDiscount.TabIndex = 66;
            this.txtDiscount.Text = "折扣:#折扣#";
            //
            // txtDiscountRate
            //
            this.txtDiscountRate.BackColor = System.Drawing.Color.White;
            this.txtDiscountRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscountRate.Location = new System.Drawing.Point(518, 324);
            this.txtDiscountRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.Size = new System.Drawing.Size(120, 23);
            this.txtDiscountRate.TabIndex = 67;
            this.txtDiscountRate.Text = "折扣率:#折扣率#";
            //
            // txtDiscountOff
            //
            this.txtDiscountOff.BackColor = System.Drawing.Color.White;
            this.txtDiscountOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscountOff.Location = new System.Drawing.Point(518, 351);
            this.txtDiscountOff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscountOff.Name = "txtDiscountOff";
            this.txtDiscountOff.Size = new System.Drawing.Size(120, 23);
            this.txtDiscountOff.TabIndex = 68;
            this.txtDiscountOff.Text = "优惠率:#优惠率#";
            //
            // textBoxExt4
            //
            this.textBoxExt4.BackColor = System.Drawing.Color.White;
            this.textBoxExt4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt4.Location = new System.Drawing.Point(424, 270);
            this.textBoxExt4.Name = "textBoxExt4";
            this.textBoxExt4.Size = new System.Drawing.Size(88, 23);
            this.textBoxExt4.TabIndex = 31;
            this.textBoxExt4.Text = "品牌:#品牌#";
            //
            // textBoxExt3
            //
            this.textBoxExt3.BackColor = System.Drawing.Color.White;
            this.textBoxExt3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt3.Location = new System.Drawing.Point(133, 270);
            this.textBoxExt3.Name = "textBoxExt3";
            this.textBoxExt3.Size = new System.Drawing.Size(85, 23);
            this.textBoxExt3.TabIndex = 30;
            this.textBoxExt3.Text = "品名:#简称#";
            //
            // textBoxExt15
            //
            this.textBoxExt15.BackColor = System.Drawing.Color.White;
            this.textBoxExt15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt15.Location = new System.Drawing.Point(224, 270);
            this.textBoxExt15.Name = "textBoxExt15";
            this.textBoxExt15.Size = new System.Drawing.Size(95, 23);
            this.textBoxExt15.TabIndex = 29;
            this.textBoxExt15.Text = "条码:#条码#";
            //
            // textBoxExt21
            //
            this.textBoxExt21.BackColor = System.Drawing.Color.White;
            this.textBoxExt21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt21.Location = new System.Drawing.Point(323, 486);
            this.textBoxExt21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt21.Name = "textBoxExt21";
            this.textBoxExt21.Size = new System.Drawing.Size(189, 23);
            this.textBoxExt21.TabIndex = 21;
            this.textBoxExt21.Text = "保质期:#保质期#天";
            //
            // textBoxExt18
            //
            this.textBoxExt18.BackColor = System.Drawing.Color.White;
            this.textBoxExt18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt18.Location = new System.Drawing.Point(26, 297);
            this.textBoxExt18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt18.Name = "textBoxExt18";
            this.textBoxExt18.Size = new System.Drawing.Size(103, 23);
            this.textBoxExt18.TabIndex = 17;
            this.textBoxExt18.Text = "零售价:#零售价#";
            //
            // textBoxExt17
            //
            this.textBoxExt17.BackColor = System.Drawing.Color.White;
            this.textBoxExt17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt17.Location = new System.Drawing.Point(256, 405);
            this.textBoxExt17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt17.Name = "textBoxExt17";
            this.textBoxExt17.Size = new System.Drawing.Size(121, 23);
            this.textBoxExt17.TabIndex = 16;
            this.textBoxExt17.Text = "生产日期:#生产日期#";
            //
            // textBoxExt16
            //
            this.textBoxExt16.BackColor = System.Drawing.Color.White;
            this.textBoxExt16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt16.Location = new System.Drawing.Point(26, 432);
            this.textBoxExt16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt16.Name = "textBoxExt16";
            this.textBoxExt16.Size = new System.Drawing.Size(103, 23);
            this.textBoxExt16.TabIndex = 15;
            this.textBoxExt16.Text = "产地:#产地#";
            //
            // textBoxExt13
            //
            this.textBoxExt13.BackColor = System.Drawing.Color.White;
            this.textBoxExt13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt13.Location = new System.Drawing.Point(324, 270);
            this.textBoxExt13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt13.Name = "textBoxExt13";
            this.textBoxExt13.Size = new System.Drawing.Size(95, 23);
            this.textBoxExt13.TabIndex = 12;
            this.textBoxExt13.Text = "单位:#单位#";
            //
            // textBoxExt19
            //
            this.textBoxExt19.BackColor = System.Drawing.Color.White;
            this.textBoxExt19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt19.Location = new System.Drawing.Point(256, 378);
            this.textBoxExt19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt19.Name = "textBoxExt19";
            this.textBoxExt19.Size = new System.Drawing.Size(121, 23);
            this.textBoxExt19.TabIndex = 11;
            this.textBoxExt19.Text = "会员价:#会员价4#";
            //
            // textBoxExt14
            //
            this.textBoxExt14.BackColor = System.Drawing.Color.White;
            this.textBoxExt14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt14.Location = new System.Drawing.Point(133, 378);
            this.textBoxExt14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt14.Name = "textBoxExt14";
            this.textBoxExt14.Size = new System.Drawing.Size(117, 23);
            this.textBoxExt14.TabIndex = 11;
            this.textBoxExt14.Text = "会员价:#会员价3#";
            //
            // textBoxExt10
            //
            this.textBoxExt10.BackColor = System.Drawing.Color.White;
            this.textBoxExt10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt10.Location = new System.Drawing.Point(26, 378);
            this.textBoxExt10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt10.Name = "textBoxExt10";
            this.textBoxExt10.Size = new System.Drawing.Size(103, 23);
            this.textBoxExt10.TabIndex = 11;
            this.textBoxExt10.Text = "会员价:#会员价2#";
            //
            // VipPriceLeft
            //
            this.VipPriceLeft.BackColor = System.Drawing.Color.White;
            this.VipPriceLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VipPriceLeft.Location = new System.Drawing.Point(133, 324);
            this.VipPriceLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.VipPriceLeft.Name = "VipPriceLeft";
            this.VipPriceLeft.Size = new System.Drawing.Size(84, 23);
            this.VipPriceLeft.TabIndex = 11;
            this.VipPriceLeft.Text = "#会员价整数#";
            this.VipPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // textBoxExt11
            //
            this.textBoxExt11.BackColor = System.Drawing.Color.White;
            this.textBoxExt11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt11.Location = new System.Drawing.Point(423, 297);
            this.textBoxExt11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt11.Name = "textBoxExt11";
            this.textBoxExt11.Size = new System.Drawing.Size(89, 23);
            this.textBoxExt11.TabIndex = 10;
            this.textBoxExt11.Text = "规格:#规格#";
            //
            // textBoxExt8
            //
            this.textBoxExt8.BackColor = System.Drawing.Color.White;
            this.textBoxExt8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt8.Location = new System.Drawing.Point(385, 405);
            this.textBoxExt8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt8.Name = "textBoxExt8";
            this.textBoxExt8.Size = new System.Drawing.Size(127, 23);
            this.textBoxExt8.TabIndex = 7;
            this.textBoxExt8.Text = "有效日期:#有效日期#";
            //
            // textBoxExt1
            //
            this.textBoxExt1.BackColor = System.Drawing.Color.White;
            this.textBoxExt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxExt1.Location = new System.Drawing.Point(26, 270);
            this.textBoxExt1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxExt1.Name = "textBoxExt1";
            this.textBoxExt1.Size = new System.Drawing.Size(103, 23);
            this.textBoxExt1.TabIndex = 0;
            this.textBoxExt1.Text = "品名:#品名#";
            //
            // panelEx3
            // 
            this.panelEx3.CanvasColor =System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle =DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.templateFileCom);
            this.panelEx3.Controls.Add(this.labelTemplate);
            this.panelEx3.Controls.Add(this.selectLabelTemplateCom);
            this.panelEx3.Controls.Add(this.buttonX1);
            this.panelEx3.Controls.Add(this.saveTemplateToCom);
            this.panelEx3.DisabledBackColor =System.Drawing.Color.Empty;
            this.panelEx3.Dock =System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location =new System.Drawing.Point(8, 10);
            this.panelEx3.Name ="panelEx3";
            this.panelEx3.Size =new System.Drawing.Size(649, 50);
            this.panelEx3.Style.Alignment =System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color =System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border =DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart =DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderSide =((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.panelEx3.Style.ForeColor.ColorSchemePart =DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle =90;
            this.panelEx3.TabIndex =37;
            this.panelEx3.Resize += new System.EventHandler(this.PanelEx3_Resize);
            // 
            // templateFileCom
            //
            this.templateFileCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.templateFileCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.templateFileCom.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.templateFileCom.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.templateFileCom.ForeColor = System.Drawing.Color.Black;
            this.templateFileCom.FormattingEnabled = true;
            this.templateFileCom.ItemHeight = 18;
            this.templateFileCom.Location = new System.Drawing.Point(87, 13);
            this.templateFileCom.Name = "templateFileCom";
            this.templateFileCom.Size = new System.Drawing.Size(203, 24);
            this.templateFileCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.templateFileCom.TabIndex = 43;
            this.templateFileCom.SelectedIndexChanged += new System.EventHandler(this.TemplateFileCom_SelectedIndexChanged);
            //
            // labelTemplate
            //
            this.labelTemplate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelTemplate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemplate.Location = new System.Drawing.Point(10, 11);
            this.labelTemplate.Name = "labelTemplate";
            this.labelTemplate.Size = new System.Drawing.Size(84, 28);
        }
    }
}
