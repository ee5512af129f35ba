using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Component;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    partial class CashierCommonParameterControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxline;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxCardPay;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxNumber;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDigit;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX2;
        private NumericTextBox txtValue;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxShowBarcode;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxSale;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxCategory;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxProduct;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxClosePaySuccessVoice;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxOrderDiscount;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxSmallChangeAmount;
        private CheckBoxX chkCheckOut;
        private ComboBoxEx cmbCheckOutSeconds;
        private System.Windows.Forms.Label label1;
        private CheckBoxX chkCheckoutFullPay;
        private CheckBoxX chkChangeAmountGt100;
        private CheckBoxX cbxShowOrderNo;
        private CheckBoxX chkFailPayVoice;
        private CheckBoxX chkPlayScanProduct;
        private ComboBoxEx cbxVoicePlay;
        private CheckBoxX chkEnableZfbNFC;
        private System.Windows.Forms.LinkLabel lblNfcDownload;
        private ComboBoxEx cmbPlayCashierType;
        private CheckBoxX cbxCashPlay;
        private ComboBoxEx cmbPlayCardType;
        private CheckBoxX cbxCardPlay;
        private CheckBoxX chkScanBoxPlay;
        private CheckBoxX chkOnlinePayVoice;
        private TextBoxEx2 txtZfbN7H;
        private CheckBoxX chkEnableZfbN7H;
        private CheckBoxX chkPayTrans;
        private CheckBoxX cbxShowUnit;
        private CheckBoxX chkZeroIgnore;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxConsumeCash;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxSmallChangeCash;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxCardRechargeCash;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxPlusCashRecharge;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxTimesCashRecharge;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxTimesCashRefund;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxGiftCardSaleCash;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxConsumeCashRefund;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxCardCashRefund;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxImprest;
        private TouchLabelX lblTabStatItem;
        private TouchLabelX lblTabCashDetail;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxCardPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxline = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbxSmallChangeAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxOrderDiscount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxSale = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxCategory = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxProduct = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxConsumeCash = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxSmallChangeCash = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxCardRechargeCash = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxPlusCashRecharge = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxTimesCashRecharge = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxTimesCashRefund = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxGiftCardSaleCash = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxConsumeCashRefund = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxCardCashRefund = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxImprest = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTabStatItem = new PELLABEX.Component.TouchLabelX();
            this.lblTabCashDetail = new PELLABEX.Component.TouchLabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbxNumber = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtValue = new PELLABEX.Component.NumericTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbDigit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxShowBarcode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxClosePaySuccessVoice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCheckOut = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbCheckOutSeconds = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.chkCheckoutFullPay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkChangeAmountGt100 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxShowOrderNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFailPayVoice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPlayScanProduct = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxVoicePlay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkEnableZfbNFC = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblNfcDownload = new System.Windows.Forms.LinkLabel();
            this.cmbPlayCashierType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxCashPlay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPlayCardType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxCardPlay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkScanBoxPlay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOnlinePayVoice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtZfbN7H = new PELLABEX.Component.TextBoxEx2(this.components);
            this.chkEnableZfbN7H = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPayTrans = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxShowUnit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkZeroIgnore = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxEnable
            // 
            // 
            // 
            // 
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new System.Drawing.Point(16, 20);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(171, 23);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 0;
            this.cbxEnable.Tag = "training_mode_enable";
            this.cbxEnable.Text = "启用练习模式";
            // 
            // cbxCardPay
            // 
            // 
            // 
            // 
            this.cbxCardPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxCardPay.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxCardPay.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxCardPay.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxCardPay.FocusCuesEnabled = false;
            this.cbxCardPay.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCardPay.Location = new System.Drawing.Point(15, 200);
            this.cbxCardPay.Name = "cbxCardPay";
            this.cbxCardPay.Size = new System.Drawing.Size(171, 28);
            this.cbxCardPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCardPay.TabIndex = 40;
            this.cbxCardPay.Text = "充值收款对账";
            // 
            // cbxline
            // 
            // 
            // 
            // 
            this.cbxline.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxline.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxline.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxline.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxline.FocusCuesEnabled = false;
            this.cbxline.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxline.Location = new System.Drawing.Point(15, 161);
            this.cbxline.Name = "cbxline";
            this.cbxline.Size = new System.Drawing.Size(171, 28);
            this.cbxline.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxline.TabIndex = 38;
            this.cbxline.Text = "线上-线下对账";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cbxSmallChangeAmount);
            this.groupPanel1.Controls.Add(this.cbxOrderDiscount);
            this.groupPanel1.Controls.Add(this.cbxSale);
            this.groupPanel1.Controls.Add(this.cbxCategory);
            this.groupPanel1.Controls.Add(this.cbxProduct);
            this.groupPanel1.Controls.Add(this.cbxCardPay);
            this.groupPanel1.Controls.Add(this.cbxline);
            this.groupPanel1.Controls.Add(this.cbxConsumeCash);
            this.groupPanel1.Controls.Add(this.cbxSmallChangeCash);
            this.groupPanel1.Controls.Add(this.cbxCardRechargeCash);
            this.groupPanel1.Controls.Add(this.cbxPlusCashRecharge);
            this.groupPanel1.Controls.Add(this.cbxTimesCashRecharge);
            this.groupPanel1.Controls.Add(this.cbxTimesCashRefund);
            this.groupPanel1.Controls.Add(this.cbxGiftCardSaleCash);
            this.groupPanel1.Controls.Add(this.cbxConsumeCashRefund);
            this.groupPanel1.Controls.Add(this.cbxCardCashRefund);
            this.groupPanel1.Controls.Add(this.cbxImprest);
            this.groupPanel1.Controls.Add(this.lblTabStatItem);
            this.groupPanel1.Controls.Add(this.lblTabCashDetail);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.groupPanel1.Location = new System.Drawing.Point(16, 272);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(226, 466);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 44;
            this.groupPanel1.Text = "交班统计选项";
            // 
            // cbxSmallChangeAmount
            // 
            // 
            // 
            // 
            this.cbxSmallChangeAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSmallChangeAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxSmallChangeAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxSmallChangeAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxSmallChangeAmount.FocusCuesEnabled = false;
            this.cbxSmallChangeAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSmallChangeAmount.Location = new System.Drawing.Point(15, 278);
            this.cbxSmallChangeAmount.Name = "cbxSmallChangeAmount";
            this.cbxSmallChangeAmount.Size = new System.Drawing.Size(171, 28);
            this.cbxSmallChangeAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSmallChangeAmount.TabIndex = 45;
            this.cbxSmallChangeAmount.Text = "会员零钱对账";
            // 
            // cbxOrderDiscount
            // 
            // 
            // 
            // 
            this.cbxOrderDiscount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxOrderDiscount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxOrderDiscount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxOrderDiscount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxOrderDiscount.FocusCuesEnabled = false;
            this.cbxOrderDiscount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxOrderDiscount.Location = new System.Drawing.Point(15, 239);
            this.cbxOrderDiscount.Name = "cbxOrderDiscount";
            this.cbxOrderDiscount.Size = new System.Drawing.Size(171, 28);
            this.cbxOrderDiscount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxOrderDiscount.TabIndex = 44;
            this.cbxOrderDiscount.Text = "优惠汇总";
            // 
            // cbxSale
            // 
            // 
            // 
            // 
            this.cbxSale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSale.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxSale.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxSale.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxSale.FocusCuesEnabled = false;
            this.cbxSale.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSale.Location = new System.Drawing.Point(15, 122);
            this.cbxSale.Name = "cbxSale";
            this.cbxSale.Size = new System.Drawing.Size(171, 28);
            this.cbxSale.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSale.TabIndex = 43;
            this.cbxSale.Text = "商品销售方式对账";
            // 
            // cbxCategory
            // 
            // 
            // 
            // 
            this.cbxCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxCategory.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxCategory.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxCategory.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxCategory.FocusCuesEnabled = false;
            this.cbxCategory.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCategory.Location = new System.Drawing.Point(15, 83);
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.Size = new System.Drawing.Size(171, 28);
            this.cbxCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCategory.TabIndex = 42;
            this.cbxCategory.Text = "类别-大类对账";
            // 
            // cbxProduct
            // 
            // 
            // 
            // 
            this.cbxProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxProduct.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxProduct.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxProduct.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxProduct.FocusCuesEnabled = false;
            this.cbxProduct.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxProduct.Location = new System.Drawing.Point(15, 44);
            this.cbxProduct.Name = "cbxProduct";
            this.cbxProduct.Size = new System.Drawing.Size(171, 28);
            this.cbxProduct.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxProduct.TabIndex = 41;
            this.cbxProduct.Text = "商品对账";
            // 
            // cbxConsumeCash
            // 
            // 
            // 
            // 
            this.cbxConsumeCash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxConsumeCash.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxConsumeCash.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxConsumeCash.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxConsumeCash.FocusCuesEnabled = false;
            this.cbxConsumeCash.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxConsumeCash.Location = new System.Drawing.Point(15, 44);
            this.cbxConsumeCash.Name = "cbxConsumeCash";
            this.cbxConsumeCash.Size = new System.Drawing.Size(171, 28);
            this.cbxConsumeCash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxConsumeCash.TabIndex = 88;
            this.cbxConsumeCash.Text = "消费现金收入";
            this.cbxConsumeCash.Visible = false;
            // 
            // cbxSmallChangeCash
            // 
            // 
            // 
            // 
            this.cbxSmallChangeCash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSmallChangeCash.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxSmallChangeCash.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxSmallChangeCash.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxSmallChangeCash.FocusCuesEnabled = false;
            this.cbxSmallChangeCash.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSmallChangeCash.Location = new System.Drawing.Point(15, 83);
            this.cbxSmallChangeCash.Name = "cbxSmallChangeCash";
            this.cbxSmallChangeCash.Size = new System.Drawing.Size(171, 28);
            this.cbxSmallChangeCash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSmallChangeCash.TabIndex = 89;
            this.cbxSmallChangeCash.Text = "会员零钱存入";
            this.cbxSmallChangeCash.Visible = false;
            // 
            // cbxCardRechargeCash
            // 
            // 
            // 
            // 
            this.cbxCardRechargeCash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxCardRechargeCash.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxCardRechargeCash.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxCardRechargeCash.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxCardRechargeCash.FocusCuesEnabled = false;
            this.cbxCardRechargeCash.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCardRechargeCash.Location = new System.Drawing.Point(15, 122);
            this.cbxCardRechargeCash.Name = "cbxCardRechargeCash";
            this.cbxCardRechargeCash.Size = new System.Drawing.Size(171, 28);
            this.cbxCardRechargeCash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCardRechargeCash.TabIndex = 90;
            this.cbxCardRechargeCash.Text = "储值卡现金充值";
            this.cbxCardRechargeCash.Visible = false;
            // 
            // cbxPlusCashRecharge
            // 
            // 
            // 
            // 
            this.cbxPlusCashRecharge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxPlusCashRecharge.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxPlusCashRecharge.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxPlusCashRecharge.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxPlusCashRecharge.FocusCuesEnabled = false;
            this.cbxPlusCashRecharge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxPlusCashRecharge.Location = new System.Drawing.Point(15, 161);
            this.cbxPlusCashRecharge.Name = "cbxPlusCashRecharge";
            this.cbxPlusCashRecharge.Size = new System.Drawing.Size(171, 28);
            this.cbxPlusCashRecharge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxPlusCashRecharge.TabIndex = 91;
            this.cbxPlusCashRecharge.Text = "购买PLUS会员现金";
            this.cbxPlusCashRecharge.Visible = false;
            // 
            // cbxTimesCashRecharge
            // 
            // 
            // 
            // 
            this.cbxTimesCashRecharge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxTimesCashRecharge.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxTimesCashRecharge.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxTimesCashRecharge.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxTimesCashRecharge.FocusCuesEnabled = false;
            this.cbxTimesCashRecharge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxTimesCashRecharge.Location = new System.Drawing.Point(15, 200);
            this.cbxTimesCashRecharge.Name = "cbxTimesCashRecharge";
            this.cbxTimesCashRecharge.Size = new System.Drawing.Size(171, 28);
            this.cbxTimesCashRecharge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxTimesCashRecharge.TabIndex = 92;
            this.cbxTimesCashRecharge.Text = "计次项目现金充值";
            this.cbxTimesCashRecharge.Visible = false;
            // 
            // cbxTimesCashRefund
            // 
            // 
            // 
            // 
            this.cbxTimesCashRefund.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxTimesCashRefund.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxTimesCashRefund.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxTimesCashRefund.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxTimesCashRefund.FocusCuesEnabled = false;
            this.cbxTimesCashRefund.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxTimesCashRefund.Location = new System.Drawing.Point(15, 239);
            this.cbxTimesCashRefund.Name = "cbxTimesCashRefund";
            this.cbxTimesCashRefund.Size = new System.Drawing.Size(171, 28);
            this.cbxTimesCashRefund.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxTimesCashRefund.TabIndex = 93;
            this.cbxTimesCashRefund.Text = "计次项目现金退款";
            this.cbxTimesCashRefund.Visible = false;
            // 
            // cbxGiftCardSaleCash
            // 
            // 
            // 
            // 
            this.cbxGiftCardSaleCash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxGiftCardSaleCash.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxGiftCardSaleCash.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxGiftCardSaleCash.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxGiftCardSaleCash.FocusCuesEnabled = false;
            this.cbxGiftCardSaleCash.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxGiftCardSaleCash.Location = new System.Drawing.Point(15, 278);
            this.cbxGiftCardSaleCash.Name = "cbxGiftCardSaleCash";
            this.cbxGiftCardSaleCash.Size = new System.Drawing.Size(171, 28);
            this.cbxGiftCardSaleCash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxGiftCardSaleCash.TabIndex = 94;
            this.cbxGiftCardSaleCash.Text = "购买礼品卡现金";
            this.cbxGiftCardSaleCash.Visible = false;
            // 
            // cbxConsumeCashRefund
            // 
            // 
            // 
            // 
            this.cbxConsumeCashRefund.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxConsumeCashRefund.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxConsumeCashRefund.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxConsumeCashRefund.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxConsumeCashRefund.FocusCuesEnabled = false;
            this.cbxConsumeCashRefund.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxConsumeCashRefund.Location = new System.Drawing.Point(15, 317);
            this.cbxConsumeCashRefund.Name = "cbxConsumeCashRefund";
            this.cbxConsumeCashRefund.Size = new System.Drawing.Size(171, 28);
            this.cbxConsumeCashRefund.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxConsumeCashRefund.TabIndex = 95;
            this.cbxConsumeCashRefund.Text = "消费现金退款";
            this.cbxConsumeCashRefund.Visible = false;
            // 
            // cbxCardCashRefund
            // 
            // 
            // 
            // 
            this.cbxCardCashRefund.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxCardCashRefund.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxCardCashRefund.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxCardCashRefund.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxCardCashRefund.FocusCuesEnabled = false;
            this.cbxCardCashRefund.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCardCashRefund.Location = new System.Drawing.Point(15, 356);
            this.cbxCardCashRefund.Name = "cbxCardCashRefund";
            this.cbxCardCashRefund.Size = new System.Drawing.Size(171, 28);
            this.cbxCardCashRefund.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCardCashRefund.TabIndex = 96;
            this.cbxCardCashRefund.Text = "储值卡现金退款";
            this.cbxCardCashRefund.Visible = false;
            // 
            // cbxImprest
            // 
            // 
            // 
            // 
            this.cbxImprest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxImprest.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxImprest.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxImprest.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxImprest.FocusCuesEnabled = false;
            this.cbxImprest.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxImprest.Location = new System.Drawing.Point(15, 395);
            this.cbxImprest.Name = "cbxImprest";
            this.cbxImprest.Size = new System.Drawing.Size(171, 28);
            this.cbxImprest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxImprest.TabIndex = 97;
            this.cbxImprest.Text = "备用金";
            this.cbxImprest.Visible = false;
            // 
            // lblTabStatItem
            // 
            this.lblTabStatItem.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTabStatItem.BackColor1 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTabStatItem.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTabStatItem.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblTabStatItem.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            // 
            // 
            // 
            this.lblTabStatItem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTabStatItem.KeyCode = "";
            this.lblTabStatItem.Location = new System.Drawing.Point(15, 8);
            this.lblTabStatItem.Name = "lblTabStatItem";
            this.lblTabStatItem.Size = new System.Drawing.Size(86, 27);
            this.lblTabStatItem.TabIndex = 86;
            this.lblTabStatItem.Tag = "统计项";
            this.lblTabStatItem.Text = "统计项";
            this.lblTabStatItem.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTabCashDetail
            // 
            this.lblTabCashDetail.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTabCashDetail.BackColor1 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTabCashDetail.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTabCashDetail.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblTabCashDetail.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            // 
            // 
            // 
            this.lblTabCashDetail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTabCashDetail.KeyCode = "";
            this.lblTabCashDetail.Location = new System.Drawing.Point(101, 8);
            this.lblTabCashDetail.Name = "lblTabCashDetail";
            this.lblTabCashDetail.Size = new System.Drawing.Size(100, 27);
            this.lblTabCashDetail.TabIndex = 87;
            this.lblTabCashDetail.Tag = "现金收支明细";
            this.lblTabCashDetail.Text = "现金收支明细";
            this.lblTabCashDetail.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.cbxNumber);
            this.groupPanel2.Controls.Add(this.txtValue);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.cmbDigit);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.DrawTitleBox = false;
            this.groupPanel2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.groupPanel2.Location = new System.Drawing.Point(347, 461);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(226, 167);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 45;
            this.groupPanel2.Text = "序号设置";
            // 
            // cbxNumber
            // 
            // 
            // 
            // 
            this.cbxNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxNumber.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxNumber.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxNumber.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxNumber.FocusCuesEnabled = false;
            this.cbxNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxNumber.Location = new System.Drawing.Point(3, 3);
            this.cbxNumber.Name = "cbxNumber";
            this.cbxNumber.Size = new System.Drawing.Size(171, 28);
            this.cbxNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxNumber.TabIndex = 40;
            this.cbxNumber.Text = "启用订单序号";
            // 
            // txtValue
            // 
            this.txtValue.AllowDecimalSeparator = false;
            this.txtValue.AllowNegativeSign = false;
            this.txtValue.AllowSpace = false;
            this.txtValue.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtValue.Border.Class = "TextBoxBorder";
            this.txtValue.Border.CornerDiameter = 4;
            this.txtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtValue.ButtonCustom.Symbol = "\uF11C";
            this.txtValue.ButtonCustom.Visible = true;
            this.txtValue.DisabledBackColor = System.Drawing.Color.White;
            this.txtValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtValue.ForeColor = System.Drawing.Color.Black;
            this.txtValue.IsShortcutEnable = false;
            this.txtValue.Location = new System.Drawing.Point(53, 98);
            this.txtValue.MaxDecimalDigit = 2;
            this.txtValue.MaxLength = 5;
            this.txtValue.Name = "txtValue";
            this.txtValue.PreventEnterBeep = true;
            this.txtValue.Size = new System.Drawing.Size(92, 33);
            this.txtValue.TabIndex = 66;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(151, 108);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(46, 23);
            this.labelX2.TabIndex = 41;
            this.labelX2.Text = "开始";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(3, 108);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.TabIndex = 24;
            this.labelX1.Text = "序号从";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(3, 58);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(108, 23);
            this.labelX5.TabIndex = 23;
            this.labelX5.Text = "序号打印位数：";
            // 
            // cmbDigit
            // 
            this.cmbDigit.DisplayMember = "Text";
            this.cmbDigit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigit.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbDigit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDigit.ForeColor = System.Drawing.Color.Black;
            this.cmbDigit.FormattingEnabled = true;
            this.cmbDigit.ItemHeight = 24;
            this.cmbDigit.Location = new System.Drawing.Point(117, 51);
            this.cmbDigit.Name = "cmbDigit";
            this.cmbDigit.Size = new System.Drawing.Size(51, 30);
            this.cmbDigit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDigit.TabIndex = 8;
            // 
            // cbxShowBarcode
            // 
            // 
            // 
            // 
            this.cbxShowBarcode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowBarcode.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxShowBarcode.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxShowBarcode.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxShowBarcode.FocusCuesEnabled = false;
            this.cbxShowBarcode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxShowBarcode.Location = new System.Drawing.Point(16, 62);
            this.cbxShowBarcode.Name = "cbxShowBarcode";
            this.cbxShowBarcode.Size = new System.Drawing.Size(209, 23);
            this.cbxShowBarcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxShowBarcode.TabIndex = 46;
            this.cbxShowBarcode.Text = "点单列表显示商品条码";
            // 
            // cbxClosePaySuccessVoice
            // 
            // 
            // 
            // 
            this.cbxClosePaySuccessVoice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxClosePaySuccessVoice.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxClosePaySuccessVoice.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxClosePaySuccessVoice.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxClosePaySuccessVoice.FocusCuesEnabled = false;
            this.cbxClosePaySuccessVoice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxClosePaySuccessVoice.Location = new System.Drawing.Point(347, 20);
            this.cbxClosePaySuccessVoice.Name = "cbxClosePaySuccessVoice";
            this.cbxClosePaySuccessVoice.Size = new System.Drawing.Size(251, 23);
            this.cbxClosePaySuccessVoice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxClosePaySuccessVoice.TabIndex = 47;
            this.cbxClosePaySuccessVoice.Tag = "close_paysuccess_voice";
            this.cbxClosePaySuccessVoice.Text = "关闭移动支付成功语音播报";
            // 
            // chkCheckOut
            // 
            // 
            // 
            // 
            this.chkCheckOut.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCheckOut.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkCheckOut.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkCheckOut.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkCheckOut.FocusCuesEnabled = false;
            this.chkCheckOut.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCheckOut.Location = new System.Drawing.Point(16, 188);
            this.chkCheckOut.Name = "chkCheckOut";
            this.chkCheckOut.Size = new System.Drawing.Size(77, 23);
            this.chkCheckOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCheckOut.TabIndex = 49;
            this.chkCheckOut.Text = "结账后";
            // 
            // cmbCheckOutSeconds
            // 
            this.cmbCheckOutSeconds.DisplayMember = "Text";
            this.cmbCheckOutSeconds.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCheckOutSeconds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCheckOutSeconds.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbCheckOutSeconds.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCheckOutSeconds.ForeColor = System.Drawing.Color.Black;
            this.cmbCheckOutSeconds.FormattingEnabled = true;
            this.cmbCheckOutSeconds.ItemHeight = 24;
            this.cmbCheckOutSeconds.Location = new System.Drawing.Point(93, 184);
            this.cmbCheckOutSeconds.Name = "cmbCheckOutSeconds";
            this.cmbCheckOutSeconds.Size = new System.Drawing.Size(57, 30);
            this.cmbCheckOutSeconds.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCheckOutSeconds.TabIndex = 67;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(156, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 24);
            this.label1.TabIndex = 68;
            this.label1.Text = "秒（0~10），自动关闭结账界面";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCheckoutFullPay
            // 
            // 
            // 
            // 
            this.chkCheckoutFullPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCheckoutFullPay.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkCheckoutFullPay.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkCheckoutFullPay.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkCheckoutFullPay.FocusCuesEnabled = false;
            this.chkCheckoutFullPay.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCheckoutFullPay.Location = new System.Drawing.Point(16, 230);
            this.chkCheckoutFullPay.Name = "chkCheckoutFullPay";
            this.chkCheckoutFullPay.Size = new System.Drawing.Size(189, 23);
            this.chkCheckoutFullPay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCheckoutFullPay.TabIndex = 69;
            this.chkCheckoutFullPay.Text = "结账界面，默认付全款";
            this.chkCheckoutFullPay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkCheckoutFullPay_MouseClick);
            // 
            // chkChangeAmountGt100
            // 
            // 
            // 
            // 
            this.chkChangeAmountGt100.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangeAmountGt100.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkChangeAmountGt100.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkChangeAmountGt100.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkChangeAmountGt100.FocusCuesEnabled = false;
            this.chkChangeAmountGt100.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkChangeAmountGt100.Location = new System.Drawing.Point(347, 337);
            this.chkChangeAmountGt100.Name = "chkChangeAmountGt100";
            this.chkChangeAmountGt100.Size = new System.Drawing.Size(189, 23);
            this.chkChangeAmountGt100.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangeAmountGt100.TabIndex = 69;
            this.chkChangeAmountGt100.Text = "允许找零金额大于100元";
            // 
            // cbxShowOrderNo
            // 
            // 
            // 
            // 
            this.cbxShowOrderNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowOrderNo.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxShowOrderNo.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxShowOrderNo.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxShowOrderNo.FocusCuesEnabled = false;
            this.cbxShowOrderNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxShowOrderNo.Location = new System.Drawing.Point(347, 299);
            this.cbxShowOrderNo.Name = "cbxShowOrderNo";
            this.cbxShowOrderNo.Size = new System.Drawing.Size(209, 23);
            this.cbxShowOrderNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxShowOrderNo.TabIndex = 48;
            this.cbxShowOrderNo.Tag = "show_orderno_enable";
            this.cbxShowOrderNo.Text = "点单列表显示商品序号";
            // 
            // chkFailPayVoice
            // 
            // 
            // 
            // 
            this.chkFailPayVoice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkFailPayVoice.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkFailPayVoice.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkFailPayVoice.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkFailPayVoice.FocusCuesEnabled = false;
            this.chkFailPayVoice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkFailPayVoice.Location = new System.Drawing.Point(347, 60);
            this.chkFailPayVoice.Name = "chkFailPayVoice";
            this.chkFailPayVoice.Size = new System.Drawing.Size(251, 23);
            this.chkFailPayVoice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkFailPayVoice.TabIndex = 70;
            this.chkFailPayVoice.Tag = "show_orderno_enable";
            this.chkFailPayVoice.Text = "启用移动支付失败语音播报";
            // 
            // chkPlayScanProduct
            // 
            // 
            // 
            // 
            this.chkPlayScanProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPlayScanProduct.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPlayScanProduct.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPlayScanProduct.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPlayScanProduct.FocusCuesEnabled = false;
            this.chkPlayScanProduct.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPlayScanProduct.Location = new System.Drawing.Point(347, 220);
            this.chkPlayScanProduct.Name = "chkPlayScanProduct";
            this.chkPlayScanProduct.Size = new System.Drawing.Size(148, 23);
            this.chkPlayScanProduct.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPlayScanProduct.TabIndex = 71;
            this.chkPlayScanProduct.Tag = "scan_product_voice_enable";
            this.chkPlayScanProduct.Text = "扫描商品语音播报";
            // 
            // cbxVoicePlay
            // 
            this.cbxVoicePlay.DisplayMember = "Text";
            this.cbxVoicePlay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxVoicePlay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVoicePlay.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cbxVoicePlay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxVoicePlay.ForeColor = System.Drawing.Color.Black;
            this.cbxVoicePlay.FormattingEnabled = true;
            this.cbxVoicePlay.ItemHeight = 24;
            this.cbxVoicePlay.Location = new System.Drawing.Point(500, 216);
            this.cbxVoicePlay.Name = "cbxVoicePlay";
            this.cbxVoicePlay.Size = new System.Drawing.Size(130, 30);
            this.cbxVoicePlay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxVoicePlay.TabIndex = 72;
            // 
            // chkEnableZfbNFC
            // 
            // 
            // 
            // 
            this.chkEnableZfbNFC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEnableZfbNFC.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkEnableZfbNFC.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkEnableZfbNFC.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkEnableZfbNFC.FocusCuesEnabled = false;
            this.chkEnableZfbNFC.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkEnableZfbNFC.Location = new System.Drawing.Point(347, 377);
            this.chkEnableZfbNFC.Name = "chkEnableZfbNFC";
            this.chkEnableZfbNFC.Size = new System.Drawing.Size(171, 23);
            this.chkEnableZfbNFC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkEnableZfbNFC.TabIndex = 73;
            this.chkEnableZfbNFC.Text = "启用支付宝NFC支付";
            // 
            // lblNfcDownload
            // 
            this.lblNfcDownload.Location = new System.Drawing.Point(519, 383);
            this.lblNfcDownload.Name = "lblNfcDownload";
            this.lblNfcDownload.Size = new System.Drawing.Size(152, 17);
            this.lblNfcDownload.TabIndex = 74;
            this.lblNfcDownload.TabStop = true;
            this.lblNfcDownload.Text = "下载支付宝NFC环境布署包";
            this.lblNfcDownload.Visible = false;
            this.lblNfcDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNfcDownload_LinkClicked);
            // 
            // cmbPlayCashierType
            // 
            this.cmbPlayCashierType.DisplayMember = "Text";
            this.cmbPlayCashierType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPlayCashierType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlayCashierType.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbPlayCashierType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPlayCashierType.ForeColor = System.Drawing.Color.Black;
            this.cmbPlayCashierType.FormattingEnabled = true;
            this.cmbPlayCashierType.ItemHeight = 24;
            this.cmbPlayCashierType.Location = new System.Drawing.Point(527, 136);
            this.cmbPlayCashierType.Name = "cmbPlayCashierType";
            this.cmbPlayCashierType.Size = new System.Drawing.Size(247, 30);
            this.cmbPlayCashierType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPlayCashierType.TabIndex = 76;
            // 
            // cbxCashPlay
            // 
            // 
            // 
            // 
            this.cbxCashPlay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxCashPlay.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxCashPlay.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxCashPlay.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxCashPlay.FocusCuesEnabled = false;
            this.cbxCashPlay.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCashPlay.Location = new System.Drawing.Point(347, 140);
            this.cbxCashPlay.Name = "cbxCashPlay";
            this.cbxCashPlay.Size = new System.Drawing.Size(177, 23);
            this.cbxCashPlay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCashPlay.TabIndex = 75;
            this.cbxCashPlay.Tag = "scan_product_voice_enable";
            this.cbxCashPlay.Text = "启用现金支付语音播报";
            // 
            // cmbPlayCardType
            // 
            this.cmbPlayCardType.DisplayMember = "Text";
            this.cmbPlayCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPlayCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlayCardType.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbPlayCardType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPlayCardType.ForeColor = System.Drawing.Color.Black;
            this.cmbPlayCardType.FormattingEnabled = true;
            this.cmbPlayCardType.ItemHeight = 24;
            this.cmbPlayCardType.Location = new System.Drawing.Point(545, 176);
            this.cmbPlayCardType.Name = "cmbPlayCardType";
            this.cmbPlayCardType.Size = new System.Drawing.Size(230, 30);
            this.cmbPlayCardType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPlayCardType.TabIndex = 78;
            // 
            // cbxCardPlay
            // 
            // 
            // 
            // 
            this.cbxCardPlay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxCardPlay.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxCardPlay.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxCardPlay.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxCardPlay.FocusCuesEnabled = false;
            this.cbxCardPlay.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCardPlay.Location = new System.Drawing.Point(347, 180);
            this.cbxCardPlay.Name = "cbxCardPlay";
            this.cbxCardPlay.Size = new System.Drawing.Size(200, 23);
            this.cbxCardPlay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCardPlay.TabIndex = 77;
            this.cbxCardPlay.Tag = "scan_product_voice_enable";
            this.cbxCardPlay.Text = "启用储值卡支付语音播报";
            // 
            // chkScanBoxPlay
            // 
            // 
            // 
            // 
            this.chkScanBoxPlay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkScanBoxPlay.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkScanBoxPlay.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkScanBoxPlay.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkScanBoxPlay.FocusCuesEnabled = false;
            this.chkScanBoxPlay.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkScanBoxPlay.Location = new System.Drawing.Point(347, 100);
            this.chkScanBoxPlay.Name = "chkScanBoxPlay";
            this.chkScanBoxPlay.Size = new System.Drawing.Size(408, 23);
            this.chkScanBoxPlay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkScanBoxPlay.TabIndex = 79;
            this.chkScanBoxPlay.Tag = "show_orderno_enable";
            this.chkScanBoxPlay.Text = "连接排队网小白盒时也使用外接设备播报移动支付成功语音";
            // 
            // chkOnlinePayVoice
            // 
            // 
            // 
            // 
            this.chkOnlinePayVoice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOnlinePayVoice.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkOnlinePayVoice.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkOnlinePayVoice.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkOnlinePayVoice.FocusCuesEnabled = false;
            this.chkOnlinePayVoice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOnlinePayVoice.Location = new System.Drawing.Point(347, 260);
            this.chkOnlinePayVoice.Name = "chkOnlinePayVoice";
            this.chkOnlinePayVoice.Size = new System.Drawing.Size(428, 23);
            this.chkOnlinePayVoice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOnlinePayVoice.TabIndex = 80;
            this.chkOnlinePayVoice.Tag = "online_Pay_Voice";
            this.chkOnlinePayVoice.Text = "打开移动支付时,语音提示“请出示付款码”";
            // 
            // txtZfbN7H
            // 
            this.txtZfbN7H.BackColor = System.Drawing.Color.White;
            this.txtZfbN7H.BackgroundColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.txtZfbN7H.Border.Class = "TextBoxBorder";
            this.txtZfbN7H.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZfbN7H.ButtonCustom.Symbol = "\uF11C";
            this.txtZfbN7H.ButtonCustom.Visible = true;
            this.txtZfbN7H.CheckValidation = false;
            this.txtZfbN7H.DisabledBackColor = System.Drawing.Color.White;
            this.txtZfbN7H.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZfbN7H.ForeColor = System.Drawing.Color.Black;
            this.txtZfbN7H.IsCarshier = false;
            this.txtZfbN7H.IsShortcutEnable = true;
            this.txtZfbN7H.Location = new System.Drawing.Point(545, 414);
            this.txtZfbN7H.MaxLength = 50;
            this.txtZfbN7H.Name = "txtZfbN7H";
            this.txtZfbN7H.owner = null;
            this.txtZfbN7H.PreventEnterBeep = true;
            this.txtZfbN7H.Size = new System.Drawing.Size(277, 29);
            this.txtZfbN7H.TabIndex = 84;
            this.txtZfbN7H.TextForeColor = System.Drawing.Color.Empty;
            this.txtZfbN7H.WatermarkText = "请填写或扫描设备SN码";
            this.txtZfbN7H.Click += new System.EventHandler(this.txtZfbN7H_Click);
            this.txtZfbN7H.TextChanged += new System.EventHandler(this.txtZfbN7H_TextChanged);
            // 
            // chkEnableZfbN7H
            // 
            // 
            // 
            // 
            this.chkEnableZfbN7H.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEnableZfbN7H.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkEnableZfbN7H.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkEnableZfbN7H.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkEnableZfbN7H.FocusCuesEnabled = false;
            this.chkEnableZfbN7H.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkEnableZfbN7H.Location = new System.Drawing.Point(347, 417);
            this.chkEnableZfbN7H.Name = "chkEnableZfbN7H";
            this.chkEnableZfbN7H.Size = new System.Drawing.Size(200, 23);
            this.chkEnableZfbN7H.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkEnableZfbN7H.TabIndex = 83;
            this.chkEnableZfbN7H.Text = "启用支付宝N7H设备支付";
            // 
            // chkPayTrans
            // 
            // 
            // 
            // 
            this.chkPayTrans.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPayTrans.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPayTrans.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPayTrans.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPayTrans.FocusCuesEnabled = false;
            this.chkPayTrans.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPayTrans.Location = new System.Drawing.Point(600, 467);
            this.chkPayTrans.Name = "chkPayTrans";
            this.chkPayTrans.Size = new System.Drawing.Size(200, 23);
            this.chkPayTrans.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPayTrans.TabIndex = 85;
            this.chkPayTrans.Text = "启用单品回传";
            this.chkPayTrans.Visible = false;
            // 
            // cbxShowUnit
            // 
            // 
            // 
            // 
            this.cbxShowUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowUnit.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxShowUnit.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxShowUnit.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxShowUnit.FocusCuesEnabled = false;
            this.cbxShowUnit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxShowUnit.Location = new System.Drawing.Point(16, 104);
            this.cbxShowUnit.Name = "cbxShowUnit";
            this.cbxShowUnit.Size = new System.Drawing.Size(209, 23);
            this.cbxShowUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxShowUnit.TabIndex = 86;
            this.cbxShowUnit.Text = "点单列表显示商品单位";
            // 
            // chkZeroIgnore
            // 
            // 
            // 
            // 
            this.chkZeroIgnore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkZeroIgnore.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkZeroIgnore.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkZeroIgnore.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkZeroIgnore.FocusCuesEnabled = false;
            this.chkZeroIgnore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkZeroIgnore.Location = new System.Drawing.Point(16, 146);
            this.chkZeroIgnore.Name = "chkZeroIgnore";
            this.chkZeroIgnore.Size = new System.Drawing.Size(329, 23);
            this.chkZeroIgnore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkZeroIgnore.TabIndex = 87;
            this.chkZeroIgnore.Text = "点单列表数量，单价，金额不显示小数点末尾0";
            // 
            // CashierCommonParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkZeroIgnore);
            this.Controls.Add(this.cbxShowUnit);
            this.Controls.Add(this.chkPayTrans);
            this.Controls.Add(this.txtZfbN7H);
            this.Controls.Add(this.chkEnableZfbN7H);
            this.Controls.Add(this.chkOnlinePayVoice);
            this.Controls.Add(this.chkScanBoxPlay);
            this.Controls.Add(this.cmbPlayCardType);
            this.Controls.Add(this.cbxCardPlay);
            this.Controls.Add(this.cmbPlayCashierType);
            this.Controls.Add(this.cbxCashPlay);
            this.Controls.Add(this.lblNfcDownload);
            this.Controls.Add(this.chkEnableZfbNFC);
            this.Controls.Add(this.cbxVoicePlay);
            this.Controls.Add(this.chkPlayScanProduct);
            this.Controls.Add(this.chkFailPayVoice);
            this.Controls.Add(this.chkChangeAmountGt100);
            this.Controls.Add(this.chkCheckoutFullPay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbCheckOutSeconds);
            this.Controls.Add(this.chkCheckOut);
            this.Controls.Add(this.cbxShowOrderNo);
            this.Controls.Add(this.cbxClosePaySuccessVoice);
            this.Controls.Add(this.cbxShowBarcode);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.cbxEnable);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CashierCommonParameterControl";
            this.Size = new System.Drawing.Size(844, 750);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
