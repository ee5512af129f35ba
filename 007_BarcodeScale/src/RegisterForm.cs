using System;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;

namespace BarcodeScale
{
    /// <summary>
    /// 外设助手的注册窗口. The assistant opens only on a terminal registered with the cloud, as
    /// Global.CheckAuthc judges it: a registered terminal passes straight through with OK. An
    /// unregistered one gets the suite's registration control; the window closes with OK only
    /// when that registration succeeds and the new authorization checks out, and closing it
    /// cancels.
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
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            var registControl = new RegistControl();
            registControl.Dock = DockStyle.Fill;
            registControl.Registed += (sender, args) =>
            {
                Global.Instance.Authc = args.Authc;
                DialogResult = Global.Instance.CheckAuthc(Global.Instance.Authc) ? DialogResult.OK : DialogResult.Cancel;
                Close();
            };
            registControl.Closed += (sender, args) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
            Controls.Add(registControl);
        }
    }
}
