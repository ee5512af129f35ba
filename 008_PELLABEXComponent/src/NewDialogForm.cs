/*
 * Shows a modal message dialog with an icon, a title, a content text and one accept button whose
 * colour follows the skin theme. Constructors chain from the designer layout through content to
 * title. ShowAlert pauses the owner's hook while the dialog is shown modally. The Enter and Escape
 * keys go into the same handlers the buttons use, and each handler closes the form by setting
 * DialogResult from the trimmed button caption.
 */
using PELLABEX.Common;
using PELLABEX.Core;
using System;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public class NewDialogForm : BaseForm
    {
        public NewDialogForm()
        {
            InitializeComponent();

            // Subscribes to THEME_CHANGE so the accept button is recoloured whenever the theme
            // switches, not only at construction.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            // Both gradient colours take the current theme's "btn_accept_color" entry, replacing
            // the designer colours.
            btnAccept.BackColor1 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Button, "btn_accept_color");
            btnAccept.BackColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Button, "btn_accept_color");
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            btnAccept.BackColor1 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Button, "btn_accept_color");
            btnAccept.BackColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Button, "btn_accept_color");
        }

        /// <summary>
        /// Clears the title, so a dialog built with content only shows no heading.
        /// </summary>
        public NewDialogForm(string content)
            : this()
        {
            lblTitle.Text = string.Empty;
            lblContent.Text = content;
        }

        /// <summary>
        /// Runs the content constructor first, then overwrites the empty title with the given one;
        /// content is assigned again with the same value.
        /// </summary>
        public NewDialogForm(string title, string content)
            : this(content)
        {
            lblTitle.Text = title;
            lblContent.Text = content;
        }

        /// <summary>
        /// A TouchLabelX sender always yields No. Any other sender must be a TouchButtonX, and only
        /// the caption "否(Esc)" gives No while every other caption gives Cancel.
        /// </summary>
        protected void OnEscapeClick(object sender, EventArgs e)
        {
            if (sender is TouchLabelX)
            {
                this.DialogResult = DialogResult.No;
                return;
            }

            TouchButtonX btn = (TouchButtonX)sender;
            if (btn.Text.Trim().Equals("否(Esc)"))
                this.DialogResult = DialogResult.No;
            else
                this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Maps the caption to a result: "是(Enter)" gives Yes, "重试(Enter)" gives Retry, and
        /// anything else gives OK. The designer caption "确定 (Enter)" matches neither, so the accept
        /// button closes with OK.
        /// </summary>
        protected void OnEnterClick(object sender, TouchButtonXEventArgs e)
        {
            TouchButtonX btn = (TouchButtonX)sender;
            if (btn.Text.Trim().Equals("是(Enter)"))
                this.DialogResult = DialogResult.Yes;
            else if (btn.Text.Trim().Equals("重试(Enter)"))
                this.DialogResult = DialogResult.Retry;
            else
                this.DialogResult = DialogResult.OK;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Passes btnAccept as the sender, so Enter acts like a click on it and yields OK
                // with the designer caption.
                case Keys.Return:
                    this.OnEnterClick(this.btnAccept, null);
                    break;
                case Keys.Escape:
                    // The cast selects the private TouchButtonXEventArgs overload, which forwards
                    // with EventArgs.Empty. Since btnAccept's caption is not "否(Esc)", Escape
                    // closes with Cancel.
                    this.OnEscapeClick(this.btnAccept, (TouchButtonXEventArgs)null);
                    break;
            }
            // Base key processing still runs after either key is handled.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// If the owner is null, the dialog is shown without an owner and no hook calls are made.
        /// BaseControl is tested before BaseForm, and an owner of neither type gets no hook
        /// handling.
        /// </summary>
        public static void ShowAlert(IWin32Window owner, string title, string message)
        {
            if (owner != null)
            {
                var ctrl = owner as BaseControl;
                if (ctrl != null)
                    ctrl.UnRegisterHook();
                else
                {
                    var frm = owner as BaseForm;
                    if (frm != null)
                    {
                        frm.UnRegisterHook();
                    }
                }
            }

            // TopMost keeps the dialog above other windows, and the using block disposes it once
            // the modal ShowDialog returns.
            using (var dialog = new NewDialogForm(title, message) { TopMost = true })
                dialog.ShowDialog(owner);

            if (owner != null)
            {
                var ctrl = owner as BaseControl;
                if (ctrl != null)
                {
                    // Unregisters before registering again, so the hook is reinstalled from an
                    // unregistered state after the dialog ends.
                    ctrl.UnRegisterHook();
                    ctrl.RegisterHook();
                }
                else
                {
                    var frm = owner as BaseForm;
                    if (frm != null)
                    {
                        frm.UnRegisterHook();
                        frm.RegisterHook();
                    }
                }
            }
        }

        private void OnEscapeClick(object sender, TouchButtonXEventArgs e)
        {
            OnEscapeClick(sender, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX panelMain;
        private TouchButtonX btnAccept;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.LabelX lblIcon;
        private DevComponents.DotNetBar.LabelX lblContent;

        /// <summary>
        /// Lays out a 470×376 rounded panel with the icon docked at the top, the title and content
        /// below it, and btnAccept at the bottom wired to OnEnterClick through TouchClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblContent = new DevComponents.DotNetBar.LabelX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.lblIcon = new DevComponents.DotNetBar.LabelX();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // panelMain
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.lblTitle);
            this.panelMain.Controls.Add(this.lblContent);
            this.panelMain.Controls.Add(this.btnAccept);
            this.panelMain.Controls.Add(this.lblIcon);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(2);
            this.panelMain.Size = new System.Drawing.Size(470, 376);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            // lblTitle
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblTitle.Location = new System.Drawing.Point(2, 106);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(466, 44);
            this.lblTitle.SymbolSize = 30F;
            this.lblTitle.TabIndex = 8;
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTitle.WordWrap = true;
            // lblContent
            this.lblContent.BackgroundStyle.BorderTopColor = System.Drawing.Color.Silver;
            this.lblContent.BackgroundStyle.BorderTopWidth = 1;
            this.lblContent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblContent.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContent.Location = new System.Drawing.Point(-1, 144);
            this.lblContent.Name = "lblContent";
            this.lblContent.PaddingLeft = 60;
            this.lblContent.PaddingRight = 60;
            this.lblContent.Size = new System.Drawing.Size(466, 135);
            this.lblContent.SymbolSize = 30F;
            this.lblContent.TabIndex = 16;
            this.lblContent.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblContent.WordWrap = true;
            // btnAccept
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.Gray;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(115, 293);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(240, 60);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "确定 (Enter)";
            this.btnAccept.TouchClick += this.OnEnterClick;
            // lblIcon
            this.lblIcon.BackgroundImage = global::PELLABEX.Component.Properties.Resources.成功;
            this.lblIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIcon.Location = new System.Drawing.Point(2, 2);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(466, 136);
            this.lblIcon.TabIndex = 15;
            // NewDialogForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(470, 376);
            this.Controls.Add(this.panelMain);
            this.Name = "NewDialogForm";
            this.Text = "DialogForm";
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
