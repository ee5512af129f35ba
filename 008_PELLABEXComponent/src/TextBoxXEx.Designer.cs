using DevComponents.DotNetBar;
using System;

namespace PELLABEX.Component
{
    partial class TextBoxXEx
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
            this.lblIcon = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // lblIcon
            // 
            // 
            // 
            // 
            this.lblIcon.BackgroundStyle.CornerType = eCornerType.Rounded;
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIcon.Location = new System.Drawing.Point(124, 0);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(36, 30);
            this.lblIcon.Symbol = "\uF11C";
            this.lblIcon.SymbolColor = System.Drawing.Color.DimGray;
            this.lblIcon.SymbolSize = 18F;
            this.lblIcon.TabIndex = 0;
            this.lblIcon.Click += new System.EventHandler(this.OnClick);
            // 
            // textBoxX1
            // 
            this.textBoxX1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.textBoxX1.Border.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxX1.Border.BackColor2 = System.Drawing.Color.AliceBlue;
            this.textBoxX1.Border.BorderColor = System.Drawing.Color.AliceBlue;
            this.textBoxX1.Border.BorderColor2 = System.Drawing.Color.AliceBlue;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.textBoxX1.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxX1.ForeColor = System.Drawing.Color.Black;
            this.textBoxX1.Location = new System.Drawing.Point(0, 0);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.Size = new System.Drawing.Size(124, 29);
            this.textBoxX1.TabIndex = 1;
            this.textBoxX1.WatermarkText = "请输入货号";
            this.textBoxX1.CommandKeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCommandKeyDown);
            this.textBoxX1.TextChanged += new System.EventHandler(this.OnTextChange);
            // 
            // TextBoxXEx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.lblIcon);
            this.Name = "TextBoxXEx";
            this.Size = new System.Drawing.Size(160, 30);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.LabelX lblIcon;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        public delegate void EventHandler(object sender, EventArgs e);
        public delegate void KeyEventHandler(object sender, System.Windows.Forms.KeyEventArgs e);
    }
}
