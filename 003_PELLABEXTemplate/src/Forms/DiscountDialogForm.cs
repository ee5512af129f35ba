/*
 * Applies a percentage discount to one order line. A numeric keypad and a text box collect the
 * percent, and a reason grid supplies an optional reason. The caller fills the dialog through
 * RefreshUi before showing it. On accept, BeforeAccept checks the input, compares the discounted
 * price against the line's minimum and purchase prices under cached sales settings, and checks an
 * authorization threshold from the authz tuple; only then is the value and reason sent out through
 * OnAcceptButtonClick. A separate button or F12 sends a cancel-discount action instead. Theme
 * colors are applied at construction and applied again whenever a theme-change message arrives.
 */
namespace PELLABEX.Template.Forms
{
    using Component;
    using Component.Forms;
    using Core;
    using Core.Order;
    using DevComponents.DotNetBar;
    using Entity;
    using PELLABEX.Common;
    using PELLABEX.Common.EventsManager;
    using PELLABEX.Common.Utils;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using PELLABEX.Core.Utils;

    /// <summary>
    /// 小单折扣
    /// </summary>
    public class DiscountDialogForm : BaseForm
    {
        /// <summary>
        /// 折扣应用方式
        /// </summary>
        private PromotionType _source = PromotionType.Commodity;

        /// <summary>
        /// Authorization data from RefreshUi, or replaced by the authorization callback in
        /// BeforeAccept. Only Item1 is read here, as the lowest discount percent allowed without
        /// asking for authorization. A null tuple skips that check entirely.
        /// </summary>
        private Tuple<decimal, decimal, List<string>, Worker> _authz;

        /// <summary>
        /// 订单明细
        /// </summary>
        private OrderItem _orderItem;

        private System.ComponentModel.IContainer components = null;
        private DoubleBufferPanelX leftPanel;
        private LabelX lblReason;
        private ReasonControl reasonControl;
        /// <summary>
        /// Holds the discount as a percent of the sale price, so 80 means 80%. It allows at most
        /// two decimals and no negative sign, and Enter in it triggers accept.
        /// </summary>
        private NumericTextBox txtValue;
        private DoubleBufferPanelX panelMain;
        private newTopControl newTopControl1;
        private DoubleBufferPanelX panelLeftTop;
        private DoubleBufferedTableLayoutPanel tableLayoutPanel;
        private TouchLabelX touchLabelX8;
        private TouchButtonX btnAccept;
        private TouchButtonX touchButtonX11;
        private TouchButtonX touchButtonX10;
        private TouchButtonX touchButtonX9;
        private TouchButtonX touchButtonX8;
        private TouchButtonX touchButtonX7;
        private TouchButtonX touchButtonX6;
        private TouchButtonX touchButtonX5;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX1;
        private TouchButtonX touchButtonX13;
        private TouchButtonX touchButtonX14;
        private TouchButtonX btnReDiscount;
        private LabelX labelX2;
        private LabelX labelX1;
        private DoubleBufferPanelX panelSearch;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiscountDialogForm"/> class.
        /// </summary>
        public DiscountDialogForm()
        {
            // InitializeComponent must run first, since RenderingBackColor and the title and close
            // wiring touch the controls it creates.
            this.InitializeComponent();
            this.RenderingBackColor();
            this.Name = "DiscountDialogForm";
            this.newTopControl1.Title = "折扣";
            // The top bar's close button takes the same route as Escape, through CloseForm.
            this.newTopControl1.CloseClick += this.OnCloseClick;
        }

        /// <summary>
        /// 重写关闭，隐藏而不是关闭
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A user close only hides the dialog, so the same instance can be shown again and
            // refilled through RefreshUi.
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Visible = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 渲染背景色
        /// </summary>
        /// <param name="showBorder">是否显示边框</param>
        public void RenderingBackColor(bool showBorder = false)
        {
            // 外背景色
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "back_trans_color");

