/*
 * Touch-keypad dialog for entering a deposit or pickup quantity for one order item. RefreshUi
 * loads the item into the form: txtValue gets its deposit quantity, _quantity gets the upper
 * bound, and the title and decimal support are switched. Keypad presses go through OnTouchClick,
 * which clears the box, validates and accepts, closes, or sends a simulated keystroke to the
 * focused control. Accepting checks the value against _quantity, closes this form and its owner,
 * then raises OnAcceptButtonClick with the entered decimal. RenderingBackColor applies theme
 * colors when the form is built and again on every theme-change message; RefreshUi must run before
 * accept, because while _quantity is 0 every entry is rejected.
 */
using System;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using DevComponents.DotNetBar;

namespace PELLABEX.Template.Forms
{
    public partial class DepositForm : BaseForm
    {
        /// <summary>
        /// Upper bound for the entered value, copied from orderItem.Quantity in RefreshUi; while it
        /// is 0, ValidateInputValue rejects every entry.
        /// </summary>
        private decimal _quantity = 0;
        /// <summary>
        /// Only changes the title and toast wording; the accept event carries
        /// TransparentAction.Deposit in both modes.
        /// </summary>
        private bool _depositReceive = false; // 是否是取货

        public DepositForm()
        {
            InitializeComponent();
            RenderingBackColor();
            Name = "DepositForm";
            // Replaces the designer title "寄存数量"; RefreshUi may change it again to "取货".
            newTopControl1.Title = "寄存"; 
            this.newTopControl1.CloseClick += OnCloseClick;
            // Enter pressed inside the text box is routed to the same accept path as the keypad's
            // accept key.
            txtValue.OnEnterClick += OnValueEnterClick;
        }

      
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // From this point on, each theme-change message repaints the form through
            // RenderingBackColor.
            PELLABEX.Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, PELLABEX.Common.EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// The box starts at DepositQuantity while the bound is Quantity; for Quantity 5 and
        /// DepositQuantity 2 it shows "2", and accept allows any value v with 0 &lt; v ≤ 5. Focus
        /// plus SelectAll make the first typed digit replace the pre-filled value.
        /// </summary>
        public void RefreshUi(OrderItem orderItem, bool depositReceive = false)
        {   
            _depositReceive = depositReceive;
            if (_depositReceive)
            {
                newTopControl1.Title = "取货";
            }
            
            _quantity = orderItem.Quantity;
            txtValue.Text = Convert.ToString(orderItem.DepositQuantity);
            txtValue.Multiline = false;
            txtValue.Focus();
            txtValue.SelectAll();
            ActiveControl = txtValue;
            // A spec, when present, is appended in parentheses: ProductName "Tea" with SpecName
            // "Large" gives "Tea(Large)"; otherwise only the name is shown.
            var productName = string.IsNullOrEmpty(orderItem.SpecName) ? orderItem.ProductName : orderItem.ProductName + "(" + orderItem.SpecName + ")";
            lblProductName.Text = productName;
            // Only items with WeightFlag 1 get the "." key and the decimal separator; all others
            // accept whole numbers only.
            if (orderItem.WeightFlag == 1 )
            {
                touchButtonX13.Enabled = true;
                txtValue.AllowDecimalSeparator = true;
            }
            else
            {
                touchButtonX13.Enabled = false;
                txtValue.AllowDecimalSeparator = false;
            }
        }

        /// <summary>
        /// The checks run in order (empty, not positive, above the bound), and the first failure
        /// shows a centered toast, refocuses the box and returns false. With _quantity 3: "" fails
        /// the first check, "0" the second, "4" the third, and "2.5" passes.
        /// </summary>
        private bool ValidateInputValue()
        {
            string title = _depositReceive ? "取货" : "寄存";
            if (string.IsNullOrEmpty(txtValue.Text.Trim()))
            {
                this.ShowToastNotify(this, "请输入" + title + "数量...", eToastPosition.MiddleCenter);
                txtValue.Focus();
                return false;
            }

            if (txtValue.DecimalValue <= 0)
            {
                this.ShowToastNotify(this, title + "数量不能为零...", eToastPosition.MiddleCenter);
                txtValue.Focus();
                return false;
            }

            if (txtValue.DecimalValue > _quantity)
            {
                this.ShowToastNotify(this, title + "数量不能大于" + (_depositReceive ? "剩余" : "销售") + "数量...", eToastPosition.MiddleCenter);
                txtValue.Focus();
                return false;
            }
            return true;
        }

