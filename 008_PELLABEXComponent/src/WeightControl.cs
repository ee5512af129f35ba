/*
 * A WinForms user control that shows one weighing readout in an 849×72 strip with a status label,
 * a weight with its unit caption, a unit price, an amount and a product-name label. The
 * constructor first builds and lays out these labels in InitializeComponent. It then hands them to
 * the base class's Init.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// 称重模块控件
    /// </summary>
    [ToolboxItem(true)]
    public class WeightControl : WeightControlBase     
    {
        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.LabelX lblWeightStatus;
        private DevComponents.DotNetBar.LabelX lblProductName;
        private DevComponents.DotNetBar.LabelX lblWeightNumUnit;
        private DevComponents.DotNetBar.LabelX lblWeightNum;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.LabelX lblPrice;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private DevComponents.DotNetBar.LabelX lblAmount;
        private DevComponents.DotNetBar.LabelX labelX6;

        public WeightControl()
        {
            // This must run first because it creates the labels, and they are null until then. The
            // status label docks left at 0–125, three 150-wide panels follow at 125, 275 and 425,
            // and the product-name label fills the remaining 274 pixels.
            InitializeComponent();
            // The argument order is unit, weight, price, amount, status, then product name. It
            // must match the parameters of the base Init.
            Init(lblWeightNumUnit,lblWeightNum, lblPrice, lblAmount, lblWeightStatus, lblProductName);
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit Dispose call, not when disposing
            // is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblProductName = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX4 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblAmount = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblPrice = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblWeightNum = new DevComponents.DotNetBar.LabelX();
            this.lblWeightNumUnit = new DevComponents.DotNetBar.LabelX();
            this.lblWeightStatus = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX1.Controls.Add(this.lblProductName);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX4);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX1.Controls.Add(this.lblWeightStatus);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(849, 72);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(56, 84, 107);
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(56, 84, 107);
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(56, 84, 107);
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 11;
            // 
            // lblProductName
            // 
            this.lblProductName.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(56, 84, 107);
            this.lblProductName.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(56, 84, 107);
            this.lblProductName.BackgroundStyle.BorderBottomWidth = 4;
            this.lblProductName.BackgroundStyle.BorderLeftWidth = 4;
            this.lblProductName.BackgroundStyle.BorderRightWidth = 4;
            this.lblProductName.BackgroundStyle.BorderTopWidth = 4;
            this.lblProductName.BackgroundStyle.CornerDiameter = 7;
            this.lblProductName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProductName.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProductName.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblProductName.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProductName.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblProductName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductName.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductName.ForeColor = System.Drawing.Color.FromArgb(252, 207, 0);
            this.lblProductName.Location = new System.Drawing.Point(575, 0);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.PaddingLeft = 5;
            this.lblProductName.Size = new System.Drawing.Size(274, 72);
            this.lblProductName.TabIndex = 5;
            this.lblProductName.Tag = "";
            this.lblProductName.Text = "前台操作时，请注意提示信息";
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX4.Controls.Add(this.lblAmount);
            this.doubleBufferPanelX4.Controls.Add(this.labelX6);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(425, 0);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(150, 72);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(56, 84, 107);
            this.doubleBufferPanelX4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(56, 84, 107);
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 32;
            // 
            // lblAmount
            // 
            this.lblAmount.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblAmount.BackgroundStyle.CornerDiameter = 7;
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(252, 207, 0);
            this.lblAmount.Location = new System.Drawing.Point(0, 42);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.PaddingLeft = 5;
            this.lblAmount.Size = new System.Drawing.Size(150, 21);
            this.lblAmount.TabIndex = 3;
            this.lblAmount.Tag = "";
            this.lblAmount.Text = "0";
            this.lblAmount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerDiameter = 7;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.White;
            this.labelX6.Location = new System.Drawing.Point(0, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.PaddingLeft = 5;
            this.labelX6.Size = new System.Drawing.Size(150, 37);
            this.labelX6.TabIndex = 4;
            this.labelX6.Tag = "";
            this.labelX6.Text = "金额(元)\r\n";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX3.Controls.Add(this.lblPrice);
            this.doubleBufferPanelX3.Controls.Add(this.labelX4);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(275, 0);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(150, 72);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(56, 84, 107);
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(56, 84, 107);
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 28;
            // 
            // lblPrice
            // 
            this.lblPrice.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblPrice.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblPrice.BackgroundStyle.CornerDiameter = 7;
            this.lblPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrice.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrice.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrice.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrice.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrice.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(252, 207, 0);
            this.lblPrice.Location = new System.Drawing.Point(0, 42);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.PaddingLeft = 5;
            this.lblPrice.Size = new System.Drawing.Size(150, 21);
            this.lblPrice.TabIndex = 3;
            this.lblPrice.Tag = "";
            this.lblPrice.Text = "0";
            this.lblPrice.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerDiameter = 7;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.White;
            this.labelX4.Location = new System.Drawing.Point(0, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.PaddingLeft = 5;
            this.labelX4.Size = new System.Drawing.Size(150, 37);
            this.labelX4.TabIndex = 4;
            this.labelX4.Tag = "";
            this.labelX4.Text = "单价(元)\r\n";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.Controls.Add(this.lblWeightNum);
            this.doubleBufferPanelX2.Controls.Add(this.lblWeightNumUnit);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(125, 0);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(150, 72);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(56, 84, 107);
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(56, 84, 107);
            this.doubleBufferPanelX2.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderWidth = 0;
            this.doubleBufferPanelX2.Style.CornerDiameter = 0;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 24;
            // 
            // lblWeightNum
            // 
            this.lblWeightNum.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightNum.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightNum.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblWeightNum.BackgroundStyle.CornerDiameter = 7;
            this.lblWeightNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNum.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNum.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNum.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNum.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNum.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWeightNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWeightNum.ForeColor = System.Drawing.Color.FromArgb(252, 207, 0);
            this.lblWeightNum.Location = new System.Drawing.Point(0, 42);
            this.lblWeightNum.Name = "lblWeightNum";
            this.lblWeightNum.PaddingLeft = 5;
            this.lblWeightNum.Size = new System.Drawing.Size(150, 21);
            this.lblWeightNum.TabIndex = 3;
            this.lblWeightNum.Tag = "";
            this.lblWeightNum.Text = "0.000";
            this.lblWeightNum.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblWeightNumUnit
            // 
            this.lblWeightNumUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightNumUnit.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightNumUnit.BackgroundStyle.CornerDiameter = 7;
            this.lblWeightNumUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNumUnit.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNumUnit.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNumUnit.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNumUnit.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightNumUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWeightNumUnit.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWeightNumUnit.ForeColor = System.Drawing.Color.White;
            this.lblWeightNumUnit.Location = new System.Drawing.Point(0, 5);
            this.lblWeightNumUnit.Name = "lblWeightNumUnit";
            this.lblWeightNumUnit.PaddingLeft = 5;
            this.lblWeightNumUnit.Size = new System.Drawing.Size(150, 37);
            this.lblWeightNumUnit.TabIndex = 4;
            this.lblWeightNumUnit.Tag = "";
            this.lblWeightNumUnit.Text = "重量(Kg)\r\n";
            this.lblWeightNumUnit.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblWeightStatus
            // 
            this.lblWeightStatus.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(56, 84, 107);
            this.lblWeightStatus.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(56, 84, 107);
            this.lblWeightStatus.BackgroundStyle.BorderBottomWidth = 4;
            this.lblWeightStatus.BackgroundStyle.BorderLeftWidth = 4;
            this.lblWeightStatus.BackgroundStyle.BorderRightWidth = 4;
            this.lblWeightStatus.BackgroundStyle.BorderTopWidth = 4;
            this.lblWeightStatus.BackgroundStyle.CornerDiameter = 4;
            this.lblWeightStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightStatus.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblWeightStatus.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblWeightStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblWeightStatus.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblWeightStatus.ForeColor = System.Drawing.Color.FromArgb(252, 207, 0);
            this.lblWeightStatus.Location = new System.Drawing.Point(0, 0);
            this.lblWeightStatus.Name = "lblWeightStatus";
            this.lblWeightStatus.Size = new System.Drawing.Size(125, 72);
            this.lblWeightStatus.Symbol = "\uF111";
            this.lblWeightStatus.SymbolColor = System.Drawing.Color.FromArgb(252, 207, 0);
            this.lblWeightStatus.TabIndex = 1;
            this.lblWeightStatus.Text = "称重中";
            // 
            // WeightControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "WeightControl";
            this.Size = new System.Drawing.Size(849, 72);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
