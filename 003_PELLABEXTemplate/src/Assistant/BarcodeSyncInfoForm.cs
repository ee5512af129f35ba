/*
 * Shows a running log of messages published on the "barcodescale_status:notify" event, adding each
 * one to the list and showing the latest in the bottom label. The handler is subscribed in OnLoad
 * and unsubscribed in CloseForm, which runs from the title bar's close button or the Escape key.
 */
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using System;
using System.Windows.Forms;

namespace PELLABEX.Template.Assistant
{
	public class BarcodeSyncInfoForm : BaseForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListBox listInfo;
		private DevComponents.DotNetBar.LabelX lblInfo;
		private Component.DoubleBufferPanelX doubleBufferPanelX1;
		private Component.newTopControl newTopControl1;
		public BarcodeSyncInfoForm()
		{
			this.InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (DesignMode)
			{
				return;
			}
			// Removes the blank placeholder item that InitializeComponent adds.
			listInfo.Items.Clear();
			// Drops any earlier registration of this handler before adding it again.
			MsgEvent.RemoveListener("barcodescale_status:notify", BarcodeScaleStatusEventNotify, this);
			MsgEvent.Receive("barcodescale_status:notify", new EventHandler<MsgEventArgs>(BarcodeScaleStatusEventNotify), this, false);
		}

		private void OnTopCloseClick(object sender, EventArgs e)
		{
			CloseForm();
		}

		private void BarcodeScaleStatusEventNotify(object sender, MsgEventArgs args)
		{
			this.UIControlSafeInvoke(delegate
			{
				string text = args.Data.ToString();
				listInfo.Items.Add(text);
				// Selecting the last item scrolls the list so the newest message stays visible.
				listInfo.SelectedIndex = listInfo.Items.Count - 1;
				lblInfo.Text = text;
			}, true, false);
		}

		protected override void CloseForm()
		{
			// Closing this form also closes its owner form.
			if (base.Owner != null)
			{
				base.Owner.Close();
			}
			base.Close();
			// Unsubscribing stops later events from reaching this form's closed controls.
			MsgEvent.RemoveListener("barcodescale_status:notify", BarcodeScaleStatusEventNotify, this);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape closes the form, but the key still goes on to the base handler.
			if (keyData == Keys.Escape)
			{
				CloseForm();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            this.listInfo = new System.Windows.Forms.ListBox();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listInfo
            // 
            this.listInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listInfo.FormattingEnabled = true;
            this.listInfo.ItemHeight = 20;
            this.listInfo.Items.AddRange(new object[] {
            "  "});
            this.listInfo.Location = new System.Drawing.Point(2, 68);
            this.listInfo.Name = "listInfo";
            this.listInfo.Size = new System.Drawing.Size(464, 302);
            this.listInfo.TabIndex = 1;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lblInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lblInfo.BackgroundStyle.BorderLeftWidth = 1;
            this.lblInfo.BackgroundStyle.BorderRightWidth = 1;
            this.lblInfo.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblInfo.BackgroundStyle.BorderTopColor = System.Drawing.Color.DarkGray;
            this.lblInfo.BackgroundStyle.BorderTopWidth = 1;
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfo.Location = new System.Drawing.Point(2, 370);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(464, 43);
            this.lblInfo.TabIndex = 2;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.listInfo);
            this.doubleBufferPanelX1.Controls.Add(this.newTopControl1);
            this.doubleBufferPanelX1.Controls.Add(this.lblInfo);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(2, 2);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(468, 415);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 3;
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.SteelBlue;
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(2, 2);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(464, 66);
            this.newTopControl1.TabIndex = 3;
            this.newTopControl1.Title = "数据下传";
            this.newTopControl1.CloseClick += new System.EventHandler(this.OnTopCloseClick);
            // 
            // BarcodeSyncInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(472, 419);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "BarcodeSyncInfoForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "BarcodeSyncInfoForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
		}
    }
}
