namespace PELLABEX.Component
{
    partial class DateNoTimeMainPickerEx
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

        private void InitializeComponent()
        {
            this.lblDes = new DevComponents.DotNetBar.LabelX();
            this.lblItems = new DevComponents.DotNetBar.LabelX();
            this.lblIcon = new DevComponents.DotNetBar.LabelX();
            this.lblIcon1 = new DevComponents.DotNetBar.LabelX();
            this.lblIcon2 = new DevComponents.DotNetBar.LabelX();
            this.textEnd = new NormalTextBox();
            this.textStart = new NormalTextBox();
            this.SuspendLayout();
            // 
            // lblDes
            // 
            this.lblDes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDes.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDes.ForeColor = System.Drawing.Color.DimGray;
            this.lblDes.Location = new System.Drawing.Point(267, 1);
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
            this.lblItems.Location = new System.Drawing.Point(0, 0);
            this.lblItems.Name = "lblItems";
            this.lblItems.PaddingLeft = 10;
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
            this.lblIcon.Location = new System.Drawing.Point(48, 1);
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
            this.lblIcon1.Location = new System.Drawing.Point(88, 2);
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
            this.lblIcon2.Location = new System.Drawing.Point(295, 2);
            this.lblIcon2.Name = "lblIcon2";
            this.lblIcon2.Size = new System.Drawing.Size(24, 24);
            this.lblIcon2.Symbol = "\uF073";
            this.lblIcon2.SymbolSize = 11F;
            this.lblIcon2.TabIndex = 15;
            // 
            // textEnd
            // 
            this.textEnd.BackColor = System.Drawing.Color.AliceBlue;
            this.textEnd.Border.BackColor = System.Drawing.Color.AliceBlue;
            this.textEnd.Border.BorderColor = System.Drawing.Color.AliceBlue;
            this.textEnd.Border.BorderColor2 = System.Drawing.Color.AliceBlue;
            this.textEnd.Border.Class = "TextBoxBorder";
            this.textEnd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textEnd.Border.PaddingRight = 10;
            this.textEnd.DisabledBackColor = System.Drawing.Color.White;
            this.textEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEnd.ForeColor = System.Drawing.Color.DimGray;
            this.textEnd.Keyboard = PELLABEX.Entity.KeyboardType.Date;
            this.textEnd.Location = new System.Drawing.Point(296, 1);
            this.textEnd.Name = "textEnd";
            this.textEnd.PreventEnterBeep = true;
            this.textEnd.Size = new System.Drawing.Size(180, 26);
            this.textEnd.TabIndex = 14;
            this.textEnd.Tag = "end";
            this.textEnd.Text = "2019-06-14";
            this.textEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textEnd.Click += new System.EventHandler(this.OnTimeClick);
            // 
            // textStart
            // 
            this.textStart.BackColor = System.Drawing.Color.AliceBlue;
            this.textStart.Border.BackColor = System.Drawing.Color.AliceBlue;
            this.textStart.Border.BackColor2 = System.Drawing.Color.AliceBlue;
            this.textStart.Border.BorderColor = System.Drawing.Color.AliceBlue;
            this.textStart.Border.BorderColor2 = System.Drawing.Color.AliceBlue;
            this.textStart.Border.Class = "TextBoxBorder";
            this.textStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textStart.Border.PaddingRight = 10;
            this.textStart.DisabledBackColor = System.Drawing.Color.White;
            this.textStart.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.textStart.ForeColor = System.Drawing.Color.DimGray;
            this.textStart.Keyboard = PELLABEX.Entity.KeyboardType.Date;
            this.textStart.Location = new System.Drawing.Point(84, 1);
            this.textStart.Name = "textStart";
            this.textStart.PreventEnterBeep = true;
            this.textStart.Size = new System.Drawing.Size(180, 26);
            this.textStart.TabIndex = 12;
            this.textStart.Tag = "start";
            this.textStart.Text = "2019-06-14";
            this.textStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textStart.Click += new System.EventHandler(this.OnTimeClick);
            // 
            // DateNoTimeMainPickerEx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblIcon2);
            this.Controls.Add(this.textEnd);
            this.Controls.Add(this.lblIcon1);
            this.Controls.Add(this.textStart);
            this.Controls.Add(this.lblIcon);
            this.Controls.Add(this.lblItems);
            this.Controls.Add(this.lblDes);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "DatePickerEx1";
            this.Size = new System.Drawing.Size(480, 30);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lblDes;
        private DevComponents.DotNetBar.LabelX lblItems;
        private DevComponents.DotNetBar.LabelX lblIcon;
        private DevComponents.DotNetBar.LabelX lblIcon1;
        private DevComponents.DotNetBar.LabelX lblIcon2;
        private NormalTextBox textEnd;
        private NormalTextBox textStart;
    }
}
