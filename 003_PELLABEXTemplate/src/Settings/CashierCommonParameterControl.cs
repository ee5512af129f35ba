/*
 * Runs the cashier's general settings page. It fills the controls from the global config store,
 * shows the shift-report options in two switchable tab views, and writes every choice back as
 * config rows. Reload calls InitUi, which resets all controls to defaults and then lets BindUi
 * overlay the stored values and rebuild the SettingConfigs summary. OnLoad binds the combo box
 * lists; their SelectedIndex and SelectedItem only mean something once those lists exist. Save
 * turns each control into a Config in the cashier_parameter_common group and writes them all in
 * one transaction under the global lock. It then reloads that group, sets the cashier menu mode
 * and broadcasts a settings change.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.NFC.Ali;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;
using PELLABEX.Common.EventsManager;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    public partial class CashierCommonParameterControl : AbstractTabItem
    {
        /// <summary>
        /// Tab label currently selected in the shift-options panel. OnShiftTabTouchClick replaces
        /// it and RenderingShiftTabStyle draws it highlighted.
        /// </summary>
        private TouchLabelX _lastShiftTabLabel;

        public CashierCommonParameterControl()
        {
            InitializeComponent();

            //小票序号选项
            this.cbxNumber.CheckedChanged -= OnCheckedChanged;
            // OnCheckedChanged enables the digit-count and start-value inputs only while ticket
            // numbering is switched on.
            this.cbxNumber.CheckedChanged += OnCheckedChanged;

            // Each handler is removed before it is added, so it stays subscribed once and runs
            // once per event even if this wiring is repeated.
            lblTabStatItem.TouchClick -= OnShiftTabTouchClick;
            lblTabStatItem.TouchClick += OnShiftTabTouchClick;
            lblTabCashDetail.TouchClick -= OnShiftTabTouchClick;
            lblTabCashDetail.TouchClick += OnShiftTabTouchClick;

            // Styles are applied before any tab is selected; the call below restyles the tabs
            // again once _lastShiftTabLabel has been set.
            RenderingBackColor();

            // Starts on the statistics tab, so its seven report checkboxes are visible and the ten
            // cash-detail checkboxes are hidden.
            OnShiftTabTouchClick(lblTabStatItem, EventArgs.Empty);


            // Every theme change repaints checkbox backgrounds and tab colours through
            // RenderingBackColor.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Called for the control itself and for each of the two group panels, which hold their
            // own checkboxes.
            RenderingCbxBackColor(this);
            RenderingCbxBackColor(groupPanel1);
            RenderingCbxBackColor(groupPanel2);
            RenderingShiftTabStyle();
        }


        private void RenderingShiftTabStyle()
        {
            // The theme's main colour is used for both the active tab's text and its underline.
            var color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.模板界面, "main_color");
            var tabs = new Control[]
            {
                lblTabStatItem, lblTabCashDetail
            };
            // Every tab is first reset to the plain look with a zero-width underline. Doing this
            // before the highlight step is what clears the previously selected tab.
            foreach (var control in tabs)
            {
                var label = control as TouchLabelX;
                if (label == null) continue;
                label.Font = Constant.SMALL_FONT;
                label.ForeColor = Color.Black;
                label.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
                label.BackgroundStyle.BorderBottomColor = color;
                label.BackgroundStyle.BorderBottomWidth = 0;
            }
            // Only the selected tab gets the bold font, theme colour and a 2-pixel underline. When
            // no tab is selected, both stay plain.
            if (_lastShiftTabLabel != null)
            {
                _lastShiftTabLabel.Font = Constant.NORMAL_FONT_BOLD;
                _lastShiftTabLabel.ForeColor = color;
                _lastShiftTabLabel.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
                _lastShiftTabLabel.BackgroundStyle.BorderBottomColor = color;
                _lastShiftTabLabel.BackgroundStyle.BorderBottomWidth = 2;
            }
        }

        private void OnShiftTabTouchClick(object sender, EventArgs e)
        {
            // The sender becomes the selected tab. A sender that is not a TouchLabelX leaves the
            // field null and returns without changing visibility or styles.
            _lastShiftTabLabel = sender as TouchLabelX;
            if (_lastShiftTabLabel == null) return;
            // True for the statistics tab and false for the cash-detail tab.
            var show = _lastShiftTabLabel == lblTabStatItem;

            // The two checkbox sets occupy the same positions inside groupPanel1; for example,
            // both first entries sit at 15,44. Exactly one set is therefore made visible at a
            // time.
            cbxProduct.Visible = show;
            cbxCategory.Visible = show;
            cbxSale.Visible = show;
            cbxline.Visible = show;
            cbxCardPay.Visible = show;
            cbxOrderDiscount.Visible = show;
            cbxSmallChangeAmount.Visible = show;

            cbxConsumeCash.Visible = !show;
            cbxSmallChangeCash.Visible = !show;
            cbxCardRechargeCash.Visible = !show;
            cbxPlusCashRecharge.Visible = !show;
            cbxTimesCashRecharge.Visible = !show;
            cbxTimesCashRefund.Visible = !show;
            cbxGiftCardSaleCash.Visible = !show;
            cbxConsumeCashRefund.Visible = !show;
            cbxCardCashRefund.Visible = !show;
            cbxImprest.Visible = !show;

            // The tabs are restyled after visibility changes so the newly selected label gets the
            // highlight.
            RenderingShiftTabStyle();
        }

        /// <summary>
        /// Choices for the printed digit count of the ticket number. BindUi selects the stored
        /// string directly, and Save stores the selected string.
        /// </summary>
        private string[] _digit = {"1", "2", "3", "4", "5"};

        /// <summary>
        /// Destination of the Alipay NFC library copy made in Save: the application's base
        /// directory.
        /// </summary>
        string bpassPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bpaas_api.dll");
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Data sources are bound only at run time; the designer skips them.
            if (DesignMode) return;
            cmbDigit.DataSource = _digit;
            // The seconds list runs from 0 to 10, so each index equals its value. BindUi can
            // therefore use the stored seconds as SelectedIndex, and Save stores SelectedItem. For
            // example, a stored 7 selects index 7, whose item is 7.
            cmbCheckOutSeconds.DataSource = new int[] { 0, 1, 2, 3, 4, 5, 6,7,8,9,10 };
            cmbCheckOutSeconds.SelectedIndex = 0;
            // Each voice-type list has two entries. BindUi maps stored text equal to the first
            // entry to index 0 and anything else to 1; Save stores the selected text itself.
            cbxVoicePlay.DataSource = new string[] { "播报提示音", "播报品名" };
            cbxVoicePlay.SelectedIndex = 0;
            cmbPlayCashierType.DataSource = new string[] { "播报实收金额和找零", "播报收款金额" };
            cmbPlayCashierType.SelectedIndex = 0;
            cmbPlayCardType.DataSource = new string[] { "播报收款金额", "播报收款金额和储值卡余额" };
            cmbPlayCardType.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化UI数据
        /// </summary>
        private void InitUi()
        {
            // Statistics options default to off and cash-detail options to on. These defaults
            // remain whenever BindUi gets no shift-option object back.
            cbxProduct.Checked = false;
            cbxCategory.Checked = false;
            cbxSale.Checked = false;
            cbxline.Checked = false;
            cbxCardPay.Checked = false;
            cbxOrderDiscount.Checked = false;
            cbxSmallChangeAmount.Checked = false;

            chkCheckOut.Checked = false;

            cbxConsumeCash.Checked = true;
            cbxSmallChangeCash.Checked = true;
            cbxCardRechargeCash.Checked = true;
            cbxPlusCashRecharge.Checked = true;
            cbxTimesCashRecharge.Checked = true;
            cbxTimesCashRefund.Checked = true;
            cbxGiftCardSaleCash.Checked = true;
            cbxConsumeCashRefund.Checked = true;
            cbxCardCashRefund.Checked = true;
            cbxImprest.Checked = true;

            cbxEnable.Checked = false;
            cbxShowBarcode.Checked = false;
            cbxShowUnit.Checked = false;
            chkZeroIgnore.Checked = false;
            cbxShowOrderNo.Checked = false;
            chkOnlinePayVoice.Checked = false;
            chkCheckoutFullPay.Checked = false;
            cbxNumber.Checked = false;
            // The numbering inputs start disabled. cbxNumber's CheckedChanged handler re-enables
            // them when BindUi turns numbering on.
            cmbDigit.Enabled = false;
            txtValue.Enabled = false;
            chkFailPayVoice.Checked = false;
            chkPlayScanProduct.Checked = false;
            // This start value is kept unless numbering is enabled in config, in which case BindUi
            // loads the stored value over it.
            txtValue.Text = "1";

            // BindUi runs last so that stored values override every default set above.
            BindUi();
        }

        public override void BindUi()
        {
            try
            {
                // The summary is rebuilt from scratch on each call, so its entries describe the
                // controls as they are after this call.
                SettingConfigs.Clear();

                //关闭移动支付成功语音播报
                cbxClosePaySuccessVoice.Checked = Global.Instance.GlobalConfigBoolValue("close_paysuccess_voice");
                //启用移动支付失败语音播报
                chkFailPayVoice.Checked = Global.Instance.GlobalConfigBoolValue("payfail_voice");
                //扫描商品语音播报品名
                chkPlayScanProduct.Checked = Global.Instance.GlobalConfigBoolValue("play_scan_product_voice");

                //启用练习模式的显示
                cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("training_mode_enable");
                //显示商品条码
                cbxShowBarcode.Checked = Global.Instance.GlobalConfigBoolValue("show_barcode_enable");
                cbxShowUnit.Checked = Global.Instance.GlobalConfigBoolValue("show_unit_enable");
                chkZeroIgnore.Checked = Global.Instance.GlobalConfigBoolValue("zero_ignore_enable");
                // Keys given an explicit fallback use it when unset. Among the flags read here,
                // only enable_Zfb_nfc falls back to true.
                chkCheckoutFullPay.Checked = Global.Instance.GlobalConfigBoolValue("check_fullpay_enable", false);
                //启用订单序号
                cbxNumber.Checked = Global.Instance.GlobalConfigBoolValue("tickets_number_enable");
                //显示商品序号
                cbxShowOrderNo.Checked = Global.Instance.GlobalConfigBoolValue("show_orderno_enable");
                //打开线上扫码支付界面：播报语音
                chkOnlinePayVoice.Checked = Global.Instance.GlobalConfigBoolValue("online_pay_voice");
                cbxCashPlay.Checked = Global.Instance.GlobalConfigBoolValue("play_cash_pay_voice", false);
                cbxCardPlay.Checked = Global.Instance.GlobalConfigBoolValue("play_card_pay_voice", false);
                chkPayTrans.Checked = Global.Instance.GlobalConfigBoolValue("enable_Pay_trans");
                chkScanBoxPlay.Checked = Global.Instance.GlobalConfigBoolValue("scan_play_voice", false);
                // Digit count and start value are read only when numbering is on. Otherwise the
                // controls keep the defaults that InitUi and OnLoad set.
                if (cbxNumber.Checked)
                {
                    cmbDigit.SelectedItem = Global.Instance.GlobalConfigStringValue("tickets_number_digit");
                    txtValue.Text = Global.Instance.GlobalConfigStringValue("tickets_number_value");
                }
                //结账框开关
                chkCheckOut.Checked = Global.Instance.GlobalConfigBoolValue("checkout_mode_enable");
                //结账框关闭时间
                if (chkCheckOut.Checked)
                {
                    // The stored seconds are used directly as an index, which matches because the
                    // list runs 0 to 10. A value outside that range makes SelectedIndex throw, and
                    // the catch below logs it.
                    cmbCheckOutSeconds.SelectedIndex = Global.Instance.GlobalConfigIntValue("checkout_number_value", 0);
                }

                if (chkPlayScanProduct.Checked)
                {
                    // Any stored text other than the first entry selects index 1. A missing value
                    // falls back to the first entry and so to index 0. The two blocks below follow
                    // the same rule.
                    cbxVoicePlay.SelectedIndex = Global.Instance.GlobalConfigStringValue("scanproduct_play_voice_value", "播报提示音") == "播报提示音" ? 0 : 1;
                }

                if (cbxCashPlay.Checked)
                {
                    cmbPlayCashierType.SelectedIndex = Global.Instance.GlobalConfigStringValue("cash_play_voice_value", "播报实收金额和找零") == "播报实收金额和找零" ? 0 : 1;
                }

                if (cbxCardPlay.Checked)
                {
                    cmbPlayCardType.SelectedIndex = Global.Instance.GlobalConfigStringValue("card_play_voice_value", "播报收款金额") == "播报收款金额" ? 0 : 1;
                }

                //允许找零金额大于100
                chkChangeAmountGt100.Checked = Global.Instance.GlobalConfigBoolValue("checkout_allow_change_amount_gt_100");

                //启用支付宝Nfc
                chkEnableZfbNFC.Checked = Global.Instance.GlobalConfigBoolValue("enable_Zfb_nfc", true);


                //启用支付宝N7h
                chkEnableZfbN7H.Checked = Global.Instance.GlobalConfigBoolValue("enable_Zfb_n7h");
                // The serial number is shown exactly as stored; Save writes it back trimmed and
                // upper-cased.
                txtZfbN7H.Text = Global.Instance.GlobalConfigStringValue("zfb_n7h_sn");

                // All shift-report options are one JSON object stored under a single key. When
                // deserialization yields null, the seventeen checkboxes keep InitUi's defaults and
                // none of their summary entries are added.
                var option = JsonUtils.Deserialize<ShiftOverTicket>(Global.Instance.GlobalConfigStringValue("shiftover_option_parameter"));
                if (option != null)
                {
                    cbxProduct.Checked = option.SaleProductPayEnable;
                    cbxCategory.Checked = option.ProductCategoryPayEnable;
                    cbxSale.Checked = option.SaleStylePayEnable;
                    cbxline.Checked = option.LinePayEnable;
                    cbxCardPay.Checked = option.CardPayEnable;
                    cbxOrderDiscount.Checked = option.OrderDiscountPayEnable;
                    cbxSmallChangeAmount.Checked = option.SmallChangeAmountEnable;

                    //交班统计选项=》现金收入统计选项
                    cbxConsumeCash.Checked = option.ConsumeCashEnable;
                    cbxSmallChangeCash.Checked = option.SmallChangeCashEnable;
                    cbxCardRechargeCash.Checked = option.CardRechargeCashEnable;
                    cbxPlusCashRecharge.Checked = option.PlusCashRechargeEnable;
                    cbxTimesCashRecharge.Checked = option.TimesCashRechargeEnable;
                    cbxTimesCashRefund.Checked = option.TimesCashRefundEnable;
                    cbxGiftCardSaleCash.Checked = option.GiftCardSaleCashEnable;
                    cbxConsumeCashRefund.Checked = option.ConsumeCashRefundEnable;
                    cbxCardCashRefund.Checked = option.CardCashRefundEnable;
                    cbxImprest.Checked = option.ImprestEnable;
                }
                // Each summary value is one of these two fixed labels for the checked and
                // unchecked states.
                const string checkedStr = "已勾选";
                const string uncheckedStr = "未勾选";
                SettingConfigs.Add("关闭支付成功语音", cbxClosePaySuccessVoice.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("启用支付失败语音", chkFailPayVoice.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("扫描商品语音播报品名", chkPlayScanProduct.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("是否启用练习模式", cbxEnable.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("是否显示商品条码", cbxShowBarcode.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("是否显示商品单位", cbxShowUnit.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("是否不显示数量，单价，金额小数点末尾0", chkZeroIgnore.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("是否结账全额付款", chkCheckoutFullPay.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("是否启用订单序号", cbxNumber.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("是否显示商品序号", cbxShowOrderNo.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("是否打开线上扫码支付界面播报语音", chkOnlinePayVoice.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("结账后是否关闭结账信息界面", chkCheckOut.Checked ? checkedStr : uncheckedStr);
                SettingConfigs.Add("允许找零金额大于100", chkChangeAmountGt100.Checked ? checkedStr : uncheckedStr);
                if (option != null)
                {
                    SettingConfigs.Add("是否打印商品对账", cbxProduct.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印类别—大类对账", cbxCategory.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印商品销售方式对账", cbxSale.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印线上—线下对账", cbxline.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印充值收款对账汇总", cbxCardPay.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印优惠汇总", cbxOrderDiscount.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印会员零钱对账汇总", cbxSmallChangeAmount.Checked ? checkedStr : uncheckedStr);

                    SettingConfigs.Add("是否打印消费现金收入", cbxConsumeCash.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印会员零钱存入", cbxSmallChangeCash.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印储值卡现金充值", cbxCardRechargeCash.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印购买PLUS会员现金", cbxPlusCashRecharge.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印计次项目现金充值", cbxTimesCashRecharge.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印计次项目现金退款", cbxTimesCashRefund.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印购买礼品卡现金", cbxGiftCardSaleCash.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印消费现金退款", cbxConsumeCashRefund.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印储值卡现金退款", cbxCardCashRefund.Checked ? checkedStr : uncheckedStr);
                    SettingConfigs.Add("是否打印备用金", cbxImprest.Checked ? checkedStr : uncheckedStr);
                }
                // Voice-type, numbering and timeout entries are added only when their switch is
                // on, matching the conditional loads above.
                if (chkPlayScanProduct.Checked)
                {
                    SettingConfigs.Add("扫描商品提示声音类型", cbxVoicePlay.SelectedIndex == 0 ? "播报提示音" : "播报品名");
                }

                if (cbxCashPlay.Checked)
                {
                    SettingConfigs.Add("现金支付声音类型", cmbPlayCashierType.SelectedIndex == 0 ? "播报实收金额和找零" : "播报收款金额");
                }
                if (cbxCardPlay.Checked)
                {
                    SettingConfigs.Add("储值卡支付声音类型", cmbPlayCardType.SelectedIndex == 0 ? "播报收款金额" : "播报收款金额和储值卡余额");
                }

                if (cbxNumber.Checked)
                {
                    // The null-conditional guards keep an empty selection from throwing; it is
                    // recorded as an empty string instead.
                    SettingConfigs.Add("小票序号位数", cmbDigit.SelectedItem?.ToString() ?? "");
                    SettingConfigs.Add("小票序号起始值", txtValue.Text);
                }
                //结账框关闭时间
                if (chkCheckOut.Checked)
                {
                    SettingConfigs.Add("结账后结账信息关闭的时间值", cmbCheckOutSeconds.SelectedItem?.ToString() ?? "");
                }
            }
            catch (Exception ex)
            {
                // A failure while binding is logged and reported but not rethrown. The page stays
                // open with whatever values were set before the exception.
                LOGGER.Error(ex, "常规收银参数显示发生异常");
                Global.Instance.BugReport(ex, "常规收银参数显示发生异常");
            }
        }

        public override void Reload(object args = null)
        {
            // The base reload runs first; then every control is reset and re-bound from config.
            base.Reload(args);
            InitUi();
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // The digit-count and start-value inputs follow the numbering switch in both
            // directions.
            if (cbxNumber.Checked)
            {
                cmbDigit.Enabled = true;
                txtValue.Enabled = true;
            }
            else
            {
                cmbDigit.Enabled = false;
                txtValue.Enabled = false;
            }
        }

        public override Tuple<bool, string> Save()
        {
            // Stays null until a result is chosen; each path below assigns it before returning.
            Tuple<bool, string> retVal = null;
            try
            {
                // Collects one Config per setting. Nothing is written to the database until the
                // whole list is built and the checks further down pass.
                var configs = new List<Config>();
                //关闭移动支付成功语音播报
                var closePaySuccessVoice = ConfigUtils.BuildConfigValue("cashier_parameter_common", "close_paysuccess_voice",
                    cbxClosePaySuccessVoice.Checked ? "1" : "0");
                configs.Add(closePaySuccessVoice);
                // Key scan_play_voice holds chkScanBoxPlay's state, which is the key BindUi reads
                // back into that same checkbox.
                var failPayVoice = ConfigUtils.BuildConfigValue("cashier_parameter_common", "scan_play_voice",
                    chkScanBoxPlay.Checked ? "1" : "0");
                configs.Add(failPayVoice);
                var enablePayTrans = ConfigUtils.BuildConfigValue("cashier_parameter_common",
                    "enable_Pay_trans",
                    chkPayTrans.Checked ? "1" : "0");
                configs.Add(enablePayTrans);
                //启用移动支付失败语音播报
                var payfailVoice = ConfigUtils.BuildConfigValue("cashier_parameter_common", "payfail_voice",
                    chkFailPayVoice.Checked ? "1" : "0");
                configs.Add(payfailVoice);

                //扫描商品语音播报
                var scanProductVoice = ConfigUtils.BuildConfigValue("cashier_parameter_common",
                    "play_scan_product_voice",
                    chkPlayScanProduct.Checked ? "1" : "0");
                configs.Add(scanProductVoice);
                //播报现金支付语音
                var cashType = ConfigUtils.BuildConfigValue("cashier_parameter_common",
                    "play_cash_pay_voice",
                    cbxCashPlay.Checked ? "1" : "0");
                configs.Add(cashType);

                //播报储值卡支付语音
                var cardType = ConfigUtils.BuildConfigValue("cashier_parameter_common",
                    "play_card_pay_voice",
                    cbxCardPlay.Checked ? "1" : "0");
                configs.Add(cardType);


                //启用练习模式的显示
                var enable = ConfigUtils.BuildConfigValue("cashier_parameter_common", "training_mode_enable",
                    cbxEnable.Checked ? "1" : "0");
                configs.Add(enable);
                //显示商品条码
                var showBarcodeEnable = ConfigUtils.BuildConfigValue("cashier_parameter_common", "show_barcode_enable",
                    cbxShowBarcode.Checked ? "1" : "0");
                configs.Add(showBarcodeEnable);
                var showUnitEnable = ConfigUtils.BuildConfigValue("cashier_parameter_common", "show_unit_enable",
                    cbxShowUnit.Checked ? "1" : "0");
                configs.Add(showUnitEnable);
                var zeroIgnoreEnable = ConfigUtils.BuildConfigValue("cashier_parameter_common", "zero_ignore_enable",
                    chkZeroIgnore.Checked ? "1" : "0");
                configs.Add(zeroIgnoreEnable);
                var checkFullPayEnable = ConfigUtils.BuildConfigValue("cashier_parameter_common", "check_fullpay_enable",
                    chkCheckoutFullPay.Checked ? "1" : "0");
                configs.Add(checkFullPayEnable);

                //启用订单序号
                var ticketsNumberEnable = ConfigUtils.BuildConfigValue("cashier_parameter_common", "tickets_number_enable",
                    cbxNumber.Checked ? "1" : "0");
                configs.Add(ticketsNumberEnable);
                //显示商品序号
                var showOrderEnable = ConfigUtils.BuildConfigValue("cashier_parameter_common", "show_orderno_enable",
                    cbxShowOrderNo.Checked ? "1" : "0");
                configs.Add(showOrderEnable);


                //打开线上扫码支付界面：播报语音
                var onlinePayVoice = ConfigUtils.BuildConfigValue("cashier_parameter_common", "online_pay_voice",
                    chkOnlinePayVoice.Checked ? "1" : "0");
                configs.Add(onlinePayVoice);


                //结账框开关
                var checkoutEnable = ConfigUtils.BuildConfigValue("cashier_parameter_common", "checkout_mode_enable",
                    chkCheckOut.Checked ? "1" : "0");
                configs.Add(checkoutEnable);
                //结账框关闭时间
                var mValue = ConfigUtils.BuildConfigValue("cashier_parameter_common", "checkout_number_value",
                    cmbCheckOutSeconds.SelectedItem.ToString());
                configs.Add(mValue);
                var cValue = ConfigUtils.BuildConfigValue("cashier_parameter_common", "scanproduct_play_voice_value",
                    cbxVoicePlay.SelectedItem.ToString());
                configs.Add(cValue);
                var cash_value = ConfigUtils.BuildConfigValue("cashier_parameter_common", "cash_play_voice_value",
                    cmbPlayCashierType.SelectedItem.ToString());
                configs.Add(cash_value);

                var card_value = ConfigUtils.BuildConfigValue("cashier_parameter_common", "card_play_voice_value",
                   cmbPlayCardType.SelectedItem.ToString());
                configs.Add(card_value);

                //允许找零大于100元
                var checkChangeAmountAmount = ConfigUtils.BuildConfigValue("cashier_parameter_common", "checkout_allow_change_amount_gt_100",
                    chkChangeAmountGt100.Checked ? "1" : "0");
                configs.Add(checkChangeAmountAmount);


                //启用支付宝NFC
                var enableZfbNFC = ConfigUtils.BuildConfigValue("cashier_parameter_common", "enable_Zfb_nfc",
                    chkEnableZfbNFC.Checked ? "1" : "0");
                configs.Add(enableZfbNFC);
                // The NFC steps act on files and the NFC runtime directly, before the checks
                // below. They therefore take effect even when Save later returns false.
                if (chkEnableZfbNFC.Checked)
                {
                    string bpassPath1 = @"C:\opt\ant-abcp\bpaas_api.dll";
                    // The library is copied only when the fixed source file exists and no copy is
                    // present yet; the NFC runtime is then initialised. If the source file is
                    // absent, nothing happens.
                    if (System.IO.File.Exists(bpassPath1))
                    {
                        if (!System.IO.File.Exists(bpassPath))
                        {
                            System.IO.File.Copy(bpassPath1, bpassPath, true);
                        }
                        AbcpInvoke.AliNfcInit();
                    }
                }
                else
                {
                    // Turning NFC off clears the amount callback.
                    AbcpInvoke.AliNFCSendAmount = null;
                }

                //启用支付宝N7h
                var enableZfbN7H = ConfigUtils.BuildConfigValue("cashier_parameter_common", "enable_Zfb_n7h",
                    chkEnableZfbN7H.Checked ? "1" : "0");
                configs.Add(enableZfbN7H);

                // An enabled N7H device needs a serial number. A blank or whitespace-only entry
                // aborts Save before anything is written.
                if (chkEnableZfbN7H.Checked && string.IsNullOrWhiteSpace(txtZfbN7H.Text))
                {
                    retVal = new Tuple<bool, string>(false, "设备SN码不能为空！");
                    return retVal;
                }

                // Stored trimmed and upper-cased; for example, " sn01a " becomes "SN01A".
                var zfbN7HSN = ConfigUtils.BuildConfigValue("cashier_parameter_common", "zfb_n7h_sn", txtZfbN7H.Text.Trim().ToUpper());
                configs.Add(zfbN7HSN);


                // Numbering values are saved only while numbering is on, so turning it off leaves
                // the last stored digit count and start value in place.
                if (cbxNumber.Checked)
                {
                    var scodeNumberDigit = new Config();
                    // When the digit text is empty, a blank Config is added instead of a built
                    // one.
                    if (!string.IsNullOrEmpty(cmbDigit.SelectedItem.ToString()))
                    {
                        scodeNumberDigit = ConfigUtils.BuildConfigValue("cashier_parameter_common", "tickets_number_digit",
                            cmbDigit.SelectedItem.ToString());
                    }
                    configs.Add(scodeNumberDigit);


                    var scodeNumberValue = new Config();
                    // An empty start value aborts the save with a message. txtValue accepts at
                    // most five characters and allows no sign, space or decimal point.
                    if (!string.IsNullOrEmpty(txtValue.Text))
                    {
                        scodeNumberValue = ConfigUtils.BuildConfigValue("cashier_parameter_common", "tickets_number_value",
                            txtValue.Text);
                    }
                    else
                    {
                        retVal = new Tuple<bool, string>(false, "序号起始值不能为空！");
                        return retVal;
                    }
                    configs.Add(scodeNumberValue);
                }

                //交班统计选项
                var option = new ShiftOverTicket
                {
                    SaleProductPayEnable = cbxProduct.Checked,
                    ProductCategoryPayEnable = cbxCategory.Checked,
                    SaleStylePayEnable = cbxSale.Checked,
                    LinePayEnable = cbxline.Checked,
                    CardPayEnable = cbxCardPay.Checked,
                    OrderDiscountPayEnable = cbxOrderDiscount.Checked,
                    SmallChangeAmountEnable = cbxSmallChangeAmount.Checked,

                    //交班统计选项=》现金收入统计选项
                    ConsumeCashEnable = cbxConsumeCash.Checked,
                    SmallChangeCashEnable = cbxSmallChangeCash.Checked,
                    CardRechargeCashEnable = cbxCardRechargeCash.Checked,
                    PlusCashRechargeEnable = cbxPlusCashRecharge.Checked,
                    TimesCashRechargeEnable = cbxTimesCashRecharge.Checked,
                    TimesCashRefundEnable = cbxTimesCashRefund.Checked,
                    GiftCardSaleCashEnable = cbxGiftCardSaleCash.Checked,
                    ConsumeCashRefundEnable = cbxConsumeCashRefund.Checked,
                    CardCashRefundEnable = cbxCardCashRefund.Checked,
                    ImprestEnable = cbxImprest.Checked,
                };

                // Unlike the rows built by ConfigUtils, this row is assembled by hand, with a new
                // Id from IdWorkerUtils and the tenant from Global.Instance.Authc.
                var shiftOverTicket = new Config
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    Group = "cashier_parameter_common",
                    TenantId = Global.Instance.Authc.TenantId,
                    Keys = "shiftover_option_parameter",
                    Values = JsonUtils.Serialize(option)
                };
                configs.Add(shiftOverTicket);
                if (configs.Count > 0)
                {
                    // Rows are saved under the global sync lock inside one transaction.
                    // tran.Complete commits them; an exception before that point leaves the
                    // transaction uncommitted when it is disposed, so no partial set is kept.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                foreach (Config config in configs)
                                {
                                    db.Save(config);
                                }
                                tran.Complete();
                            }
                        }
                    }
                }

                // The group is reloaded first so that the check below reads the value just saved
                // rather than the earlier cached one.
                Global.Instance.ReloadConfig("cashier_parameter_common");

                // The cashier menu mode follows the training flag: practice mode when it is on,
                // basic-function mode otherwise.
                if (Global.Instance.GlobalConfigBoolValue("training_mode_enable"))
                {
                    Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.练习模式;
                    LOGGER.Info("练习模式已开启！");
                }
                else
                {
                    Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.基础功能模式;
                    LOGGER.Info("练习模式已关闭！");
                }

                // Listeners on setting:change are notified only after everything has been stored
                // and reloaded.
                EventsManager.MsgEvent.Send("setting:change", null, null);
                retVal = new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception ex)
            {
                // Any exception yields a failed result with a fixed message; the details go only
                // to the log.
                retVal = new Tuple<bool, string>(false, "保存常规收银参数显示发生异常");
                LOGGER.Error(ex, "保存常规收银参数显示发生异常");
            }

            return retVal;
        }


        private void OnKeyboardClick(object sender, EventArgs e)
        {
            // Selects the current start value so that keyboard input replaces it.
            this.txtValue.SelectAll();
            // An open keyboard form is found by name and reused. The Enter handler is attached
            // only when this method creates a new form.
            var keyboard = Application.OpenForms["FullKeyboardForm"] as FullKeyboardForm;
            if (keyboard == null)
            {
                keyboard = new FullKeyboardForm();
                keyboard.EnterClick += OnSearchKeyboardEnterClick;
            }
            // Each click toggles the keyboard, so a visible keyboard is closed.
            if (keyboard.VisibleStatus)
            {
                keyboard.CloseFullKeyboard();
            }
            else
            {
                // If Caps Lock is off, it is switched on first. The keyboard is then shown after a
                // 50 ms pause on a worker thread, with the call marshalled back to the UI thread.
                // If Caps Lock is already on, the keyboard is shown at once.
                if (!InputSimulatorUtils.GetState(InputSimulatorUtils.VirtualKeys.CAPITAL))
                {
                    InputSimulatorUtils.SetState(InputSimulatorUtils.VirtualKeys.CAPITAL, true);
                    Task.Factory.StartNew(() =>
                    {
                        System.Threading.Thread.Sleep(50);
                        this.UIControlSafeInvoke(() =>
                        {
                            keyboard.ShowFullKeyboard(this, txtValue);
                        }, true, true);
                    });
                }
                else
                {

                    keyboard.ShowFullKeyboard(this, txtValue);
                }
            }
        }
        private void OnSearchKeyboardEnterClick(object sender, EventArgs e)
        {
            // Enter closes the keyboard that raised it, if that keyboard is still visible.
            FullKeyboardForm fkeyboard = sender as FullKeyboardForm;
            if (fkeyboard != null && fkeyboard.VisibleStatus)
            {
                fkeyboard.CloseFullKeyboard();
            }
        }

        /// <summary>
        /// 结账可全额付款提示弹框
        /// </summary>
        private void chkCheckoutFullPay_MouseClick(object sender, MouseEventArgs eventArgs)
        {
            // The warning is shown only when the box reads unchecked at this point. Confirming the
            // dialog flips the box; any other answer leaves it unchanged.
            if (!chkCheckoutFullPay.Checked)
            {
                DialogForm.ShowAlert(this, "操作提醒", "", MessageBoxButtons.OK, (s, e) =>
                {
                    using (Font fontCommonBoldActivity = new Font("微软雅黑", 12))
                    using (SolidBrush fontBrushCommon = new SolidBrush(Color.Gray))
                    using (SolidBrush fontBrushActivity = new SolidBrush(Color.Red))
                    {
                    int fontposY = 20;
                    int fontposX = 50;
                    e.Graphics.Clear(Color.White);
                    fontposY += 40;
                    e.Graphics.DrawString("谨慎勾选此参数，开启后，由于按回车键就能完成\n", fontCommonBoldActivity, fontBrushCommon,
                        new PointF() { X = fontposX, Y = fontposY });
                    fontposY += 20;
                    e.Graphics.DrawString("现金结账。所以有极低的概率扫微信付款码，识别\n", fontCommonBoldActivity, fontBrushCommon,
                        new PointF() { X = fontposX, Y = fontposY });
                    fontposY += 20;
                    e.Graphics.DrawString("为回车键，导致微信未扣款，现金完成了结账，\n", fontCommonBoldActivity, fontBrushCommon,
                        new PointF() { X = fontposX, Y = fontposY });
                    fontposY += 20;
                    e.Graphics.DrawString("由此造成的损失，商家自行承担。\n", fontCommonBoldActivity, fontBrushActivity,
                        new PointF() { X = fontposX, Y = fontposY });
                    }
                }, (v) =>
                {
                    if (v)
                    {
                        chkCheckoutFullPay.Checked = !chkCheckoutFullPay.Checked;
                    }
                });
            }
        }

        private void lblNfcDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link target is set on the first link just before use, then opened through the
            // shell's default handler.
            lblNfcDownload.Links[0].LinkData = "https://mdn.alipayobjects.com/biometric_face/afts/file/A*S7tTQ4bCVnoAAAAAAAAAAAAAAbowAQ/abcp-6.3.173.0.exe";
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        private void txtZfbN7H_TextChanged(object sender, EventArgs e)
        {
            // Typing and clicking both force upper-case entry for the serial number.
            SetStateCapital();

        }

        private void txtZfbN7H_Click(object sender, EventArgs e)
        {
            SetStateCapital();
        }

        private void SetStateCapital()
        {
            // Caps Lock is turned on and the input method editor is disabled, so letters arrive as
            // plain upper-case characters. Save upper-cases the text again regardless.
            InputSimulatorUtils.SetState(InputSimulatorUtils.VirtualKeys.CAPITAL, true);
            txtZfbN7H.ImeMode = ImeMode.Disable;
        }
    }
}
