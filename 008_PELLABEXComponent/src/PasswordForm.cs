/*
 * The 确定 button and Enter in the masked field both lead to Accept, which raises ACCEPT and then
 * closes the form.
 */
using PELLABEX.Core;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// Asks for a password: the typed text is handed back as the Data of an ACCEPT.
    /// </summary>
    public class PasswordForm : AcceptDialogForm
    {
        private TextBoxEx2 txtPassword;

        public PasswordForm() : base("请输入密码", new Size(400, 215), new Point(120, 145))
        {
            InitializeComponent();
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
            // No check is made: whatever was typed, even nothing, is handed back.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ACCEPT, null, txtPassword.Text));
            CloseForm();
        }

        private void InitializeComponent()
        {
            this.txtPassword = new PELLABEX.Component.TextBoxEx2();
            this.SuspendLayout();
            // txtPassword
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.txtPassword.Location = new System.Drawing.Point(30, 85);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(340, 36);
            this.txtPassword.IsShortcutEnable = false;
            // PasswordForm
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.topControl);
            this.ResumeLayout(false);
        }
    }
}
