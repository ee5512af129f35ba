using PELLABEX.Entity;

namespace PELLABEX.Component
{
    partial class DatePickerEx
    {

        private System.ComponentModel.IContainer components = null;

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
            this.lblDes = new DevComponents.DotNetBar.LabelX();
            this.lblItems = new DevComponents.DotNetBar.LabelX();
            this.lblIcon = new DevComponents.DotNetBar.LabelX();
            this.lblIcon1 = new DevComponents.DotNetBar.LabelX();
            this.lblIcon2 = new DevComponents.DotNetBar.LabelX();
            this.textEnd = new PELLABEX.Component.NormalTextBox();
            this.textStart = new PELLABEX.Component.NormalTextBox();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDes
            // 
            this.lblDes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDes.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDes.ForeColor = System.Drawing.Color.DimGray;
            this.lblDes.Location = new System.Drawing.Point(219, 3);
            this.lblDes.Name = "lblDes";
            this.lblDes.Size = new System.Drawing.Size(22, 26);
            this.lblDes.TabIndex = 7;
            this.lblDes.Text = "至";
            // 
            // lblItems
            // 
            this.lblItems.BackColor = System.Drawing.Color.White;
            this.lblItems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblItems.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblItems.ForeColor = System.Drawing.Color.DimGray;
            this.lblItems.Location = new System.Drawing.Point(3, 3);
            this.lblItems.Name = "lblItems";
            this.lblItems.PaddingLeft = 10;
            this.lblItems.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblItems.Size = new System.Drawing.Size(75, 28);
            this.lblItems.TabIndex = 10;
            this.lblItems.Text = "今天";
            this.lblItems.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // lblIcon
            // 
            this.lblIcon.BackColor = System.Drawing.Color.AliceBlue;
            this.lblIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.ForeColor = System.Drawing.Color.DimGray;
            this.lblIcon.Location = new System.Drawing.Point(51, 5);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(28, 24);
            this.lblIcon.Symbol = "\uF0D7";
            this.lblIcon.TabIndex = 11;
            this.lblIcon.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // lblIcon1
            // 
            this.lblIcon1.BackColor = System.Drawing.Color.AliceBlue;
            this.lblIcon1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon1.ForeColor = System.Drawing.Color.DimGray;
            this.lblIcon1.Location = new System.Drawing.Point(6, 4);
            this.lblIcon1.Name = "lblIcon1";
            this.lblIcon1.Size = new System.Drawing.Size(24, 24);
            this.lblIcon1.Symbol = "\uF073";
            this.lblIcon1.SymbolSize = 11F;
            this.lblIcon1.TabIndex = 13;
            // 
            // lblIcon2
            // 
            this.lblIcon2.BackColor = System.Drawing.Color.AliceBlue;
            this.lblIcon2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon2.ForeColor = System.Drawing.Color.DimGray;
            this.lblIcon2.Location = new System.Drawing.Point(247, 4);
            this.lblIcon2.Name = "lblIcon2";
            this.lblIcon2.Size = new System.Drawing.Size(24, 24);
            this.lblIcon2.Symbol = "\uF073";
            this.lblIcon2.SymbolSize = 11F;
            this.lblIcon2.TabIndex = 15;
            // 
            // textEnd
            // 
            this.textEnd.BackColor = System.Drawing.Color.AliceBlue;
            // 
            // 
            // 
            this.textEnd.Border.BackColor = System.Drawing.Color.AliceBlue;
            this.textEnd.Border.BorderColor = System.Drawing.Color.AliceBlue;
            this.textEnd.Border.BorderColor2 = System.Drawing.Color.AliceBlue;
            this.textEnd.Border.Class = "TextBoxBorder";
            this.textEnd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textEnd.Border.PaddingRight = 10;
            this.textEnd.DisabledBackColor = System.Drawing.Color.White;
            this.textEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEnd.ForeColor = System.Drawing.Color.DimGray;
            this.textEnd.Keyboard = KeyboardType.Number;
            this.textEnd.Location = new System.Drawing.Point(248, 3);
            this.textEnd.Name = "textEnd";
            this.textEnd.PreventEnterBeep = true;
            this.textEnd.Size = new System.Drawing.Size(180, 26);
            this.textEnd.TabIndex = 14;
            this.textEnd.Tag = "end";
            this.textEnd.Text = "2019-06-14 11:00:00";
            this.textEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textEnd.Click += new System.EventHandler(this.OnTimeClick);
            // 
            // textStart
            // 
            this.textStart.BackColor = System.Drawing.Color.AliceBlue;
            // 
            // 
            // 
            this.textStart.Border.BackColor = System.Drawing.Color.AliceBlue;
            this.textStart.Border.BackColor2 = System.Drawing.Color.AliceBlue;
            this.textStart.Border.BorderColor = System.Drawing.Color.AliceBlue;
            this.textStart.Border.BorderColor2 = System.Drawing.Color.AliceBlue;
            this.textStart.Border.Class = "TextBoxBorder";
            this.textStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textStart.Border.PaddingRight = 10;
            this.textStart.DisabledBackColor = System.Drawing.Color.White;
            this.textStart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textStart.ForeColor = System.Drawing.Color.DimGray;
            this.textStart.Keyboard = KeyboardType.Number;
            this.textStart.Location = new System.Drawing.Point(36, 3);
            this.textStart.Name = "textStart";
            this.textStart.PreventEnterBeep = true;
            this.textStart.Size = new System.Drawing.Size(180, 26);
            this.textStart.TabIndex = 12;
            this.textStart.Tag = "start";
            this.textStart.Text = "2019-06-14 11:00:00";
            this.textStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textStart.Click += new System.EventHandler(this.OnTimeClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX1.Controls.Add(this.textEnd);
            this.doubleBufferPanelX1.Controls.Add(this.lblIcon1);
            this.doubleBufferPanelX1.Controls.Add(this.lblIcon2);
            this.doubleBufferPanelX1.Controls.Add(this.lblDes);
            this.doubleBufferPanelX1.Controls.Add(this.textStart);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(85, 1);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(431, 28);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 16;
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX2.Controls.Add(this.lblIcon);
            this.doubleBufferPanelX2.Controls.Add(this.lblItems);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(1, 0);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(81, 32);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 20;
            // 
            // DatePickerEx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "DatePickerEx";
            this.Size = new System.Drawing.Size(517, 30);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblDes;
        private DevComponents.DotNetBar.LabelX lblItems;
        private DevComponents.DotNetBar.LabelX lblIcon;
        private DevComponents.DotNetBar.LabelX lblIcon1;
        private DevComponents.DotNetBar.LabelX lblIcon2;
        private NormalTextBox textEnd;
        private NormalTextBox textStart;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DoubleBufferPanelX doubleBufferPanelX2;
    }
}
