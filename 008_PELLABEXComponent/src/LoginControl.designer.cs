using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Core.Utils;

namespace PELLABEX.Component
{
    partial class LoginControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblNo = new DevComponents.DotNetBar.LabelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.lblPwd = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblStoreName = new DevComponents.DotNetBar.LabelX();
            this.lblTenantId = new DevComponents.DotNetBar.LabelX();
            this.lblTenantLogo = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnLogin = new PELLABEX.Component.TouchButtonX();
            this.txtWorkerNo = new PELLABEX.Component.NumericTextBox();
            this.txtPasswd = new PELLABEX.Component.NumericTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.chkRember = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.line1.Location = new System.Drawing.Point(29, 277);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(266, 10);
            this.line1.TabIndex = 77;
            this.line1.Text = "line1";
            // 
            // lblNo
            // 
            this.lblNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNo.ForeColor = System.Drawing.Color.FromArgb(242, 65, 65);
            this.lblNo.Location = new System.Drawing.Point(203, 254);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(114, 23);
            this.lblNo.TabIndex = 78;
            this.lblNo.Text = "请输入账号";
            // 
            // line2
            // 
            this.line2.ForeColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.line2.Location = new System.Drawing.Point(29, 329);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(266, 10);
            this.line2.TabIndex = 79;
            this.line2.Text = "line2";
            // 
            // lblPwd
            // 
            this.lblPwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPwd.ForeColor = System.Drawing.Color.FromArgb(242, 65, 65);
            this.lblPwd.Location = new System.Drawing.Point(203, 303);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(114, 23);
            this.lblPwd.TabIndex = 80;
            this.lblPwd.Text = "账号或密码错误";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 17F);
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(0, 186, 180);
            this.labelX3.Location = new System.Drawing.Point(82, 121);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(174, 23);
            this.labelX3.TabIndex = 85;
            this.labelX3.Text = "智慧门店系统";
            // 
            // lblStoreName
            // 
            this.lblStoreName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStoreName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblStoreName.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            this.lblStoreName.Location = new System.Drawing.Point(65, 163);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(256, 33);
            this.lblStoreName.TabIndex = 101;
            //
            // lblTenantId
            //
            this.lblTenantId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenantId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTenantId.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            this.lblTenantId.Location = new System.Drawing.Point(65, 202);
            this.lblTenantId.Name = "lblTenantId";
            this.lblTenantId.Size = new System.Drawing.Size(256, 33);
            this.lblTenantId.TabIndex = 102;

            // 
            // lblTenantLogo
            // 
            this.lblTenantLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.lblTenantLogo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenantLogo.Location = new System.Drawing.Point(316, 39);
            this.lblTenantLogo.Name = "lblTenantLogo";
            this.lblTenantLogo.Size = new System.Drawing.Size(330, 65);
            this.lblTenantLogo.TabIndex = 1;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(66, 39);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(184, 80);
            //
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackgroundImage = global::PELLABEX.Component.Properties.Resources.暂无图片;
            this.doubleBufferPanelX1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 81;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor1 = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnLogin.BackColor2 = System.Drawing.Color.FromArgb(0, 167, 162);
            // 
            // 
            // 
            this.btnLogin.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnLogin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.KeyCode = "accept";
            this.btnLogin.Location = new System.Drawing.Point(29, 379);
            this.btnLogin.Lock = false;
            this.btnLogin.LockSize = new System.Drawing.Size(26, 26);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(1);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Notify = false;
            this.btnLogin.NotifyColor = System.Drawing.Color.Red;
            this.btnLogin.NotifySize = new System.Drawing.Size(30, 16);
            this.btnLogin.NotifyText = "99+";
            this.btnLogin.Size = new System.Drawing.Size(256, 36);
            // 
            // 
            // 
            this.btnLogin.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnLogin.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnLogin.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnLogin.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnLogin.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 186, 180);
            this.btnLogin.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnLogin.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnLogin.Style.GradientAngle = 90;
            this.btnLogin.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnLogin.SymbolSize = 0F;
            this.btnLogin.TabIndex = 68;
            this.btnLogin.Text = "登录";
            this.btnLogin.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // 
            // txtWorkerNo
            // 
            this.txtWorkerNo.AllowDecimalSeparator = false;
            this.txtWorkerNo.AllowNegativeSign = false;
            this.txtWorkerNo.AllowSpace = false;
            this.txtWorkerNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtWorkerNo.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtWorkerNo.Border.Class = "TextBoxBorder";
            this.txtWorkerNo.Border.CornerDiameter = 4;
            this.txtWorkerNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWorkerNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtWorkerNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWorkerNo.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            this.txtWorkerNo.IsShortcutEnable = false;
            this.txtWorkerNo.Location = new System.Drawing.Point(65, 251);
            this.txtWorkerNo.MaxDecimalDigit = 0;
            this.txtWorkerNo.MaxLength = 8;
            this.txtWorkerNo.Name = "txtWorkerNo";
            this.txtWorkerNo.Size = new System.Drawing.Size(256, 29);
            this.txtWorkerNo.TabIndex = 0;
            this.txtWorkerNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtWorkerNo.WatermarkColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.txtWorkerNo.WatermarkText = "请输入个人账号";
            this.txtWorkerNo.WordWrap = false;
            this.txtWorkerNo.OnEnterClick += new PELLABEX.Component.NumericTextBox.EventHandler(this.OnInputEnterClick);
            // 
            // txtPasswd
            // 
            this.txtPasswd.AllowDecimalSeparator = false;
            this.txtPasswd.AllowNegativeSign = false;
            this.txtPasswd.AllowSpace = false;
            this.txtPasswd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPasswd.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtPasswd.Border.Class = "TextBoxBorder";
            this.txtPasswd.Border.CornerDiameter = 4;
            this.txtPasswd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtPasswd.DisabledBackColor = System.Drawing.Color.White;
            this.txtPasswd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPasswd.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            this.txtPasswd.IsShortcutEnable = false;
            this.txtPasswd.Location = new System.Drawing.Point(65, 298);
            this.txtPasswd.MaxDecimalDigit = 0;
            this.txtPasswd.MaxLength = 16;
            this.txtPasswd.Name = "txtPasswd";
            this.txtPasswd.PasswordChar = '*';
            this.txtPasswd.Size = new System.Drawing.Size(248, 33);
            this.txtPasswd.TabIndex = 40;
            this.txtPasswd.UseSystemPasswordChar = true;
            this.txtPasswd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPasswd.WatermarkColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.txtPasswd.WatermarkText = "请输入密码";
            this.txtPasswd.WordWrap = false;
            this.txtPasswd.OnEnterClick += new PELLABEX.Component.NumericTextBox.EventHandler(this.OnInputEnterClick);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundImage = global::PELLABEX.Component.Properties.Resources.企业号;
            this.labelX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX2.Location = new System.Drawing.Point(29, 207);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(28, 28);
            this.labelX2.TabIndex = 100;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundImage = global::PELLABEX.Component.Properties.Resources.店铺;
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX1.Location = new System.Drawing.Point(29, 166);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(28, 28);
            this.labelX1.TabIndex = 99;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundImage = global::PELLABEX.Component.Properties.Resources.密码;
            this.labelX6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX6.Location = new System.Drawing.Point(29, 300);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(28, 28);
            this.labelX6.TabIndex = 37;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundImage = global::PELLABEX.Component.Properties.Resources.个人账号2;
            this.labelX5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelX5.Location = new System.Drawing.Point(29, 250);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(28, 28);
            this.labelX5.TabIndex = 36;
            //
            // chkRember
            // 
            this.chkRember.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRember.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkRember.FocusCuesEnabled = false;
            this.chkRember.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkRember.Location = new System.Drawing.Point(29, 431);
            this.chkRember.Name = "chkRember";
            this.chkRember.Size = new System.Drawing.Size(118, 38);
            this.chkRember.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkRember.Tag = "StartSoftWare";
            this.chkRember.TabIndex = 107;
            chkRember.Text = "记住我(F1)";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chkRember);
            this.Controls.Add(this.lblTenantLogo);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.line2);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.lblTenantId);
            this.Controls.Add(this.lblStoreName);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtWorkerNo);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txtPasswd);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "LoginControl";
            this.Size = new System.Drawing.Size(688, 500);
            this.ResumeLayout(false);

        }

        #endregion





        #region ICommonHead 成员
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private NumericTextBox txtWorkerNo;
        private TouchButtonX btnLogin;
        private DevComponents.DotNetBar.Controls.Line line1;
        private LabelX lblNo;
        private DevComponents.DotNetBar.Controls.Line line2;
        private LabelX lblPwd;
        private LabelX labelX3;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX lblStoreName;
        private LabelX lblTenantId;
        private LabelX lblTenantLogo;
        public DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRember;
        public NumericTextBox txtPasswd;

        #endregion

    }
}
