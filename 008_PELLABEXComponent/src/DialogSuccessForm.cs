/*
 * Shows a modal success message after a member points exchange, filling point and amount labels
 * from a MemberPointExchange. The data constructors chain to the parameterless one, so
 * InitializeComponent runs before any label is filled, and a title passed to the later
 * constructors replaces the default one. ShowAlert builds the form and shows it modally over an
 * owner window. The header close label and the close button both set DialogResult to Cancel, which
 * ends the modal loop.
 */
namespace PELLABEX.Component
{
	using PELLABEX.Entity;
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using PELLABEX.Core;

	public class DialogSuccessForm : BaseForm
	{
		#region Contructor

		public DialogSuccessForm()
		{
			InitializeComponent();
		}

		public DialogSuccessForm(MemberPointExchange data) : this()
		{
            lblTitle.Text = "消息提示";

            // Each label's Tag holds its format template, so Text can be overwritten without
            // losing it. A null value formats as an empty placeholder: a null AftTotalPoint gives
            // the template text with nothing after the colon.
            lblAfPoint.Text = string.Format(lblAfPoint.Tag.ToString(), data.AftTotalPoint);
            lblExPoint.Text = string.Format(lblExPoint.Tag.ToString(), data.ShouldPoint);

            lblAfAmount.Text = string.Format(lblAfAmount.Tag.ToString(), data.AftTotalAmount);
            lblExAmount.Text = string.Format(lblExAmount.Tag.ToString(), data.ShouldAmount);

            if(data.AftTotalAmount == null)
            {
                lblExAmount.Visible = false;
            }

            if (data.ShouldAmount == null)
            {
                lblAfAmount.Visible = false;
            }
        }

        public DialogSuccessForm(string title, MemberPointExchange exchange) : this(exchange)
		{
            lblTitle.Text = title;
        }

		public DialogSuccessForm(string title, MemberPointExchange exchange, MessageBoxButtons buttons) : this(title, exchange)
		{
		
        }

		#endregion



		protected void OnEscapeClick(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}

		public static void ShowAlert(IWin32Window owner, string title, MemberPointExchange exchange)
		{
			DialogSuccessForm form = new DialogSuccessForm(title, exchange, MessageBoxButtons.OK);
			// ShowDialog blocks until one of the close handlers sets DialogResult.
			form.ShowDialog(owner);
		}

        #region Event

