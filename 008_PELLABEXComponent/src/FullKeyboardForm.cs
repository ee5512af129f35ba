/*
 * A soft-keyboard window that hosts the keyboard control and never takes focus, so keystrokes go
 * to whatever control is being edited. The control's Enter click is passed on as this form's
 * EnterClick event. Its Close click, like CloseFullKeyboard, hides the form and clears
 * VisibleStatus. ShowFullKeyboard shows the form owned by a window and places it next to a target
 * control. Activation is handed back to Owner, which ShowFullKeyboard sets.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Component;
using PELLABEX.Core;
using NLog;

namespace PELLABEX.Component
{
    /// <summary>
    /// 自定义软键盘窗体
    /// </summary>
    public partial class FullKeyboardForm : BaseForm
    {
        private const int WM_MOUSEACTIVATE = 0x0021;
        private const int MA_NOACTIVATE = 3;
        private const int WS_EX_NOACTIVATE = 0x08000000;//window样式：WS_EX_NOACTIVATE
        /// <summary>
        /// 初始化软键盘窗体
        /// </summary>
        public FullKeyboardForm()
        {
            this.InitializeComponent();
            //隐藏本窗体，向父窗体发送关闭命令时，使用
            this.fullKeyboardControl1.CloseClick -= OnKeyboardCloseClick;
            this.fullKeyboardControl1.CloseClick += new EventHandler(OnKeyboardCloseClick);
            this.fullKeyboardControl1.EnterClick -= OnKeyboardEnterClick;
            this.fullKeyboardControl1.EnterClick += OnKeyboardEnterClick;
            this.Name = "FullKeyboardForm";
        }

        private void OnKeyboardEnterClick(object sender, EventArgs e)
        {
            if (this.EnterClick != null)
                this.EnterClick(this, EventArgs.Empty);
        }
        public event EventHandler EnterClick;
        private void OnKeyboardCloseClick(object sender, EventArgs e)
        {
            OnCloseClick(sender, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
                return;
        }
        //保证软键盘不会获得焦点
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // WS_EX_NOACTIVATE stops the window from becoming active when it is shown or
                // clicked.
                createParams.ExStyle |= WS_EX_NOACTIVATE;
                return createParams;
            }
        }
        protected override void WndProc(ref Message m)
        {
            // Answering MA_NOACTIVATE makes mouse clicks leave the window inactive; returning
            // early skips the default handling.
            if (m.Msg == WM_MOUSEACTIVATE)
            {
                //如果鼠标激活了窗口而不是选择窗口但不激活窗口时
                //窗口仍就不会被激活。 
                m.Result = (IntPtr)MA_NOACTIVATE;
                return;
            }
            base.WndProc(ref m);
        }
        //keyboard form is actived
        protected override void OnActivated(EventArgs e)
        {
            // If the form is activated anyway, activation goes straight back to the owner window.
            this.Owner.Activate();
        }

        public bool VisibleStatus { get; set; }
        private void OnCloseClick(object sender, EventArgs e)
        {
            LogManager.GetCurrentClassLogger().Info("fullkeyboardform 关闭");
            // The form is hidden rather than closed, so the same instance can be shown again.
            this.Hide();
            this.VisibleStatus = false;
        }
        public void CloseFullKeyboard()
        {
            this.OnCloseClick(this, EventArgs.Empty);
        }
        /// <summary>
        /// 显示软键盘在指定的窗口中
        /// </summary>
        /// <param name="owner"></param>
        public void ShowFullKeyboard(IWin32Window owner, Control target)
        {
            // Hiding first lets an already visible keyboard be shown again under the new owner.
            this.Hide();
            this.Show(owner);
            this.VisibleStatus = true;
            
            Point p = target.PointToScreen(Point.Empty);
            // With a 600-wide form and a 100-wide target, nLeft is 300 - 50 = 250, which centres
            // the form under the target.
            int nLeft = this.Width / 2 - target.Width / 2;
            int x = p.X - nLeft;
            int y = p.Y + target.Height + 30;
            System.Drawing.Rectangle r = Screen.GetBounds(this);
            // If the form would run past the screen bottom, it is placed 30 px above the target
            // instead; x is clamped only at 0.
            if (y + this.Height > r.Bottom)
            {
                y = p.Y - 30 - this.Height;
            }
            if (x < 0)
                x = 0;
            this.Location = new Point(x, y);
        }
    }
}
