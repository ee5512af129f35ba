/*
 * A refund confirmation dialog. RefreshUi shows a message, puts a four-character refund code in
 * lblCode and clears the input, and the user must type that code back into txtPayCode. Enter or
 * the confirm button compares the trimmed input with the stored code: a match closes the dialog
 * and its owner and then raises ACCEPT_ACTION, while a mismatch shows a toast and issues a new
 * code. The Escape, cancel, title-bar close and match paths all go through CloseForm, which raises
 * CONFIRM_REFUND_ACTION with false before closing. Colors are read from the skin config on load
 * and again on each theme change message.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using System;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 退货确认
    /// </summary>
    public partial class RefundConfirmForm : BaseForm
    {
        /// <summary>
        /// Holds a key pressed while txtPayCode was not focused, so TxtPayCode_GotFocus can replay
        /// it; Keys.None means nothing is pending.
        /// </summary>
        private Keys _keyData;
        public RefundConfirmForm()
        {
            InitializeComponent();
            this.Name = "RefundConfirmForm";
            if (newTopControl1 != null)
            {
                // Closing from the title bar goes through CloseForm, so it raises the same
                // CONFIRM_REFUND_ACTION event as Escape and the cancel button.
                newTopControl1.CloseClick += this.OnEscapeClick;
            }

            // Works together with ProcessCmdKey: that method stores the key and calls Focus, and
            // this handler then replays the key into the box.
            this.txtPayCode.GotFocus += TxtPayCode_GotFocus;
        }

        /// <summary>
        /// Expected refund code. It stays "0000" until RefreshUi or a wrong entry calls GetCode, so
        /// a check made before either one compares against "0000".
        /// </summary>
        private string code = "0000";
        private void TxtPayCode_GotFocus(object sender, EventArgs e)
        {
            // When the box already has text, the stored key is not cleared and stays pending for a
            // later focus.
            if (this.txtPayCode.Text == "" && _keyData != Keys.None)
            {
                // A stored key is replayed once; with none stored nothing is simulated.
                InputSimulatorUtils.SimulateInputKey((int)_keyData);
                _keyData = Keys.None;
            }
        }

        protected void OnEscapeClick(object sender, EventArgs e) { this.CloseForm(); }

        //渲染背景颜色
        private void RenderingBackColor()
        {
            // Each color is looked up by key in the COMMON group of the current theme. The method
            // runs again on every THEME_CHANGE message, so it only assigns properties and adds no
            // handlers or controls.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "back_trans_color");
            this.newTopControl1.NewBackColor = this.newTopControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "top_back_color");
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "module_back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "module_back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "module_back_color");
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.CornerDiameter = 4;


            this.panelBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "module_back_color");
            this.panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "module_back_color");
            this.panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "module_back_color");
            this.panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "module_back_color");
            this.panelBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "module_back_color");
            this.panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.None;


            this.btnSave.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "btn_accept_color");
            this.btnSave. BackColor1= SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "btn_accept_color");
            this.btnSave. BackColor2= SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "btn_accept_color");
            this.btnSave.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "btn_accept_color");
            this.btnSave.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "btn_accept_color");
            this.btnSave.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "font_white_color");

            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "btn_cancel_fore_color");
            this.btnCancel.BackColor1= SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "btn_cancel_color");
            this.btnCancel.BackColor2= SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "btn_cancel_border_color");
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;


            txtPayCode.Border.Border = DevComponents.DotNetBar.eStyleBorderType.None;
            txtPayCode.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "text_back_color");
            txtPayCode.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "text_back_color");
            txtPayCode.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "text_border_light_color");
            txtPayCode.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "text_border_light_color");
            txtPayCode.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.COMMON, "text_font_color2");
            txtPayCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txtPayCode.Border.CornerDiameter = 4;
           
        }

        #region override

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returns early in the designer, so the skin config and the message subscription are
            // touched only at run time.
            if (DesignMode) return;
            this.RenderingBackColor();
            // Registers ThemeChangeEventNotify for THEME_CHANGE messages, so the colors follow
            // theme switches while the form is open.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<EventsManager.MsgEventArgs>(this.ThemeChangeEventNotify), null, false);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        //注册键盘快捷键
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Whichever branch runs, the key is still passed on to base.ProcessCmdKey afterwards;
            // Enter and Escape are not marked as consumed here.
            switch(keyData) {
                case Keys.Enter:
                    this.OnAcceptClick(null, null);
                    break;
                case Keys.Escape:
                    this.CloseForm();
                    break;
                default:
                    // Example: pressing 5 while a button has focus stores Keys.D5 and moves focus
                    // to the box, and the GotFocus handler then types it. If the box already had
                    // focus, nothing is stored.
                    this._keyData = this.txtPayCode.Focused ? Keys.None : keyData;
                    this.txtPayCode.Focus();
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        //加载数据
        public void RefreshUi(string content)
        {
            // Shows the caller's message and then issues a fresh code, which also clears any
            // earlier input.
            this.lblContent.Text = content;
            GetCode();
        }

        //关闭窗体
        private void OnCloseClick(Object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// Every close path ends here. It raises CONFIRM_REFUND_ACTION with false, closes the
        /// owning form if there is one, and then closes this form.
        /// </summary>
        protected override void CloseForm()
        {
            //确认退单
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CONFIRM_REFUND_ACTION, "",false));
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        //保存
        private void OnAcceptClick(Object sender, TouchButtonXEventArgs e)
        {
            //练习模式下，退货不执行
            if (this.TrainingModeEnable())
            {
                // Training mode returns before any input check, so neither the code nor an empty
                // box is checked and the dialog stays open.
                LOGGER.Info("练习模式下不执行退货！");
                return;
            }

            if (string.IsNullOrWhiteSpace(this.txtPayCode.Text))
            {
                this.ShowToastNotify(this, "请输入退款凭证码", DevComponents.DotNetBar.eToastPosition.MiddleCenter, "0,0,0", "255,255,255",DevComponents.DotNetBar.eToastGlowColor.Blue);
                return;
            }
            // The input is trimmed before comparing, so " 0042 " matches a code of "0042"; the
            // stored code itself is compared as it is.
            if (this.txtPayCode.Text.Trim() == code.ToString())
            {
                // On a match the dialog closes first, which raises CONFIRM_REFUND_ACTION with
                // false and closes the owner. Only after that is ACCEPT_ACTION raised with true,
                // so listeners see both events in that order.
                OnCloseClick(sender, EventArgs.Empty);
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ACCEPT_ACTION, "", true));

                return;
            }
            this.ShowToastNotify(this, "输入的退款凭证码错误", DevComponents.DotNetBar.eToastPosition.MiddleCenter, "0,0,0", "255,255,255", DevComponents.DotNetBar.eToastGlowColor.Blue);
            // A wrong entry replaces the code and clears the box, so the user must type the newly
            // shown code.
            GetCode();
        }

        //获取退单码
        private void GetCode()
        {
            // Random.Next(0, 9999) returns 0 to 9998. Its text is passed to PadBLeft with width 4
            // and '0'; for example, 42 gives "42" before that call. A new Random is created on
            // each call.
            code = StringExpand.PadBLeft(new Random().Next(0, 9999).ToString(), 4, '0');
            this.lblCode.Text = "退款码：" + code;
            this.txtPayCode.Text = "";
        }
        //取消操作
        private void OnCancelClick(Object sender, TouchButtonXEventArgs e)
        {
            OnCloseClick(sender, EventArgs.Empty);
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Reuses a keyboard form that is already open, found by name in Application.OpenForms,
            // and creates one only when none is found.
            FullKeyboardInputForm _frmfulKeyboard = (FullKeyboardInputForm)System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"];
            if (_frmfulKeyboard == null)
            {
                _frmfulKeyboard = new FullKeyboardInputForm();
            }
            // Acts as a toggle: a press while the keyboard is visible closes it instead of showing
            // it again.
            if (_frmfulKeyboard.VisibleStatus)
            {
                _frmfulKeyboard.CloseFullKeyboard();
                return;
            }
            // The keyboard reports its text through this callback, which replaces the whole
            // contents of the box rather than appending.
            Action<String> listener = delegate (string args)
            {
                this.txtPayCode.Text = args;
            };
            _frmfulKeyboard.ShowFullKeyboard(this, this.txtPayCode, listener, this.txtPayCode.Text);
        }

        private void txtPayCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPayCode_KeyDown(object sender, KeyEventArgs e)
        {
            // While the box is empty, every KeyDown is marked handled; once it holds text, keys
            // are left unmarked.
            if (this.txtPayCode.Text == "")
            {
                e.Handled = true;
            }
        }
    }
}
