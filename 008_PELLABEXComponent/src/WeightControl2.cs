/*
 * Builds a fixed 434×74 readout: a status label on the left, then three 110-pixel panels for
 * weight, unit price and amount, each with a caption label above a value label. The constructor
 * builds this layout in code and then passes the value, caption and status labels to the base
 * class's Init.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Media;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public class WeightControl2 : WeightControlBase
    {
        private System.ComponentModel.IContainer components;

        #region 构造函数
        public WeightControl2()
        {

            InitializeComponent();
            // Must follow InitializeComponent, because the label fields stay null until it creates
            // them.
            Init(lblWeightNumUnit, lblWeightNum, lblPrice, lblAmount, lblWeightStatus, null);
        }

        #endregion

        #region 控件事件


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #endregion

        #region 设计器生成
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
            doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            doubleBufferPanelX4 = new PELLABEX.Component.DoubleBufferPanelX();
            lblAmount = new DevComponents.DotNetBar.LabelX();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            lblPrice = new DevComponents.DotNetBar.LabelX();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            lblWeightNum = new DevComponents.DotNetBar.LabelX();
            lblWeightNumUnit = new DevComponents.DotNetBar.LabelX();
            lblWeightStatus = new DevComponents.DotNetBar.LabelX();
            doubleBufferPanelX1.SuspendLayout();
            doubleBufferPanelX4.SuspendLayout();
            doubleBufferPanelX3.SuspendLayout();
            doubleBufferPanelX2.SuspendLayout();
            SuspendLayout();
            // doubleBufferPanelX1
            doubleBufferPanelX1.CanvasColor = System.Drawing.Color.Transparent;
            doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            doubleBufferPanelX1.Controls.Add(doubleBufferPanelX4);
            doubleBufferPanelX1.Controls.Add(doubleBufferPanelX3);
            doubleBufferPanelX1.Controls.Add(doubleBufferPanelX2);
            doubleBufferPanelX1.Controls.Add(lblWeightStatus);
            doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            doubleBufferPanelX1.Dock = DockStyle.Fill;
            doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            doubleBufferPanelX1.Size = new System.Drawing.Size(434, 74);
            doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            doubleBufferPanelX1.Style.BackColor1.Color = Color.FromArgb(56, 84, 107);
            doubleBufferPanelX1.Style.BackColor2.Color = Color.FromArgb(56, 84, 107);
            doubleBufferPanelX1.Style.BorderColor.Color = Color.FromArgb(107, 131, 147);
            doubleBufferPanelX1.Style.BorderWidth = 0;
            doubleBufferPanelX1.Style.CornerDiameter = 4;
            doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            doubleBufferPanelX1.Style.GradientAngle = 90;
            doubleBufferPanelX1.TabIndex = 11;
            // doubleBufferPanelX4
            doubleBufferPanelX4.CanvasColor = System.Drawing.Color.Transparent;
            doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            doubleBufferPanelX4.Controls.Add(lblAmount);
            doubleBufferPanelX4.Controls.Add(labelX6);
            doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            doubleBufferPanelX4.Dock = DockStyle.Left;
            doubleBufferPanelX4.Location = new System.Drawing.Point(321, 0);
            doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            doubleBufferPanelX4.Size = new System.Drawing.Size(110, 74);
            doubleBufferPanelX4.Style.Alignment = StringAlignment.Center;
            doubleBufferPanelX4.Style.BackColor1.Color = Color.FromArgb(56, 84, 107);
            doubleBufferPanelX4.Style.BackColor2.Color = Color.FromArgb(56, 84, 107);
            doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            doubleBufferPanelX4.Style.GradientAngle = 90;
            doubleBufferPanelX4.TabIndex = 32;
            // lblAmount
            lblAmount.Anchor = AnchorStyles.Right;
            lblAmount.BackgroundStyle.BackColor = Color.Transparent;
            lblAmount.BackgroundStyle.BackColor2 = Color.Transparent;
            lblAmount.BackgroundStyle.CornerDiameter = 7;
            lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblAmount.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            lblAmount.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            lblAmount.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            lblAmount.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            lblAmount.Font = new System.Drawing.Font("微软雅黑", 15F);
            lblAmount.ForeColor = System.Drawing.Color.FromArgb(252, 207, 0);
            lblAmount.Location = new System.Drawing.Point(6, 41);
            lblAmount.Name = "lblAmount";
            lblAmount.PaddingLeft = 5;
            lblAmount.Size = new System.Drawing.Size(110, 20);
            lblAmount.TabIndex = 3;
            lblAmount.Tag = "";
            lblAmount.Text = "0";
            lblAmount.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX6
            labelX6.Anchor = AnchorStyles.Right;
            labelX6.BackgroundStyle.BackColor = Color.Transparent;
            labelX6.BackgroundStyle.BackColor2 = Color.Transparent;
            labelX6.BackgroundStyle.CornerDiameter = 7;
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelX6.ForeColor = System.Drawing.Color.White;
            labelX6.Location = new System.Drawing.Point(0, 16);
            labelX6.Name = "labelX6";
            labelX6.PaddingLeft = 5;
            labelX6.Size = new System.Drawing.Size(110, 20);
            labelX6.TabIndex = 4;
            labelX6.Tag = "";
            labelX6.Text = "金额(元)\r\n";
            labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // doubleBufferPanelX3
            doubleBufferPanelX3.CanvasColor = System.Drawing.Color.Transparent;
            doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            doubleBufferPanelX3.Controls.Add(lblPrice);
            doubleBufferPanelX3.Controls.Add(labelX4);
            doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            doubleBufferPanelX3.Dock = DockStyle.Left;
            doubleBufferPanelX3.Location = new System.Drawing.Point(211, 0);
            doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            doubleBufferPanelX3.Size = new System.Drawing.Size(110, 74);
            doubleBufferPanelX3.Style.Alignment = StringAlignment.Center;
            doubleBufferPanelX3.Style.BackColor1.Color = Color.FromArgb(56, 84, 107);
            doubleBufferPanelX3.Style.BackColor2.Color = Color.FromArgb(56, 84, 107);
            doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            doubleBufferPanelX3.Style.GradientAngle = 90;
            doubleBufferPanelX3.TabIndex = 28;
            // lblPrice
            lblPrice.Anchor = AnchorStyles.Right;
            lblPrice.BackgroundStyle.BackColor = Color.Transparent;
            lblPrice.BackgroundStyle.BackColor2 = Color.Transparent;
            lblPrice.BackgroundStyle.CornerDiameter = 7;
            lblPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblPrice.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            lblPrice.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            lblPrice.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            lblPrice.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            lblPrice.Font = new System.Drawing.Font("微软雅黑", 15F);
            lblPrice.ForeColor = System.Drawing.Color.FromArgb(252, 207, 0);
            lblPrice.Location = new System.Drawing.Point(0, 41);
            lblPrice.Name = "lblPrice";
            lblPrice.PaddingLeft = 5;
            lblPrice.Size = new System.Drawing.Size(110, 20);
            lblPrice.TabIndex = 3;
            lblPrice.Tag = "";
            lblPrice.Text = "0";
            lblPrice.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX4
            labelX4.Anchor = AnchorStyles.Right;
            labelX4.BackColor = System.Drawing.Color.Transparent;
            labelX4.BackgroundStyle.BackColor = Color.Transparent;
            labelX4.BackgroundStyle.BackColor2 = Color.Transparent;
            labelX4.BackgroundStyle.CornerDiameter = 7;
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelX4.ForeColor = System.Drawing.Color.White;
            labelX4.Location = new System.Drawing.Point(0, 16);
            labelX4.Name = "labelX4";
            labelX4.PaddingLeft = 5;
            labelX4.Size = new System.Drawing.Size(110, 20);
            labelX4.TabIndex = 4;
            labelX4.Tag = "";
            labelX4.Text = "单价(元)\r\n";
            labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // doubleBufferPanelX2
            doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            doubleBufferPanelX2.Controls.Add(lblWeightNum);
            doubleBufferPanelX2.Controls.Add(lblWeightNumUnit);
            doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            doubleBufferPanelX2.Dock = DockStyle.Left;
            doubleBufferPanelX2.Location = new System.Drawing.Point(101, 0);
            doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            doubleBufferPanelX2.Size = new System.Drawing.Size(110, 74);
            doubleBufferPanelX2.Style.Alignment = StringAlignment.Center;
            doubleBufferPanelX2.Style.BackColor1.Color = Color.FromArgb(56, 84, 107);
            doubleBufferPanelX2.Style.BackColor2.Color = Color.FromArgb(56, 84, 107);
            doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            doubleBufferPanelX2.Style.GradientAngle = 90;
            doubleBufferPanelX2.TabIndex = 24;
            // lblWeightNum
            lblWeightNum.Anchor = AnchorStyles.Right;
            lblWeightNum.BackgroundStyle.BackColor = Color.Transparent;
            lblWeightNum.BackgroundStyle.CornerDiameter = 7;
            lblWeightNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNum.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNum.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNum.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNum.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNum.Font = new System.Drawing.Font("微软雅黑", 15F);
            lblWeightNum.ForeColor = System.Drawing.Color.FromArgb(252, 207, 0);
            lblWeightNum.Location = new System.Drawing.Point(0, 41);
            lblWeightNum.Name = "lblWeightNum";
            lblWeightNum.PaddingLeft = 5;
            lblWeightNum.Size = new System.Drawing.Size(104, 20);
            lblWeightNum.TabIndex = 3;
            lblWeightNum.Tag = "";
            lblWeightNum.Text = "0.000";
            lblWeightNum.TextAlignment = System.Drawing.StringAlignment.Center;
            // lblWeightNumUnit
            lblWeightNumUnit.Anchor = AnchorStyles.Right;
            lblWeightNumUnit.BackgroundStyle.BackColor = Color.Transparent;
            lblWeightNumUnit.BackgroundStyle.CornerDiameter = 7;
            lblWeightNumUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNumUnit.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNumUnit.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNumUnit.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNumUnit.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightNumUnit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblWeightNumUnit.ForeColor = System.Drawing.Color.White;
            lblWeightNumUnit.Location = new System.Drawing.Point(0, 16);
            lblWeightNumUnit.Name = "lblWeightNumUnit";
            lblWeightNumUnit.PaddingLeft = 5;
            lblWeightNumUnit.Size = new System.Drawing.Size(104, 20);
            lblWeightNumUnit.TabIndex = 4;
            lblWeightNumUnit.Tag = "";
            lblWeightNumUnit.Text = "重量(Kg)\r\n";
            lblWeightNumUnit.TextAlignment = System.Drawing.StringAlignment.Center;
            // lblWeightStatus
            lblWeightStatus.BackgroundStyle.BackColor = Color.FromArgb(56, 84, 107);
            lblWeightStatus.BackgroundStyle.BackColor2 = Color.FromArgb(56, 84, 107);
            lblWeightStatus.BackgroundStyle.BorderBottomWidth = 4;
            lblWeightStatus.BackgroundStyle.BorderLeftWidth = 4;
            lblWeightStatus.BackgroundStyle.BorderRightWidth = 4;
            lblWeightStatus.BackgroundStyle.BorderTopWidth = 4;
            lblWeightStatus.BackgroundStyle.CornerDiameter = 4;
            lblWeightStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblWeightStatus.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            lblWeightStatus.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            lblWeightStatus.Dock = DockStyle.Left;
            lblWeightStatus.Font = new System.Drawing.Font("微软雅黑", 13F);
            lblWeightStatus.ForeColor = System.Drawing.Color.FromArgb(252, 207, 0);
            lblWeightStatus.Location = new System.Drawing.Point(0, 0);
            lblWeightStatus.Name = "lblWeightStatus";
            lblWeightStatus.Size = new System.Drawing.Size(101, 74);
            lblWeightStatus.Symbol = "\uF111";
            lblWeightStatus.SymbolColor = System.Drawing.Color.FromArgb(252, 207, 0);
            lblWeightStatus.TabIndex = 1;
            lblWeightStatus.Text = "称重中";
            // WeightControl2
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(doubleBufferPanelX1);
            Name = "WeightControl2";
            Size = new System.Drawing.Size(434, 74);
            doubleBufferPanelX1.ResumeLayout(false);
            doubleBufferPanelX4.ResumeLayout(false);
            doubleBufferPanelX3.ResumeLayout(false);
            doubleBufferPanelX2.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// doubleBufferPanelX1 gets panels 4, 3 and 2 and then the status label; left docking
        /// places them in reverse order of adding, at x = 0, 101, 211 and 321.
        /// </summary>
        private DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX lblWeightStatus;
        private LabelX lblWeightNumUnit;
        private LabelX lblWeightNum;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private LabelX lblPrice;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private LabelX labelX4;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private LabelX lblAmount;
        private LabelX labelX6;
        #endregion
    }
}
