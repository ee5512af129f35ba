using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using NLog;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Core
{
    /// <summary>
    /// 窗体基类: the base of the till's dialogs. A dialog reports back through AcceptButtonClick,
    /// CancelButtonClick and NotifyChanged (raised by OnAcceptButtonClick, OnCancelButtonClick and
    /// OnNotifyChanged), hears the network state ("system:network") while it is open, and shows
    /// short toast messages over itself.
    /// </summary>
    public class BaseForm : Office2007Form
    {
        protected readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        private const string NETWORK_SUBJECT = "system:network";

        public event TransparentEventHandler AcceptButtonClick;
        public event TransparentEventHandler CancelButtonClick;
        public event TransparentEventHandler NotifyChanged;

        private const int WS_EX_COMPOSITED = 0x02000000;

        /// <summary>
        /// True where the whole form is painted in one pass (WS_EX_COMPOSITED) while it builds, so
        /// its many controls do not flicker in one by one; TurnOffFormLevelDoubleBuffer ends it.
        /// </summary>
        protected virtual bool FormLevelDoubleBuffer => false;

        private bool _formLevelDoubleBufferEnded;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (FormLevelDoubleBuffer && !_formLevelDoubleBufferEnded)
                {
                    cp.ExStyle |= WS_EX_COMPOSITED;
                }
                return cp;
            }
        }

        /// <summary>
        /// Ends the one-pass painting once the form is built: left on, it slows every later
        /// repaint of a busy window.
        /// </summary>
        protected void TurnOffFormLevelDoubleBuffer()
        {
            _formLevelDoubleBufferEnded = true;
            if (IsHandleCreated)
            {
                UpdateStyles();
            }
        }

        public BaseForm()
        {
            this.AutoScaleMode = AutoScaleMode.None;
            // The dialogs' designers give them a transparent background.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                MsgEvent.Receive(NETWORK_SUBJECT, this.NetworkEventNotify, this);
            }
        }

        /// <summary>
        /// Showing a form activates it on Windows. Under X the window manager (openbox) does not
        /// focus a new window that skips the taskbar, as the overlays and their dialogs do, so no
        /// Activated would follow (TransparentForm shows its child from there): the form asks for
        /// activation itself.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.Activate();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            MsgEvent.RemoveListener(NETWORK_SUBJECT, this.NetworkEventNotify);
            base.OnFormClosed(e);
        }

        #region 事件

        protected virtual void OnAcceptButtonClick(TransparentEventArgs args)
        {
            this.AcceptButtonClick?.Invoke(this, args);
        }

        protected virtual void OnCancelButtonClick(TransparentEventArgs args)
        {
            this.CancelButtonClick?.Invoke(this, args);
        }

        protected virtual void OnNotifyChanged(TransparentEventArgs args)
        {
            this.NotifyChanged?.Invoke(this, args);
        }

        /// <summary>
        /// 网络状态变化, args.Data carries what the network job sent
        /// </summary>
        protected virtual void NetworkEventNotify(object sender, MsgEventArgs args)
        {
        }

        #endregion

        #region 热键

        /// <summary>
        /// 注册热键. The form's own hook keys are registered by the overrides; msg names the owner.
        /// </summary>
        public virtual void RegisterHook(string msg = null)
        {
        }

        /// <summary>
        /// 取消注册热键
        /// </summary>
        public virtual void UnRegisterHook(string msg = null)
        {
        }

        /// <summary>
        /// 热键按下
        /// </summary>
        protected virtual void AppHookKeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// 关闭窗体
        /// </summary>
        protected virtual void CloseForm()
        {
            this.Close();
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

        /// <summary>
        /// 设计模式: true while the form is hosted by a designer, where it must not start devices
        /// or load data
        /// </summary>
        protected bool IsDesignMode()
        {
            return this.DesignMode || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime;
        }

        /// <summary>
        /// 练习模式: true while the till runs in practice mode, where nothing is saved or charged.
        /// </summary>
        protected bool TrainingModeEnable()
        {
            return Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.Practice;
        }

        protected virtual void ApplyTheme()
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

        #region 背景

        /// <summary>
        /// 背景渐变色: the first colour at the top, the second at the bottom (the same colour
        /// twice paints a plain background)
        /// </summary>
        public Color[] BackColors { get; set; } = new Color[] { SystemColors.Control, SystemColors.Control };

        /// <summary>
        /// 圆角窗体
        /// </summary>
        public bool IsRoundRect { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackColors == null || BackColors.Length < 2 || BackColors[0] == BackColors[1] || ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, BackColors[0], BackColors[1], 90f))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (IsRoundRect && Width > 0 && Height > 0)
            {
                const int radius = 10;
                var path = new System.Drawing.Drawing2D.GraphicsPath();
                path.AddArc(0, 0, radius * 2, radius * 2, 180, 90);
                path.AddArc(Width - radius * 2, 0, radius * 2, radius * 2, 270, 90);
                path.AddArc(Width - radius * 2, Height - radius * 2, radius * 2, radius * 2, 0, 90);
                path.AddArc(0, Height - radius * 2, radius * 2, radius * 2, 90, 90);
                path.CloseFigure();
                Region = new Region(path);
            }
        }

        #endregion

        #region 提示信息、表格

        /// <summary>
        /// 提示信息: the message in the given label (logged as well), red when error is set
        /// </summary>
        protected void ShowMessage(Control label, string message, bool error = false)
        {
            LOGGER.Debug(message);
            label.UIControlSafeInvoke(() =>
            {
                label.ForeColor = error ? Color.Red : SystemColors.ControlText;
                label.Text = message;
                label.Refresh();
            }, false, false);
        }

        /// <summary>
        /// 表格配色: the grid in the theme's POS colours (module background, title_color headers
        /// with title_font_color text, grid_select_color for hovered and selected rows, font_color
        /// cell text), no alternate rows and no row header; showBorder draws a title_color border.
        /// </summary>
        protected void RenderingSuperGird(SuperGridControl grid, bool showBorder = false)
        {
            if (grid == null)
            {
                return;
            }
            Func<string, Color> color = key => SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, key);
            Color back = color("module_back_color"), title = color("title_color"), select = color("grid_select_color");
            Color titleFore = color("title_font_color"), fore = color("font_color");
            var styles = grid.PrimaryGrid.DefaultVisualStyles;
            grid.BackColor = back;
            grid.PrimaryGrid.UseAlternateRowStyle = false;
            grid.PrimaryGrid.RowHeaderWidth = 0;
            styles.GridPanelStyle.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(back, back);
            styles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            styles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            styles.GridPanelStyle.BorderPattern.All = showBorder ? DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid : DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            if (showBorder)
            {
                styles.GridPanelStyle.BorderColor.All = title;
            }
            for (int state = 0; state < 4; state++)
            {
                bool normal = state == 0;
                var header = state == 0 ? styles.ColumnHeaderStyles.Default : state == 1 ? styles.ColumnHeaderStyles.MouseOver : state == 2 ? styles.ColumnHeaderStyles.Selected : styles.ColumnHeaderStyles.SelectedMouseOver;
                var headerRow = state == 0 ? styles.ColumnHeaderRowStyles.Default : state == 1 ? styles.ColumnHeaderRowStyles.MouseOver : state == 2 ? styles.ColumnHeaderRowStyles.Selected : styles.ColumnHeaderRowStyles.SelectedMouseOver;
                var cell = state == 0 ? styles.CellStyles.Default : state == 1 ? styles.CellStyles.MouseOver : state == 2 ? styles.CellStyles.Selected : styles.CellStyles.SelectedMouseOver;
                var row = state == 0 ? styles.RowStyles.Default : state == 1 ? styles.RowStyles.MouseOver : state == 2 ? styles.RowStyles.Selected : styles.RowStyles.SelectedMouseOver;
                header.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(title, title);
                header.TextColor = titleFore;
                header.Font = new Font("微软雅黑", 12F);
                headerRow.WhiteSpaceBackground = new DevComponents.DotNetBar.SuperGrid.Style.Background(title, title);
                cell.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(normal ? back : select, normal ? back : select);
                cell.TextColor = fore;
                cell.Font = new Font("微软雅黑", 12F);
                row.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(normal ? back : select, normal ? back : select);
            }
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
        /// Toast shown for timeout milliseconds at a position.
        /// </summary>
        public void ShowToastNotify(Control control, string msg, int timeout, eToastPosition position)
        {
            ToastNotification.Show(control, msg, null, timeout, eToastGlowColor.Blue, position);
        }

        /// <summary>
        /// Toast at a position; backColor and fontColor are "R,G,B" texts, empty for the default.
        /// </summary>
        public void ShowToastNotify(Control control, string msg, eToastPosition position, string backColor = null, string fontColor = null, eToastGlowColor glowColor = eToastGlowColor.Blue, Font font = null)
        {
            Color oldBack = ToastNotification.ToastBackColor;
            Color oldFore = ToastNotification.ToastForeColor;
            Font oldFont = ToastNotification.ToastFont;
            try
            {
                ToastNotification.ToastBackColor = ParseColor(backColor, oldBack);
                ToastNotification.ToastForeColor = ParseColor(fontColor, oldFore);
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

        /// <summary>
        /// 在本窗体上提示
        /// </summary>
        public void ShowToastNotify(string msg)
        {
            ShowToastNotify(this, msg);
        }

        public void ShowToastNotify(string msg, int timeout)
        {
            ShowToastNotify(this, msg, timeout);
        }

        public void CloseToastNotify(Control control)
        {
            ToastNotification.Close(control);
        }

        internal static Color ParseColor(string rgb, Color defaultColor)
        {
            if (string.IsNullOrWhiteSpace(rgb))
            {
                return defaultColor;
            }
            var parts = rgb.Split(',');
            int r, g, b;
            if (parts.Length == 3 && int.TryParse(parts[0], out r) && int.TryParse(parts[1], out g) && int.TryParse(parts[2], out b))
            {
                return Color.FromArgb(r, g, b);
            }
            return defaultColor;
        }

        #endregion
    }
}
