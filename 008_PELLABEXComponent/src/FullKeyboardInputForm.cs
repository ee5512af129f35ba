/*
 * A pop-up form that pairs a text box with an on-screen keyboard and reuses one shared instance.
 * Callers get it from Create. ShowFullKeyboard places it near a target control and shows it, while
 * ShowFullKeyboardCenter only fills the text and sets a callback. The keyboard's close button,
 * Enter or Escape in the text box, and CloseFullKeyboard all lead to OnCloseClick, which passes
 * the trimmed text to the stored callback and then closes the form. Theme-change messages recolour
 * the text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.Layout;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;
namespace PELLABEX.Component
{
    public partial class FullKeyboardInputForm : BaseForm
    {
        /// <summary>
        /// Returns the cached instance and builds a new one only when there is none yet or the
        /// previous one has been disposed.
        /// </summary>
        public static FullKeyboardInputForm Create()
        {
            if (page == null || page.IsDisposed)
            {
                page = new FullKeyboardInputForm();
            }
            return page;
        }
        public FullKeyboardInputForm()
        {
            InitializeComponent();
            // Removing the handler before adding it keeps it attached only once.
            fullKeyboardControl1.CloseClick -= OnKeyboardCloseClick;
            fullKeyboardControl1.CloseClick += OnKeyboardCloseClick;
            RenderingBackColor();
            // Subscribes to theme-change messages, so the text box colours are read again whenever
            // the theme switches.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<EventsManager.MsgEventArgs>(ThemeChangeEventNotify), null, false);
            this.Name = "FullKeyboardInputForm";
        }

        private static FullKeyboardInputForm page;
        private Action<string> _action;
        private IWin32Window _owner;

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// Reads the back, border and font colours for the current theme from the skin config. The
        /// back colour and the border colour each use the same value for both gradient ends.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            txtValue.Border.Border = eStyleBorderType.Solid;
            txtValue.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORECOLOR, "text_back_color");
            txtValue.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORECOLOR, "text_back_color");
            txtValue.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORECOLOR, "text_border_light_color");
            txtValue.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORECOLOR, "text_border_light_color");
            txtValue.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORECOLOR, "text_font_color");
            txtValue.Border.CornerType = eCornerType.Rounded;
            txtValue.Border.CornerDiameter = 4;
        }
        private void OnkeyboardEnterClick(object sender, EventArgs e)
        {
            CloseFullKeyboard();
        }
        private void OnKeyboardCloseClick(object sender, EventArgs e)
        {
            OnCloseClick(sender, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }



        public bool VisibleStatus { get; set; }
        /// <summary>
        /// Clears VisibleStatus first and then hands the trimmed text to the callback. The owning
        /// form is closed too, unless it is named DefaultTemplate or an owner was passed to
        /// ShowFullKeyboard.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            VisibleStatus = false;
            _action?.Invoke(txtValue.Text.Trim());
            NLog.LogManager.GetCurrentClassLogger().Info($"fullkeyboardInputform 关闭");
            if (this.Owner?.Name != "DefaultTemplate" && _owner == null)
            {
                this.Owner?.Close();
            }
            Close();
        }

        public void CloseFullKeyboard()
        {
            OnCloseClick(this, EventArgs.Empty);
        }


        /// <summary>
        ///     显示虚拟键盘
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="target"></param>
        /// <param name="action"></param>
        /// <param name="value"></param>
        public void ShowFullKeyboard(IWin32Window owner, Control target, Action<string> action, string value)
        {
            _owner = owner;
            VisibleStatus = true;
            // Subtracting target.Location gives the screen origin of the target, and widthInc
            // centres the form over it. For example, a 900-wide form over a 200-wide target at
            // screen x 500 gives widthInc 350 and x 150.
            var point = target.PointToScreen(target.Location);
            var widthInc = Width / 2 - target.Width / 2;
            var x = point.X - target.Location.X - widthInc;
            var screenBound = Screen.GetBounds(this);
            var y = point.Y - target.Location.Y + target.Height;
            // If the form would run past the bottom of the screen, it is moved above the target
            // instead.
            if (y + Height > screenBound.Height)
            {
                y = target.PointToScreen(new Point(0, 0)).Y - Height - target.Height / 2;
            }
            // If the form would run off either side of the screen, it snaps to the left edge.
            if (x < 0 || x + Width > screenBound.Width)
                x = 0;
            Location = new Point(x, y);
            txtValue.Text = value;
            ActiveControl = txtValue;
            txtValue.Focus();
            _action = action;
            Show(owner);
        }
        public void ShowFullKeyboardCenter(Control target, string value)
        {
            VisibleStatus = true;
            txtValue.Text = value;
            ActiveControl = txtValue;
            txtValue.Focus();
            // Unlike ShowFullKeyboard, this does not call Show. Its callback wraps the text in a
            // CLEAR TransparentEventArgs for OnAcceptButtonClick.
            _action = txt => OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CLEAR, null, txt));
        }

        /// <summary>
        /// Enter and Escape both end in OnCloseClick, so either key delivers the text to the
        /// callback.
        /// </summary>
        private void OnTxtCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnkeyboardEnterClick(sender, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                OnCloseClick(sender, e);
            }
        }
    }
}
