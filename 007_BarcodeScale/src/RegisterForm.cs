using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;

namespace BarcodeScale
{
    /// <summary>
    /// 外设助手的注册窗口. The assistant opens only on a terminal registered with the cloud, as
    /// Global.CheckAuthc judges it: a registered terminal goes on to the suite's cashier login. An
    /// unregistered one gets the suite's registration control first, and goes on to the login only
    /// when that registration succeeds and the new authorization checks out. The window closes
    /// with OK once a cashier has signed in (Global.Instance.Worker), and closing it cancels.
    /// Typing SYSTEMSETKEYS opens the POS's 管理设置 (SystemSetForm) on the assistant's own pos_urls.
    /// </summary>
    public class RegisterForm : Form
    {
        public RegisterForm()
        {
            Text = "外设助手";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(800, 500);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Global.Instance.CheckAuthc(Global.Instance.Authc))
            {
                ShowLogin();
                return;
            }

            var registControl = new RegistControl();
            registControl.Dock = DockStyle.Fill;
            registControl.Registed += (sender, args) =>
            {
                Global.Instance.Authc = args.Authc;
                if (Global.Instance.CheckAuthc(Global.Instance.Authc))
                {
                    ShowLogin();
                    return;
                }
                DialogResult = DialogResult.Cancel;
                Close();
            };
            registControl.Closed += (sender, args) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
            Controls.Add(registControl);
        }

        private StringBuilder bs = new StringBuilder();

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bs.Append(keyData.ToString());

            if (bs.ToString().Contains("SYSTEMSETKEYS"))
            {
                bs.Clear();
                new PELLABEX.SystemSetForm().ShowDialog(this);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ShowLogin()
        {
            Controls.Clear();
            var loginControl = new LoginControl();
            loginControl.Dock = DockStyle.Fill;
            loginControl.Signin += (sender, args) =>
            {
                Global.Instance.Worker = args.Worker;
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.Add(loginControl);
            loginControl.RefreshUi();
        }
    }
}
