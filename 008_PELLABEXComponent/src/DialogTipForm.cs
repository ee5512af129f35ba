/*
 * Shows a tip dialog that counts down once per second and closes itself with Cancel when the count
 * runs out, or sooner on Escape or the top bar's close button. Its colours and icon follow the
 * current theme and are redrawn on each theme-change message. ShowAlert goes through
 * ShowConfirmCommon, which suspends the owner's hook, shows the dialog modally (on the owner's
 * thread when needed), disposes it and then re-registers the hook.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    public partial class DialogTipForm : BaseForm
    {
        /// <summary>
        /// Seconds left before the dialog closes itself; defaults to 3, is replaced by the
        /// three-argument constructor and drops by one on each tick.
        /// </summary>
        int closeTimeout = 3;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread; ShowConfirmCommon disposes it once
        /// the dialog closes.
        /// </summary>
        private Timer timer;
        public DialogTipForm()
        {
            InitializeComponent();
            if (newTopControl1 != null)
            {
                this.newTopControl1.CloseClick += new EventHandler(this.OnEscapeClick);

            }
            if (this.IsDisposed)
            {
                return;
            }
            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            timer = new Timer();
            timer.Tick += new EventHandler(Timer_Tick);
            timer.Interval = 1000;
            timer.Enabled = true;
            // lblTimeout.Tag holds the countdown format string, so the label is filled from it
            // with the current seconds, for example 3 when the dialog opens.
            this.lblTimeout.Text = string.Format(this.lblTimeout.Tag.ToString(), closeTimeout);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Decremented before the disposed check. With a timeout of 3, the ticks show 2, then
            // 1, then 0, and at 0 the dialog closes about three seconds after it opened.
            closeTimeout--;

            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            //检测是否生成句柄，只有已经生成才进行控件更新
            this.UIControlSafeInvoke(() =>
            {
                lblTimeout.Text = string.Format(this.lblTimeout.Tag.ToString(), closeTimeout);
            }, false, true);

            // The count reaches 0 or below on the last tick. Stopping the timer here keeps it from
            // setting the result again.
            if (closeTimeout <= 0)
            {
                timer.Enabled = false;
                // Setting DialogResult on a form shown modally closes it and makes ShowDialog
                // return Cancel.
                this.DialogResult = DialogResult.Cancel;

            }
            return;
        }
        public DialogTipForm(string title, string content, int timeout = 3)
            : this()
        {
            // this() has already started the timer and filled the label using 3; the given timeout
            // replaces that count, and the label is filled again to match.
            this.newTopControl1.Title = title;
            this.lblContent.Text = content;
            this.closeTimeout = timeout;
            this.lblTimeout.Text = string.Format(this.lblTimeout.Tag.ToString(), closeTimeout);
        }

        public void RenderingBackColor()
        {
            // Each colour is looked up by theme, group and key; the White theme gets its own
            // success icon, and every other theme gets the default one.
            newTopControl1.NewBackColor = newTopControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "top_back_color");
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "module_back_color");
            pictureBox1.BackgroundImage = Global.Instance.Theme == ThemeEnum.White ? Properties.Resources.成功1 : Properties.Resources.成功;
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        protected void OnEscapeClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape stops the timer so that a later tick cannot set the result again, and the key
            // is still passed to the base handling.
            if (keyData == Keys.Escape)
            {
                timer.Enabled = false;
                this.DialogResult = DialogResult.Cancel;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 提示警告
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="title"></param>
        /// <param name="message"></param>
        public static void ShowAlert(IWin32Window owner, string title, string message)
        {
            ShowConfirmCommon(owner, title, message);
        }

        private static bool ShowConfirmCommon(IWin32Window owner, string title, string message)
        {
            BaseForm baseForm = null;
            BaseControl baseContrl = null;

            // Only BaseControl and BaseForm owners have their hook unregistered while the dialog
            // is open; a null owner or any other type goes straight to ShowDialog.
            if (owner != null)
            {
                if (owner is BaseControl)
                {
                    baseContrl = (owner as BaseControl);
                    (owner as BaseControl).UnRegisterHook(null);
                }
                else if (owner is BaseForm)
                {
                    baseForm = (owner as BaseForm);
                    (owner as BaseForm).UnRegisterHook(null);
                }
            }

            DialogTipForm dialog = new DialogTipForm(title, message, 3);
            bool result = true;

            // If the owner is on another thread, the dialog is shown through Invoke, which
            // waits, so every path sets the result before it is returned.
            if (baseForm != null && baseForm.InvokeRequired)
            {
                //执行委托方式显示消息框
                baseForm.Invoke(new Action(() =>
                {
                    result = DialogResult.OK == dialog.ShowDialog(owner);
                    dialog.timer.Dispose();
                    dialog.Dispose();
                }));
            }
            else if (baseContrl != null && baseContrl.InvokeRequired)
            {
                //执行委托方式显示消息框
                baseContrl.Invoke(new Action(() =>
                {
                    result = DialogResult.OK == dialog.ShowDialog(owner);
                    dialog.timer.Dispose();
                    dialog.Dispose();
                }));
            }
            else
            {
                //执行方式显示消息框
                result = DialogResult.OK == dialog.ShowDialog(owner);
                // A form shown with ShowDialog is not disposed when it closes, so the timer and
                // the dialog are released here explicitly.
                dialog.timer.Dispose();
                dialog.Dispose();
            }

            // After the dialog closes, the owner's hook is unregistered and then registered again,
            // in that order, which restores the hook that was removed before the dialog opened.
            if (owner != null)
            {
                if (owner is BaseControl)
                {
                    (owner as BaseControl).UnRegisterHook(null);
                    (owner as BaseControl).RegisterHook(null);
                }
                else if (owner is BaseForm)
                {
                    (owner as BaseForm).UnRegisterHook(null);
                    (owner as BaseForm).RegisterHook(null);
                }
            }

            return result;
        }

        private void OnEscapeClick(object sender, TouchButtonXEventArgs e)
        {
            // Unlike the EventArgs overload wired to CloseClick, this overload also stops the
            // timer before closing with Cancel.
            timer.Enabled = false;
            OnEscapeClick(sender, System.EventArgs.Empty);
        }
    }
}
