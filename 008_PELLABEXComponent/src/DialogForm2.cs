/*
 * Shows a modal message or confirm dialog with a title bar, a text area and one or two buttons,
 * plus a toast for one price case. Static helpers store a paint handler, a close callback, a help
 * action and a title flag in static fields, then build the dialog through a chain of constructors
 * that each add settings on top of the previous one. Each helper shows the dialog modally and
 * returns whether it closed with OK. Button clicks, the title bar close and the Enter and Esc keys
 * go into two handlers that map button text to a DialogResult, while F1 runs the stored help
 * action. Colors come from the skin config for the current theme and are reapplied on each
 * theme-change message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Entity;
using DotNetBar = DevComponents.DotNetBar;

namespace PELLABEX.Component
{
    public partial class DialogForm2 : BaseForm
    {
        #region 构造函数

        /// <summary>
        /// 提示对话框
        /// </summary>
        public DialogForm2()
        {
            InitializeComponent();
            // Routes the title bar's close into the escape handler, so closing from the title also
            // clears the paint handler and fires the stored close callback.
            if (newTopControl1 != null)
                newTopControl1.CloseClick += OnEscapeClick;
            // Stops before styling and the theme subscription when the form is already disposed at
            // this point.
            if (IsDisposed) return;
            RenderingBackColor();
            //订阅皮肤主题事件
            Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE,ThemeChangeEventNotify,null,false);
        }


        /// <summary>
        /// 初始化style
        /// </summary>
        public void RenderingBackColor()
        {
            // Every lookup uses the current Global theme and the Control group, so calling this
            // again after a theme switch recolors the open dialog in place.
            newTopControl1.NewBackColor=newTopControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Control,"top_back_color");
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Control,"font_white_color"); ;
            btnAccept.BackColor1= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Control, "btn_accept_color");
            btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Control, "btn_accept_color2");
            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Control,"btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Control, "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,ThemeGroupEnum.Control, "btn_cancel_color2");
            // The cancel button gets a fixed one-pixel single-line border whatever the theme.
            btnCancel.Style.BorderColor.Color = ColorTranslator.FromHtml("#D9D9D9");
            btnCancel.Style.BorderWidth = 1;
            btnCancel.Style.Border = DotNetBar.eBorderType.SingleLine;
            panelMain.CanvasColor=  SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Control, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Control, "module_back_color");
            panelMain.Style.BackColor2.Color= SkinConfig.Instance.GetColor(Global.Instance.Theme,ThemeGroupEnum.Control, "module_back_color");
            // Reads the static _showTitle, which ShowConfirmCommon sets before building the
            // dialog. Values the later constructors assign to it only matter for later calls such
            // as a theme change.
            if (_showTitle)
            {
                panelBottom.CanvasColor= ColorTranslator.FromHtml("#F6F7F9");
                panelBottom.Style.BackColor1.Color = ColorTranslator.FromHtml("#F6F7F9");
                panelBottom.Style.BackColor2.Color= ColorTranslator.FromHtml("#F6F7F9");
            }
            else
            {
                // Without a title bar only the two back colors are reset to the designer value,
                // and the canvas color stays as it was set above.
                panelBottom.Style.BackColor1.Color = panelBottom.Style.BackColor2.Color = Color.FromArgb(239, 244, 247);
            }
        }
        /// <summary>
        /// 皮肤主题 更换事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void  ThemeChangeEventNotify(object sender,MsgEventArgs args)
        {
            // Reapplies all theme colors when a theme-change message arrives through the
            // subscription made in the parameterless constructor.
            RenderingBackColor();
        }

        public DialogForm2(string content) : this()
        {
            newTopControl1.Title = "消息提示";
            // A pending static paint handler takes over the content panel. The label is removed
            // and the handler draws the panel instead of showing the text.
            if (_paintEventHandler == null)
            {
                lblContent.Text = content;
            }
            else
            {
                panelContent.Controls.Clear();
                panelContent.Paint -= _paintEventHandler;
                // Removing before adding keeps the handler attached at most once.
                panelContent.Paint += _paintEventHandler;
            }
        }

        /// <summary>
        /// 确认操作框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">文本</param>
        public DialogForm2(string title, string content,bool showTitle=true) : this(content)
        {
            newTopControl1.Title = title;
            newTopControl1.Visible = showTitle;
            // Without a title bar the form turns transparent, and the main panel drops its border
            // and uses rounded corners.
            if (!showTitle) 
            {
                BackColor = Color.Transparent;
                panelMain.Style.BorderWidth = 0;
                panelMain.Style.CornerType= DotNetBar.eCornerType.Rounded;
            }
        }
        /// <summary>
        /// 确认操作框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">文本</param>
        /// <param name="buttons">按钮情况</param>
        public DialogForm2(string title, string content, string acceptText, string cancelText, MessageBoxButtons buttons,bool showTitle=true) : this(title, content, showTitle)
        {
            _showTitle = showTitle;
            // Custom texts and the smaller bold font apply only to OKCancel and YesNoCancel. For
            // other values both buttons stay visible with their designer texts.
            if (buttons == MessageBoxButtons.OKCancel
                || buttons == MessageBoxButtons.YesNoCancel)
            {
                btnAccept.Text = acceptText;
                btnAccept.Font = btnCancel.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
                btnCancel.Text = cancelText;
            }
        }
        /// <summary>
        /// 确认操作框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">文本</param>
        /// <param name="buttons">按钮情况</param>
        public DialogForm2(string title, string content, MessageBoxButtons buttons, bool showTtitle = true) : this(title, content,showTtitle)
        {
            // Both buttons are made visible first, so each case only hides what it does not need.
            btnAccept.Visible = true;
            btnCancel.Visible = true;
            _showTitle = showTtitle;
            switch (buttons)
            {
                // The result mapping depends on these exact texts. OnEnterClick turns the accept
                // text into Yes or Retry, OnEscapeClick turns "否(Esc)" into No, and other texts
                // give OK or Cancel.
                case MessageBoxButtons.YesNo:
                    btnAccept.Text = "是(Enter)";
                    btnCancel.Text = "否(Esc)";
                    break;
                case MessageBoxButtons.OKCancel:
                case MessageBoxButtons.YesNoCancel:
                    btnAccept.Text = "确定(Enter)";
                    btnCancel.Text = "取消(Esc)";
                    break;
                case MessageBoxButtons.OK:
                    btnAccept.Text = "确定(Enter)";
                    btnCancel.Visible = false;
                    RefershLocation(btnAccept);
                    break;
                case MessageBoxButtons.RetryCancel:
                    btnAccept.Text = "重试(Enter)";
                    btnCancel.Text = "取消(Esc)";
                    break;
                // AbortRetryIgnore is shown as one centered accept button, so pressing it gives
                // OK.
                case MessageBoxButtons.AbortRetryIgnore:
                    btnCancel.Visible = false;
                    btnAccept.Text = "关闭(Enter)";
                    btnAccept.Font = new Font("微软雅黑", 12F);
                    RefershLocation(btnAccept);
                    break;
                // Values outside the cases above hide the accept button and relabel the cancel
                // button.
                default:
                    btnAccept.Visible = false;
                    btnCancel.Text = "关闭(Enter)";
                    RefershLocation(btnAccept);
                    break;
            }
        }

        public void RefershLocation(TouchButtonX button)
        {
            if (button != null)
            {
                // Centers the button horizontally in the bottom panel: with the panel 466 wide and
                // the button 186 wide, x = (466 - 186) / 2 = 140, and Y is kept.
                var locationX = (panelBottom.Width - button.Width) / 2;
                button.Location = new Point(locationX, button.Location.Y);
                button.Invalidate();
            }
        }

        #endregion

        #region 事件处理

        protected void OnEscapeClick(object sender, EventArgs e)
        {
            // A TouchLabelX sender gives No. Setting DialogResult closes the modal dialog.
            if (sender is TouchLabelX)
                DialogResult = DialogResult.No;
            else
            {
                TouchButtonX btn = (TouchButtonX)sender;
                // For a button, "否(Esc)" gives No, and text containing "帮助" with EventArgs.Empty
                // runs the help action and returns early. That early return leaves the dialog open
                // and keeps the static state. If no help action is stored, no result is set at
                // all. Every other case gives Cancel.
                if ("否(Esc)".Equals(btn.Text.Trim()))
                    DialogResult = DialogResult.No;
                else if (e == EventArgs.Empty && btn.Text.Contains("帮助"))
                {
                    if (_exceptionHelperAction != null)
                    {
                        _exceptionHelperAction?.Invoke();
                        return;
                    }
                }
                else
                    DialogResult = DialogResult.Cancel;

            }
            // Clearing the static paint handler stops a dialog built later straight through the
            // constructors from drawing the old content.
            _paintEventHandler = null;
            // The callback gets true. It is reached only through this escape path, so accepting
            // with Enter or the accept button never calls it.
            _closeAction?.Invoke(true);
        }

        protected void OnEnterClick(object sender, TouchButtonXEventArgs e)
        {
            TouchButtonX btn = (TouchButtonX)sender;
            // A custom accept text gives OK unless it matches one of these two texts.
            if ("是(Enter)".Equals(btn.Text.Trim()))
                DialogResult = DialogResult.Yes;
            else if ("重试(Enter)".Equals(btn.Text.Trim()))
                DialogResult = DialogResult.Retry;
            else
                DialogResult = DialogResult.OK;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter and Esc call the handlers directly with null args, whichever buttons are
            // visible. The base result is still returned, so the key also goes through normal
            // processing.
            switch (keyData)
            {
                case Keys.Enter:
                    OnEnterClick(btnAccept, null);
                    break;
                case Keys.Escape:
                    OnEscapeClick(btnCancel, null);
                    break;
                case Keys.F1:
                    // F1 runs the stored help action without setting a result, so the dialog stays
                    // open.
                    _exceptionHelperAction?.Invoke();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region

        public static bool AlertPriceMsg(BaseForm form, string disallowPrice, string msg)
        {
            // Only the exact string "1" takes the toast path and returns false. Any other value
            // shows a blocking OK alert and returns true once it closes.
            if (disallowPrice == "1")
            {
                if (form.InvokeRequired)
                {
                    // Off the UI thread the toast is queued with BeginInvoke and not waited for,
                    // so the method returns before the toast appears.
                    form.BeginInvoke(new Action(() =>
                    {
                        ShowTotast(form, msg);
                    }));
                }
                else
                {
                    ShowTotast(form, msg);
                }
                return false;
            }

            ShowAlert(form, "提示", msg);
            return true;
        }

        private static void ShowTotast(BaseForm form, string msg)
        {
            // These are static toast settings, so they also apply to any toast shown later in the
            // process. The timeout is 1000 ms.
            DevComponents.DotNetBar.ToastNotification.DefaultToastPosition = DotNetBar.eToastPosition.MiddleCenter;
            DevComponents.DotNetBar.ToastNotification.ToastFont = Constant.BIG_BIG_FONT;
            DevComponents.DotNetBar.ToastNotification.DefaultToastGlowColor = DotNetBar.eToastGlowColor.Blue;
            DevComponents.DotNetBar.ToastNotification.ToastBackColor = Color.Black;
            DevComponents.DotNetBar.ToastNotification.DefaultTimeoutInterval = 1000;
            // Closing the form's existing toast first keeps only one visible, and DoEvents lets
            // the new one paint before returning.
            DevComponents.DotNetBar.ToastNotification.Close(form);
            DevComponents.DotNetBar.ToastNotification.Show(form, msg);
            Application.DoEvents();
        }

        /// <summary>
        /// Static state shared by every dialog. Each public helper sets it before building a
        /// dialog, and the constructors and handlers read it.
        /// </summary>
        private static PaintEventHandler _paintEventHandler = null;

        private static Action<bool> _closeAction = null;

        public static void ShowAlert(IWin32Window owner, string title, string message, MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK, PaintEventHandler paintEventHandler = null,Action<bool> CloseAction=null)
        {
            _paintEventHandler = paintEventHandler;
            _closeAction = CloseAction;
            _exceptionHelperAction = null;
            // The default OK shows a single centered accept button. The result is discarded, and
            // CloseAction runs only when the dialog closes through the escape path.
            ShowConfirmCommon(owner, title, message, messageBoxButtons);
        }

        public static bool ShowConfirm(IWin32Window owner, string title, string message, PaintEventHandler paintEventHandler = null, bool showTitle = true, bool isCenterScreen = false, bool dialogResult = true)
        {
            // Like ShowAlert, this overload resets _closeAction, and it also clears the help action.
            _paintEventHandler = paintEventHandler;
            _closeAction = null;
            _exceptionHelperAction = null;
            // With OKCancel, Enter or the accept button gives true, while Esc, the cancel button
            // or the title close gives false.
            return ShowConfirmCommon(owner, title, message, MessageBoxButtons.OKCancel, showTitle:showTitle, isCenterScreen: isCenterScreen, dialogResult: dialogResult);
        }

        private static Action _exceptionHelperAction = null;

        public static bool ShowConfirm(IWin32Window owner, string title, string message, string acceptText, string cancelText, MessageBoxButtons messageBoxButtons = MessageBoxButtons.OKCancel, Action exceptionHelper = null)
        {
            // The help action is static. It stays in place until a later alert or confirm
            // replaces or clears it, and F1 uses it too.
            _exceptionHelperAction = exceptionHelper;
            _paintEventHandler = null;
            _closeAction = null;
            // An empty acceptText falls back to the built-in texts for messageBoxButtons.
            return ShowConfirmCommon(owner, title, message, messageBoxButtons, acceptText, cancelText);
        }

        /// <summary>
        /// Set first in ShowConfirmCommon and read by RenderingBackColor, so it picks the bottom
        /// panel style for the dialog about to be built.
        /// </summary>
        private static bool _showTitle = true;

        /// <summary>
        /// 封装通知框
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="messageBoxButtons"></param>
        /// <param name="acceptText"></param>
        /// <param name="cancelText"></param>
        /// <returns></returns>
        private static bool ShowConfirmCommon(IWin32Window owner, string title, string message, MessageBoxButtons messageBoxButtons = MessageBoxButtons.OKCancel, string acceptText = "", string cancelText = "",bool showTitle=true, bool isCenterScreen = false, bool dialogResult = true)
        {
           _showTitle=showTitle;
            BaseForm form = null;
            BaseControl control = null;
            // While the dialog is open, an owner that is a BaseControl or BaseForm has its hook
            // removed. Other owners skip the hook handling.
            if (owner != null)
            {
                if (owner is BaseControl)
                {
                    control = (BaseControl)owner;
                    ((BaseControl)owner).UnRegisterHook();
                }

                else if (owner is BaseForm)
                {
                    form = (BaseForm)owner;
                    ((BaseForm)owner).UnRegisterHook();
                }

            }


            // An empty or null acceptText selects the constructor with built-in button texts.
            // Otherwise the custom-text constructor applies them for OKCancel and YesNoCancel
            // only.
            var dialog = string.IsNullOrEmpty(acceptText) ? new DialogForm2(title, message, messageBoxButtons,showTitle) : new DialogForm2(title, message, acceptText, cancelText, messageBoxButtons,showTitle);
            if (isCenterScreen)
            {
                dialog.StartPosition = FormStartPosition.CenterScreen;
            }

            // ShowDialog returns OK only for the accept path. Yes, Retry, No and Cancel all give
            // false. A dialog handed to the owner's thread is waited for too.
            var isOk = dialogResult;
            // Invoke runs ShowDialog synchronously on the owner's thread, so isOk is assigned
            // before it is returned. Dispose follows each ShowDialog because a form shown modally
            // is not disposed when it closes.
            if (form != null && form.InvokeRequired)
            {
                form.Invoke(new Action(() =>
                {
                    isOk = DialogResult.OK == dialog.ShowDialog(owner);
                    dialog.Dispose();
                }));
            }
            else if (control != null && control.InvokeRequired)
            {
                control.Invoke(new Action(() =>
                {
                    isOk = DialogResult.OK == dialog.ShowDialog(owner);
                    dialog.Dispose();
                }));
            }
            else
            {
                isOk = DialogResult.OK == dialog.ShowDialog(owner);
                dialog.Dispose();
            }
            // After the dialog closes, the owner's hook is removed once more and then registered
            // again.
            if (owner != null)
            {
                if (owner is BaseControl)
                {
                    ((BaseControl)owner).UnRegisterHook();
                    ((BaseControl)owner).RegisterHook();
                }

                else if (owner is BaseForm)
                {
                    ((BaseForm)owner).UnRegisterHook();
                    ((BaseForm)owner).RegisterHook();
                }
            }
            return isOk;
        }

        private void OnEscapeClick(object sender, TouchButtonXEventArgs e)
        {
            // Adapts touch-click events to the core handler. Null stays null and any other args
            // become EventArgs.Empty, which is what lets the core handler's help branch run.
            this.OnEscapeClick(sender, e == null ? null : EventArgs.Empty);
        }


        #endregion
    }
}
