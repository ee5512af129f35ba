/*
 * Dialog that turns cashier input into a payment request for an order, either as a typed amount or
 * as a coupon code looked up through the member API. BindUi supplies the order and its remaining
 * amount, which Accept relies on. Accept reads txtValue, branches on cbxSearch, checks limits and
 * duplicates, then raises OnAcceptButtonClick with a PAY action carrying a Tuple of amount and
 * coupon (null coupon for a typed amount) and closes. The keypad, Enter, Delete, Escape and F1 all
 * route into the same handlers. RenderingBackColor re-skins the controls on load and on each theme
 * change message.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using NLog;
using PELLABEX.Core.MemberApi;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 优惠券搜索表单
    /// </summary>
    public class SearchElecCouponForm : BaseForm
    {
        /// <summary>
        /// Remaining order amount set by BindUi. It is the upper limit for a typed amount and the
        /// cap for a fixed-value coupon. Being static, it is one value shared by every instance of
        /// this form, so the most recent BindUi call wins.
        /// </summary>
        private static decimal _amount;
        /// <summary>
        /// Order set by BindUi; Accept passes it to CheckCouponEffect and scans its Pays list for a
        /// coupon already used.
        /// </summary>
        private OrderObject _orderObject;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        /// <summary>
        /// Holds either a money amount or a coupon code, depending on cbxSearch. The designer
        /// allows a decimal point, at most 3 decimal digits, no sign and up to 64 characters.
        /// </summary>
        private PELLABEX.Component.NumericTextBox txtValue;
        private newTopControl newTopControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelLeft;
        private PELLABEX.Component.DoubleBufferedTableLayoutPanel tableLayoutPanel;
        private PELLABEX.Component.TouchLabelX touchLabelX8;
        private PELLABEX.Component.TouchButtonX btnAccept;
        private PELLABEX.Component.TouchButtonX touchButtonX11;
        private PELLABEX.Component.TouchButtonX touchButtonX10;
        private PELLABEX.Component.TouchButtonX touchButtonX9;
        private PELLABEX.Component.TouchButtonX touchButtonX8;
        private PELLABEX.Component.TouchButtonX touchButtonX7;
        private PELLABEX.Component.TouchButtonX touchButtonX6;
        private PELLABEX.Component.TouchButtonX touchButtonX5;
        private PELLABEX.Component.TouchButtonX touchButtonX3;
        private PELLABEX.Component.TouchButtonX touchButtonX2;
        private PELLABEX.Component.TouchButtonX touchButtonX1;
        private PELLABEX.Component.TouchButtonX touchButtonX13;
        private PELLABEX.Component.TouchButtonX touchButtonX14;
        /// <summary>
        /// Checked means the text is looked up as a coupon code; unchecked means the text is paid
        /// as a plain amount.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxSearch;
        /// <summary>
        /// InitializeComponent already attaches OnSearchCheckedChanged. The -= followed by +=
        /// leaves exactly one subscription, so each change runs the handler once.
        /// </summary>
        public SearchElecCouponForm()
        {
            InitializeComponent();

            Name = "SearchElecCouponForm";
            newTopControl1.Title = "代金券";

            newTopControl1.CloseClick += OnCloseClick;
            cbxSearch.CheckedChanged -= OnSearchCheckedChanged;
            cbxSearch.CheckedChanged += OnSearchCheckedChanged;
        }

        /// <summary>
        /// Read once per instance when the field initializer runs during construction. When the
        /// line setting equals "1", OnLoad locks code-lookup mode on and the F1 toggle is ignored.
        /// </summary>
        private bool coupon_pay_forbidden_direct_amount = DataCacheManager.GetLineSalesSetting("coupon_pay_forbidden_direct_amount") == "1";

        #region 窗体方法

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, return before subscribing to theme messages and reading skin
            // colors.
            if (DesignMode) return;
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            RenderingBackColor();

            // 在线销售强制直接输入券码
            if (coupon_pay_forbidden_direct_amount)
            {
                // Because BindUi also writes cbxSearch.Checked, this lock holds only when BindUi
                // runs before the form loads.
                cbxSearch.Checked = true;
                cbxSearch.Enabled = false;
            }
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// A null order shows an alert and closes the dialog together with its owner, leaving
        /// _orderObject and _amount unchanged.
        /// </summary>
        public void BindUi(OrderObject order, decimal amount)
        {
            if (order == null)
            {
                DialogForm.ShowAlert(this, "操作提示", "订单不能为空", MessageBoxButtons.OK);
                CloseForm();
                return;
            }

            _orderObject = order;
            _amount = amount;

            // Restores the last lookup-mode choice, defaulting to "0" (amount mode). Setting
            // Checked raises OnSearchCheckedChanged, which refocuses the box, updates the
            // watermark and saves the value again.
            var isSearch = Global.Instance.GlobalConfigStringValue("search_coupon_check", "0");
            cbxSearch.Checked = isSearch == "1";

        }
        // 会员优惠券验证
        private void Accept()
        {
            try
            {

                // 1. 验证输入值
                string value = txtValue.Text.Trim();
                if (string.IsNullOrEmpty(value))
                {
                    ShowToastNotify(this, "请输入信息");
                    return;
                }

                // 2. 手动输入优惠券金额
                if (!cbxSearch.Checked)
                {
                    // decimal.Parse throws on text that is not a number, such as a lone ".". The
                    // catch at the end of Accept logs that error and shows a toast.
                    if (decimal.Parse(value) > _amount)
                    {
                        ShowToastNotify(this, "已超过订单剩余金额");
                    }
                    else
                    {
                        // Example: with _amount 20, typing 25 stops at the toast above, while
                        // typing 20 sends a tuple of 20 and a null coupon.
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.PAY, null, new Tuple<decimal, ElecCoupon>(decimal.Parse(value), null)));
                        CloseForm();
                    }
                    return;
                }

                // 3. 扫码输入优惠券信息 查询优惠券信息
                var result = MemberApiFactory.GetMemberApi().ElecCouponList(null, value, 1, 1, 1);
                if (!result.Item1)
                {
                    ShowToastNotify(this, result.Item2);
                    return;
                }

                var data = result.Item3;
                if (data == null) return;

                // 4. 优惠券匹配
                var couponList = data.ListData;
                // Starts empty so that a null or empty result falls through to the not-found
                // branch at the check further down.
                var failedCouponList = new List<ElecCoupon>();
                string reason = string.Empty;
                if (couponList != null && couponList.Count > 0)
                {
                    // 存在
                    if (MemberUtils.Instance.CheckCouponEffect(couponList, _orderObject))
                    {
                        // 匹配优惠券中不符合条件的
                        failedCouponList = couponList.FindAll(x => !x.Enable);
                        // The reason is kept only when exactly one coupon is disabled. With two or
                        // more disabled coupons it stays empty and the generic not-found toast is
                        // shown instead.
                        if (failedCouponList != null && failedCouponList.Count == 1)
                        {
                            // 匹配优惠券不符合的原因
                            reason = failedCouponList.First().Reason;
                        }
                    }

                    // 优惠券匹配到多张处理
                    failedCouponList = couponList.FindAll(x => x.Enable);
                    couponList = failedCouponList;
                }

                if (failedCouponList != null && failedCouponList.Count > 0)
                {
                    StringBuilder stringBuild = new StringBuilder();
                    // Falls back to Name when CouponName is null.
                    stringBuild.AppendLine($"代金券名称：{(couponList[0].CouponName == null ? couponList[0].Name : couponList[0].CouponName)}");
                    string amount = "";
                    // 代金券类型：0折扣、1减免
                    if (couponList[0].DiscountType == 1)
                    {
                        amount = $"￥{DecimalUtils.ToRound(couponList[0].DiscountValue)}";
                    }
                    else
                    {
                        // A discount-type value is divided by 10 before DecimalUtils.ToRound; for
                        // example, 85 becomes 8.5 and is shown with the 折 suffix.
                        amount = $"{DecimalUtils.ToRound(couponList[0].DiscountValue / 10)}折";
                    }
                    stringBuild.AppendLine($"代金券面值：{amount}");
                    stringBuild.AppendLine("");
                    stringBuild.Append("是否确认使用该代金券?");

                    // Declining leaves the form open with the text intact, so the cashier can edit
                    // or retry.
                    if (!DialogForm.ShowConfirm(this, "代金券使用", stringBuild.ToString(), null, true))
                    {
                        return;
                    }
                    // 判断是否存在列表中
                    var payList = _orderObject.Pays.FindAll(x => x.No == "07");
                    if (payList != null && payList.Any())
                    {
                        var repPay = payList.Find(x => x.CouponId == couponList[0].CouponId);
                        if (repPay != null)
                        {
                            var messageText = "优惠券" + value + "已存在支付列表,不能重复使用！";
                            DialogForm.ShowAlert(this, "提示", messageText, MessageBoxButtons.OK);
                            LOGGER.Error(messageText);
                            return;
                        }
                    }

                    // Only fixed-value coupons (DiscountType 1) are capped. Example: remaining 30
                    // and face value 50 asks for confirmation, then pays 30 with the coupon.
                    // Discount-type coupons fall through and send DiscountValue as the amount.
                    if (couponList[0].DiscountType == 1 && _amount < couponList[0].DiscountValue)
                    {
                        if (!DialogForm.ShowConfirm(this, "操作提醒", "该优惠券面值已超出剩余金额，是否确认使用？", null, true))
                        {
                            return;
                        }

                        OnAcceptButtonClick(new TransparentEventArgs(
                            TransparentAction.PAY, null, new Tuple<decimal, ElecCoupon>(_amount, couponList[0])));
                        CloseForm();
                    }
                    else
                    {
                        OnAcceptButtonClick(new TransparentEventArgs(
                            TransparentAction.PAY, null, new Tuple<decimal, ElecCoupon>(couponList[0].DiscountValue, couponList[0])));
                        CloseForm();
                    }

                    return;
                }
                else
                {
                    if (!string.IsNullOrEmpty(reason))
                    {
                        ShowToastNotify(this, reason);
                    }
                    else
                    {
                        ShowToastNotify(this, "不存在此优惠券");
                    }

                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure in parsing, the API call or the dialogs ends here; the form stays
                // open.
                LOGGER.Error(ex, "查询优惠券异常");
                ShowToastNotify(this, "查询优惠券异常");
            }
        }

        #endregion

        #region overrideAction
        /// <summary>
        /// Escape, Delete, Enter and F1 are handled here. base.ProcessCmdKey still runs for each of
        /// them and its result is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Escape:
                    CloseForm();
                    break;
                case Keys.Delete:
                    OnTouchClick(this, new TouchButtonXEventArgs("clear"));
                    break;
                case Keys.Return:
                    Accept();
                    break;
                case Keys.F1:
                    // F1 flips lookup mode unless the line setting forces code entry; the flip
                    // goes through OnSearchCheckedChanged like a click would.
                    if (!coupon_pay_forbidden_direct_amount)
                    {
                        if (cbxSearch.Checked)
                        {
                            cbxSearch.Checked = false;
                        }
                        else
                        {
                            cbxSearch.Checked = true;
                        }
                    }
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region ui action

        /// <summary>
        /// Focus moves to txtValue first, so ActiveControl is the NumericTextBox for "clear" and
        /// simulated keys land in it.
        /// </summary>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            txtValue.Focus();
            switch (e.Value)
            {
                case "clear":
                    if (ActiveControl is NumericTextBox)
                        (ActiveControl as NumericTextBox).Text = string.Empty;
                    break;
                case "accept":
                    Accept();
                    break;
                case "cancel":
                    OnCloseClick(this, EventArgs.Empty);
                    break;
                default:
                    // Digit and "oem_period" key codes are translated through KeyCodes.Map and
                    // sent as simulated key presses, so the NumericTextBox applies its own input
                    // rules to them.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        /// <summary>
        /// Wired to touchLabelX8 in the designer; it sends a simulated backspace to txtValue.
        /// </summary>
        private void OnBackTouchClick(object sender, EventArgs e)
        {
            txtValue.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        /// <summary>
        /// The watermark tells the cashier which input is expected: 券码 in lookup mode and 金额 in
        /// amount mode.
        /// </summary>
        private void OnSearchCheckedChanged(object sender, EventArgs e)
        {

            txtValue.Focus();

            if (cbxSearch.Checked)
            {
                txtValue.WatermarkText = "请输入券码";
            }
            else
            {
                txtValue.WatermarkText = "请输入金额";
            }

            // Persists the choice under operate_remember/search_coupon_check on every change,
            // including changes made by BindUi and F1.
            ConfigUtils.SaveConfig("operate_remember", "search_coupon_check", cbxSearch.Checked ? "1" : "0");
        }

        protected void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closes the owning form first, when there is one, and then this dialog, so every exit
        /// path (Escape, cancel, title close, successful accept, null order) dismisses both.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
                Owner.Close();

            Close();
        }

        /// <summary>
        /// 重绘窗体背景
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            // Each color is read from the current theme's 结账 group by key, so running this again
            // after a theme change fully repaints the form.
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                            "back_trans_color");

            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "top_back_color");

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                    "module_back_color");
            panelMain.Style.Border = eBorderType.None;
            panelMain.Style.CornerType = eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;

            // 面板
            tableLayoutPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "module_back_color");

            txtValue.Border.Border = eStyleBorderType.None;
            txtValue.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账, "text_back_color");
            txtValue.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账, "text_back_color");
            txtValue.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账, "text_border_light_color");
            txtValue.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账, "text_border_light_color");
            txtValue.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账, "text_font_color2");
            txtValue.Border.CornerType = eCornerType.Rounded;
            txtValue.Border.CornerDiameter = 4;

            // 左侧键盘面板
            panelLeft.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "module_back_color");
            panelLeft.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "module_back_color");
            panelLeft.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "module_back_color");
            tableLayoutPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "text_back_color_gray");

            // Styles every TouchButtonX and LabelX placed directly in the keypad grid. For
            // buttons, the fixed ARGB foreground is assigned after the skin foreground and
            // overrides it.
            foreach (Control item in tableLayoutPanel.Controls)
            {
                var btn = item as TouchButtonX;
                if (btn != null)
                {
                    btn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                        "module_back_color");
                    btn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                        "btn_accept_color");
                    btn.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                        "module_back_color");
                    btn.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                        "module_back_color");
                    btn.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                        "text_font_color2");
                    btn.Style.CornerType = eCornerType.Square;
                    btn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                        "keyboard_split_color");
                    btn.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
                }

                var lbel = item as LabelX;
                if (lbel != null)
                {
                    lbel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                        "module_back_color");
                    lbel.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                                "module_back_color");
                    lbel.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                                "module_back_color");
                    lbel.ForeColor = Color.FromArgb(80, 85, 92);

                    lbel.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                        "keyboard_split_color");
                }
            }

            // btnAccept sits in the keypad grid too. These lines must follow the loop so its white
            // text and accept colors replace the generic button styling.
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "font_white_color");
            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "btn_accept_color");
            btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.结账,
                "btn_accept_color2");
        }

        #endregion

        #region 自动生成代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components only when called from Dispose, then lets the base
            // form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelLeft = new PELLABEX.Component.DoubleBufferPanelX();
            this.tableLayoutPanel = new PELLABEX.Component.DoubleBufferedTableLayoutPanel();
            this.touchLabelX8 = new PELLABEX.Component.TouchLabelX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX11 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX10 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX9 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX8 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX7 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX6 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX5 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX3 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX13 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX14 = new PELLABEX.Component.TouchButtonX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.cbxSearch = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtValue = new PELLABEX.Component.NumericTextBox();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.panelMain.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.panelLeft);
            this.panelMain.Controls.Add(this.doubleBufferPanelX1);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(404, 560);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 83;
            // 
            // panelLeft
            // 
            this.panelLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLeft.Controls.Add(this.tableLayoutPanel);
            this.panelLeft.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 144);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(404, 416);
            this.panelLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelLeft.Style.GradientAngle = 90;
            this.panelLeft.TabIndex = 153;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Controls.Add(this.touchLabelX8, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.btnAccept, 3, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX11, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX10, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX9, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX8, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX7, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX6, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX5, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX3, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX2, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX13, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX14, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.ForeColor = System.Drawing.Color.DimGray;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(404, 416);
            this.tableLayoutPanel.TabIndex = 51;
            // 
            // touchLabelX8
            // 
            this.touchLabelX8.BackColor = System.Drawing.Color.White;
            this.touchLabelX8.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX8.BackColor2 = System.Drawing.Color.LightGray;
            // 
            // 
            // 
            this.touchLabelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.touchLabelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX8.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(303, 0);
            this.touchLabelX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.PaddingLeft = 30;
            this.touchLabelX8.Size = new System.Drawing.Size(101, 104);
            this.touchLabelX8.Symbol = "";
            this.touchLabelX8.SymbolColor = System.Drawing.Color.DimGray;
            this.touchLabelX8.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.touchLabelX8.SymbolSize = 20F;
            this.touchLabelX8.TabIndex = 86;
            this.touchLabelX8.TouchClick += new System.EventHandler(this.OnBackTouchClick);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.KeyCode = "accept";
            this.btnAccept.Location = new System.Drawing.Point(303, 208);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel.SetRowSpan(this.btnAccept, 2);
            this.btnAccept.Size = new System.Drawing.Size(101, 208);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAccept.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnAccept.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 11;
            this.btnAccept.Text = "确定\r\n( Enter )";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX11
            // 
            this.touchButtonX11.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX11.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX11.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX11.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.KeyCode = "3";
            this.touchButtonX11.Location = new System.Drawing.Point(202, 208);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX11.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX11.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX11.Style.CornerDiameter = 4;
            this.touchButtonX11.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 10;
            this.touchButtonX11.Text = "3";
            this.touchButtonX11.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX10
            // 
            this.touchButtonX10.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX10.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX10.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX10.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.KeyCode = "2";
            this.touchButtonX10.Location = new System.Drawing.Point(101, 208);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX10.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX10.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX10.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX10.Style.CornerDiameter = 4;
            this.touchButtonX10.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 9;
            this.touchButtonX10.Text = "2";
            this.touchButtonX10.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX9
            // 
            this.touchButtonX9.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX9.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX9.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX9.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.KeyCode = "1";
            this.touchButtonX9.Location = new System.Drawing.Point(0, 208);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX9.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX9.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX9.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX9.Style.CornerDiameter = 4;
            this.touchButtonX9.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 8;
            this.touchButtonX9.Text = "1";
            this.touchButtonX9.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX8
            // 
            this.touchButtonX8.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX8.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX8.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX8.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX8.KeyCode = "clear";
            this.touchButtonX8.Location = new System.Drawing.Point(303, 104);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX8.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX8.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX8.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX8.Style.CornerDiameter = 4;
            this.touchButtonX8.Style.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX8.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX8.Style.GradientAngle = 90;
            this.touchButtonX8.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX8.SymbolSize = 0F;
            this.touchButtonX8.TabIndex = 7;
            this.touchButtonX8.Text = "清空\r\n(Del)";
            this.touchButtonX8.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX7
            // 
            this.touchButtonX7.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX7.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX7.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.KeyCode = "6";
            this.touchButtonX7.Location = new System.Drawing.Point(202, 104);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX7.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX7.Style.CornerDiameter = 4;
            this.touchButtonX7.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 6;
            this.touchButtonX7.Text = "6";
            this.touchButtonX7.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX6
            // 
            this.touchButtonX6.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX6.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX6.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.KeyCode = "5";
            this.touchButtonX6.Location = new System.Drawing.Point(101, 104);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX6.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX6.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX6.Style.CornerDiameter = 4;
            this.touchButtonX6.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 5;
            this.touchButtonX6.Text = "5";
            this.touchButtonX6.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX5.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.KeyCode = "4";
            this.touchButtonX5.Location = new System.Drawing.Point(0, 104);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX5.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX5.Style.CornerDiameter = 4;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 4;
            this.touchButtonX5.Text = "4";
            this.touchButtonX5.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX3.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new System.Drawing.Point(202, 0);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX3.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 2;
            this.touchButtonX3.Text = "9";
            this.touchButtonX3.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "8";
            this.touchButtonX2.Location = new System.Drawing.Point(101, 0);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX2.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 1;
            this.touchButtonX2.Text = "8";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX1.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "7";
            this.touchButtonX1.Location = new System.Drawing.Point(0, 0);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 0;
            this.touchButtonX1.Text = "7";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX13
            // 
            this.touchButtonX13.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX13.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX13.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX13.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX13.KeyCode = "oem_period";
            this.touchButtonX13.Location = new System.Drawing.Point(202, 312);
            this.touchButtonX13.Lock = false;
            this.touchButtonX13.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX13.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX13.Name = "touchButtonX13";
            this.touchButtonX13.Notify = false;
            this.touchButtonX13.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX13.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX13.NotifyText = "99+";
            this.touchButtonX13.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX13.Size = new System.Drawing.Size(101, 104);
            this.touchButtonX13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX13.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX13.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX13.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX13.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX13.Style.CornerDiameter = 4;
            this.touchButtonX13.Style.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX13.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX13.Style.GradientAngle = 90;
            this.touchButtonX13.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX13.SymbolSize = 0F;
            this.touchButtonX13.TabIndex = 12;
            this.touchButtonX13.Tag = "";
            this.touchButtonX13.Text = ".";
            this.touchButtonX13.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX14
            // 
            this.touchButtonX14.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX14.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX14.CanvasColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel.SetColumnSpan(this.touchButtonX14, 2);
            this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX14.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.KeyCode = "0";
            this.touchButtonX14.Location = new System.Drawing.Point(0, 312);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX14.Size = new System.Drawing.Size(202, 104);
            this.touchButtonX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX14.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX14.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX14.Style.CornerDiameter = 4;
            this.touchButtonX14.Style.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 85;
            this.touchButtonX14.Text = "0";
            this.touchButtonX14.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.cbxSearch);
            this.doubleBufferPanelX1.Controls.Add(this.txtValue);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 66);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(10);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(404, 78);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 142;
            // 
            // cbxSearch
            // 
            // 
            // 
            // 
            this.cbxSearch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxSearch.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxSearch.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxSearch.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.cbxSearch.FocusCuesEnabled = false;
            this.cbxSearch.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.cbxSearch.Location = new System.Drawing.Point(319, 10);
            this.cbxSearch.Name = "cbxSearch";
            this.cbxSearch.Size = new System.Drawing.Size(75, 58);
            this.cbxSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSearch.TabIndex = 285;
            this.cbxSearch.Text = "查询(F1)";
            this.cbxSearch.CheckedChanged += new System.EventHandler(this.OnSearchCheckedChanged);
            // 
            // txtValue
            // 
            this.txtValue.AllowDecimalSeparator = true;
            this.txtValue.AllowNegativeSign = false;
            this.txtValue.AllowSpace = false;
            this.txtValue.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtValue.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtValue.Border.Class = "TextBoxBorder";
            this.txtValue.Border.CornerDiameter = 4;
            this.txtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtValue.Border.PaddingBottom = 10;
            this.txtValue.Border.PaddingRight = 10;
            this.txtValue.Border.PaddingTop = 10;
            this.txtValue.DisabledBackColor = System.Drawing.Color.White;
            this.txtValue.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.txtValue.ForeColor = System.Drawing.Color.Black;
            this.txtValue.Location = new System.Drawing.Point(10, 10);
            this.txtValue.MaxDecimalDigit = 3;
            this.txtValue.MaxLength = 64;
            this.txtValue.Name = "txtValue";
            this.txtValue.PreventEnterBeep = true;
            this.txtValue.Size = new System.Drawing.Size(303, 59);
            this.txtValue.TabIndex = 283;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValue.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtValue.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtValue.WatermarkText = "请输入金额";
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(404, 66);
            this.newTopControl1.TabIndex = 143;
            this.newTopControl1.Title = "代金券";
            // 
            // SearchElecCouponForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(404, 560);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "SearchElecCouponForm";
            this.Text = "BargainDialogForm";
            this.panelMain.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

    }
}
