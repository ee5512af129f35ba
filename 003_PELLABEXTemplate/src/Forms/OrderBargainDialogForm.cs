/*
 * Runs a touch-screen dialog in the cashier flow that takes a whole-order bargain amount, checks
 * it against the current order, and hands it back through OnAcceptButtonClick. RefreshUi must be
 * called before use to supply the order and the authorization tuple. Accepting runs BeforeBargain,
 * which calculates a trial OrderBargain promotion on the order, checks each item's resulting price
 * against its minimum and purchase prices under store settings, and may send the user through
 * authorization. If every check passes, the amount (negated for returns) and the chosen reason go
 * out, and the dialog closes. Closing only hides the form, and theme colors are reapplied on load
 * and on theme-change messages.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 收银 - 整单议价dialog
    /// </summary>
    public class OrderBargainDialogForm : BaseForm
    {
        /// <summary>
        /// Read in BeforeBargain, where Item1 is the lowest bargain rate in percent accepted
        /// without authorization. It is replaced by the authorization callback with the newly
        /// granted tuple.
        /// </summary>
        private Tuple<decimal, decimal, List<string>, Worker> _authz;//处理默认权限

        /// <summary>
        /// Order being bargained. BeforeBargain reads its totals and also adds and removes
        /// OrderBargain promotions on it and its items.
        /// </summary>
        private OrderObject _orderObject;

        private System.ComponentModel.IContainer components;
        private LabelX lblInfo;
        private DoubleBufferPanelX leftPanel;
        private DoubleBufferedTableLayoutPanel tableLayoutPanel;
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
        private LabelX lblReason;
        private ReasonControl reasonControl;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private TouchLabelX touchLabelX8;
        private TouchButtonX btnCancel;
        private TouchButtonX touchButtonX4;
        private DoubleBufferPanelX panelMain;
        private newTopControl newTopControl1;
        private DoubleBufferPanelX panelLeftTop;
        private NumericTextBox txtValue;

        /// <summary>
        /// Wires the title-bar close, subscribes to theme-change messages, and fills the reason
        /// grid once. A later change to the reason list therefore needs a new form instance.
        /// </summary>
        public OrderBargainDialogForm()
        {
            this.InitializeComponent();

            this.Name = "OrderBargainDialogForm";
            this.newTopControl1.CloseClick += new EventHandler(this.OnCloseClick);

            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            var reasons = BaseParameterUtils.GetDetailReason("bargainDiscountReason");

            // Overrides the designer's 5 rows with a 6-by-2 grid, set before the reasons are
            // bound.
            reasonControl.Rows = 6;
            reasonControl.Columns = 2;
            reasonControl.BindDataSource(reasons, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            RenderingBackColor();
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Handled keys still fall through to the base call, so this method never marks a key as
        /// consumed on its own.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                    this.reasonControl.SelectPre();
                    break;

                case Keys.Down:
                    this.reasonControl.SelectNext();
                    break;

                case Keys.Escape:
                    CloseForm();
                    break;

                case Keys.Delete:
                    // Reuses the keypad "clear" path, which focuses txtValue first so the
                    // ActiveControl check there finds the text box.
                    this.OnTouchClick(this, new TouchButtonXEventArgs("clear"));
                    break;

                case Keys.F12:
                    // F12 takes the same path as the restore-original-price button and passes null
                    // event args, which are only forwarded to OnCloseClick.
                    this.OnBackPriceTouchClick(this, null);
                    break;

                default:
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Must run before each showing. authz may be null here, but BeforeBargain reads
        /// _authz.Item1 when it reaches the rate check.
        /// </summary>
        public void RefreshUi(OrderObject orderObject, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            _orderObject = orderObject;
            _authz = authz;

            // Prefills the paid amount rounded to 2 decimals. Selecting it all lets the first
            // typed digit replace it.
            this.txtValue.Text = _orderObject.PaidAmount.ToRound(2).ToString();
            this.txtValue.SelectAll();
            if (reasonControl != null)
            {
                // Clears a reason chosen in an earlier use of this form instance.
                reasonControl.CancelChecked();
            }
        }

        /// <summary>
        /// 键盘按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Focus comes first so both the "clear" check on ActiveControl and the simulated
            // keystrokes in the default branch land in txtValue.
            this.txtValue.Focus();
            switch (e.Value)
            {
                case "clear":
                    if (ActiveControl is NumericTextBox)
                    {
                        (ActiveControl as NumericTextBox).Text = string.Empty;
                    }
                    break;

                case "accept":
                    // All validation, trial calculation and possible authorization happen in
                    // BeforeBargain. A false result leaves the dialog open.
                    if (!this.BeforeBargain())
                    {
                        return;
                    }

                    var bargainPrice = txtValue.DecimalValue;
                    // For returns the amount is sent negative, so an entered 50 goes out as -50.
                    if (_orderObject.CashierAction == CashierAction.Return)
                    {
                        bargainPrice *= -1;
                    }

                    // With no reason selected, a single space is sent rather than an empty string.
                    string reason = reasonControl.Value == null ? " " : reasonControl.Value.Name;

                    // The receiver gets a Tuple<decimal, string> of amount and reason under
                    // TransparentAction.OpenBargainForm.
                    Tuple<decimal, string> data = new Tuple<decimal, string>(bargainPrice, reason);
                    //参数类型Tuple<decimal, string>
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.OpenBargainForm, "", data));

                    this.OnCloseClick(this, e);
                    break;

                case "cancel":
                    this.OnCloseClick(this, EventArgs.Empty);
                    break;

                default:
                    // Digit keys, "oem_period" and any other KeyCode are mapped through
                    // KeyCodes.Map to a simulated key press into the focused text box.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        /// <summary>
        /// Returns true only if the input passes every check in order: non-empty input, an order
        /// present, a non-negative amount, per-item price limits, inequality with the sale total,
        /// the no-bargain-item minimum, the promoted-item rule, and the authorization range. Every
        /// false path shows a message or dialog.
        /// </summary>
        private bool BeforeBargain()
        {
            if (!this.ValidateInputValue())
            {
                return false;
            }

            if (_orderObject == null)
            {
                this.ShowMessage(lblInfo, "议价当前不可用");
                return false;
            }

            var inputAmount = txtValue.DecimalValue;
            // txtValue already disallows a minus sign, so this mostly guards text set by other
            // means.
            if (inputAmount < 0)
            {
                this.ShowMessage(lblInfo, "议价非法");
                return false;
            }

            decimal excAmount = 0.0M;//获取排除部分

            // Builds a disabled OrderBargain promotion for a trial run. For Amount 100 and input
            // 80, DiscountRate becomes 0.8 and DiscountAmount becomes 20. An Amount of 0 gives a
            // rate of 100 instead, which avoids dividing by zero.
            var promotion = PromotionUtils.NewPromotion(_orderObject, PromotionType.OrderBargain);
            var bargainAmount = txtValue.DecimalValue;
            promotion.OnlineFlag = 0;
            promotion.BargainPrice = bargainAmount;
            promotion.Reason = "店铺活动-整单议价";
            promotion.Enabled = false;
            if (_orderObject.Amount == 0)
            {
                promotion.DiscountRate = 100;
            }
            else
            {
                promotion.DiscountRate = OrderUtils.ToRound(bargainAmount / _orderObject.Amount, 2);
            }
            promotion.DiscountAmount = OrderUtils.ToRound(_orderObject.Amount - bargainAmount, 2);
            promotion.Enabled = false;
            // The loop below reads each item's OrderBargain promotion after this calculation.
            PromotionUtils.Calculate(_orderObject, promotion, null);

            //判断是否存在特价商品
            foreach (var item in _orderObject.Items)
            {
                // Items carrying a PromotionPrice skip the price checks. Their DiscountAmount goes
                // into excAmount, which only the equality check below uses.
                if (item.Promotions.Exists(x => x.PromotionType == PromotionType.PromotionPrice))
                {
                    excAmount += item.DiscountAmount;
                    continue;
                }

                //根据实际售价 和商品档案 最低售价和进价比较
                string lineSaleSetting1 = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("notice_salePrice_lt_minPrice") ?? "0";
                // A missing setting counts as "0". The settings are reread and reset for every
                // item because the block below may change them per item.
                string lineSaleSetting2 = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("disallow_sale_price") ?? "0";
                string lineSaleSetting4 = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("notice_salePrice_lt_purPrice") ?? "0";
                string lineSaleSetting3 = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("disallow_sale_purPrice") ?? "0";
                // When both the min-price and purchase-price warnings are on, only one is kept for
                // this item. With MinPrice 8 and PurPrice 6, only the min-price warning stays.
                // With MinPrice 5 and PurPrice 6, only the purchase-price warning stays.
                if (lineSaleSetting1 == "1" && lineSaleSetting4 == "1")//有一个满足弯弯
                {
                    if (item.MinPrice > item.PurPrice)
                    {
                        lineSaleSetting4 = "0";
                    }
                    else
                    {
                        lineSaleSetting1 = "0";
                    }
                }

                string reason = reasonControl.Value != null ? reasonControl.Value.Name : string.Empty;


                Decimal discountAmount = 0;
                if (item.Promotions != null && item.Promotions.Any())
                {
                    var pItem = item.Promotions.FirstOrDefault(x => x.PromotionType == PromotionType.OrderBargain);
                    if (pItem != null)
                    {
                        // Per-item price after the trial bargain. It is checked against MinPrice
                        // and PurPrice only for Trade orders.
                        discountAmount = pItem.BargainPrice.ToRound();
                        if (discountAmount < item.MinPrice && _orderObject.CashierAction == CashierAction.Trade)
                        {
                            // Strips the trial OrderBargain promotions from the order and all
                            // items before any alert, even if the warning setting is off.
                            // AlertPriceMsg then uses the disallow setting, and a false result
                            // aborts the whole bargain.
                            _orderObject.Promotions.RemoveAll(x => x.PromotionType == PromotionType.OrderBargain);
                            _orderObject.Items.ForEach(x => x.Promotions.RemoveAll(y => y.PromotionType == PromotionType.OrderBargain));
                            if (lineSaleSetting1 == "1" && !DialogForm.AlertPriceMsg(this, lineSaleSetting2, $"商品{item.ProductName}整单议价后的售价金额为{discountAmount}\r\n商品最低售价<{item.MinPrice}>"))
                            {
                                return false;
                            }
                        }

                        // Same pattern as the min-price block, but compared with the purchase
                        // price and governed by the purchase-price settings.
                        if (discountAmount < item.PurPrice && _orderObject.CashierAction == CashierAction.Trade)
                        {
                            _orderObject.Promotions.RemoveAll(x => x.PromotionType == PromotionType.OrderBargain);
                            _orderObject.Items.ForEach(x => x.Promotions.RemoveAll(y => y.PromotionType == PromotionType.OrderBargain));
                            if (lineSaleSetting4 == "1" && !DialogForm.AlertPriceMsg(this, lineSaleSetting3, $"商品{item.ProductName}整单议价后的售价金额为{discountAmount}\r\n商品档案进价<{item.PurPrice}>"))
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            if (_orderObject.CashierAction == CashierAction.Return)
            {
                // Brings a return's input into the order's sign before the comparisons and rate
                // below.
                inputAmount *= -1;
            }

            // Rejects a bargain equal to the sale total minus the special-price items. With Amount
            // 100 and excAmount 10, an input of 90 is refused.
            if (inputAmount == (_orderObject.Amount - excAmount))
            {
                this.ShowMessage(lblInfo, "议价金额不能等于销售金额");
                return false;
            }

            //默认参数allow_order_bargin_for_banbargin_product【1：不允许整单议价禁止整单议价商品，0：允许】，默认：1
            if (DataCacheManager.GetLineSalesSetting("allow_order_bargin_for_banbargin_product") == "0")
            {
                // Items with ForeBargain 0 must keep their full TotalAmount. With two such items
                // at 30 and 20, any input below 50 is refused, and 50 is shown as the minimum.
                var forebarginAmount = _orderObject.Items.Where(x => x.ForeBargain == 0).Sum(x => x.TotalAmount);
                if (inputAmount < forebarginAmount)
                {
                    this.ShowMessage(lblInfo, "失败！最低议价金额为：" + OrderUtils.ToRound(forebarginAmount).ToString());
                    return false;
                }
            }

            //默认参数allow_order_discount_for_promotioned_product【允许整单折扣促销商品】，0：不允许，1：允许
            var lineSetting5 = DataCacheManager.GetLineSalesSetting("allow_order_discount_for_promotioned_product");
            // A missing or empty setting permits the bargain. Only an explicit "0" blocks orders
            // that contain a NormalPromotion item.
            if (!string.IsNullOrEmpty(lineSetting5) && lineSetting5.Equals("0"))
            {
                foreach (var item in _orderObject.Items)
                {
                    if (item.Promotions.Exists(x => x.PromotionType == PromotionType.NormalPromotion))
                    {
                        this.ShowMessage(lblInfo, "当前订单中包含促销商品,不允许做整单议价");
                        return false;
                    }
                }
            }

            decimal bargainRate;
            if (_orderObject.Amount == 0)
            {
                bargainRate = 100;
            }
            else
            {
                // Rate in percent. With input 80 and Amount 100, this gives 80.
                bargainRate = inputAmount / _orderObject.Amount * 100;

                bargainRate = OrderUtils.ToRound(bargainRate);
            }

            //只允许折扣范围在_authz.Item1 至 _authz.Item2之间，否则进行授权
            //是否需要授权
            if (bargainRate < _authz.Item1 && bargainRate != 0)
            {
                // The authorization callback stores the newly granted tuple and re-runs accept.
                // The whole validation therefore repeats against the new limits.
                void cuo(Tuple<decimal, decimal, List<string>, Worker> args)
                {
                    _authz = args;
                    this.OnTouchClick(this, new TouchButtonXEventArgs("accept"));
                }

                // A rate of exactly 0, such as bargaining down to zero, skips this branch and is
                // not sent to authorization.
                var authorized = AuthzUtils.Instance.CheckAuthz(
                    this,
                    this.FindForm(),
                    this.FindForm(),
                    ModuleKeyCode.整单议价,
                    PELLABEX.Common.Utils.PermissionUtils.GetModulePermission(ModuleKeyCode.整单议价),
                    cuo,
                    bargainRate,
                    0
                );

                // Trial promotions are removed either way, and the order is recalculated only when
                // Item1 is true. This branch always returns false, so an accepted bargain after
                // authorization can only come from the callback re-running accept.
                if (authorized.Item1)
                {
                    _orderObject.Promotions.RemoveAll(x => x.PromotionType == PromotionType.OrderBargain);
                    _orderObject.Items.ForEach(x => x.Promotions.RemoveAll(y => y.PromotionType == PromotionType.OrderBargain));
                    OrderUtils.Calculate(_orderObject);
                }
                else
                {
                    _orderObject.Promotions.RemoveAll(x => x.PromotionType == PromotionType.OrderBargain);
                    _orderObject.Items.ForEach(x => x.Promotions.RemoveAll(y => y.PromotionType == PromotionType.OrderBargain));
                }

                return false;
            }

            return true;
        }

        private bool ValidateInputValue()
        {
            // Whitespace-only input counts as empty. The field is refocused and selected so that
            // typing replaces it.
            if (string.IsNullOrEmpty(this.txtValue.Text.Trim()))
            {
                this.ShowToastNotify(this, "请输入议价金额...");
                this.txtValue.Focus();
                this.txtValue.SelectAll();
                return false;
            }

            return true;
        }

        protected void OnCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// Cancels every close and hides instead. The same instance can then be shown again after
        /// RefreshUi, unless CloseForm has scheduled its disposal.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// The owner is closed before the form itself. Because closing is cancelled, this form
        /// is hidden, then disposed.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
                // The closed owner takes this form's window with it (under Mono into its hidden
                // parent window, where a later show stays unseen): the next 整单议价 makes a new form.
                BeginInvoke(new Action(Dispose));
            }
            // Without an owner this only hides the form through OnFormClosing, and the instance
            // stays alive for reuse.
            this.Close();
        }

        /// <summary>
        /// The backspace label sends a simulated "back" key into txtValue, so deletion follows the
        /// text box's own caret handling.
        /// </summary>
        private void OnBackTouchClick(object sender, EventArgs e)
        {
            this.txtValue.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        private void OnBtnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.OnCloseClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Restoring the original price runs no validation. It raises
        /// TransparentAction.CancelBargain with empty data and closes.
        /// </summary>
        private void OnBackPriceTouchClick(object sender, TouchButtonXEventArgs e)
        {
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CancelBargain, "", ""));

            this.OnCloseClick(this, e);
        }

        /// <summary>
        /// Enter in the text box follows exactly the same path as the accept button.
        /// </summary>
        private void OnEnterClick(object sender, EnterEventArg e)
        {
            OnTouchClick(this, new TouchButtonXEventArgs("accept"));
        }

        /// <summary>
        /// Every color is looked up from SkinConfig for the current Global theme at call time. The
        /// method is run again on each theme-change message, as well as on load, so that switching
        /// theme recolors an open dialog.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            this.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Background, "back_trans_color");

            this.newTopControl1.NewBackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "top_back_color");

            this.lblReason.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color2");
            this.lblReason.BackgroundStyle.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color2");
            this.lblReason.BackgroundStyle.BackColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color2");

            this.panelMain.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color2");
            this.panelMain.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color2");
            this.panelMain.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color2");
            this.panelMain.Style.Border = eBorderType.None;
            this.panelMain.Style.CornerType = eCornerType.Rounded;
            this.panelMain.Style.CornerDiameter = 4;

            this.panelLeftTop.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            this.panelLeftTop.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            this.panelLeftTop.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            this.panelLeftTop.Style.Border = eBorderType.None;

            this.reasonControl.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color2");

            this.txtValue.Border.Border = eStyleBorderType.None;
            this.txtValue.Border.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "text_back_color");
            this.txtValue.Border.BackColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "text_back_color");
            this.txtValue.Border.BorderColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "text_border_light_color");
            this.txtValue.Border.BorderColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "text_border_light_color");
            this.txtValue.ForeColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "text_font_color2");
            this.txtValue.Border.CornerType = eCornerType.Rounded;
            this.txtValue.Border.CornerDiameter = 4;

            this.leftPanel.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            this.leftPanel.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            this.leftPanel.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");

            this.tableLayoutPanel.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "text_back_color_gray");

            // Only TouchButtonX and LabelX children of the keypad grid are restyled. Other control
            // types keep their designer colors.
            foreach (var item in tableLayoutPanel.Controls)
            {
                if (item is TouchButtonX)
                {
                    TouchButtonX button = item as TouchButtonX;
                    button.BackColor1 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                    button.BackColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "btn_accept_color");
                    button.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                    button.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                    button.Style.ForeColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "text_font_color2");
                    button.Style.CornerType = eCornerType.Square;
                    button.Style.BorderColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "keyboard_split_color");
                    button.Style.ForeColor.Color = System.Drawing.Color.FromArgb(80, 85, 92);
                }
                else if (item is LabelX)
                {
                    LabelX label = item as LabelX;
                    label.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                    label.BackgroundStyle.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                    label.BackgroundStyle.BackColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
                    label.ForeColor = System.Drawing.Color.FromArgb(80, 85, 92);
                    label.BackgroundStyle.BorderColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "keyboard_split_color");
                }
            }

            // Runs after the loop so the accept button's accent colors replace the generic keypad
            // colors the loop gave it.
            this.btnAccept.Style.ForeColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "font_white_color");
            this.btnAccept.BackColor1 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "btn_accept_color");
            this.btnAccept.BackColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "btn_accept_color2");
            this.lblReason.ForeColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "main_color");
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes designer components, then the base form. CloseForm reaches this through the
        /// deferred Dispose call when an owner exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.reasonControl = new PELLABEX.Component.ReasonControl();
            this.lblReason = new DevComponents.DotNetBar.LabelX();
            this.leftPanel = new PELLABEX.Component.DoubleBufferPanelX();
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
            this.panelLeftTop = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtValue = new PELLABEX.Component.NumericTextBox();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchButtonX4 = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.panelMain.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMain.Controls.Add(this.reasonControl);
            this.panelMain.Controls.Add(this.lblReason);
            this.panelMain.Controls.Add(this.leftPanel);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.Controls.Add(this.doubleBufferPanelX1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(802, 580);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 83;
            // 
            // reasonControl
            // 
            this.reasonControl.BackColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.reasonControl.Columns = 2;
            this.reasonControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reasonControl.Location = new System.Drawing.Point(402, 123);
            this.reasonControl.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.reasonControl.Name = "reasonControl";
            this.reasonControl.PageNumber = 0;
            this.reasonControl.Rows = 5;
            this.reasonControl.Size = new System.Drawing.Size(400, 397);
            this.reasonControl.TabIndex = 75;
            // 
            // lblReason
            // 
            this.lblReason.BackColor = System.Drawing.Color.FromArgb(221, 223, 227);
            // 
            // 
            // 
            this.lblReason.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.lblReason.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(221, 223, 227);
            this.lblReason.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblReason.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            this.lblReason.BackgroundStyle.BorderBottomWidth = 1;
            this.lblReason.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Green;
            this.lblReason.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReason.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lblReason.FontBold = true;
            this.lblReason.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblReason.Location = new System.Drawing.Point(402, 66);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(400, 57);
            this.lblReason.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.lblReason.TabIndex = 74;
            this.lblReason.Tag = "折扣原因:{0}";
            this.lblReason.Text = "议价原因(选择↑↓)";
            // 
            // leftPanel
            // 
            this.leftPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.leftPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.leftPanel.Controls.Add(this.tableLayoutPanel);
            this.leftPanel.Controls.Add(this.panelLeftTop);
            this.leftPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 66);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(402, 454);
            this.leftPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.leftPanel.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.leftPanel.Style.BorderWidth = 0;
            this.leftPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.leftPanel.Style.GradientAngle = 90;
            this.leftPanel.TabIndex = 40;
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
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 84);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(402, 370);
            this.tableLayoutPanel.TabIndex = 46;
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
            this.touchLabelX8.ForeColor = System.Drawing.Color.DimGray;
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(300, 0);
            this.touchLabelX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.PaddingLeft = 30;
            this.touchLabelX8.Size = new System.Drawing.Size(102, 92);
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
            this.btnAccept.BackColor2 = System.Drawing.Color.LightGray;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.KeyCode = "accept";
            this.btnAccept.Location = new System.Drawing.Point(300, 184);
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
            this.btnAccept.Size = new System.Drawing.Size(102, 186);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(74, 179, 253);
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
            this.btnAccept.Text = "确定\r\n(Enter)";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // touchButtonX11
            // 
            this.touchButtonX11.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX11.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX11.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX11.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX11.KeyCode = "3";
            this.touchButtonX11.Location = new System.Drawing.Point(200, 184);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX11.Size = new System.Drawing.Size(100, 92);
            this.touchButtonX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX11.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX11.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX11.Style.CornerDiameter = 4;
            this.touchButtonX11.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX10.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX10.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX10.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX10.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX10.KeyCode = "2";
            this.touchButtonX10.Location = new System.Drawing.Point(100, 184);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX10.Size = new System.Drawing.Size(100, 92);
            this.touchButtonX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX10.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX10.Style.CornerDiameter = 4;
            this.touchButtonX10.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX9.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX9.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX9.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX9.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX9.KeyCode = "1";
            this.touchButtonX9.Location = new System.Drawing.Point(0, 184);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX9.Size = new System.Drawing.Size(100, 92);
            this.touchButtonX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX9.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX9.Style.CornerDiameter = 4;
            this.touchButtonX9.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX8.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX8.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX8.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX8.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX8.KeyCode = "clear";
            this.touchButtonX8.Location = new System.Drawing.Point(300, 92);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX8.Size = new System.Drawing.Size(102, 92);
            this.touchButtonX8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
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
            this.touchButtonX7.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX7.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX7.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX7.KeyCode = "6";
            this.touchButtonX7.Location = new System.Drawing.Point(200, 92);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX7.Size = new System.Drawing.Size(100, 92);
            this.touchButtonX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX7.Style.CornerDiameter = 4;
            this.touchButtonX7.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX6.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX6.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX6.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX6.KeyCode = "5";
            this.touchButtonX6.Location = new System.Drawing.Point(100, 92);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX6.Size = new System.Drawing.Size(100, 92);
            this.touchButtonX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX6.Style.CornerDiameter = 4;
            this.touchButtonX6.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX5.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX5.KeyCode = "4";
            this.touchButtonX5.Location = new System.Drawing.Point(0, 92);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX5.Size = new System.Drawing.Size(100, 92);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX5.Style.CornerDiameter = 4;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX3.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new System.Drawing.Point(200, 0);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX3.Size = new System.Drawing.Size(100, 92);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX2.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX2.KeyCode = "8";
            this.touchButtonX2.Location = new System.Drawing.Point(100, 0);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX2.Size = new System.Drawing.Size(100, 92);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX1.Size = new System.Drawing.Size(100, 92);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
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
            this.touchButtonX13.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX13.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX13.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX13.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX13.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.touchButtonX13.KeyCode = "oem_period";
            this.touchButtonX13.Location = new System.Drawing.Point(200, 276);
            this.touchButtonX13.Lock = false;
            this.touchButtonX13.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX13.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX13.Name = "touchButtonX13";
            this.touchButtonX13.Notify = false;
            this.touchButtonX13.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX13.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX13.NotifyText = "99+";
            this.touchButtonX13.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX13.Size = new System.Drawing.Size(100, 94);
            this.touchButtonX13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX13.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX13.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX13.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX13.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX13.Style.CornerDiameter = 4;
            this.touchButtonX13.Style.Font = new System.Drawing.Font("微软雅黑", 14.25F);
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
            this.touchButtonX14.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.touchButtonX14.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX14.CanvasColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel.SetColumnSpan(this.touchButtonX14, 2);
            this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX14.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX14.KeyCode = "0";
            this.touchButtonX14.Location = new System.Drawing.Point(0, 276);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX14.Size = new System.Drawing.Size(200, 94);
            this.touchButtonX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX14.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchButtonX14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX14.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX14.Style.CornerDiameter = 4;
            this.touchButtonX14.Style.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.touchButtonX14.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 85;
            this.touchButtonX14.Text = "0";
            this.touchButtonX14.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLeftTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelLeftTop.Controls.Add(this.txtValue);
            this.panelLeftTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Padding = new System.Windows.Forms.Padding(10, 16, 10, 15);
            this.panelLeftTop.Size = new System.Drawing.Size(402, 84);
            this.panelLeftTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLeftTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelLeftTop.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelLeftTop.Style.BorderWidth = 0;
            this.panelLeftTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelLeftTop.Style.GradientAngle = 90;
            this.panelLeftTop.TabIndex = 87;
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
            this.txtValue.Border.Class = "TextBoxBorder";
            this.txtValue.Border.CornerDiameter = 4;
            this.txtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtValue.Border.PaddingBottom = 10;
            this.txtValue.Border.PaddingLeft = 10;
            this.txtValue.Border.PaddingRight = 10;
            this.txtValue.Border.PaddingTop = 10;
            this.txtValue.DisabledBackColor = System.Drawing.Color.White;
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.txtValue.ForeColor = System.Drawing.Color.Black;
            this.txtValue.IsShortcutEnable = false;
            this.txtValue.Location = new System.Drawing.Point(10, 16);
            this.txtValue.MaxDecimalDigit = 2;
            this.txtValue.MaxLength = 8;
            this.txtValue.Name = "txtValue";
            this.txtValue.PreventEnterBeep = true;
            this.txtValue.Size = new System.Drawing.Size(382, 56);
            this.txtValue.TabIndex = 46;
            this.txtValue.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtValue.WatermarkText = "请输入议价金额";
            this.txtValue.OnEnterClick += new PELLABEX.Component.NumericTextBox.EventHandler(this.OnEnterClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Size = new System.Drawing.Size(802, 66);
            this.newTopControl1.TabIndex = 83;
            this.newTopControl1.Title = "议价";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX4);
            this.doubleBufferPanelX1.Controls.Add(this.btnCancel);
            this.doubleBufferPanelX1.Controls.Add(this.lblInfo);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 520);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(802, 60);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.LightGray;
            this.doubleBufferPanelX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 79;
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.BackColor2 = System.Drawing.Color.Tan;
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.KeyCode = "";
            this.touchButtonX4.Location = new System.Drawing.Point(494, 7);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.Size = new System.Drawing.Size(130, 50);
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(233, 131, 80);
            this.touchButtonX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.touchButtonX4.Style.CornerDiameter = 4;
            this.touchButtonX4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 129;
            this.touchButtonX4.Text = "恢复原价(F12)";
            this.touchButtonX4.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnBackPriceTouchClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(668, 7);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(89, 50);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 125;
            this.btnCancel.Text = "关闭(Esc)";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnBtnCancelTouchClick);
            // 
            // lblInfo
            // 
            // 
            // 
            // 
            this.lblInfo.BackgroundStyle.BorderTopWidth = 1;
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(488, 60);
            this.lblInfo.Symbol = "\uF0A4";
            this.lblInfo.TabIndex = 35;
            this.lblInfo.Text = "请输入商品售价...";
            // 
            // OrderBargainDialogForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(802, 580);
            this.Controls.Add(this.panelMain);
            this.Name = "OrderBargainDialogForm";
            this.Text = "BargainDialogForm";
            this.panelMain.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelLeftTop.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
