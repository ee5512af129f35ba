/*
 * Implements a lock screen that only the currently signed-in worker can dismiss, by entering the
 * password whose BCrypt hash is held on Global.Instance.Worker. The constructor builds the timers,
 * the on-screen keyboard and the logo, and OnLoad starts them once the form has its real size. The
 * Enter key and the unlock button both pass through ValidateInputValue and then Verify, and
 * success sets DialogResult to OK. Theme-change messages and both timers update the form while it
 * stays open.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    using BCrypt = global::BCrypt.Net.BCrypt;
    public partial class LockForm : BaseForm
    {
        /// <summary>
        /// Rotates the background every 6 seconds through the files gathered in _bgImgs.
        /// </summary>
        private Timer _lunboBgTimer;
        private Timer _timeTimer;
        private PELLABEX.Component.LoginKeyboardControl loginKeyboardControl1;
        private List<string> _bgImgs = new List<string>();
        /// <summary>
        /// Index of the next background to show, starting at 1 because OnLoad already shows image
        /// 0.
        /// </summary>
        private int bgNo = 1;

        public LockForm()
        {
            InitializeComponent();
            pictureBox1.BackgroundImage = OEMUtils.GetLogo(PELLABEX.Core.LOGOEnum.LOGO_LOGIN);
            // The label's Tag holds a format string with a {0} slot that receives the worker
            // number.
            lblCashier.Text = string.Format(lblCashier.Tag.ToString(), Global.Instance.Worker.No);
            _lunboBgTimer = new Timer { Interval = 6000 };
            _lunboBgTimer.Tick += OnLunboTimerTick;
            _timeTimer = new Timer { Interval = 1000 };
            _timeTimer.Tick += OnTimeTimerTick;
            stylishAnalogClock1.ClockTime = DateTime.Now;
            lblPwd.Visible = false;
            // Subscribes to theme-change messages so the colours set in RenderingBackColor follow
            // the active theme.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
            loginKeyboardControl1 = new PELLABEX.Component.LoginKeyboardControl(true);
            loginKeyboardControl1.Location = new Point(341, 118);
            loginKeyboardControl1.Size = new Size(311, 295);
            mainPanel.Controls.Add(loginKeyboardControl1);
            loginKeyboardControl1.BringToFront();
            SetLeftTopLogo();
        }

        /// <summary>
        /// Replaces the logo set in the constructor when the LOGO cache has a "pos" entry
        /// (case-insensitive) keyed LOGO_TOP with a non-empty value; otherwise it falls back to the
        /// built-in LOGO_TOP image.
        /// </summary>
        private void SetLeftTopLogo()
        {
            var res = "";
            var list = DataCacheManager.GetCacheList<OemTemplate>(PELLABEX.Entity.DataCacheEnum.LOGO, true);
            if (list != null && list.Count > 0)
            {
                var temp = list.Where(x => x.Type.ToLower() == "pos" && x.ItemKey == OEMEnum.LOGO_TOP.ToString()).FirstOrDefault();
                res = temp != null ? temp.ItemValue : "";
            }
            if (!string.IsNullOrEmpty(res))
            {

                // The LoginControl is needed only for InstallTenantLogo and is disposed right
                // afterwards; the image is written into pictureBox1.
                using (var control = new PELLABEX.Component.LoginControl())
                {
                    control.InstallTenantLogo("custom/oem", res, pictureBox1, false);
                }
            }
            else
            {
                pictureBox1.BackgroundImage = OEMUtils.GetLogo(PELLABEX.Core.LOGOEnum.LOGO_TOP);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returns early in the designer so that it does not read files or start timers.
            if (DesignMode)
            {
                return;
            }
            DirectoryInfo dir = new DirectoryInfo($"images/loginbg");  //取图片路径
            // A missing folder gives an empty list, and the form then keeps its default
            // background.
            foreach (FileInfo fi2 in dir.Exists ? dir.GetFiles() : new FileInfo[0])
            {
                _bgImgs.Add(fi2.FullName);
            }
            if (_bgImgs.Count > 0)
            {
                BackgroundImageLayout = ImageLayout.Stretch;
                if (BackgroundImage != null)
                {
                    // The old image is disposed before the new one is assigned, because each load
                    // creates a new Image.
                    BackgroundImage.Dispose();
                }
                PELLABEX.Common.Utils.ImageExtensions.FromFile(_bgImgs[0], image =>
                {
                    BackgroundImage = image;
                });
            }
            // Centering is done here, not in the constructor, because Width and Height reflect the
            // maximized window only at load.
            mainPanel.Location = new Point((Width - mainPanel.Width) / 2, (Height - mainPanel.Height) / 2);
            ActiveControl = txtPasswd;
            txtPasswd.Focus();
            _timeTimer.Start();
            _lunboBgTimer.Start();
            RenderingBackColor();
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        public void RenderingBackColor()
        {
            lblCashier.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMMON, "main_color");

            btnLogin.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMMON, "font_white_color");//前景
            btnLogin.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMMON, "btn_query_color");//背景色1
            btnLogin.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMMON, "btn_query_color2");//背景色2
        }
        //时间
        private void OnTimeTimerTick(object sender, EventArgs e)
        {
            // Runs once a second to push the current time into the analog clock.
            this.UIControlSafeInvoke(() => stylishAnalogClock1.ClockTime = DateTime.Now, true, false);
        }

        //轮询背景图片
        private void OnLunboTimerTick(object sender, EventArgs e)
        {
            // With one image or none there is nothing to rotate, so the timer stops for good.
            if (_bgImgs.Count > 1)
            {
                BackgroundImageLayout = ImageLayout.Stretch;
                if (BackgroundImage != null)
                {
                    BackgroundImage.Dispose();
                }
                PELLABEX.Common.Utils.ImageExtensions.FromFile(_bgImgs[bgNo], image =>
                {
                    this.BackgroundImage = image;
                });
            }
            else
            {
                _lunboBgTimer.Stop();
                return;
            }
            // Advances and wraps the index: with 3 images the ticks show 1, 2, 0, 1, and so on.
            bgNo++;
            if (bgNo >= _bgImgs.Count)
            {
                bgNo = 0;
            }
        }

        //密码输入回车
        private void OnInputEnterClick(object sender, PELLABEX.Component.EnterEventArg e)
        {
            if (ValidateInputValue())
            {
                Verify();
            }
        }
        //解锁按钮
        private void OnTouchClick(object sender, PELLABEX.Component.TouchButtonXEventArgs e)
        {
            // The button raises TouchClick with its KeyCode, set to "accept" in the designer, so
            // other values are ignored.
            if (e.Value == "accept")
            {
                if (ValidateInputValue())
                {
                    Verify();
                }
            }
        }
        private void Verify()
        {
            if (Global.Instance.Worker != null && !string.IsNullOrEmpty(Global.Instance.Worker.Passwd))
            {
                // Compares the trimmed input with the stored BCrypt hash; setting DialogResult
                // closes the form when it is shown modally.
                if (BCrypt.Verify(txtPasswd.Text.Trim(), Global.Instance.Worker.Passwd))
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    this.UIControlSafeInvoke(() => ShowPwdInfo("密码错误"), true, true);
                    txtPasswd.Focus();
                    txtPasswd.SelectAll();
                }
            }
            else
            {
                // Reached when no worker is set or the worker has no stored password, so no input
                // can unlock the form.
                this.UIControlSafeInvoke(() => ShowPwdInfo("操作员去月球了...."), true, true);
                txtPasswd.Focus();
                txtPasswd.SelectAll();
            }
        }
        /// <summary>
        /// Hides any earlier message first, then rejects empty or whitespace-only input before any
        /// hash check runs.
        /// </summary>
        private bool ValidateInputValue()
        {
            lblPwd.Visible = false;
            if (string.IsNullOrEmpty(txtPasswd.Text.Trim()))
            {
                ShowPwdInfo("请输入密码");
                txtPasswd.Focus();
                return false;
            }
            return true;
        }

        private void ShowPwdInfo(string text)
        {
            lblPwd.Visible = true;
            lblPwd.Text = text;
        }
        /// <summary>
        /// Stops both timers so that no tick fires during or after closing.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            _lunboBgTimer.Stop();
            _lunboBgTimer = null;
            _timeTimer.Stop();
            _timeTimer = null;
        }

        /// <summary>
        /// Clears the error message as soon as the user edits the password.
        /// </summary>
        private void OnPwdValueChanged(object sender, PELLABEX.Component.EnterEventArg e)
        {
            lblPwd.Visible = false;
        }
    }
}
