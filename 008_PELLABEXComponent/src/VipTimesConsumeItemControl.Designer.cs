namespace PELLABEX.Component
{
    partial class VipTimesConsumeItemControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // <summary> 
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
            this.lblItemNo = new DevComponents.DotNetBar.LabelX();
            this.lblItemName = new DevComponents.DotNetBar.LabelX();
            this.lblRemainCount = new DevComponents.DotNetBar.LabelX();
            this.lblEndDate = new DevComponents.DotNetBar.LabelX();
            this.lblRefundAmount = new DevComponents.DotNetBar.LabelX();
            this.labelSub = new PELLABEX.Component.TouchLabelX();
            this.lblSales = new PELLABEX.Component.TouchLabelX();
            this.txtConsumeQuantity = new PELLABEX.Component.NumericTextBox();
            this.labelAdd = new PELLABEX.Component.TouchLabelX();
            this.SuspendLayout();
            // 
            // lblItemNo
            // 
            // 
            // 
            // 
            this.lblItemNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblItemNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblItemNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblItemNo.Location = new System.Drawing.Point(0, 0);
            this.lblItemNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblItemNo.Name = "lblItemNo";
            this.lblItemNo.Size = new System.Drawing.Size(60, 44);
            this.lblItemNo.TabIndex = 0;
            this.lblItemNo.Text = "01";
            this.lblItemNo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblItemName
            // 
            // 
            // 
            // 
            this.lblItemName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblItemName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblItemName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblItemName.Location = new System.Drawing.Point(60, 0);
            this.lblItemName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(133, 44);
            this.lblItemName.TabIndex = 1;
            this.lblItemName.Text = "美甲美甲美甲";
            this.lblItemName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblItemName.WordWrap = true;
            // 
            // lblRemainCount
            // 
            // 
            // 
            // 
            this.lblRemainCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRemainCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRemainCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemainCount.Location = new System.Drawing.Point(193, 0);
            this.lblRemainCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRemainCount.Name = "lblRemainCount";
            this.lblRemainCount.Size = new System.Drawing.Size(54, 44);
            this.lblRemainCount.TabIndex = 3;
            this.lblRemainCount.Text = "01";
            this.lblRemainCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblEndDate
            // 
            // 
            // 
            // 
            this.lblEndDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEndDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEndDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEndDate.Location = new System.Drawing.Point(247, 0);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(119, 44);
            this.lblEndDate.TabIndex = 60;
            this.lblEndDate.Text = "有效期至";
            this.lblEndDate.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblEndDate.WordWrap = true;
            // 
            // lblRefundAmount
            // 
            // 
            // 
            // 
            this.lblRefundAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRefundAmount.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRefundAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRefundAmount.Location = new System.Drawing.Point(604, 0);
            this.lblRefundAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRefundAmount.Name = "lblRefundAmount";
            this.lblRefundAmount.Size = new System.Drawing.Size(91, 44);
            this.lblRefundAmount.TabIndex = 61;
            this.lblRefundAmount.Text = "100.00";
            this.lblRefundAmount.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblRefundAmount.WordWrap = true;
            // 
            // labelSub
            // 
            this.labelSub.BackColor = System.Drawing.Color.Transparent;
            this.labelSub.BackColor1 = System.Drawing.Color.Transparent;
            this.labelSub.BackColor2 = System.Drawing.Color.LightGray;
            this.labelSub.BackgroundImage = global::PELLABEX.Component.Properties.Resources.减号;
            this.labelSub.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.labelSub.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelSub.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSub.ForeColor = System.Drawing.Color.DimGray;
            this.labelSub.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.labelSub.KeyCode = "";
            this.labelSub.Location = new System.Drawing.Point(474, 0);
            this.labelSub.Name = "labelSub";
            this.labelSub.PaddingTop = -10;
            this.labelSub.Size = new System.Drawing.Size(47, 44);
            this.labelSub.SymbolSize = 25F;
            this.labelSub.TabIndex = 52;
            this.labelSub.TouchClick += new System.EventHandler(this.OnMinusTouchClick);
            // 
            // lblSales
            // 
            this.lblSales.BackColor = System.Drawing.Color.Transparent;
            this.lblSales.BackColor1 = System.Drawing.Color.Transparent;
            this.lblSales.BackColor2 = System.Drawing.Color.Tan;
            // 
            // 
            // 
            this.lblSales.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSales.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSales.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSales.ForeColor = System.Drawing.Color.DimGray;
            this.lblSales.KeyCode = "";
            this.lblSales.Location = new System.Drawing.Point(366, 0);
            this.lblSales.Name = "lblSales";
            this.lblSales.Size = new System.Drawing.Size(108, 44);
            this.lblSales.TabIndex = 59;
            this.lblSales.Text = "选择导购";
            this.lblSales.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblSales.TouchClick += new System.EventHandler(this.OnSalesClick);
            // 
            // txtConsumeQuantity
            // 
            this.txtConsumeQuantity.AllowDecimalSeparator = false;
            this.txtConsumeQuantity.AllowNegativeSign = false;
            this.txtConsumeQuantity.AllowSpace = false;
            this.txtConsumeQuantity.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtConsumeQuantity.Border.Class = "TextBoxBorder";
            this.txtConsumeQuantity.Border.CornerDiameter = 4;
            this.txtConsumeQuantity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtConsumeQuantity.Border.PaddingRight = 10;
            this.txtConsumeQuantity.DisabledBackColor = System.Drawing.Color.White;
            this.txtConsumeQuantity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtConsumeQuantity.ForeColor = System.Drawing.Color.Black;
            this.txtConsumeQuantity.Location = new System.Drawing.Point(531, 6);
            this.txtConsumeQuantity.MaxDecimalDigit = 2;
            this.txtConsumeQuantity.MaxLength = 7;
            this.txtConsumeQuantity.Name = "txtConsumeQuantity";
            this.txtConsumeQuantity.PreventEnterBeep = true;
            this.txtConsumeQuantity.Size = new System.Drawing.Size(44, 33);
            this.txtConsumeQuantity.TabIndex = 51;
            this.txtConsumeQuantity.Text = "1";
            this.txtConsumeQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtConsumeQuantity.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtConsumeQuantity.OnValueChanged += new PELLABEX.Component.NumericTextBox.EventHandler(this.OnConsumeQuantityValueChanged);
            // 
            // labelAdd
            // 
            this.labelAdd.BackColor = System.Drawing.Color.Transparent;
            this.labelAdd.BackColor1 = System.Drawing.Color.Transparent;
            this.labelAdd.BackColor2 = System.Drawing.Color.LightGray;
            this.labelAdd.BackgroundImage = global::PELLABEX.Component.Properties.Resources.加号;
            this.labelAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.labelAdd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelAdd.ForeColor = System.Drawing.Color.DimGray;
            this.labelAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.labelAdd.KeyCode = "";
            this.labelAdd.Location = new System.Drawing.Point(580, 6);
            this.labelAdd.Name = "labelAdd";
            this.labelAdd.PaddingTop = -10;
            this.labelAdd.Size = new System.Drawing.Size(30, 32);
            this.labelAdd.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(109)))));
            this.labelAdd.SymbolSize = 25F;
            this.labelAdd.TabIndex = 53;
            this.labelAdd.TouchClick += new System.EventHandler(this.OnPlusQuantityTouchClick);
            // 
            // VipTimesConsumeItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblRefundAmount);
            this.Controls.Add(this.labelSub);
            this.Controls.Add(this.lblSales);
            this.Controls.Add(this.txtConsumeQuantity);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.lblRemainCount);
            this.Controls.Add(this.labelAdd);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.lblItemNo);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VipTimesConsumeItemControl";
            this.Size = new System.Drawing.Size(695, 44);
            this.ResumeLayout(false);

        }

        #endregion

        private TouchLabelX labelAdd;
        private TouchLabelX labelSub;
        private NumericTextBox txtConsumeQuantity;
        private DevComponents.DotNetBar.LabelX lblItemNo;
        private DevComponents.DotNetBar.LabelX lblItemName;
        private DevComponents.DotNetBar.LabelX lblRemainCount;
        private TouchLabelX lblSales;
        private DevComponents.DotNetBar.LabelX lblEndDate;
        private DevComponents.DotNetBar.LabelX lblRefundAmount;
    }
}
