using PELLABEX.Core;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// Asks for a password: the typed text is handed back as the Data of an ACCEPT.
    /// </summary>
    public class PasswordForm : BaseForm
    {
        private IContainer components;
        private newTopControl topControl;
        private TextBoxEx2 txtPassword;
        private TouchButtonX btnAccept;

        public PasswordForm()
        {
            InitializeComponent();
            topControl.CloseClick += (s, e) => CloseForm();
            btnAccept.TouchClick += (s, e) => Accept();
            txtPassword.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Accept();
                }
            };
        }

        private void Accept()
        {
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ACCEPT, null, txtPassword.Text));
            CloseForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.topControl = new PELLABEX.Component.newTopControl();
            this.txtPassword = new PELLABEX.Component.TextBoxEx2();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.SuspendLayout();
            // topControl
            this.topControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topControl.Name = "topControl";
            this.topControl.Size = new System.Drawing.Size(400, 60);
            this.topControl.Title = "请输入密码";
            // txtPassword
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.txtPassword.Location = new System.Drawing.Point(30, 85);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(340, 36);
            this.txtPassword.IsShortcutEnable = false;
            // btnAccept
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.btnAccept.Location = new System.Drawing.Point(120, 145);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(160, 44);
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Text = "确定(Enter)";
            // PasswordForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 215);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.topControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PasswordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
