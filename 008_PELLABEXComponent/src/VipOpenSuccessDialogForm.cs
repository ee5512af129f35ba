/*
 * Shows a success message with a title, body text and three buttons, and reports which button was
 * chosen. Every button, and its shortcut key, closes this dialog and its owner, then raises
 * OnAcceptButtonClick with a ReturnHome action and a tag: an empty string for Return, "cashier"
 * for the cashier button, "recharge" for the recharge button. Button colors and the icon come from
 * the current theme and are applied again whenever a theme-change message arrives.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    public partial class VipOpenSuccessDialogForm : BaseForm
    {
        #region 非UI

        /// <summary>
        /// 构造函数
        /// </summary>
        public VipOpenSuccessDialogForm()
        {
            // This must run first, because the handlers and colors below use the controls that the
            // designer code creates.
            InitializeComponent();

            btnAccept.TouchClick += OnEscapeClick;
            btnRecharge.TouchClick += OnRechargeTouchClick;
            btnCashier.TouchClick += OnCashierTouchClick;

            RenderingBackColor();
            // Registering here means a later theme switch repaints the buttons and the icon
            // without reopening the dialog.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // All three buttons read the same three keys from the 提示框 skin group, so they always
            // match and changing one key restyles all of them.
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.提示框, "font_white_color");
            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.提示框, "btn_accept_color");
            btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.提示框, "btn_accept_color2");

            btnRecharge.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.提示框, "font_white_color");
            btnRecharge.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.提示框, "btn_accept_color");
            btnRecharge.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.提示框, "btn_accept_color2");

            btnCashier.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.提示框, "font_white_color");
            btnCashier.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.提示框, "btn_accept_color");
            btnCashier.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.提示框, "btn_accept_color2");
            // The 白色 theme gets the 成功1 image, and any other theme gets 成功, replacing the image
            // the designer set.
            lblIcon.BackgroundImage = Global.Instance.Theme == ThemeEnum.白色 ? Properties.Resources.成功1 : Properties.Resources.成功;
        }

        #endregion

        #region UI

        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter and Escape both act as Return, F9 acts as recharge and F10 as cashier. The
            // handlers get null event args, which they never read. The key is still passed to the
            // base class afterward, and its result is returned.
            switch (keyData)
            {
                case Keys.Enter:
                    OnEscapeClick(btnAccept, null);
                    break;
                case Keys.Escape:
                    OnEscapeClick(btnAccept, null);
                    break;
                case Keys.F9:
                    OnRechargeTouchClick(btnRecharge, null);
                    break;
                case Keys.F10:
                    OnCashierTouchClick(btnCashier, null);
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        public void RefreshUi(string title, string message)
        {
            // Callers set the text after construction. The content label wraps inside 60 pixels of
            // padding on each side.
            lblTitle.Text = title;
            lblContent.Text = message;
        }

        /// <summary>
        /// 取消按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnEscapeClick(object sender, EventArgs e)
        {
            // The tag is what lets a listener tell the buttons apart. For example, F10 calls
            // OnCashierTouchClick, which sends ReturnHome with "cashier".
            CloseForm();
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ReturnHome, string.Empty));
        }

        /// <summary>
        /// 点击应付按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCashierTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ReturnHome, "cashier"));
        }

        /// <summary>
        /// 点击充值按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRechargeTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ReturnHome, "recharge"));
        }

        /// <summary>
        /// close form
        /// </summary>
        protected override void CloseForm()
        {
            // The form that opened this dialog is closed as well. If there is no owner, only this
            // dialog closes.
            if (Owner != null)
                Owner.Close();
            Close();
        }

        /// <summary>
        /// 窗口释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