            // 顶部背景色
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "top_back_color");
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "back_color2");

            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "back_color2");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "back_color2");
            this.panelMain.Style.Border = eBorderType.None;
            this.panelMain.Style.CornerType = eCornerType.Rounded;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelLeftTop.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
            this.panelLeftTop.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
            this.panelLeftTop.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
            this.panelLeftTop.Style.Border = eBorderType.None;

            // lblReason
            this.lblReason.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "back_color2");
            this.lblReason.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "back_color2");
            this.lblReason.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "back_color2");
            this.lblReason.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "main_color");

            // reasonControl;
            this.reasonControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "back_color2");

            // 数字按键背景色
            this.tableLayoutPanel.BackColor = Color.White;

            // 附加功能
            var btnPromotionColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");

            // 数字和功能区之间的背景
            var panelSearchBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "vip_keyboard_background_color");
            this.panelSearch.BackColor = panelSearchBackColor;
            // The chained assignment gives the input frame's border and canvas the same themed
            // color.
            this.panelSearch.Style.BorderColor.Color = this.panelSearch.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "text_border_light_color");

            // 左下 背景色
            this.leftPanel.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
            this.leftPanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
            this.leftPanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");

            // Only TouchButtonX children of the keypad grid are restyled in this loop; LabelX
            // children are handled by the loop below.
            foreach (System.Windows.Forms.Control control in this.tableLayoutPanel.Controls)
            {
                if ((control is TouchButtonX) == false)
                {
                    continue;
                }

                TouchButtonX button = control as TouchButtonX;

                button.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
                button.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "btn_accept_color");

                button.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
                button.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
                button.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "text_font_color2");
                button.Style.CornerType = eCornerType.Square;
                button.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "keyboard_split_color");

                // This fixed RGB text color is assigned after the themed ForeColor above, so it is
                // the one the keypad buttons end up with.
                button.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            }

            foreach (System.Windows.Forms.Control control in this.tableLayoutPanel.Controls)
            {
                if ((control is LabelX) == false)
                {
                    continue;
                }

                LabelX lbl = control as LabelX;

                lbl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
                lbl.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");
                lbl.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "module_back_color");

                // As with the buttons, keypad labels get a fixed text color rather than a themed
                // one.
                lbl.ForeColor = Color.FromArgb(80, 85, 92);
                lbl.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "keyboard_split_color");
            }

            // 确定按钮
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "font_white_color");
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "btn_accept_color");
            this.btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "btn_accept_color2");

            this.btnReDiscount.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "font_white_color");
            this.btnReDiscount.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "btn_accept_color");
            this.btnReDiscount.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThemeVipDiscountDialogColor, "btn_accept_color2");
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Load happens once per form instance, and a user close only hides the form, so this
            // subscription is made once for the instance's life; each theme change then repaints
            // through RenderingBackColor.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 主题色改变事件处理
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="args">事件参数</param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 处理快捷键事件
        /// </summary>
        /// <param name="msg">消息</param>
        /// <param name="keyData">键盘按键</param>
        /// <returns>是否处理</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Up and Down always move the reason selection, while Left and Right do so only when
            // IsNotInText returns true.
            switch (keyData)
            {
                case Keys.Up:
                    this.reasonControl.SelectPre();
                    break;

                case Keys.Down:
                    this.reasonControl.SelectNext();
                    break;

                case Keys.Left:
                    if (this.IsNotInText())
                    {
                        this.reasonControl.SelectPre();
                    }
                    break;

                case Keys.Right:
                    if (this.IsNotInText())
                    {
                        this.reasonControl.SelectNext();
                    }
                    break;

                case Keys.Escape:
                    this.CloseForm();
                    break;

                case Keys.Delete:
                    // Delete reuses the keypad's clear path, which focuses txtValue first and then
                    // empties it.
                    this.OnTouchClick(this, new TouchButtonXEventArgs("clear"));
                    break;

                case Keys.F12:
                    // F12 reaches the same handler as the restore-price button; the null event
                    // argument is fine because that handler never reads it.
                    this.OnCancelDiscountTouchClick(this, null);
                    break;
            }

            // Every key, whether handled above or not, still goes on to the base class, and its
            // result is returned.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="orderItem">订单明细</param>
        /// <param name="authz">授权信息</param>
        /// <param name="promotion">改价方式</param>
        public void RefreshUi(OrderItem orderItem, Tuple<decimal, decimal, List<string>, Worker> authz = null, PromotionType promotion = PromotionType.Commodity)
        {
            // Clears the previous entry because the same instance is hidden and shown again for
            // later lines.
            this.txtValue.Text = string.Empty;
            this._orderItem = orderItem;
            this._authz = authz;

            // 折扣输入原由
            var reasons = BaseParameterUtils.GetDetailReason("bargainDiscountReason");
            // These row and column counts replace the designer's 10 by 1 layout each time reasons
            // are bound.
            this.reasonControl.Rows = 6;
            this.reasonControl.Columns = 4;
            this.reasonControl.BindDataSource(reasons, true);
        }

        /// <summary>
        /// 数字触发事件处理
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Focus moves to txtValue first, so the clear branch finds it as ActiveControl and
            // simulated key presses from the default branch land in it.
            this.txtValue.Focus();
            switch (e.Value)
            {
                case "clear":
                    {
                        if (this.ActiveControl is NumericTextBox)
                        {
                            (this.ActiveControl as NumericTextBox).Text = string.Empty;
                        }

                        break;
                    }

                case "accept":
                    {
                        // When BeforeAccept fails, nothing is sent and the dialog stays open. This
                        // includes the authorization case, where a later callback re-enters here.
                        if (!this.BeforeAccept())
                        {
                            return;
                        }

                        // If no reason is chosen, an empty string is sent.
                        var reason = this.reasonControl.Value == null ? string.Empty : this.reasonControl.Value.Name;
                        var value = new Tuple<decimal, string>(this.txtValue.DecimalValue, reason);
                        // The payload is a Tuple of the entered percent and the reason name,
                        // wrapped with the ApplyDiscount action.
                        this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ApplyDiscount, string.Empty, value));
                        // Closing goes through CloseForm, so an owner, if present, is closed as
                        // well.
                        this.OnCloseClick(this, EventArgs.Empty);

                        break;
                    }

                case "cancel":
                    {
                        this.CloseForm();
                        break;
                    }

                default:
                    {
                        // Digit and period buttons carry KeyCode values such as "7" or
                        // "oem_period". Each value is looked up in KeyCodes.Map and typed into the
                        // focused text box as a simulated key.
                        InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs every accept check in order and returns true only when all pass: non-empty input,
        /// an order line present, a percent strictly between 0 and 100, the two price floors, then
        /// the authorization threshold. Each failure shows a notice or dialog and returns false.
        /// </summary>
        private bool BeforeAccept()
        {
            if (!this.ValidateInputValue())
            {
                return false;
            }

            // A null order line, as when RefreshUi received none, blocks accept with a notice.
            if (this._orderItem == null)
            {
                this.ShowToastNotify(this, "折扣当前不可用");
                return false;
            }

            var discount = this.txtValue.DecimalValue;
            // Both ends are rejected: 0 and 100 fail, while 0.01 and 99.99 pass.
            if (discount <= 0 || discount >= 100)
            {
                this.ShowToastNotify(this, "折扣非法");
                return false;
            }

            // The discounted unit price. For example, a SalePrice of 50 with 80 entered gives 50 *
            // 80 / 100 = 40.
            var price = this._orderItem.SalePrice * discount / 100;
            // A missing setting counts as "0", which leaves its notice off.
            var notice_salePrice_lt_minPrice = DataCacheManager.GetLineSalesSetting("notice_salePrice_lt_minPrice") ?? "0";
            var disallow_sale_price = DataCacheManager.GetLineSalesSetting("disallow_sale_price") ?? "0";
            var notice_salePrice_lt_purPrice = DataCacheManager.GetLineSalesSetting("notice_salePrice_lt_purPrice") ?? "0";
            var disallow_sale_purPrice = DataCacheManager.GetLineSalesSetting("disallow_sale_purPrice") ?? "0";
            // When both price notices are on, only the higher floor is checked. With MinPrice 30
            // and PurPrice 25, the purchase-price check is dropped. When MinPrice is not above
            // PurPrice, equal included, the minimum-price check is dropped instead.
            if (notice_salePrice_lt_minPrice == "1" && notice_salePrice_lt_purPrice == "1")
            {
                if (this._orderItem.MinPrice > this._orderItem.PurPrice)
                {
                    notice_salePrice_lt_purPrice = "0";
                }
                else
                {
                    notice_salePrice_lt_minPrice = "0";
                }
            }

            // Accept stops here only when all three hold: the price is below MinPrice, the notice
            // is on, and AlertPriceMsg returns false. The matching disallow setting is passed to
            // AlertPriceMsg, and a true result lets accept continue. Continuing the example of 40,
            // a MinPrice of 45 raises the alert.
            if (price < this._orderItem.MinPrice && notice_salePrice_lt_minPrice == "1" && !DialogForm.AlertPriceMsg(this, disallow_sale_price, $"折扣价格不能小于商品最低售价<{this._orderItem.MinPrice}>"))
            {
                return false;
            }

            // The purchase-price floor is checked only after the minimum-price check passes, using
            // the same three-part rule.
            if (price < this._orderItem.PurPrice && notice_salePrice_lt_purPrice == "1" && !DialogForm.AlertPriceMsg(this, disallow_sale_purPrice, $"折扣价格不能小于商品档案进价<{this._orderItem.PurPrice}>"))
            {
                return false;
            }

            // A discount below Item1 needs authorization; for example, Item1 of 90 with 80
            // entered. The check is handed to AuthzUtils with the entered percent, and this method
            // returns false. If the callback runs, it stores the new tuple and replays accept, so
            // every check above runs again against the new threshold.
            if (this._authz != null && discount < this._authz.Item1)
            {
                Action<Tuple<decimal, decimal, List<string>, Worker>> funAuthz = args =>
                {
                    this._authz = args;
                    this.OnTouchClick(this, new TouchButtonXEventArgs("accept"));
                };
                AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.RetailLittleOrder, "10011", funAuthz, discount);
                return false;
            }

            return true;
        }

        private bool ValidateInputValue()
        {
            // Whitespace-only input counts as empty. Focus and selection return to the box, so the
            // next key replaces the text.
            if (string.IsNullOrEmpty(this.txtValue.Text.Trim()))
            {
                this.ShowToastNotify(this, "请输入折扣值...");
                this.txtValue.Focus();
                this.txtValue.SelectAll();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        protected void OnCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        protected override void CloseForm()
        {
            // With an owner present, the owner is closed first. Disposal of this form is then
            // queued through BeginInvoke, so it runs after the current call has returned.
            if (this.Owner != null)
            {
                this.Owner.Close();
                // The closed owner takes this form's window with it (under Mono into its hidden
                // parent window, where a later show stays unseen): the next 折扣 makes a new form.
                this.BeginInvoke(new Action(this.Dispose));
            }

            // Close also runs the OnFormClosing override.
            this.Close();
        }

        /// <summary>
        /// 取消按钮点击事件响应处理
        /// </summary>
        /// <param name="sender">引发此事件的对象</param>
        /// <param name="e">事件参数封装</param>
        private void OnBtnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.OnCloseClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// 撤销折扣按钮点击事件响应
        /// </summary>
        /// <param name="sender">引发此事件的对象</param>
        /// <param name="e">事件参数封装</param>
        private void OnCancelDiscountTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Sends the CancelDiscount action with empty payloads and closes. No input check or
            // authorization runs on this path.
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CancelDiscount, string.Empty, string.Empty));
            this.OnCloseClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// 确认按键按下
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">事件参数</param>
        private void OnEnterClick(object sender, EnterEventArg e)
        {
            // Enter in txtValue takes the same path as the accept button.
            this.OnTouchClick(this, new TouchButtonXEventArgs("accept"));
        }

        /// <summary>
        /// 删除按钮点击处理
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void OnBackTouchClick(object sender, EventArgs e)
        {
            this.txtValue.Focus();
            // Backspace goes through the same simulated-key route as the digits, after focus has
            // moved to txtValue.
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. On the left, the input box sits over a 4 by 4 keypad: 7-8-9 with
        /// backspace, 4-5-6 with clear, 1-2-3 with an accept spanning two rows, then a 0 spanning
        /// two columns and the period. On the right, under the title bar, are the reason list, a
        /// hint and the restore-price button. Each TouchButtonX in the keypad routes through
        /// OnTouchClick by its KeyCode, while backspace is a label wired to OnBackTouchClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblReason = new LabelX();
            this.reasonControl = new ReasonControl();
            this.leftPanel = new DoubleBufferPanelX();
            this.tableLayoutPanel = new DoubleBufferedTableLayoutPanel();
            this.touchLabelX8 = new TouchLabelX();
            this.btnAccept = new TouchButtonX();
            this.touchButtonX11 = new TouchButtonX();
            this.touchButtonX10 = new TouchButtonX();
            this.touchButtonX9 = new TouchButtonX();
            this.touchButtonX8 = new TouchButtonX();
            this.touchButtonX7 = new TouchButtonX();
            this.touchButtonX6 = new TouchButtonX();
            this.touchButtonX5 = new TouchButtonX();
            this.touchButtonX3 = new TouchButtonX();
            this.touchButtonX2 = new TouchButtonX();
            this.touchButtonX1 = new TouchButtonX();
            this.touchButtonX13 = new TouchButtonX();
            this.touchButtonX14 = new TouchButtonX();
            this.panelLeftTop = new DoubleBufferPanelX();
            this.panelSearch = new DoubleBufferPanelX();
            this.txtValue = new NumericTextBox();
            this.panelMain = new DoubleBufferPanelX();
            this.btnReDiscount = new TouchButtonX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.newTopControl1 = new newTopControl();
            this.leftPanel.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();

            // lblReason
            this.lblReason.BackColor = Color.FromArgb(246, 247, 249);
            this.lblReason.BackgroundStyle.BackColor = Color.FromArgb(246, 247, 249);
            this.lblReason.BackgroundStyle.BackColor2 = Color.FromArgb(246, 247, 249);
            this.lblReason.BackgroundStyle.BorderBottomColor = Color.LightGray;
            this.lblReason.BackgroundStyle.BorderBottomWidth = 1;
            this.lblReason.BackgroundStyle.BorderLeftColor = Color.Green;
            this.lblReason.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblReason.Dock = DockStyle.Top;
            this.lblReason.Font = new Font("微软雅黑", 11F);
            this.lblReason.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblReason.Location = new Point(350, 46);
            this.lblReason.Name = "lblReason";
            this.lblReason.PaddingLeft = 15;
            this.lblReason.Size = new Size(340, 39);
            this.lblReason.SymbolSet = eSymbolSet.Material;
            this.lblReason.TabIndex = 73;
            this.lblReason.Tag = "改价原因:{0}";
            this.lblReason.Text = "改价原因";

            // reasonControl
            this.reasonControl.AutoScroll = true;
            this.reasonControl.Columns = 1;
            this.reasonControl.Dock = DockStyle.Top;
            this.reasonControl.Location = new Point(350, 85);
            this.reasonControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.reasonControl.Name = "reasonControl";
            this.reasonControl.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.reasonControl.PageNumber = 0;
            this.reasonControl.Rows = 10;
            this.reasonControl.Size = new Size(340, 249);
            this.reasonControl.TabIndex = 74;

            // leftPanel
            this.leftPanel.CanvasColor = Color.Wheat;
            this.leftPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.leftPanel.Controls.Add(this.tableLayoutPanel);
            this.leftPanel.Controls.Add(this.panelLeftTop);
            this.leftPanel.DisabledBackColor = Color.Empty;
            this.leftPanel.Dock = DockStyle.Left;
            this.leftPanel.Location = new Point(0, 46);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new Size(350, 417);
            this.leftPanel.Style.Alignment = StringAlignment.Center;
            this.leftPanel.Style.BackColor1.Color = Color.White;
            this.leftPanel.Style.BackColor2.Color = Color.Transparent;
            this.leftPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.leftPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.leftPanel.Style.GradientAngle = 90;
            this.leftPanel.TabIndex = 36;

            // tableLayoutPanel
            this.tableLayoutPanel.BackColor = SystemColors.Control;
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 25F));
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
            this.tableLayoutPanel.ForeColor = Color.DimGray;
            this.tableLayoutPanel.Location = new Point(0, 67);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new Size(349, 350);
            this.tableLayoutPanel.TabIndex = 52;

            // touchLabelX8
            this.touchLabelX8.BackColor = Color.White;
            this.touchLabelX8.BackColor1 = Color.White;
            this.touchLabelX8.BackColor2 = Color.White;
            this.touchLabelX8.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderColor = Color.FromArgb(241, 241, 241);
            this.touchLabelX8.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX8.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.touchLabelX8.Dock = DockStyle.Fill;
            this.touchLabelX8.KeyCode = string.Empty;
            this.touchLabelX8.Location = new Point(261, 0);
            this.touchLabelX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.PaddingLeft = 23;
            this.touchLabelX8.PaddingTop = 3;
            this.touchLabelX8.Size = new Size(88, 87);
            this.touchLabelX8.Symbol = " 57674";
            this.touchLabelX8.SymbolColor = Color.DimGray;
            this.touchLabelX8.SymbolSet = eSymbolSet.Material;
            this.touchLabelX8.SymbolSize = 20F;
            this.touchLabelX8.TabIndex = 86;
            this.touchLabelX8.TouchClick += new System.EventHandler(this.OnBackTouchClick);

            // btnAccept
            this.btnAccept.BackColor1 = Color.FromArgb(0, 163, 173);
            this.btnAccept.BackColor2 = Color.FromArgb(0, 163, 173);
            this.btnAccept.CanvasColor = SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = Cursors.Hand;
            this.btnAccept.DisabledBackColor = Color.Empty;
            this.btnAccept.Dock = DockStyle.Fill;
            this.btnAccept.Font = new Font("微软雅黑", 14F);
            this.btnAccept.KeyCode = "accept";
            this.btnAccept.Location = new Point(261, 174);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new Size(26, 26);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = Color.Red;
            this.btnAccept.NotifySize = new Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel.SetRowSpan(this.btnAccept, 2);
            this.btnAccept.Size = new Size(88, 176);
            this.btnAccept.Style.Alignment = StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = Color.FromArgb(0, 163, 173);
            this.btnAccept.Style.BackColor2.Color = Color.FromArgb(0, 163, 173);
            this.btnAccept.Style.Border = eBorderType.SingleLine;
            this.btnAccept.Style.BorderColor.Color = Color.Silver;
            this.btnAccept.Style.BorderSide = eBorderSide.Bottom;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.Font = new Font("微软雅黑", 14F);
            this.btnAccept.Style.ForeColor.Color = Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 11;
            this.btnAccept.Text = "确定\r\n( Enter )";
            this.btnAccept.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX11
            this.touchButtonX11.BackColor1 = Color.White;
            this.touchButtonX11.BackColor2 = Color.White;
            this.touchButtonX11.CanvasColor = SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX11.Cursor = Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = Color.Empty;
            this.touchButtonX11.Dock = DockStyle.Fill;
            this.touchButtonX11.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.KeyCode = "3";
            this.touchButtonX11.Location = new Point(174, 174);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = Color.Red;
            this.touchButtonX11.NotifySize = new Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX11.Size = new Size(87, 87);
            this.touchButtonX11.Style.Alignment = StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = Color.White;
            this.touchButtonX11.Style.BackColor2.Color = Color.White;
            this.touchButtonX11.Style.Border = eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX11.Style.BorderSide = eBorderSide.Right | eBorderSide.Bottom;
            this.touchButtonX11.Style.CornerDiameter = 4;
            this.touchButtonX11.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 10;
            this.touchButtonX11.Text = "3";
            this.touchButtonX11.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX10
            this.touchButtonX10.BackColor1 = Color.White;
            this.touchButtonX10.BackColor2 = Color.White;
            this.touchButtonX10.CanvasColor = SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX10.Cursor = Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = Color.Empty;
            this.touchButtonX10.Dock = DockStyle.Fill;
            this.touchButtonX10.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.KeyCode = "2";
            this.touchButtonX10.Location = new Point(87, 174);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = Color.Red;
            this.touchButtonX10.NotifySize = new Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX10.Size = new Size(87, 87);
            this.touchButtonX10.Style.Alignment = StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = Color.White;
            this.touchButtonX10.Style.BackColor2.Color = Color.White;
            this.touchButtonX10.Style.Border = eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX10.Style.BorderSide = eBorderSide.Right | eBorderSide.Bottom;
            this.touchButtonX10.Style.CornerDiameter = 4;
            this.touchButtonX10.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 9;
            this.touchButtonX10.Text = "2";
            this.touchButtonX10.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX9
            this.touchButtonX9.BackColor1 = Color.White;
            this.touchButtonX9.BackColor2 = Color.White;
            this.touchButtonX9.CanvasColor = SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX9.Cursor = Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = Color.Empty;
            this.touchButtonX9.Dock = DockStyle.Fill;
            this.touchButtonX9.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.KeyCode = "1";
            this.touchButtonX9.Location = new Point(0, 174);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = Color.Red;
            this.touchButtonX9.NotifySize = new Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX9.Size = new Size(87, 87);
            this.touchButtonX9.Style.Alignment = StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = Color.White;
            this.touchButtonX9.Style.BackColor2.Color = Color.White;
            this.touchButtonX9.Style.Border = eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX9.Style.BorderSide = eBorderSide.Right | eBorderSide.Bottom;
            this.touchButtonX9.Style.CornerDiameter = 4;
            this.touchButtonX9.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 8;
            this.touchButtonX9.Text = "1";
            this.touchButtonX9.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX8
            this.touchButtonX8.BackColor1 = Color.White;
            this.touchButtonX8.BackColor2 = Color.White;
            this.touchButtonX8.CanvasColor = SystemColors.Control;
            this.touchButtonX8.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX8.Cursor = Cursors.Hand;
            this.touchButtonX8.DisabledBackColor = Color.Empty;
            this.touchButtonX8.Dock = DockStyle.Fill;
            this.touchButtonX8.Font = new Font("微软雅黑", 14F);
            this.touchButtonX8.KeyCode = "clear";
            this.touchButtonX8.Location = new Point(261, 87);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new Size(26, 26);
            this.touchButtonX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = Color.Red;
            this.touchButtonX8.NotifySize = new Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX8.Size = new Size(88, 87);
            this.touchButtonX8.Style.Alignment = StringAlignment.Center;
            this.touchButtonX8.Style.BackColor1.Color = Color.White;
            this.touchButtonX8.Style.BackColor2.Color = Color.White;
            this.touchButtonX8.Style.Border = eBorderType.SingleLine;
            this.touchButtonX8.Style.BorderColor.Color = Color.Silver;
            this.touchButtonX8.Style.BorderSide = eBorderSide.Bottom;
            this.touchButtonX8.Style.CornerDiameter = 4;
            this.touchButtonX8.Style.Font = new Font("微软雅黑", 14F);
            this.touchButtonX8.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX8.Style.GradientAngle = 90;
            this.touchButtonX8.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX8.SymbolSize = 0F;
            this.touchButtonX8.TabIndex = 7;
            this.touchButtonX8.Text = "清空\r\n( Del )";
            this.touchButtonX8.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX7
            this.touchButtonX7.BackColor1 = Color.White;
            this.touchButtonX7.BackColor2 = Color.White;
            this.touchButtonX7.CanvasColor = SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX7.Cursor = Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = Color.Empty;
            this.touchButtonX7.Dock = DockStyle.Fill;
            this.touchButtonX7.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.KeyCode = "6";
            this.touchButtonX7.Location = new Point(174, 87);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = Color.Red;
            this.touchButtonX7.NotifySize = new Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX7.Size = new Size(87, 87);
            this.touchButtonX7.Style.Alignment = StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = Color.White;
            this.touchButtonX7.Style.BackColor2.Color = Color.White;
            this.touchButtonX7.Style.Border = eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX7.Style.BorderSide = eBorderSide.Right | eBorderSide.Bottom;
            this.touchButtonX7.Style.CornerDiameter = 4;
            this.touchButtonX7.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 6;
            this.touchButtonX7.Text = "6";
            this.touchButtonX7.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX6
            this.touchButtonX6.BackColor1 = Color.White;
            this.touchButtonX6.BackColor2 = Color.White;
            this.touchButtonX6.CanvasColor = SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX6.Cursor = Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = Color.Empty;
            this.touchButtonX6.Dock = DockStyle.Fill;
            this.touchButtonX6.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.KeyCode = "5";
            this.touchButtonX6.Location = new Point(87, 87);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = Color.Red;
            this.touchButtonX6.NotifySize = new Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX6.Size = new Size(87, 87);
            this.touchButtonX6.Style.Alignment = StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = Color.White;
            this.touchButtonX6.Style.BackColor2.Color = Color.White;
            this.touchButtonX6.Style.Border = eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX6.Style.BorderSide = eBorderSide.Right | eBorderSide.Bottom;
            this.touchButtonX6.Style.CornerDiameter = 4;
            this.touchButtonX6.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 5;
            this.touchButtonX6.Text = "5";
            this.touchButtonX6.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX5
            this.touchButtonX5.BackColor1 = Color.White;
            this.touchButtonX5.BackColor2 = Color.White;
            this.touchButtonX5.CanvasColor = SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX5.Cursor = Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = Color.Empty;
            this.touchButtonX5.Dock = DockStyle.Fill;
            this.touchButtonX5.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.KeyCode = "4";
            this.touchButtonX5.Location = new Point(0, 87);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = Color.Red;
            this.touchButtonX5.NotifySize = new Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX5.Size = new Size(87, 87);
            this.touchButtonX5.Style.Alignment = StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = Color.White;
            this.touchButtonX5.Style.BackColor2.Color = Color.White;
            this.touchButtonX5.Style.Border = eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX5.Style.BorderSide = eBorderSide.Right | eBorderSide.Bottom;
            this.touchButtonX5.Style.CornerDiameter = 4;
            this.touchButtonX5.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 4;
            this.touchButtonX5.Text = "4";
            this.touchButtonX5.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX3
            this.touchButtonX3.BackColor1 = Color.White;
            this.touchButtonX3.BackColor2 = Color.White;
            this.touchButtonX3.CanvasColor = SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX3.Cursor = Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = Color.Empty;
            this.touchButtonX3.Dock = DockStyle.Fill;
            this.touchButtonX3.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new Point(174, 0);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = Color.Red;
            this.touchButtonX3.NotifySize = new Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX3.Size = new Size(87, 87);
            this.touchButtonX3.Style.Alignment = StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = Color.White;
            this.touchButtonX3.Style.BackColor2.Color = Color.White;
            this.touchButtonX3.Style.Border = eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX3.Style.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 2;
            this.touchButtonX3.Text = "9";
            this.touchButtonX3.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX2
            this.touchButtonX2.BackColor1 = Color.White;
            this.touchButtonX2.BackColor2 = Color.White;
            this.touchButtonX2.CanvasColor = SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = Color.Empty;
            this.touchButtonX2.Dock = DockStyle.Fill;
            this.touchButtonX2.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "8";
            this.touchButtonX2.Location = new Point(87, 0);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = Color.Red;
            this.touchButtonX2.NotifySize = new Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX2.Size = new Size(87, 87);
            this.touchButtonX2.Style.Alignment = StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = Color.White;
            this.touchButtonX2.Style.BackColor2.Color = Color.White;
            this.touchButtonX2.Style.Border = eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX2.Style.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 1;
            this.touchButtonX2.Text = "8";
            this.touchButtonX2.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX1
            this.touchButtonX1.BackColor1 = Color.White;
            this.touchButtonX1.BackColor2 = Color.White;
            this.touchButtonX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = Color.Empty;
            this.touchButtonX1.Dock = DockStyle.Fill;
            this.touchButtonX1.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "7";
            this.touchButtonX1.Location = new Point(0, 0);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new Size(26, 26);
            this.touchButtonX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = Color.Red;
            this.touchButtonX1.NotifySize = new Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new Size(87, 87);
            this.touchButtonX1.Style.Alignment = StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = Color.White;
            this.touchButtonX1.Style.BackColor2.Color = Color.White;
            this.touchButtonX1.Style.Border = eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX1.Style.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 0;
            this.touchButtonX1.Text = "7";
            this.touchButtonX1.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX13
            this.touchButtonX13.BackColor1 = Color.White;
            this.touchButtonX13.BackColor2 = Color.White;
            this.touchButtonX13.CanvasColor = SystemColors.Control;
            this.touchButtonX13.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX13.Cursor = Cursors.Hand;
            this.touchButtonX13.DisabledBackColor = Color.Empty;
            this.touchButtonX13.Dock = DockStyle.Fill;
            this.touchButtonX13.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX13.KeyCode = "oem_period";
            this.touchButtonX13.Location = new Point(174, 261);
            this.touchButtonX13.Lock = false;
            this.touchButtonX13.LockSize = new Size(26, 26);
            this.touchButtonX13.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX13.Name = "touchButtonX13";
            this.touchButtonX13.Notify = false;
            this.touchButtonX13.NotifyColor = Color.Red;
            this.touchButtonX13.NotifySize = new Size(30, 16);
            this.touchButtonX13.NotifyText = "99+";
            this.touchButtonX13.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX13.Size = new Size(87, 89);
            this.touchButtonX13.Style.Alignment = StringAlignment.Center;
            this.touchButtonX13.Style.BackColor1.Color = Color.White;
            this.touchButtonX13.Style.BackColor2.Color = Color.White;
            this.touchButtonX13.Style.Border = eBorderType.SingleLine;
            this.touchButtonX13.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX13.Style.BorderSide = eBorderSide.Right;
            this.touchButtonX13.Style.CornerDiameter = 4;
            this.touchButtonX13.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX13.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX13.Style.GradientAngle = 90;
            this.touchButtonX13.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX13.SymbolSize = 0F;
            this.touchButtonX13.TabIndex = 12;
            this.touchButtonX13.Tag = string.Empty;
            this.touchButtonX13.Text = ".";
            this.touchButtonX13.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // touchButtonX14
            this.touchButtonX14.BackColor1 = Color.White;
            this.touchButtonX14.BackColor2 = Color.White;
            this.touchButtonX14.CanvasColor = SystemColors.Control;
            this.touchButtonX14.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.tableLayoutPanel.SetColumnSpan(this.touchButtonX14, 2);
            this.touchButtonX14.Cursor = Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = Color.Empty;
            this.touchButtonX14.Dock = DockStyle.Fill;
            this.touchButtonX14.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.KeyCode = "0";
            this.touchButtonX14.Location = new Point(0, 261);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new Size(26, 26);
            this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = Color.Red;
            this.touchButtonX14.NotifySize = new Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX14.Size = new Size(174, 89);
            this.touchButtonX14.Style.Alignment = StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = Color.White;
            this.touchButtonX14.Style.BackColor2.Color = Color.White;
            this.touchButtonX14.Style.Border = eBorderType.SingleLine;
            this.touchButtonX14.Style.BorderColor.Color = Color.FromArgb(241, 241, 241);
            this.touchButtonX14.Style.BorderSide = eBorderSide.Right;
            this.touchButtonX14.Style.CornerDiameter = 4;
            this.touchButtonX14.Style.Font = new Font("微软雅黑", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 85;
            this.touchButtonX14.Text = "0";
            this.touchButtonX14.TouchClick += new TouchButtonX.EventHandler(this.OnTouchClick);

            // panelLeftTop
            this.panelLeftTop.CanvasColor = Color.FromArgb(239, 244, 247);
            this.panelLeftTop.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelLeftTop.Controls.Add(this.panelSearch);
            this.panelLeftTop.DisabledBackColor = Color.Empty;
            this.panelLeftTop.Dock = DockStyle.Top;
            this.panelLeftTop.Location = new Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Padding = new System.Windows.Forms.Padding(10, 16, 10, 15);
            this.panelLeftTop.Size = new Size(350, 69);
            this.panelLeftTop.Style.Alignment = StringAlignment.Center;
            this.panelLeftTop.Style.BackColor1.Color = Color.White;
            this.panelLeftTop.Style.BackColor2.Color = Color.White;
            this.panelLeftTop.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelLeftTop.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelLeftTop.Style.GradientAngle = 90;
            this.panelLeftTop.TabIndex = 48;
            this.panelLeftTop.Text = "doubleBufferPanelX1";

            // panelSearch
            this.panelSearch.CanvasColor = SystemColors.Control;
            this.panelSearch.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelSearch.Controls.Add(this.txtValue);
            this.panelSearch.DisabledBackColor = Color.Empty;
            this.panelSearch.Location = new Point(7, 7);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Padding = new System.Windows.Forms.Padding(2, 2, 3, 1);
            this.panelSearch.Size = new Size(335, 54);
            this.panelSearch.Style.Alignment = StringAlignment.Center;
            this.panelSearch.Style.BackColor1.Color = Color.Transparent;
            this.panelSearch.Style.Border = eBorderType.SingleLine;
            this.panelSearch.Style.BorderColor.Color = Color.FromArgb(137, 212, 216);
            this.panelSearch.Style.CornerDiameter = 4;
            this.panelSearch.Style.CornerType = eCornerType.Rounded;
            this.panelSearch.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelSearch.Style.GradientAngle = 90;
            this.panelSearch.TabIndex = 49;

            // txtValue
            this.txtValue.AllowDecimalSeparator = true;
            this.txtValue.AllowNegativeSign = false;
            this.txtValue.AllowSpace = false;
            this.txtValue.BackColor = Color.White;
            this.txtValue.Border.BackColor = Color.White;
            this.txtValue.Border.BackColor2 = Color.White;
            this.txtValue.Border.BorderBottom = eStyleBorderType.Solid;
            this.txtValue.Border.BorderColor = Color.White;
            this.txtValue.Border.BorderColor2 = Color.White;
            this.txtValue.Border.BorderLeft = eStyleBorderType.Solid;
            this.txtValue.Border.BorderRight = eStyleBorderType.Solid;
            this.txtValue.Border.BorderTop = eStyleBorderType.Solid;
            this.txtValue.Border.Class = "TextBoxBorder";
            this.txtValue.Border.CornerDiameter = 4;
            this.txtValue.Border.CornerType = eCornerType.Rounded;
            this.txtValue.Border.PaddingBottom = 10;
            this.txtValue.Border.PaddingLeft = 10;
            this.txtValue.Border.PaddingRight = 10;
            this.txtValue.Border.PaddingTop = 10;
            this.txtValue.DisabledBackColor = Color.White;
            this.txtValue.Dock = DockStyle.Fill;
            this.txtValue.Font = new Font("微软雅黑", 12F);
            this.txtValue.ForeColor = Color.Black;
            this.txtValue.Location = new Point(2, 2);
            this.txtValue.MaxDecimalDigit = 2;
            this.txtValue.Name = "txtValue";
            this.txtValue.PreventEnterBeep = true;
            this.txtValue.Size = new Size(330, 49);
            this.txtValue.TabIndex = 45;
            this.txtValue.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtValue.WatermarkColor = Color.FromArgb(168, 168, 173);
            this.txtValue.WatermarkText = "请输入折扣,80表示打八折";
            this.txtValue.OnEnterClick += new NumericTextBox.EventHandler(this.OnEnterClick);

            // panelMain
            this.panelMain.CanvasColor = Color.FromArgb(246, 247, 249);
            this.panelMain.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.btnReDiscount);
            this.panelMain.Controls.Add(this.labelX2);
            this.panelMain.Controls.Add(this.labelX1);
            this.panelMain.Controls.Add(this.reasonControl);
            this.panelMain.Controls.Add(this.lblReason);
            this.panelMain.Controls.Add(this.leftPanel);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = Color.Empty;
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(690, 463);
            this.panelMain.Style.Alignment = StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = Color.FromArgb(246, 247, 249);
            this.panelMain.Style.BackColor2.Color = Color.FromArgb(246, 247, 249);
            this.panelMain.Style.Border = eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 87;

            // btnReDiscount
            this.btnReDiscount.BackColor1 = Color.FromArgb(0, 163, 173);
            this.btnReDiscount.BackColor2 = Color.FromArgb(0, 163, 173);
            this.btnReDiscount.CanvasColor = Color.FromArgb(0, 163, 173);
            this.btnReDiscount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnReDiscount.Cursor = Cursors.Hand;
            this.btnReDiscount.DisabledBackColor = Color.Empty;
            this.btnReDiscount.Font = new Font("微软雅黑", 13F);
            this.btnReDiscount.KeyCode = string.Empty;
            this.btnReDiscount.Location = new Point(416, 383);
            this.btnReDiscount.Lock = false;
            this.btnReDiscount.LockSize = new Size(26, 26);
            this.btnReDiscount.Name = "btnReDiscount";
            this.btnReDiscount.Notify = false;
            this.btnReDiscount.NotifyColor = Color.Red;
            this.btnReDiscount.NotifySize = new Size(30, 16);
            this.btnReDiscount.NotifyText = "99+";
            this.btnReDiscount.Size = new Size(208, 45);
            this.btnReDiscount.Style.Alignment = StringAlignment.Center;
            this.btnReDiscount.Style.BackColor1.Color = Color.FromArgb(0, 163, 173);
            this.btnReDiscount.Style.BackColor2.Color = Color.FromArgb(0, 163, 173);
            this.btnReDiscount.Style.Border = eBorderType.SingleLine;
            this.btnReDiscount.Style.BorderColor.Color = Color.FromArgb(0, 163, 173);
            this.btnReDiscount.Style.CornerDiameter = 4;
            this.btnReDiscount.Style.CornerType = eCornerType.Rounded;
            this.btnReDiscount.Style.Font = new Font("微软雅黑", 13F);
            this.btnReDiscount.Style.ForeColor.Color = Color.White;
            this.btnReDiscount.Style.GradientAngle = 90;
            this.btnReDiscount.SymbolColor = SystemColors.ControlDarkDark;
            this.btnReDiscount.SymbolSize = 0F;
            this.btnReDiscount.TabIndex = 138;
            this.btnReDiscount.Text = "恢复原价(F12)";
            this.btnReDiscount.TouchClick += new TouchButtonX.EventHandler(this.OnCancelDiscountTouchClick);

            // labelX2
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("微软雅黑", 9F);
            this.labelX2.ForeColor = Color.FromArgb(125, 129, 134);
            this.labelX2.Location = new Point(387, 435);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(303, 23);
            this.labelX2.TabIndex = 137;
            this.labelX2.Text = "提示：可进行“↑ ↓ ”进行切换，再按Enter确定";
            this.labelX2.WordWrap = true;

            // labelX1
            this.labelX1.BackgroundImage = Properties.Resources.提示;
            this.labelX1.BackgroundImageLayout = ImageLayout.Center;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.ForeColor = Color.DimGray;
            this.labelX1.Location = new Point(354, 435);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(27, 25);
            this.labelX1.TabIndex = 136;

            // newTopControl1
            this.newTopControl1.BackColor = Color.FromArgb(211, 217, 227);
            this.newTopControl1.Dock = DockStyle.Top;
            this.newTopControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.ForeColor = Color.Black;
            this.newTopControl1.Location = new Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = Color.FromArgb(211, 217, 227);
            this.newTopControl1.Size = new Size(690, 46);
            this.newTopControl1.TabIndex = 87;
            this.newTopControl1.Title = "折扣";

            // DiscountDialogForm
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(690, 463);
            this.Controls.Add(this.panelMain);
            this.Name = "DiscountDialogForm";
            this.Text = "DiscountDialogForm";
            this.leftPanel.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelLeftTop.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
