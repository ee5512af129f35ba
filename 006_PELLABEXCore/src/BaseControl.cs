using DevComponents.DotNetBar;
using NLog;
using PELLABEX.Common;
using PELLABEX.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Core
{
    /// <summary>
    /// 控件基类: the base of the till's panels. It applies the theme once loaded, carries the
    /// hook-key entry points and shows short toast messages over itself.
    /// </summary>
    public class BaseControl : UserControl
    {
        protected readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        public BaseControl()
        {
            this.AutoScaleMode = AutoScaleMode.None;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                this.ApplyTheme();
            }
        }

        /// <summary>
        /// 应用主题, overridden by the panels that take the theme's colours and images
        /// </summary>
        public virtual void ApplyTheme()
        {
        }

        /// <summary>
        /// 网络检查: false, with a toast, while the till is offline
        /// </summary>
        protected bool LoadNetwork()
        {
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络连接不可用，请检查网络");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 模块字体: a module's FontSize holds a ModuleFont name (小字, 正常, 大字); 默认 or an
        /// unknown name gives the normal size
        /// </summary>
        protected Font GetSystemFont(string fontSize)
        {
            ModuleFont moduleFont;
            if (!Enum.TryParse(fontSize, out moduleFont) || moduleFont == ModuleFont.默认)
            {
                moduleFont = ModuleFont.正常;
            }
            return Global.Instance.GetSystemFont((SystemFont)(int)moduleFont);
        }

        /// <summary>
        /// 焦点不在文本框中: false while the focused control (followed down through nested
        /// containers) is a text input, so that keys are left to it
        /// </summary>
        protected bool IsNotInText()
        {
            Control active = this.ActiveControl;
            while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
            {
                active = ((ContainerControl)active).ActiveControl;
            }
            return !(active is TextBoxBase);
        }

        #region 热键

        public virtual void RegisterHook(string msg = null)
        {
        }

        public virtual void UnRegisterHook(string msg = null)
        {
        }

        protected virtual void AppHookKeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region 提示

        public void ShowToastNotify(Control control, string msg)
        {
            ToastNotification.Show(control, msg);
        }

        public void ShowToastNotify(Control control, string msg, int timeout)
        {
            ToastNotification.Show(control, msg, timeout);
        }

        /// <summary>
        /// Toast shown for timeout milliseconds. With isAsync false the caller goes on working on
        /// the UI thread (a loading notice before a blocking request), so the toast is painted at
        /// once instead of on the next message loop.
        /// </summary>
        public void ShowToastNotify(Control control, string msg, int timeout, bool isAsync)
        {
            ToastNotification.Show(control, msg, timeout);
            if (!isAsync && control != null && !control.IsDisposed)
            {
                control.Refresh();
            }
        }

        public void ShowToastNotify(Control control, string msg, eToastPosition position, string backColor = null, string foreColor = null, eToastGlowColor glowColor = eToastGlowColor.Blue, Font font = null)
        {
            Color oldBack = ToastNotification.ToastBackColor;
            Color oldFore = ToastNotification.ToastForeColor;
            Font oldFont = ToastNotification.ToastFont;
            try
            {
                ToastNotification.ToastBackColor = BaseForm.ParseColor(backColor, oldBack);
                ToastNotification.ToastForeColor = BaseForm.ParseColor(foreColor, oldFore);
                ToastNotification.ToastFont = font ?? oldFont;
                ToastNotification.Show(control, msg, null, ToastNotification.DefaultTimeoutInterval, glowColor, position);
            }
            finally
            {
                ToastNotification.ToastBackColor = oldBack;
                ToastNotification.ToastForeColor = oldFore;
                ToastNotification.ToastFont = oldFont;
            }
        }

        public void CloseToastNotify(Control control)
        {
            ToastNotification.Close(control);
        }

        /// <summary>
        /// 在本控件上提示
        /// </summary>
        public void ShowToastNotify(string msg)
        {
            ShowToastNotify(this, msg);
        }

        public void ShowToastNotify(string msg, int timeout)
        {
            ShowToastNotify(this, msg, timeout);
        }

        public void CloseToastNotify()
        {
            CloseToastNotify(this);
        }

        #endregion
    }

    /// <summary>
    /// 主界面菜单页的基类: a panel shown for one of the main window's menus.
    /// </summary>
    public class BaseTabItem : BaseControl
    {
        /// <summary>
        /// 该页对应的菜单
        /// </summary>
        public MainMenuItem MainMenu { get; set; }
    }
}
