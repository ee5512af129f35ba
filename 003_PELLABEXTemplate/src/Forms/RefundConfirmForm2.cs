/*
 * Shows a refund confirmation dialog: a caller fills the message with RefreshUi, and the form is
 * themed from SkinConfig when loaded and again on every theme-change message. Enter goes to the
 * accept handler, which logs and stops in training mode. Escape, the cancel button and the
 * header's close button all go through CloseForm, which sends a CLOSE TransparentEventArgs through
 * the inherited OnAcceptButtonClick and then closes the owner form before this one.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 确认退单窗口
    /// </summary>
    public partial class RefundConfirmForm2 : BaseForm
    {
        /// <summary>
        /// Holds the most recent key that reached ProcessCmdKey and was neither Enter nor Escape.
        /// </summary>
        private Keys _keyData;

        public RefundConfirmForm2()
        {
            InitializeComponent();
            this.Name = "RefundConfirmForm2";
            // The header control is created by InitializeComponent, so this hook has to come after
            // that call.
            if (newTopControl1 != null)
            {
                // Routes the header's close button to OnEscapeClick, so it ends in CloseForm like
                // the Esc key.
                newTopControl1.CloseClick += OnEscapeClick;
            }
        }

        private void TxtPayCode_GotFocus(object sender, EventArgs e)
        {
        }

        protected void OnEscapeClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// 渲染界面颜色
        /// </summary>
        private void RenderingBackColor()
        {
            //渲染界面颜色
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "back_trans_color");
            // The chained assignment gives the header the same themed color for both BackColor and
            // NewBackColor.
            newTopControl1.NewBackColor = newTopControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "top_back_color");
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "module_back_color");
            // Overrides the designer's single-line border on the main panel, so the themed panel
            // has no border.
            panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;
            //底部按钮
            panelBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "module_back_color");
            panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "module_back_color");
            panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "module_back_color");
            panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "module_back_color");
            panelBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "module_back_color");
            panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            //确认
            btnSave.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "btn_accept_color");
            btnSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "btn_accept_color");
            btnSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "btn_accept_color");
            btnSave.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "btn_accept_color");
            btnSave.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "btn_accept_color");
            btnSave.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "font_white_color");
            //取消
            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.member, "btn_cancel_border_color");
            // Unlike the borderless panels, the cancel button keeps a single-line border in the
            // themed border color.
            btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips theming and the event subscription when the form is shown in the Visual Studio
            // designer.
            if (DesignMode)
            {
                return;
            }
            //渲染界面颜色
            RenderingBackColor();
            // Subscribes to theme changes so that ThemeChangeEventNotify can repaint the colors
            // while the dialog is open.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(Object sender, EventsManager.MsgEventArgs args)
        {
            // Reads every color again from SkinConfig for the current Global.Instance.Theme.
            RenderingBackColor();
        }

        /// <summary>
        /// 窗体重写事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // 按回车键时,直接调用确认的事件
                case Keys.Enter:
                    // Passes null sender and args, which OnAcceptClick does not read.
                    OnAcceptClick(null, null);
                    break;

                // 按Esc键时,直接调用退出方法
                case Keys.Escape:
                    // Escape closes the whole chain through CloseForm instead of only hiding this
                    // form.
                    CloseForm();
                    break;

                default:
                    // After any of these cases, the key still goes on to base.ProcessCmdKey below.
                    this._keyData = keyData;
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void RefreshUi(String content)
        {
            // With WordWrap on, long text wraps inside the fixed 124-pixel-high label.
            lblContent.Text = content;
            //支付流水
            GetCode();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// 窗口关闭方法
        /// </summary>
        protected override void CloseForm()
        {
            // The CLOSE notification is raised before either form closes.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CLOSE, "", false));

            // When an owner is set, the owner is closed first, so dismissing this dialog also ends
            // the form that opened it.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 确认窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAcceptClick(object sender, TouchButtonXEventArgs e)
        {
            // TrainingModeEnable is inherited. In training mode the handler only writes a log
            // entry and returns.
            if (TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不执行退货！");
                return;
            }
        }

        /// <summary>
        /// 流水号，赋值
        /// </summary>
        private void GetCode()
        {
            // Creates a new Random on each call and left-pads the number to four digits, e.g. 42
            // becomes "0042" and 1234 stays "1234". The result replaces the "0000" set in the
            // field initializer.
            code = (new Random()).Next(0, 9999).ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// 取消窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Looks for an already open keyboard form by its name in Application.OpenForms. A new
            // instance is only created when none is found.
            FullKeyboardInputForm keyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (keyboardInputForm == null)
            {
                keyboardInputForm = new FullKeyboardInputForm();
            }
            // The keyboard is closed only if it is currently showing.
            if (keyboardInputForm.VisibleStatus)
            {
                keyboardInputForm.CloseFullKeyboard();
            }
        }

        private void txtPayCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPayCode_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