        protected void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// When an owner form is set, it is closed first, then this form.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// e.Value is the touched button's KeyCode, or "accept" when the call comes from
        /// OnValueEnterClick.
        /// </summary>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            switch (e.Value)
            {
                case "clear":
                    if (ActiveControl is NumericTextBox)
                    {
                        ((NumericTextBox) ActiveControl).Text = string.Empty;
                    }

                    break;
                case "accept":
                    if (ValidateInputValue())
                    {
                        // The value is read before closing, and the accept event is raised only
                        // after this form and its owner have been closed.
                        var val = txtValue.DecimalValue;
                        OnCloseClick(this, EventArgs.Empty);
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Deposit, e.Value, val));
                    }

                    break;
                case "cancel":
                    OnCloseClick(this, EventArgs.Empty);
                    break;
                default:
                    // Digits and "." are looked up in KeyCodes.Map and sent as simulated
                    // keystrokes. They land in whichever control has focus and go through the same
                    // path as typed input.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        private void OnPlusTouchClick(object sender, EventArgs e)
        {
            // Adds 1 to the current value, e.g. 2.5 becomes 3.5; the upper bound is applied only
            // when accepting.
            txtValue.Text = (txtValue.DecimalValue + 1).ToString();
        }

        private void OnMinusTouchClick(object sender, EventArgs e)
        {
            // Steps down only while the result stays above zero: 1.5 becomes 0.5, but 1 stays 1.
            if (txtValue.DecimalValue - 1 > 0)
            {
                txtValue.Text = (txtValue.DecimalValue - 1).ToString();
            }
        }

        private void OnValueEnterClick(object sender, EnterEventArg e)
        {
            OnTouchClick(sender, new TouchButtonXEventArgs("accept"));
        }

        private void OnBackTouchClick(object sender, EventArgs e)
        {
            // Focus goes back to the box first, so the simulated back key deletes from it rather
            // than acting on the touched label.
            txtValue.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        public void RenderingBackColor(bool showBorder = false)
        {
            // Every color comes from SkinConfig for the current Global theme under the NoramlForm
            // group, so a theme switch only needs this method to run again.
            var config = SkinConfig.Instance;
            var g = Global.Instance;
            BackColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "back_trans_color");
            newTopControl1.NewBackColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "top_back_color");
            panelMain.CanvasColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "module_back_color");
            panelMain.Style.BackColor1.Color = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "module_back_color");
            panelMain.Style.BackColor2.Color = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "module_back_color");
            panelMain.Style.Border = eBorderType.None;
            panelMain.Style.CornerType = eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;
            panelInput.CanvasColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "module_back_color");
            panelInput.Style.BackColor1.Color = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "module_back_color");
            panelInput.Style.BackColor2.Color = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "module_back_color");
            lblMinus.BackColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "back_color");
            lblPlus.BackColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "back_color");
            txtValue.Border.Border = eStyleBorderType.None;
            txtValue.Border.BackColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "text_back_color");
            txtValue.Border.BackColor2 = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "text_back_color");
            txtValue.Border.BorderColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "text_border_light_color");
            txtValue.Border.BorderColor2 = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "text_border_light_color");
            txtValue.Border.TextColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "text_back_color");

            txtValue.ForeColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "text_font_color2");
            txtValue.Border.CornerType = eCornerType.Rounded;
            txtValue.Border.CornerDiameter = 4;
            tableLayoutPanel.BackColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "module_back_color");
            
            // Generic colors for every keypad cell. The accept button is overridden after the
            // loop, so its special colors must stay below it.
            foreach (Control control in tableLayoutPanel.Controls)
            {
                if (control is TouchButtonX)
                {
                    TouchButtonX c = control as TouchButtonX;
                    c.BackColor1 = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "module_back_color");
                    c.BackColor2 = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "btn_accept_color");
                    c.Style.ForeColor.Color = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "keyboard_font_fore_color");
                    c.Style.BorderColor.Color= config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "keyboard_split_color");
                    c.Style.CornerType = eCornerType.Square;
                    
                }
                else if (control is LabelX)
                {
                    LabelX label = control as LabelX;
                    label.ForeColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "keyboard_font_fore_color");
                    label.BackColor = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "module_back_color");
                    label.BackgroundStyle.BorderColor= label.BackgroundStyle.BorderColor2 = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "keyboard_split_color");
                    label.BackgroundStyle.BackColor2= config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "btn_accept_color");
                }
            }

            // The accept key gets its own text and background colors, replacing the ones the loop
            // gave it.
            touchButtonX12.Style.ForeColor.Color = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "font_white_color");
            touchButtonX12.BackColor1 = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "btn_accept_color");
            touchButtonX12.BackColor2 = config.GetColor(g.Theme, ThemeGroupEnum.NoramlForm, "btn_accept_color2");
        }
    }
}
