/*
 * Cash payment dialog for buying a plus membership scheme or a gift card. RefreshUi fixes the
 * receivable amount and prefills the input box with it. Each edit, typed or sent from the touch
 * keypad, runs OnTextValueChanged, which recomputes paidAmount and changeAmount and updates the
 * labels. Enter or the accept key first runs OnAcceptBefore; only if every check passes is
 * OnAcceptButtonClick called with a PayFinsh event carrying changeAmount. Closing the dialog by
 * Escape or the title bar also closes its Owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX;
using NLog;

namespace PELLABEX.Template.Forms
{
    public partial class PlusCashPayForm : BaseForm
    {
        /// <summary>
        /// Scheme being bought; its Price is the receivable amount unless a gift card is also
        /// passed to RefreshUi.
        /// </summary>
        private PlusMemberRechargeScheme _selectPlusScheme;
        private decimal _receivableAmount = 0;
        /// <summary>
        /// Set by RefreshUi when a gift card is passed; it switches OnAcceptBefore from the member
        /// and scheme checks to the gift card check.
        /// </summary>
        private bool giftCardFlag = false;
        private GiftCard _giftCard;
        private Member _member;

        private PayMode _payMode;

        /// <summary>
        /// Parsed from txtValue on each change; 0 when the text is empty or fails to parse.
        /// </summary>
        private decimal paidAmount = 0; //已付金额
        /// <summary>
        /// paidAmount minus _receivableAmount, so it is negative while the entry is short; this
        /// value goes out with the accept event.
        /// </summary>
        private decimal changeAmount = 0; //找零金额
        /// <summary>
        /// Placeholder that InitUi puts in the three amount labels until real values arrive.
        /// </summary>
        private readonly string defaultValue = "---";

        public PlusCashPayForm()
        {
            InitializeComponent();
            Name = "PlusCashPay";
            newTopControl1.Title = "现金收款";
            // The top bar's close button goes through CloseForm, so it also closes the owner.
            this.newTopControl1.CloseClick += OnCloseClick;
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// When the dialog has an Owner, the owner is closed before this form, so cancelling here
        /// leaves neither window open.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }

            Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer host, skip focusing and the theme lookups, which read Global and
            // SkinConfig.
            if (this.DesignMode)
                return;
            txtValue.Focus();
            RenderingBackColor();
        }

        /// <summary>
        /// 刷新现金支付界面
        /// </summary>
        /// <param name="selectPlusScheme">plus方案</param>
        /// <param name="member">会员</param>
        /// <param name="payMode">支付方式</param>
        /// <param name="giftCard">礼品卡</param>
        /// <param name="receivableAmount">礼品卡购买金额</param>
        public void RefreshUi(PlusMemberRechargeScheme selectPlusScheme, Member member, PayMode payMode, GiftCard giftCard,
            decimal receivableAmount)
        {
            // Reset the labels first so a reused form never shows paid or change amounts from an
            // earlier payment.
            InitUi();

            this._selectPlusScheme = selectPlusScheme;
            this._member = member;
            this._payMode = payMode;
            this._giftCard = giftCard;
            // Precedence: scheme price first, then a gift card overrides it. Example: price 199
            // with no gift card gives 199; with a gift card and receivableAmount 50 it gives 50.
            // If both are null, the previous value is kept, initially 0.
            if (_selectPlusScheme != null)
            {
                _receivableAmount = _selectPlusScheme.Price;
            }

            if (giftCard != null)
            {
                giftCardFlag = true;
                _receivableAmount = receivableAmount;
            }

            // Shown rounded to 2 places with the yuan sign, e.g. 88.5 becomes "￥88.50" if ToRound
            // keeps two decimals.
            lblReceivableAmount.Text = string.Format("￥{0}", OrderUtils.ToRound(_receivableAmount, 2));
            // Prefill with the exact amount so accepting at once passes the checks with change 0.
            txtValue.Text = OrderUtils.ToRound(_receivableAmount, 2).ToString();

            // Select all so the first keystroke replaces the prefilled amount instead of appending
            // to it.
            this.txtValue.SelectAll();
            this.txtValue.Focus();
        }

        /// <summary>
        /// 初步化UI
        /// </summary>
        private void InitUi()
        {
            lblReceivableAmount.Text = defaultValue;
            lblPaidAmount.Text = defaultValue;
            lblChangeAmount.Text = defaultValue;
        }

        /// <summary>
        /// 触屏按键事件
        /// </summary>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Focus first: the default branch sends simulated keystrokes, which go to the focused
            // control, and "clear" reads ActiveControl.
            this.txtValue.Focus();

            // e.Value is the pressed button's KeyCode: digits, "oem_period", "clear" or "accept".
            switch (e.Value)
            {
                case "clear":
                    // Clears only when the active control is a TextBoxX; otherwise the key does
                    // nothing.
                    var control = this.ActiveControl as DevComponents.DotNetBar.Controls.TextBoxX;
                    if (control != null)
                    {
                        control.Text = string.Empty;
                    }

                    break;
                case "accept":
                    if (OnAcceptBefore())
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.PayFinsh, null, changeAmount));
                    break;
                case "cancel":
                    this.OnCloseClick(this, EventArgs.Empty);
                    break;
                default:
                    // Any other code is looked up in KeyCodes.Map and typed as a real key, so
                    // digits go through txtValue's own numeric filtering.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }
        
        /// <summary>
        /// 重写键盘按键事件
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The keys are handled here and still passed to the base, whose result is returned, so
            // normal key processing also runs.
            switch (keyData)
            {
                case Keys.Enter:
                {
                    if (OnAcceptBefore())
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.PayFinsh, null, changeAmount));
                    break;
                }
                case Keys.Escape:
                    CloseForm();
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 文本值改变事件
        /// </summary>
        private void OnTextValueChanged(object sender, EnterEventArg e)
        {
            // A failed TryParse sets paidAmount to 0.
            if (!string.IsNullOrEmpty(txtValue.Text))
            {
                decimal.TryParse(txtValue.Text, out paidAmount);
            }
            else
            {
                paidAmount = 0;
            }

            if (!string.IsNullOrEmpty(lblReceivableAmount.Text))
            {
                // Example: receivable 88.5 and entry 100 give change 11.5; entry 200 gives 111.5.
                changeAmount = paidAmount - _receivableAmount;
                // The 100 limit on change applies unless the config flag is set; it defaults to
                // off, so the limit holds.
                if (!Global.Instance.GlobalConfigBoolValue("checkout_allow_change_amount_gt_100", false))
                {
                    if (changeAmount <= 100)
                    {
                        lblPaidAmount.Text = string.Format("￥{0}", OrderUtils.ToRound(paidAmount, 2).ToString());
                        lblChangeAmount.Text = string.Format("￥{0}", OrderUtils.ToRound(changeAmount, 2).ToString());
                        return;
                    }

                    // Change over the limit is refused at once: a toast shows and the entry is
                    // wiped, so no over-limit amount is shown.
                    ShowToastNotify(this, "找零金额不能大于100", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
                    txtValue.Text = string.Empty;
                    return;
                }

                lblPaidAmount.Text = string.Format("￥{0}", OrderUtils.ToRound(paidAmount, 2).ToString());
                lblChangeAmount.Text = string.Format("￥{0}", OrderUtils.ToRound(changeAmount, 2).ToString());
            }
        }

        /// <summary>
        /// 确认支付是检查参数的正确性
        /// </summary>
        private bool OnAcceptBefore()
        {
            // Checks run in order and stop at the first failure with an alert. Without a gift card
            // a member and a scheme are required, and a member's default card must have Status 1.
            if (_member == null && !giftCardFlag)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "会员不能为空");
                return false;
            }

            if (_selectPlusScheme == null && !giftCardFlag)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "plus购买方案不能为空");
                return false;
            }

            if (!giftCardFlag && _member != null && _member.DefaultCard != null && _member.DefaultCard.Status != 1)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "会员卡状态非法");
                return false;
            }

            if (_giftCard == null && giftCardFlag)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "礼品卡不能为空");
                return false;
            }

            // Empty or negative entries are rejected and the box is cleared for re-entry.
            if (string.IsNullOrEmpty(txtValue.Text) || decimal.Parse(txtValue.Text) < 0)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("付款金额非法，金额不能小于零或为空"));
                txtValue.Text = string.Empty;
                return false;
            }

            // An entry equal to the receivable amount passes, with change 0; anything lower is
            // refused.
            if (decimal.Parse(txtValue.Text) < _receivableAmount)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("付款金额应大于应收金额"));
                txtValue.Text = string.Empty;
                return false;
            }

            // The change limit is checked again on accept. Example: receivable 20 and entry 130
            // give 110, over 100, so it is rejected unless the config flag allows it.
            if (!Global.Instance.GlobalConfigBoolValue("checkout_allow_change_amount_gt_100", false) && decimal.Parse(txtValue.Text) - _receivableAmount > 100)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "找零金额不能大于100");
                txtValue.Text = string.Empty;
                return false;
            }

            return true;
        }

        /// <summary>
        /// 退格键事件
        /// </summary>
        private void OnBackTouchClick(object sender, EventArgs e)
        {
            // Backspace is sent as the mapped "back" key to the focused txtValue, the same way as
            // the other keypad keys.
            this.txtValue.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        /// <summary>
        /// 渲染背景色
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            // Replaces the designer colors with the current theme's POS_MAIN colors from
            // SkinConfig; OnLoad calls it on every load.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "top_back_color");
            txtValue.Border.Border = eStyleBorderType.None;
            txtValue.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "text_back_color");
            txtValue.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "text_back_color");
            txtValue.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "text_border_light_color");
            txtValue.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "text_border_light_color");
            txtValue.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "text_font_color2");
            txtValue.Border.CornerType = eCornerType.Rounded;
            txtValue.Border.CornerDiameter = 4;

            tableLayoutPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "text_back_color_gray");
            // TouchButtonX keys get keypad colors and square corners; controls that are LabelX get
            // label colors. The continue makes sure a control is styled only once.
            foreach (var control in this.tableLayoutPanel.Controls)
            {
                var button = control as TouchButtonX;
                if (button != null)
                {
                    button.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "module_back_color");
                    button.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "btn_accept_color");
                    button.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "keyboard_font_fore_color");
                    button.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "keyboard_split_color");
                    button.Style.CornerType = eCornerType.Square;
                    continue;
                }
                var label = control as LabelX;
                if (label != null)
                {
                    label.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "keyboard_font_fore_color");
                    label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "module_back_color");
                    label.BackgroundStyle.BorderColor = label.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "keyboard_split_color");
                    label.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "btn_accept_color");
                }
            }

            // The accept button is restyled after the loop so its own colors replace the generic
            // keypad colors just applied to it.
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "font_white_color");
            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "btn_accept_color");
            btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "btn_accept_color2");
            btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "btn_accept_color");
            btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "btn_accept_color2");
            // The amount panel gets one flat fill, since both gradient colors share the same
            // value, plus the theme's main color as border.
            panelAmount.Style.BackColor1.Color = panelAmount.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "grid_select_color");
            panelAmount.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS_MAIN, "main_color");
        }
    }
}
