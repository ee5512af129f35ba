/*
 * Edits the quantity of an item being returned, capped at the quantity it was opened with.
 * RefreshUi must run before the form is shown: it stores the cap in _quantity, fills the text box
 * and turns decimal input on or off. The on-screen keypad, the Enter key and the text box's own
 * enter event all go through OnTouchClick. On "accept" it checks the input, closes the form and
 * its owner, then raises OnAcceptButtonClick with TransparentAction.ConfirmReturnNum and the
 * entered number. Colours come from SkinConfig for the current theme and are reapplied whenever a
 * THEME_CHANGE message arrives.
 */
using System;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Template.Forms
{
    public partial class QuantityForm : BaseForm
    {
        /// <summary>
        /// Upper bound for the accepted quantity, set only by RefreshUi. If RefreshUi is never
        /// called it stays 0, and every positive input then fails the "greater than" check in
        /// ValidateInputValue.
        /// </summary>
        private decimal _quantity;

        public QuantityForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls exist, and replaces the designer's
            // fixed colours with the theme colours.
            RenderingBackColor();
            Name = "QuantityForm";
            this.newTopControl1.Title = "退货商品修改数量";
            this.newTopControl1.CloseClick += this.OnCloseClick;
            // Enter inside the text box takes the same accept path as the keypad's accept button.
            this.txtValue.OnEnterClick += OnValueEnterClick;

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // From load onward, every theme change message repaints the form through
            // RenderingBackColor.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// Seeds the form from one order line: the line's Quantity becomes both the starting value
        /// and the cap.
        /// </summary>
        public void RefreshUi(OrderItem orderItem,bool depositReceive=false)
        {
            _quantity = orderItem.Quantity;
            this.txtValue.Text = Convert.ToString(orderItem.Quantity);
            this.txtValue.Multiline = false;
            // Makes the text box the active control, so the keypad's "clear" case, which acts on
            // ActiveControl, empties this box.
            ActiveControl = this.txtValue;
            // For example, ProductName "Tea" with SpecName "Large" shows "Tea(Large)". A null or
            // empty SpecName shows just "Tea".
            string productName = string.IsNullOrEmpty(orderItem.SpecName)
                ? orderItem.ProductName
                : orderItem.ProductName + "(" + orderItem.SpecName + ")";
            lblProductName.Text = productName;
            // Only WeightFlag 1 allows fractional quantities: the "." key is enabled and the box
            // accepts a decimal separator. Any other value allows whole numbers only.
            if (orderItem.WeightFlag == 1)
            {
                this.touchButtonX13.Enabled = true;
                txtValue.AllowDecimalSeparator = true;
            }
            else
            {
                this.touchButtonX13.Enabled = false;
                txtValue.AllowDecimalSeparator = false;
            }
        }

        /// <summary>
        /// 验证输入内容合法性
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputValue()
        {
            // Checks run in order: blank or whitespace-only text, then a value of zero or less,
            // then a value above _quantity. The first failure shows a toast, puts focus back in
            // the box and returns false. With _quantity 5, the input 5 passes, while 6 and 0 fail.
            if (string.IsNullOrEmpty(this.txtValue.Text.Trim()))
            {
                base.ShowToastNotify(this,"请输入数量...",DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                this.txtValue.Focus();
                return false;
            }
            if (txtValue.DecimalValue <= 0)
            {
                base.ShowToastNotify(this,"数量不能为零...",DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                this.txtValue.Focus();
                return false;
            }

            if (txtValue.DecimalValue>_quantity)
            {
                base.ShowToastNotify(this,"不能大于可退数量...",DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                this.txtValue.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// keyDown事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return is consumed here (returns true) and acts like the accept button. Escape
            // closes the form. Any other key first moves focus to the text box, so typed
            // characters land in it, and then goes to the base handler.
            switch (keyData)
            {
                case Keys.Return:
                    //回车确认
                    OnTouchClick(null, new TouchButtonXEventArgs("accept"));
                    return true;
                case Keys.Escape:
                    CloseForm();
                    break;
                default:
                    this.txtValue.Focus();
                    break;
            }

            // Escape is still passed on to the base handler after it is handled here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closes the owner form, when there is one, before closing this form, so both windows are
        /// dismissed together.
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
                this.Owner.Close();
            this.Close();
        }


        /// <summary>
        /// 小键盘事件接口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // e.Value is the KeyCode of the button pressed, or "accept" when the call comes from
            // the Enter key or the text box's enter event.
            switch (e.Value)
            {
                case "clear":
                    // Only a NumericTextBox that has focus is cleared. Otherwise the press does
                    // nothing.
                    if (this.ActiveControl is NumericTextBox)
                    {
                        (this.ActiveControl as NumericTextBox).Text = string.Empty;
                    }

                    break;
                case "accept":
                    if (ValidateInputValue())
                    {
                        // The value is read into num before the form closes, and that stored
                        // number is what goes into the event. The accept event is raised only
                        // after the close call.
                        var num = txtValue.DecimalValue;
                        OnCloseClick(this, EventArgs.Empty);
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ConfirmReturnNum, e.Value,
                            num));
                    }

                    break;
                case "cancel":
                    OnCloseClick(this, EventArgs.Empty);
                    break;
                default:
                    // Digit keys and "oem_period" are turned into key codes through KeyCodes.Map
                    // and sent as simulated keystrokes to whichever control has focus.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }
        /// <summary>
        /// 点击数值加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPlusTouchClick(object sender, EventArgs e)
        {
            // Adds 1 without checking against _quantity: 2.5 becomes 3.5. The cap is enforced only
            // when the user accepts.
            this.txtValue.Text = (txtValue.DecimalValue + 1).ToString();
        }
        /// <summary>
        /// 点击数值减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMinusTouchClick(object sender, EventArgs e)
        {
            // Steps down only while the result stays above zero: 3 becomes 2, 1.5 becomes 0.5, and
            // 1 stays 1.
            if (txtValue.DecimalValue - 1 > 0)
            {
                this.txtValue.Text = (txtValue.DecimalValue - 1).ToString();
            }

        }
        /// <summary>
        /// 数值框回车,相当于点击确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnValueEnterClick(object sender, EnterEventArg e)
        {
            // Same path as pressing Return or the accept button.
            this.OnTouchClick(sender, new TouchButtonXEventArgs("accept"));
        }
        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBackTouchClick(object sender, EventArgs e)
        {
            // Focus has to be in the text box first so the simulated backspace reaches it and not
            // the keypad.
            this.txtValue.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        #region 换肤
        /// <summary>
        /// Every colour is looked up in the MicroSaleBack group for the current
        /// Global.Instance.Theme, so calling this again after a theme switch repaints everything in
        /// place.
        /// </summary>
        public void RenderingBackColor(bool showBorder=false)
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "back_trans_color");

            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "top_back_color");

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "module_back_color");
            panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;

            panelInput.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "module_back_color");
            panelInput.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "module_back_color");
            panelInput.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "module_back_color");

            lblMinus.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "back_color");
            lblPlus.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "back_color");

            txtValue.Border.Border=DevComponents.DotNetBar.eStyleBorderType.None;
            txtValue.Border.BackColor=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "text_back_color");
            txtValue.Border.BackColor2=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "text_back_color");
            txtValue.Border.BorderColor=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "text_border_light_color");
            txtValue.Border.BorderColor2=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "text_border_light_color");
            txtValue.Border.TextColor=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "text_back_color");
            txtValue.ForeColor=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "text_font_color2");
            txtValue.Border.CornerType=DevComponents.DotNetBar.eCornerType.Rounded;
            txtValue.Border.CornerDiameter = 4;
            tableLayoutPanel.BackColor=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "module_back_color");
            // Styles every keypad cell by type: TouchButtonX cells get key colours, and
            // LabelX-derived cells get label colours with the split-line border.
            foreach (var control in tableLayoutPanel.Controls)
            {
                if (control is TouchButtonX)
                {
                    var raw = control as TouchButtonX;
                    raw.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                        "module_back_color");
                    raw.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                        "btn_accept_color");
                    raw.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                        "keyboard_font_fore_color");
                    raw.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                        "keyboard_split_color");
                    raw.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                }
                else if (control is DevComponents.DotNetBar.LabelX)
                {
                    var raw = control as DevComponents.DotNetBar.LabelX;
                    raw.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                        "keyboard_font_fore_color");
                    raw.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                        "module_back_color");
                    raw.BackgroundStyle.BorderColor =raw.BackgroundStyle.BorderColor2= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                        "keyboard_split_color");
                    raw.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                        "btn_accept_color");
                }
            }

            // Runs after the loop on purpose. The loop gives touchButtonX12 the generic key
            // colours, and these lines then restyle it with the accept colours and white text.
            this.touchButtonX12.Style.ForeColor.Color=SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "font_white_color");
            this.touchButtonX12.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "btn_accept_color");
            this.touchButtonX12.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MicroSaleBack,
                "btn_accept_color2");
        }


        #endregion

        /// <summary>
        /// Focusing and selecting all on first display means the first digit typed replaces the
        /// seeded quantity instead of being added to it.
        /// </summary>
        private void QuantityForm_Shown(object sender, EventArgs e)
        {
            this.txtValue.Focus();
            this.txtValue.SelectAll();
        }
    }
}
