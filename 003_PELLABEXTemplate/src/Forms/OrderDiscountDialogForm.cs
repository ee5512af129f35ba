/*
 * Runs the whole-order discount dialog: the user keys in a percentage on the on-screen keypad or
 * keyboard, optionally picks a reason, and accepting raises a DISCOUNT action carrying the value
 * and reason name before the dialog closes. RefreshUi must be called first, because it stores the
 * order and the authorization tuple that BeforeAccept relies on and fills the reason list. On
 * accept, BeforeAccept checks the input, runs a trial discount on the order to compare item prices
 * against the minimum price and purchase price, and may hand off to an authorization prompt.
 * Colors come from the current skin theme at load and again on each theme-change message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms {
    public partial class OrderDiscountDialogForm : BaseForm {
        /// <summary>
        /// Optional authorization tuple supplied by RefreshUi; only Item1 is read here, as the
        /// lowest entered value that needs no extra authorization. It is replaced when an
        /// authorization callback succeeds.
        /// </summary>
        private Tuple<decimal, decimal, List<string>, Worker> _authz;
        /// <summary>
        /// Order being discounted; null until RefreshUi runs, and BeforeAccept refuses to accept
        /// while it is null.
        /// </summary>
        private OrderObject _orderObject;

        public OrderDiscountDialogForm() {
            InitializeComponent();
            Name = "OrderDiscountDialogForm";
            newTopControl1.CloseClick += OnCloseClick;
            // Subscribes to theme-change messages so the dialog repaints with the new skin while
            // open.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            RenderingBackColor();
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args) {
            RenderingBackColor();
        }

        /// <summary>
        /// Handles shortcut keys, then always passes the key to the base handler and returns its
        /// result. Delete goes through the keypad "clear" path so the same focus logic applies. F12
        /// passes null event args, which OnCancelDiscountTouchClick never reads.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            switch (keyData) {
                case Keys.Up:
                    reasonControl.SelectPre();
                    break;
                case Keys.Down:
                    reasonControl.SelectNext();
                    break;
                case Keys.Escape:
                    CloseForm();
                    break;
                case Keys.Delete:
                    OnTouchClick(this, new TouchButtonXEventArgs("clear"));
                    break;
                case Keys.F12:
                    OnCancelDiscountTouchClick(this, null);
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Stores the order and authorization tuple for later checks and loads the reason list.
        /// Rows and Columns are set here to 6 by 2, overriding the designer's 5 rows before
        /// binding.
        /// </summary>
        public void RefreshUi(OrderObject orderObject, Tuple<decimal, decimal, List<string>, Worker> authz = null, PromotionType promotion = PromotionType.BARGAIN) {
            _orderObject = orderObject;
            _authz = authz;

            List<Baseparameter> salereason = Core.Utils.BaseParameterUtils.GetDetailReason("bargainDiscountReason");

            reasonControl.Rows = 6;
            reasonControl.Columns = 2;
            reasonControl.BindDataSource(salereason,true);
        }

        /// <summary>
        /// Handles every keypad button; its event value is the button's KeyCode. txtValue is
        /// focused first so that simulated keystrokes land in it and the "clear" branch finds it as
        /// ActiveControl.
        /// </summary>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e) {
            txtValue.Focus();
            var key = e.Value.ToString();
            switch (key) {
                case "clear":
                    if (ActiveControl is NumericTextBox) {
                        (ActiveControl as NumericTextBox).Text = String.Empty;
                    }
                    break;
                case "accept":
                    if (!BeforeAccept()) {
                        return;
                    }
                    // An empty reason name is sent when no reason is selected; a reason is not
                    // required.
                    string reasonName = reasonControl.Value != null ? reasonControl.Value.Name : string.Empty;
                    Tuple<decimal, String> item = new Tuple<decimal, string>(txtValue.DecimalValue, reasonName);
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.DISCOUNT, "", item));
                    // The dialog closes right after the accept event, so handlers must finish with
                    // the value in the tuple.
                    OnCloseClick(this, EventArgs.Empty);
                    break;
                case "cancel":
                    OnCloseClick(this, EventArgs.Empty);
                    break;
                default:
                    // Digit and period keys are turned into real keystrokes through KeyCodes.Map,
                    // so the text box applies its own input rules to them.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        /// <summary>
        /// Runs the acceptance checks in order and stops at the first failure: empty input, missing
        /// order, range, price checks against a trial discount, promotion-only orders, then
        /// authorization. Returning false leaves the dialog open.
        /// </summary>
        private bool BeforeAccept() {
            if (!ValidateInputValue()) {
                return false;
            }
            if (_orderObject == null) {
                ShowMessage(lblInfo, "折扣当前不可用");
                return false;
            }

            //判断是否折扣在允许范围
            var value = txtValue.DecimalValue;
            // Both ends are excluded: 80 passes, while 0 and 100 are rejected.
            if (value <= 0 || value >= 100) {
                ShowMessage(lblInfo, "折扣非法");
                return false;
            }

            // 先计算一次折扣，确保商品有价格库的时候判断提醒
            var saleMinPriceParam = DataCacheManager.GetLineSalesSetting("notice_salePrice_lt_minPrice") ?? "0";
            // Every price setting is treated as "0", meaning off, when it is missing; only the
            // exact string "1" turns a notice on.
            var disallowSaleMinPriceParam = DataCacheManager.GetLineSalesSetting("disallow_sale_price") ?? "0";
            var salePurPriceParam = DataCacheManager.GetLineSalesSetting("notice_salePrice_lt_purPrice") ?? "0";
            var disallowSalePurPriceParam = DataCacheManager.GetLineSalesSetting("disallow_sale_purPrice") ?? "0";

            var discountReason = reasonControl.Value != null ? reasonControl.Value.Name : string.Empty;

            var promotion = Core.Utils.PromotionUtils.NewPromotion(_orderObject, PromotionType.DISCOUNT);
            promotion.Amount = _orderObject.Amount;
            var disValue = txtValue.DecimalValue;
            promotion.OnlineFlag = 0;
            //为了使得订单界面的订单金额与小票上的订单金额一致，订单上面的促销描述要跟小票上的一致
            promotion.Reason = "店铺活动-整单折扣";
            // The rate is rounded to two places, then applied to the order amount. For example, an
            // entry of 80 on an amount of 200 gives a rate of 0.80 and a DiscountAmount of 40.00.
            promotion.DiscountRate = Core.Utils.OrderUtils.ToRound(disValue / 100, 2);
            promotion.DiscountAmount = Core.Utils.OrderUtils.ToRound(_orderObject.Amount - _orderObject.Amount * promotion.DiscountRate, 2);
            // The trial promotion is created disabled and applied through
            // PromotionUtils.Calculate; the loop below then reads each item's DISCOUNT promotion
            // to get its discounted price. Unless a price breach removes it, the trial promotion
            // stays on the order.
            promotion.Enabled = false;
            Core.Utils.PromotionUtils.Calculate(_orderObject, promotion);

            foreach (var item in _orderObject.Items) {
                // The flags are changed in place, so this choice is made once, from the first
                // item, and holds for the whole loop. For example, with MinPrice 50 and PurPrice
                // 40 on that item, the purchase-price notice is turned off for all items.
                if (saleMinPriceParam == "1" && salePurPriceParam == "1") {//当最低售价和进价同时为true时，只判断第一个判断条件，否则会出现两次提醒哪种情况
                    if (item.MinPrice > item.PurPrice) {
                        salePurPriceParam = "0";
                    } else {
                        saleMinPriceParam = "0";
                    }
                }
                decimal bargainPrice = 0;
                if (item.Promotions != null && item.Promotions.Any()) {
                    var promotions = item.Promotions.FirstOrDefault(x => x.PromotionType == PromotionType.DISCOUNT);
                    if (promotions != null) {
                        bargainPrice = Core.Utils.OrderUtils.ToRound(promotions.BargainPrice, 2);
                        if (bargainPrice < item.MinPrice) {
                            // On a breach, every DISCOUNT promotion is removed from the order and
                            // from all items, even when the notice setting is off. Later items
                            // then find no DISCOUNT promotion and skip these checks.
                            _orderObject.Promotions.RemoveAll(x => x.PromotionType == PromotionType.DISCOUNT);
                            _orderObject.Items.ForEach(x => x.Promotions.RemoveAll(y => y.PromotionType == PromotionType.DISCOUNT));
                            // Only a false return from AlertPriceMsg stops the accept; a true
                            // return lets the loop go on.
                            if (saleMinPriceParam == "1" && !DialogForm.AlertPriceMsg(this, disallowSaleMinPriceParam, String.Format("商品{0}整单折扣后的售价金额为{1}\r\n商品最低售价<{2}>", item.ProductName, bargainPrice, item.MinPrice))) {
                                return false;
                            }
                        }
                        // Uses the same rounded bargainPrice as the minimum-price check, so one
                        // item can trigger both alerts when both notices are on.
                        if (bargainPrice < item.PurPrice) {
                            _orderObject.Promotions.RemoveAll(x => x.PromotionType == PromotionType.DISCOUNT);
                            _orderObject.Items.ForEach(x => x.Promotions.RemoveAll(y => y.PromotionType == PromotionType.DISCOUNT));
                            if (salePurPriceParam == "1" && !DialogForm.AlertPriceMsg(this, disallowSalePurPriceParam, String.Format("商品{0}整单折扣后的售价金额为{1}\r\n商品档案进价<{2}>", item.ProductName, bargainPrice, item.PurPrice))) {
                                return false;
                            }
                        }
                    }
                }
            }

            //判断促销商品
            var promotionProduct = new List<OrderItem>();
            //允许整单折扣整单折扣为1，不允许整单折扣为0
            var discountPara = DataCacheManager.GetLineSalesSetting("allow_order_discount_for_promotioned_product");
            // Step-promotion items are only collected when the setting is exactly "0"; otherwise
            // the list stays empty.
            if (!string.IsNullOrEmpty(discountPara) && discountPara.Equals("0")) {
                foreach (var item in _orderObject.Items) {
                    if (item.Promotions.Exists(x => x.PromotionType == PromotionType.STEP)) {
                         promotionProduct.Add(item);
                    }
                }
            }
            // Rejects when every item is a step-promotion item. An order with no items also lands
            // here, because 0 equals 0.
            if (promotionProduct.Count == _orderObject.Items.Count) {
                ShowMessage(lblInfo, "当前订单中全为促销商品,不允许做整单折扣");
                return false;
            }

            //判断授权是否达到要求
            if (_authz != null && value < _authz.Item1) {
                // After a successful authorization, the callback stores the new tuple and replays
                // "accept", which runs BeforeAccept again with the new threshold.
                Action<Tuple<decimal, decimal, List<string>, Worker>> accept = (args) => {
                    _authz = args;
                    OnTouchClick(this, new TouchButtonXEventArgs("accept"));
                };
                AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.ORDER_DISCOUNT, PermissionUtils.GetModulePermission(ModuleKeyCode.ORDER_DISCOUNT), accept, value, 0, null);
                // Returns false while authorization is pending; the replayed accept in the
                // callback completes the action instead.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only checks for blank input; the range and price checks are in BeforeAccept. On failure
        /// the text is selected so the next key press replaces it.
        /// </summary>
        private bool ValidateInputValue() {
            if (String.IsNullOrEmpty(txtValue.Text.Trim())) {
                ShowToastNotify(this, "请输入折扣值...", eToastPosition.MiddleCenter, backColor:"0,0,0",fontColor:"255,255,255",glowColor: eToastGlowColor.Blue);
                txtValue.Focus();
                txtValue.SelectAll();
                return false;
            }
            return true;
        }

        protected void OnCloseClick(object sender, EventArgs e) {
            CloseForm();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        protected override void CloseForm() {
            // The owner form is closed before this one, so closing the dialog also closes the form
            // it was shown from.
            if (Owner != null) {
                Owner.Close();
            }
            Close();
        }

        private void OnBtnCancelTouchClick(object sender, TouchButtonXEventArgs e) {
            OnCloseClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// 取消折扣
        /// </summary>
        private void OnCancelDiscountTouchClick(object sender, TouchButtonXEventArgs e) {
            // Sends CANCEL_DISCOUNT with an empty payload and closes at once, with no validation
            // or reason. The event args are never read, which lets F12 pass null.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CANCEL_DISCOUNT, "", ""));
            OnCloseClick(this, EventArgs.Empty);
        }

        private void OnEnterClick(object sender, EnterEventArg e) {
            // Enter in the text box follows the same path as the accept button, including all of
            // BeforeAccept.
            OnTouchClick(sender, new TouchButtonXEventArgs("accept"));
        }

        /// <summary>
        /// Overload wired to the label-style key on the keypad: it focuses the text box and sends
        /// the key mapped under "back".
        /// </summary>
        private void OnTouchClick(object sender, EventArgs e) {
            txtValue.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        /// <summary>
        /// Reads every color from SkinConfig for the current theme; it runs at load and on each
        /// theme change, so a color set only in the designer would not follow theme switches.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false) {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "top_back_color");
            lblReason.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "back_color2");
            lblReason.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "back_color2");
            lblReason.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "back_color2");
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "back_color2");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "back_color2");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "back_color2");
            panelMain.Style.Border = eBorderType.None;
            panelMain.Style.CornerType = eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;
            panelLeftTop.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,ThemeGroupEnum.MainTheme, "module_back_color");
            panelLeftTop.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
            panelLeftTop.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
            panelLeftTop.Style.Border = eBorderType.None;
            reasonControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "back_color2");
            txtValue.Border.Border = eStyleBorderType.None;
            txtValue.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "text_back_color");
            txtValue.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "text_back_color");
            txtValue.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "text_border_light_color");
            txtValue.Border.BorderColor2= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "text_border_light_color");
            txtValue.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "text_font_color2");
            txtValue.Border.CornerType = eCornerType.Rounded;
            txtValue.Border.CornerDiameter = 4;
            leftPanel.CanvasColor=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
            leftPanel.Style.BackColor1.Color= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
            leftPanel.Style.BackColor2.Color= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
            tableLayoutPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,ThemeGroupEnum.MainTheme, "text_back_color_gray");
            // The loop also matches btnAccept, since it is a TouchButtonX in this table. Its
            // accept colors must therefore be set after the loop, or these generic keypad colors
            // would remain.
            foreach (Control item in tableLayoutPanel.Controls) {
                if (item is TouchButtonX) {
                    TouchButtonX control = item as TouchButtonX;
                    control.BackColor1= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
                    control.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "btn_accept_color");
                    control.Style.BackColor1.Color= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
                    control.Style.BackColor2.Color=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
                    control.Style.ForeColor.Color= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "text_font_color2");
                    control.Style.CornerType = eCornerType.Square;
                    control.Style.BorderColor.Color=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "keyboard_split_color");
                    // Overrides the themed ForeColor set a few lines above, so keypad text ends up
                    // with this fixed gray.
                    control.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
                } else if (item is LabelX) {
                    LabelX control = item as LabelX;
                    control.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
                    control.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
                    control.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "module_back_color");
                    control.ForeColor = Color.FromArgb(80, 85, 92);
                    control.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "keyboard_split_color");
                }
            }
            // Runs after the loop so the accept button gets back its own colors over the generic
            // keypad style.
            btnAccept.Style.ForeColor.Color= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "font_white_color");
            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "btn_accept_color");
            btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "btn_accept_color2");

            lblReason.ForeColor= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainTheme, "main_color");
        }
    }
}
