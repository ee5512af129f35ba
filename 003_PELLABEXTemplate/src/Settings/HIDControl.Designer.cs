namespace PELLABEX.Template.Settings
{
    partial class HIDControl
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
            this.components = new System.ComponentModel.Container();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtScan = new PELLABEX.Component.TextBoxEx2(this.components);
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new System.Drawing.Point(32, 26);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(145, 28);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "扫码设备识别设置";
            // 
            // txtScan
            // 
            this.txtScan.BackColor = System.Drawing.Color.White;
            this.txtScan.BackgroundColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.txtScan.Border.Class = "TextBoxBorder";
            this.txtScan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtScan.ButtonCustom.Symbol = "\uF11C";
            this.txtScan.CheckValidation = false;
            this.txtScan.DisabledBackColor = System.Drawing.Color.White;
            this.txtScan.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtScan.ForeColor = System.Drawing.Color.Black;
            this.txtScan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtScan.IsCarshier = false;
            this.txtScan.IsShortcutEnable = true;
            this.txtScan.Location = new System.Drawing.Point(182, 103);
            this.txtScan.Name = "txtScan";
            this.txtScan.owner = null;
            this.txtScan.PreventEnterBeep = true;
            this.txtScan.Size = new System.Drawing.Size(436, 29);
            this.txtScan.TabIndex = 7;
            this.txtScan.TextForeColor = System.Drawing.Color.Empty;
            this.txtScan.WatermarkText = "请扫付款码进行设置";
            this.txtScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScan_KeyDown);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX2.Location = new System.Drawing.Point(18, 106);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(159, 23);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "请用扫码枪扫码设置";
            // 
            // cbxEnable
            // 
            // 
            // 
            // 
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.cbxEnable.Location = new System.Drawing.Point(182, 29);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(204, 23);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 0;
            this.cbxEnable.Text = "启用扫码设备识别";
            // 
            // HIDControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtScan);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxEnable);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "HIDControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private PELLABEX.Component.TextBoxEx2 txtScan;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
    }
}
