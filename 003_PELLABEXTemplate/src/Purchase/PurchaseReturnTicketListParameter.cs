/*
 * Shows a paged list of purchase-return tickets inside a tab, with a filter panel (date range,
 * ticket number, review status, settle status) and buttons to search, delete and review the
 * selected ticket. Queries run on a background task through PurchaseUtils, and the results are
 * marshalled back to the UI thread to fill the grid and the pager. RefreshUi re-runs the query for
 * the pager's current page. It is called on page changes, filter changes, Reload, and after a
 * successful delete or review. Theme colours are applied at construction and again whenever a
 * THEME_CHANGE message arrives.
 */
namespace PELLABEX.Template.Purchase {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Dynamic;
	using System.Threading.Tasks;
	using System.Drawing;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using DevComponents.DotNetBar.SuperGrid;
	using PELLABEX.Common.Transport;
	using PELLABEX.Component;
	using PELLABEX.Core;
	using PELLABEX.Core.Utils;
	using PELLABEX.Entity.Stock;
	using PELLABEX.Common.EventsManager;
	using PELLABEX.Template.Tabs;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	public class PurchaseReturnTicketListParameter : AbstractTabItem {
		#region 自动生成的代码

		private System.ComponentModel.IContainer components = null;
		private PELLABEX.Component.DoubleBufferPanelX panelFilter;
		private PELLABEX.Component.DoubleBufferPanelX panelMain;
		private PELLABEX.Component.DatePickerEx dateRange;
		private PELLABEX.Component.TouchButtonX touchButtonX1;
		private PELLABEX.Component.TouchButtonX touchButtonX2;
		private PELLABEX.Component.TouchButtonX touchButtonX3;
		private PELLABEX.Component.TouchButtonX touchButtonX4;
		private PELLABEX.Component.TouchButtonX touchButtonX5;
		private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
		private PELLABEX.Component.PagerControl pagerControl1;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn27;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn24;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn25;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn26;
		private DevComponents.DotNetBar.Controls.TextBoxX txtTicketNo;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmbConfirmStatus;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
		private PELLABEX.Component.ReportTopControl reportTopControl1;
		/// <summary>
		/// Bound to cmbConfirmStatus in OnLoad. DoQuery compares the selected text with the second
		/// and third entries to get 0 or 1; the first entry, or no selection, maps to -1.
		/// </summary>
		private string[] _status = new string[] { "全部审核状态", "未审核", "已审核" };
		/// <summary>
		/// Bound to cmbSettleStatus in OnLoad. Its selection change triggers RefreshUi through the
		/// same handler as the review-status box.
		/// </summary>
		private string[] _settleStatus = new string[] { "全部结算状态", "未结算", "部分结算", "已结算" };
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSettleStatus;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			// The designer container is only disposed on an explicit Dispose call, not during
			// finalization.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbSettleStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbConfirmStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTicketNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.touchButtonX5 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX4 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX3 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelFilter.Controls.Add(this.cmbSettleStatus);
            this.panelFilter.Controls.Add(this.cmbConfirmStatus);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.touchButtonX5);
            this.panelFilter.Controls.Add(this.touchButtonX4);
            this.panelFilter.Controls.Add(this.touchButtonX3);
            this.panelFilter.Controls.Add(this.touchButtonX2);
            this.panelFilter.Controls.Add(this.touchButtonX1);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 132);
            // 
            // 
            // 
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 5;
            // 
            // cmbSettleStatus
            // 
            this.cmbSettleStatus.DisplayMember = "Text";
            this.cmbSettleStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSettleStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSettleStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSettleStatus.ForeColor = System.Drawing.Color.Black;
            this.cmbSettleStatus.FormattingEnabled = true;
            this.cmbSettleStatus.ItemHeight = 24;
            this.cmbSettleStatus.Location = new System.Drawing.Point(683, 1);
            this.cmbSettleStatus.Name = "cmbSettleStatus";
            this.cmbSettleStatus.Size = new System.Drawing.Size(160, 30);
            this.cmbSettleStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbSettleStatus.TabIndex = 84;
            this.cmbSettleStatus.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.AlwaysVisible;
            this.cmbSettleStatus.WatermarkText = "结算状态";
            // 
            // cmbConfirmStatus
            // 
            this.cmbConfirmStatus.DisplayMember = "Text";
            this.cmbConfirmStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConfirmStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfirmStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbConfirmStatus.ForeColor = System.Drawing.Color.Black;
            this.cmbConfirmStatus.FormattingEnabled = true;
            this.cmbConfirmStatus.ItemHeight = 24;
            this.cmbConfirmStatus.Location = new System.Drawing.Point(497, 1);
            this.cmbConfirmStatus.Name = "cmbConfirmStatus";
            this.cmbConfirmStatus.Size = new System.Drawing.Size(160, 30);
            this.cmbConfirmStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbConfirmStatus.TabIndex = 68;
            this.cmbConfirmStatus.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.AlwaysVisible;
            this.cmbConfirmStatus.WatermarkText = "审核状态";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(0, 40);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(268, 29);
            this.txtTicketNo.TabIndex = 52;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.AlwaysVisible;
            this.txtTicketNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "单据编号";
            this.txtTicketNo.ButtonCustomClick += new System.EventHandler(this.OnTicketNoKeyBoardClick);
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.KeyCode = "";
            this.touchButtonX5.Location = new System.Drawing.Point(575, 82);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.Style.BorderWidth = 2;
            this.touchButtonX5.Style.CornerDiameter = 4;
            this.touchButtonX5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Ellipse;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 36;
            this.touchButtonX5.Text = "审核";
            this.touchButtonX5.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnConfirmTouchClick);
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.KeyCode = "";
            this.touchButtonX4.Location = new System.Drawing.Point(420, 82);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.Style.BorderWidth = 2;
            this.touchButtonX4.Style.CornerDiameter = 4;
            this.touchButtonX4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Ellipse;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 32;
            this.touchButtonX4.Text = "删除";
            this.touchButtonX4.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDeleteTouchClick);
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.KeyCode = "";
            this.touchButtonX3.Location = new System.Drawing.Point(265, 82);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.Style.BorderWidth = 2;
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Ellipse;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 28;
            this.touchButtonX3.Text = "修改";
            this.touchButtonX3.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnEditTouchClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "";
            this.touchButtonX2.Location = new System.Drawing.Point(730, 82);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.Style.BorderWidth = 2;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Ellipse;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 24;
            this.touchButtonX2.Text = "搜索";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(110, 82);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(100, 40);
            // 
            // 
            // 
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.Style.BorderWidth = 2;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Ellipse;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 15;
            this.touchButtonX1.Text = "新增";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAddTouchClick);
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 1, 6, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2021, 1, 6, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.superGridControl1.Location = new System.Drawing.Point(10, 142);
            this.superGridControl1.Name = "superGridControl1";
            // 
            // 
            // 
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.NextItem;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.OnMouseDown;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.SelectAll;
            this.superGridControl1.Size = new System.Drawing.Size(942, 498);
            this.superGridControl1.TabIndex = 19;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.OnCellDoubleClick);
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "Id";
            this.gridColumn27.HeaderText = "单据ID";
            this.gridColumn27.Name = "id";
            this.gridColumn27.Visible = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn15.DataPropertyName = "No";
            this.gridColumn15.HeaderText = "单号";
            this.gridColumn15.Name = "no";
            this.gridColumn15.Width = 240;
            // 
            // gridColumn16
            // 
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn16.DataPropertyName = "StatusStr";
            this.gridColumn16.HeaderText = "审核状态";
            this.gridColumn16.Name = "status";
            // 
            // gridColumn18
            // 
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn18.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.DataPropertyName = "DispatchStoreNameDisplay";
            this.gridColumn18.HeaderText = "发货门店";
            this.gridColumn18.Name = "dispatchStoreName";
            this.gridColumn18.Width = 180;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.DataPropertyName = "WarehouseName";
            this.gridColumn2.HeaderText = "收货仓库";
            this.gridColumn2.Name = "warehouseName";
            this.gridColumn2.Width = 180;
            // 
            // gridColumn1
            // 
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.DataPropertyName = "DispatchTicketNo";
            this.gridColumn1.HeaderText = "引用单据";
            this.gridColumn1.Name = "dispatchTicketNo";
            this.gridColumn1.Width = 240;
            // 
            // gridColumn22
            // 
            this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.DataPropertyName = "SetMan";
            this.gridColumn22.HeaderText = "制单人";
            this.gridColumn22.Name = "setMan";
            // 
            // gridColumn23
            // 
            this.gridColumn23.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn23.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.DataPropertyName = "SetDate";
            this.gridColumn23.HeaderText = "制单时间";
            this.gridColumn23.Name = "setDate";
            this.gridColumn23.Width = 180;
            // 
            // gridColumn24
            // 
            this.gridColumn24.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn24.DataPropertyName = "CheckMan";
            this.gridColumn24.HeaderText = "审核人";
            this.gridColumn24.Name = "checkMan";
            // 
            // gridColumn25
            // 
            this.gridColumn25.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn25.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn25.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn25.DataPropertyName = "CheckDate";
            this.gridColumn25.HeaderText = "审核时间";
            this.gridColumn25.Name = "checkDate";
            this.gridColumn25.Width = 180;
            // 
            // gridColumn26
            // 
            this.gridColumn26.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn26.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn26.DataPropertyName = "Description";
            this.gridColumn26.HeaderText = "备注描述";
            this.gridColumn26.Name = "description";
            this.gridColumn26.Width = 180;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 690);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(962, 35);
            this.pagerControl1.TabIndex = 23;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl1.TabIndex = 43;
            this.reportTopControl1.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMain.Controls.Add(this.superGridControl1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 650);
            // 
            // 
            // 
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // PurchaseReturnListParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PurchaseReturnListParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		public PurchaseReturnTicketListParameter() {
			InitializeComponent();
			reportTopControl1.Title = "采购退货";
			reportTopControl1.BackToClick += BackToTouchClick;
			// Applies the current theme once at construction. The subscription below re-applies it
			// on each later theme change.
			this.RenderingBackColor();
			//注册事件通知, 收到刷新皮肤主题事件
			PELLABEX.Common.EventsManager.MsgEvent.Receive(PELLABEX.Common.Constant.THEME_CHANGE, ThemeChangeEventNotify);
		}

		protected void ThemeChangeEventNotify(object sender, MsgEventArgs args) {
			this.RenderingBackColor();
		}

		/// <summary>
		/// The base overload styles this control and the grid. The two panels are then painted from
		/// SkinConfig for the current global theme: the outer panel uses "back_color" and the
		/// filter panel uses "module_back_color".
		/// </summary>
		public void RenderingBackColor() {
			RenderingBackColor(this, null, null, superGridControl1);
			//渲染背景颜色
			panelMain.CanvasColor =
				PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Municipal, "back_color");
			panelMain.Style.BackColor1.Color =
				PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Municipal, "back_color");
			panelMain.Style.BackColor2.Color =
				PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Municipal, "back_color");
			panelFilter.CanvasColor =
				PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Municipal, "module_back_color");
			panelFilter.Style.BackColor1.Color =
				PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Municipal, "module_back_color");
			panelFilter.Style.BackColor2.Color =
				PELLABEX.Common.SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Municipal, "module_back_color");
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// Skips runtime setup in the designer, where the data sources and event wiring would
			// not apply.
			if (DesignMode) {
				return;
			}
			// For today D, end is D at 23:59:59 and start is D minus 30 days at 00:00:00. The
			// default range therefore covers 31 calendar days including today.
			DateTime end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
			DateTime start = end.Date.AddDays(-30);
			dateRange.Start = start;
			dateRange.End = end;
			dateRange.RefereshTimeText();
			// The filter handlers are attached only after the dates and data sources are set, so
			// these initial assignments do not trigger RefreshUi.
			cmbConfirmStatus.DataSource = _status;
			cmbSettleStatus.DataSource = _settleStatus;
			dateRange.ValueChanged += OnDateValueChanged;
			cmbConfirmStatus.SelectedValueChanged += OnConfirmStatusSelectedValueChanged;
			cmbSettleStatus.SelectedValueChanged += OnConfirmStatusSelectedValueChanged;
		}

		public override void BackToTouchClick(object sender, EventArgs e) {
			base.BackToTouchClick(sender, e);
			// Returns to the quick-ticket entry of the business menu, shown inside this tab's
			// parent panel.
			CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX,
				MainMenuItem.QuickTicket);
		}

		public override void RefreshUi() {
			// Re-queries whatever page and page size the pager currently holds, so a refresh keeps
			// the user on the same page.
			int currentPage = pagerControl1.CurrentPage;
			int pageSize = pagerControl1.RowsPerPage;
			DoQuery(currentPage, pageSize);
		}


		public override void Reload(dynamic args = null) {
			base.Reload((object)args);
			// Ensures the review button is usable again before the list reloads.
			touchButtonX5.Enabled = true;
			this.RefreshUi();
		}

		private void OnAddTouchClick(object sender, TouchButtonXEventArgs e) {
		}

		private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e) {
			int pageSize = pagerControl1.RowsPerPage;
			// A new search always starts from page 1 with the pager's current page size.
			DoQuery(1, pageSize);
		}


		/// <summary>
		/// All control values are read here on the UI thread and captured into locals, because the
		/// background lambda must not touch the controls directly.
		/// </summary>
		private void DoQuery(int pageNum, int pageSize) {
			GridPanel panel = superGridControl1.PrimaryGrid;
			try {
				string ticketNo = txtTicketNo.Text.Trim();
				var statusText = cmbConfirmStatus.SelectedValue as string;
				var settleStatusText = cmbSettleStatus.SelectedValue as string;
				int confirmStatus = -1;
				// Maps the review-status text to the numeric filter: "未审核" becomes 0, "已审核"
				// becomes 1, and anything else becomes -1.
				switch (statusText) {
					case "未审核":
						confirmStatus = 0;
						break;
					case "已审核":
						confirmStatus = 1;
						break;
					default:
						confirmStatus = -1;
						break;
				}

				// Dates are sent as text with seconds precision, for example 00:00:00 to 23:59:59
				// for a single day.
				var startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
				var endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
				Task
					.Factory
					.StartNew(() => {
						ShowToastNotify(this, "查询中");
						return PurchaseUtils.Instance
							.PurchaseReturnTicketLists(
								ticketNo, confirmStatus, confirmStatus, pageNum, pageSize,
								startDate, endDate
							);
					})
					.ContinueWith(res => {
						// A faulted task is logged first. UI work is skipped if the control has
						// been disposed or never got a handle, since there would be nothing to
						// invoke on.
						if (res.IsFaulted) {
							LOGGER.Error(res.Exception, "查询采购退货单列表异常");
							if (this.IsDisposed || !this.IsHandleCreated) {
								return;
							}
							this.UIControlSafeInvoke(() => {
								//清空数据
								panel.DataSource = null;
								DialogForm.ShowAlert(this, "操作提示", "查询采购退货单列表异常");
							}, true, true);
						} else {
							var response = res.Result;
							// The response tuple carries a success flag in Item1 and the paged
							// result in Item4. On failure, Item2 and Item3 are shown as
							// "<Item2>Item3".
							if (response.Item1) {
								var data = response.Item4;
								ShowToastNotify(this, "查询成功");
								if (this.IsDisposed || !this.IsHandleCreated) {
									return;
								}
								this.UIControlSafeInvoke(() => {
									// The pager takes its page count, page number, total and page
									// size from the server's result, not from the values that were
									// requested.
									panel.DataSource = data.ListData;
									pagerControl1.TotalPage = data.PageCount;
									pagerControl1.CurrentPage = data.PageNumber;
									pagerControl1.RecordCount = data.TotalCount;
									pagerControl1.RowsPerPage = data.PageSize;
								}, true, true);
							} else {
								if (this.IsDisposed || !this.IsHandleCreated) {
									return;
								}
								this.UIControlSafeInvoke(() => {
									//清空数据
									panel.DataSource = null;
									DialogForm.ShowAlert(this, "操作提示",
										string.Format("<{0}>{1}", response.Item2, response.Item3));
								}, true, true);
							}
						}
					});
			} catch (Exception ex) {
				//清空数据
				panel.DataSource = null;
				// This catch only sees failures raised before the task starts. Exceptions inside
				// the task are handled by the IsFaulted branch of the continuation.
				LOGGER.Error(ex, "查询采购退货单列表异常");
				DialogForm.ShowAlert(this, "操作提示", "查询采购退货单列表异常");
			}
		}

		private void OnQueryPageChangeWithObject(dynamic obj) {
			// RefreshUi reads the new page number back from the pager itself, so the argument is
			// not needed.
			this.RefreshUi();
		}

		private void OnCellDoubleClick(object sender, GridCellDoubleClickEventArgs e) {
			// Double-clicking a cell behaves like the edit button, acting on the grid's active
			// row.
			OnEditTouchClick(sender, null);
		}

		/// <summary>
		/// Finds the record in the bound list whose Id matches the hidden "id" column of the active
		/// row. With no active row, a toast asks the user to pick one.
		/// </summary>
		private void OnEditTouchClick(object sender, TouchButtonXEventArgs e) {
			GridPanel panel = superGridControl1.PrimaryGrid;
			GridRow row = panel.ActiveRow as GridRow;
			if (row != null) {
				List<DispatchReceiveTicketLists> data = panel.DataSource as List<DispatchReceiveTicketLists>;
				if (data != null) {
					string id = row.Cells["id"].Value as string;
					var vo =
						data.FirstOrDefault(x => x.Id.Equals(id));
				}
			} else {
				ShowToastNotify(this, "请选择要编辑的单据");
			}
		}

		private void OnDateValueChanged(object sender, DateRangePickerEventArgs e) {
			this.RefreshUi();
		}

		/// <summary>
		/// Shared by both the review-status box and the settle-status box.
		/// </summary>
		private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e) {
			this.RefreshUi();
		}

		/// <summary>
		/// Deletes the active row's ticket only when its bound record has Status 0, and only after
		/// the user confirms. The delete call runs synchronously on the UI thread, and the list
		/// refreshes on success. If the grid is not bound to a list or no record matches the id,
		/// nothing happens.
		/// </summary>
		private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e) {
			GridPanel panel = superGridControl1.PrimaryGrid;
			GridRow row = panel.ActiveRow as GridRow;
			if (row != null) {
				List<DispatchReceiveTicketLists> data = panel.DataSource as List<DispatchReceiveTicketLists>;
				if (data != null) {
					string id = row.Cells["id"].Value as string;
					string no = row.Cells["no"].Value as string;
					var vo =
						data.FirstOrDefault(x => x.Id.Equals(id));
					if (vo != null) {
						if (vo.Status == 0) {
							bool flag = DialogForm.ShowConfirm(this, "操作提示",
								string.Format("确认要删除采购退货单<{0}>?", no));
							if (flag) {
								var response =
									PurchaseUtils.Instance.PurchaseReturnTicketDelete(id);
								if (response.Item1) {
									DialogForm.ShowAlert(this, "操作提示",
										string.Format("单据<{0}>删除成功!", no));
									this.RefreshUi();
								} else {
									DialogForm.ShowAlert(this, "操作提示",
										string.Format("<{0}>{1}", response.Item2, response.Item3));
								}
							}
						} else {
							ShowToastNotify(this, "只有新建状态的单据才可以删除");
						}
					}
				}
			} else {
				ShowToastNotify(this, "请选择要删除的单据");
			}
		}

		private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e) {
			// The button stays disabled while the review runs. The finally block re-enables it on
			// every path, including early exits and exceptions.
			touchButtonX5.Enabled = false;
			try {
				var operationStr = "审核";
				GridPanel panel = superGridControl1.PrimaryGrid;
				GridRow row = panel.ActiveRow as GridRow;
				if (row != null) {
					List<DispatchReceiveTicketLists> data = panel.DataSource as List<DispatchReceiveTicketLists>;
					if (data != null) {
						string id = row.Cells["id"].Value as string;
						string no = row.Cells["no"].Value as string;
						var vo =
							data.FirstOrDefault(x => x.Id.Equals(id));
						if (vo != null) {
							if (vo.Status == 0) {
								bool flag = DialogForm.ShowConfirm(this, "操作提示",
									string.Format("确认要" + operationStr + "采购退货单<{0}>?", no));
								if (flag) {
									var response =
										PurchaseUtils.Instance.PurchaseReturnTicketUpdate(id, 1);
									if (response.Item1) {
										DialogForm.ShowAlert(this, "操作提示",
											string.Format("单据<{0}>" + operationStr + "成功!", no));
										this.RefreshUi();
									} else {
										DialogForm.ShowAlert(this, "操作提示",
											string.Format("<{0}>{1}", response.Item2, response.Item3));
									}
								}
							} else {
								ShowToastNotify(this, "只有新建状态的单据才可以审核");
							}
						}
					}
				} else {
					ShowToastNotify(this, "请选择要" + operationStr + "的单据");
				}
			} finally {
				touchButtonX5.Enabled = true;
			}
		}


		private void OnTicketNoKeyBoardClick(object sender, EventArgs e) {
			// Reuses an already open keyboard form found by name. Clicking while it is visible
			// closes it, so the button acts as a toggle. Otherwise the keyboard opens seeded with
			// the current text, and the callback writes the typed result back into the
			// ticket-number box.
			var keyboardForm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
			if (keyboardForm == null) {
				keyboardForm = new FullKeyboardInputForm();
			}
			if (keyboardForm.VisibleStatus) {
				keyboardForm.CloseFullKeyboard();
				return;
			}
			Action<string> action = (args) => {
				txtTicketNo.Text = args;
			};
			keyboardForm.ShowFullKeyboard(this, this.txtTicketNo, action, this.txtTicketNo.Text);
		}
	}
}