        private void OnCloseClick(object sender, TouchButtonXEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        #region Form Designer

        protected override void Dispose(bool disposing)
		{
			// Designer-held components are released only on explicit disposal, not from a
			// finalizer; the base form then disposes its controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogSuccessForm));
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX4 = new PELLABEX.Component.DoubleBufferPanelX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.lblAfAmount = new PELLABEX.Component.TouchLabelX();
            this.lblAfPoint = new PELLABEX.Component.TouchLabelX();
            this.lblExAmount = new PELLABEX.Component.TouchLabelX();
            this.lblExPoint = new PELLABEX.Component.TouchLabelX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX4 = new PELLABEX.Component.TouchLabelX();
            this.lblContent = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblClose = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // doubleBufferPanelX1
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX4);
            this.doubleBufferPanelX1.Controls.Add(this.lblContent);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(400, 350);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0;
            // doubleBufferPanelX4
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.line1);
            this.doubleBufferPanelX4.Controls.Add(this.lblAfAmount);
            this.doubleBufferPanelX4.Controls.Add(this.lblAfPoint);
            this.doubleBufferPanelX4.Controls.Add(this.lblExAmount);
            this.doubleBufferPanelX4.Controls.Add(this.lblExPoint);
            this.doubleBufferPanelX4.Controls.Add(this.btnCancel);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX6);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX4);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(2, 42);
            this.doubleBufferPanelX4.Margin = new System.Windows.Forms.Padding(20, 20, 20, 3);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(396, 306);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX4.Style.CornerDiameter = 4;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 18;
            // line1
            this.line1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.line1.Location = new System.Drawing.Point(10, 242);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(376, 12);
            this.line1.TabIndex = 267;
            this.line1.Text = "line1";
            // lblAfAmount
            this.lblAfAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAfAmount.BackColor1 = System.Drawing.Color.Transparent;
            this.lblAfAmount.BackColor2 = System.Drawing.Color.Tan;
            this.lblAfAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAfAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAfAmount.ForeColor = System.Drawing.Color.DimGray;
            this.lblAfAmount.Location = new System.Drawing.Point(204, 196);
            this.lblAfAmount.Name = "lblAfAmount";
            this.lblAfAmount.SingleLineColor = System.Drawing.Color.Black;
            this.lblAfAmount.Size = new System.Drawing.Size(167, 29);
            this.lblAfAmount.TabIndex = 260;
            this.lblAfAmount.Tag = "剩余金额：{0}";
            this.lblAfAmount.Text = "剩余金额：{0}";
            // lblAfPoint
            this.lblAfPoint.BackColor = System.Drawing.Color.Transparent;
            this.lblAfPoint.BackColor1 = System.Drawing.Color.Transparent;
            this.lblAfPoint.BackColor2 = System.Drawing.Color.Tan;
            this.lblAfPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAfPoint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAfPoint.ForeColor = System.Drawing.Color.DimGray;
            this.lblAfPoint.Location = new System.Drawing.Point(204, 150);
            this.lblAfPoint.Name = "lblAfPoint";
            this.lblAfPoint.SingleLineColor = System.Drawing.Color.Black;
            this.lblAfPoint.Size = new System.Drawing.Size(170, 29);
            this.lblAfPoint.TabIndex = 259;
            this.lblAfPoint.Tag = "剩余积分：{0}";
            this.lblAfPoint.Text = "剩余积分：{0}";
            // lblExAmount
            this.lblExAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblExAmount.BackColor1 = System.Drawing.Color.Transparent;
            this.lblExAmount.BackColor2 = System.Drawing.Color.Tan;
            this.lblExAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExAmount.ForeColor = System.Drawing.Color.DimGray;
            this.lblExAmount.Location = new System.Drawing.Point(31, 196);
            this.lblExAmount.Name = "lblExAmount";
            this.lblExAmount.SingleLineColor = System.Drawing.Color.Black;
            this.lblExAmount.Size = new System.Drawing.Size(167, 29);
            this.lblExAmount.TabIndex = 258;
            this.lblExAmount.Tag = "操作金额：{0}";
            this.lblExAmount.Text = "操作金额：{0}";
            // lblExPoint
            this.lblExPoint.BackColor = System.Drawing.Color.Transparent;
            this.lblExPoint.BackColor1 = System.Drawing.Color.Transparent;
            this.lblExPoint.BackColor2 = System.Drawing.Color.Tan;
            this.lblExPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExPoint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExPoint.ForeColor = System.Drawing.Color.DimGray;
            this.lblExPoint.Location = new System.Drawing.Point(31, 150);
            this.lblExPoint.Name = "lblExPoint";
            this.lblExPoint.SingleLineColor = System.Drawing.Color.Black;
            this.lblExPoint.Size = new System.Drawing.Size(170, 29);
            this.lblExPoint.TabIndex = 257;
            this.lblExPoint.Tag = "操作积分：{0}";
            this.lblExPoint.Text = "操作积分：{0}";
            // btnCancel
            this.btnCancel.BackColor1 = System.Drawing.Color.Salmon;
            this.btnCancel.BackColor2 = System.Drawing.Color.Salmon;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(124, 260);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.DimGray;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(150, 37);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.Salmon;
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.Salmon;
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 256;
            this.btnCancel.Text = "关  闭";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCloseClick);
            // touchLabelX6
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX6.ForeColor = System.Drawing.Color.Black;
            this.touchLabelX6.Location = new System.Drawing.Point(125, 76);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.SingleLineColor = System.Drawing.Color.Black;
            this.touchLabelX6.Size = new System.Drawing.Size(150, 40);
            this.touchLabelX6.TabIndex = 252;
            this.touchLabelX6.Tag = "";
            this.touchLabelX6.Text = "操 作 成 功";
            this.touchLabelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // touchLabelX4
            this.touchLabelX4.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.touchLabelX4.Location = new System.Drawing.Point(150, 6);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.PaddingLeft = 10;
            this.touchLabelX4.Size = new System.Drawing.Size(100, 64);
            this.touchLabelX4.Symbol = "\uF00C";
            this.touchLabelX4.SymbolSize = 50F;
            this.touchLabelX4.TabIndex = 181;
            this.touchLabelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // lblContent
            this.lblContent.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblContent.BackgroundStyle.BorderTopColor = System.Drawing.Color.Silver;
            this.lblContent.BackgroundStyle.BorderTopWidth = 1;
            this.lblContent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContent.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContent.Location = new System.Drawing.Point(2, 42);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(396, 306);
            this.lblContent.SymbolSize = 30F;
            this.lblContent.TabIndex = 8;
            this.lblContent.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblContent.WordWrap = true;
            // doubleBufferPanelX2
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.lblTitle);
            this.doubleBufferPanelX2.Controls.Add(this.labelX1);
            this.doubleBufferPanelX2.Controls.Add(this.lblClose);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(2, 2);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(396, 40);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.doubleBufferPanelX2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 0;
            // lblTitle
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(54, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(283, 30);
            this.lblTitle.TabIndex = 4;
            // labelX1
            this.labelX1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelX1.BackgroundImage")));
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(2, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(52, 30);
            this.labelX1.TabIndex = 5;
            // lblClose
            this.lblClose.BackColor = System.Drawing.Color.Transparent;
            this.lblClose.BackColor1 = System.Drawing.Color.Transparent;
            this.lblClose.BackColor2 = System.Drawing.Color.SandyBrown;
            this.lblClose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblClose.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblClose.ImageTextSpacing = 8;
            this.lblClose.Location = new System.Drawing.Point(337, 5);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(57, 30);
            this.lblClose.Symbol = "57676";
            this.lblClose.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.lblClose.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.lblClose.SymbolSize = 24F;
            this.lblClose.TabIndex = 3;
            this.lblClose.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblClose.TouchClick += new System.EventHandler(this.OnEscapeClick);
            // DialogSuccessForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 350);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "DialogSuccessForm";
            this.Text = "DialogForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		private System.ComponentModel.IContainer components;
		private DoubleBufferPanelX doubleBufferPanelX1;
		private DoubleBufferPanelX doubleBufferPanelX2;
		private TouchLabelX lblClose;
		private DevComponents.DotNetBar.LabelX lblContent;
		private DevComponents.DotNetBar.LabelX lblTitle;
		private DoubleBufferPanelX doubleBufferPanelX4;
        private TouchLabelX touchLabelX4;
        private TouchLabelX touchLabelX6;
        private TouchLabelX lblExAmount;
        private TouchLabelX lblExPoint;
        private TouchLabelX lblAfPoint;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TouchLabelX lblAfAmount;
        private TouchButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.Line line1;
        #endregion
    }
}
