/*
 * Shows a read-only popup that lists the main group's keyboard shortcuts in a two-column grid. The
 * constructor builds the controls. RenderingBackColor then repaints the grid in theme and dark
 * colours over the designer's white styles. On load, outside the designer, BindUi fills the grid
 * from HookKey, and RegisterHook routes key presses to AppHookKeyDown, where Escape closes the
 * form. Escape, the bottom button and the top bar's close event all end in CloseForm, which also
 * closes the owner form.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PELLABEX.Template.Forms
{
	public class ShortcutInfoForm : BaseForm
	{
		/// <summary>
		/// Disposed in Dispose when set; InitializeComponent never assigns it, so it stays null.
		/// </summary>
		private IContainer components;

		private newTopControl newTopControl1;

		private TouchButtonX btnCancel;

		private DoubleBufferPanelX panelMain;

		private ReportGrid reportGrid1;

		/// <summary>
		/// Grid column bound to each item's AliasName property.
		/// </summary>
		private DevComponents.DotNetBar.SuperGrid.GridColumn aliasName;

		/// <summary>
		/// Grid column bound to each item's KeyCode property.
		/// </summary>
		private DevComponents.DotNetBar.SuperGrid.GridColumn keyCode;

		public ShortcutInfoForm()
		{
			InitializeComponent();
			base.Name = "SelectHotKeyForm";
			// Must run after InitializeComponent, because it styles panelMain and reportGrid1,
			// which are null until that call creates them.
			RenderingBackColor();
			newTopControl1.Title = "快捷键说明";
		}

		public override void RegisterHook(string msg = null)
		{
			if (string.IsNullOrEmpty(msg))
			{
				msg = "快捷键说明";
			}
			// An empty or null label falls back to the same title string shown in the top bar.
			KeyboardUtils.Instance.RegisterHook(AppHookKeyDown, msg);
		}

		public override void UnRegisterHook(string msg = null)
		{
			// The label passed here is the title, a colon and msg, so a null msg still yields a
			// non-empty label.
			KeyboardUtils.Instance.UnRegisterHook(AppHookKeyDown, $"快捷键说明:{msg}");
		}

		protected override void AppHookKeyDown(object sender, KeyEventArgs e)
		{
			base.AppHookKeyDown(sender, e);
			// KeyData includes modifiers, so only a bare Escape closes the form; Shift+Escape does
			// not match.
			if (e.KeyData == Keys.Escape)
			{
				CloseForm();
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Skips data binding and hook installation when the form is hosted in the designer.
			if (!base.DesignMode)
			{
				BindUi();
				RegisterHook();
			}
		}

		private void BindUi()
		{
			List<HookKeyItem> hookKeyItemInfo = HookKey.Instance.GetHookKeyItemInfo(HookKeyGroupEnum.Main);
			// With AutoGenerateColumns off, only the AliasName and KeyCode properties of each
			// HookKeyItem are shown, one row per item.
			reportGrid1.PrimaryGrid.DataSource = hookKeyItemInfo;
		}

		protected void OnCloseClick(object sender, EventArgs e)
		{
			CloseForm();
		}

		private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
		{
			CloseForm();
		}

		protected override void CloseForm()
		{
			// Closes the owning form along with this popup, so dismissing the shortcut list also
			// dismisses the form it was opened from.
			if (base.Owner != null)
			{
				base.Owner.Close();
			}
			Close();
		}

		public void RenderingBackColor(bool showBorder = false)
		{
			BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.插件皮肤, "back_trans_color");
			panelMain.Style.Border = eBorderType.None;
			panelMain.Style.CornerType = eCornerType.Rounded;
			panelMain.Style.CornerDiameter = 4;
			// These settings replace the white and black header and cell styles from
			// InitializeComponent. Cells become dark with white text, and selected or hovered
			// cells become blue.
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = Color.FromArgb(56, 56, 55);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = Color.FromArgb(56, 56, 55);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = Color.FromArgb(56, 56, 55);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = Color.FromArgb(56, 56, 55);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = Color.FromArgb(56, 56, 55);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = Color.FromArgb(56, 56, 55);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = Color.FromArgb(56, 56, 55);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = Color.FromArgb(56, 56, 55);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new Font("微软雅黑", 12f);
			reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Both;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = Color.FromArgb(64, 63, 61);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = Color.FromArgb(64, 63, 61);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = Color.FromArgb(70, 150, 252);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = Color.FromArgb(70, 150, 252);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = Color.FromArgb(70, 150, 252);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = Color.FromArgb(70, 150, 252);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = Color.FromArgb(70, 150, 252);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = Color.FromArgb(70, 150, 252);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The controls fit a 404x560 client area. The top bar (66 high) and the cancel button (55
		/// high) claim their edges first, because the grid was added at index 0 and so docks last,
		/// filling the remaining 404x439. The two 193-wide columns use 386 of the 404 pixels.
		/// </summary>
		private void InitializeComponent()
		{
			DevComponents.DotNetBar.SuperGrid.Style.Background background = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
			DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
			DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			newTopControl1 = new PELLABEX.Component.newTopControl();
			btnCancel = new PELLABEX.Component.TouchButtonX();
			panelMain = new PELLABEX.Component.DoubleBufferPanelX();
			reportGrid1 = new PELLABEX.Component.ReportGrid();
			aliasName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			keyCode = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			panelMain.SuspendLayout();
			base.SuspendLayout();
			newTopControl1.BackColor = Color.FromArgb(38, 42, 47);
			newTopControl1.Dock = DockStyle.Top;
			newTopControl1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			newTopControl1.Location = new Point(0, 0);
			newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			newTopControl1.Name = "newTopControl1";
			newTopControl1.NewBackColor = Color.FromArgb(38, 42, 47);
			newTopControl1.Size = new Size(404, 66);
			newTopControl1.TabIndex = 88;
			newTopControl1.Title = "快捷键说明";
			newTopControl1.CloseClick += OnCloseClick;
			btnCancel.BackColor1 = Color.FromArgb(74, 179, 253);
			btnCancel.BackColor2 = Color.Gray;
			btnCancel.CanvasColor = SystemColors.Control;
			btnCancel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			btnCancel.Cursor = Cursors.Hand;
			btnCancel.DisabledBackColor = Color.Empty;
			btnCancel.Dock = DockStyle.Bottom;
			btnCancel.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
			btnCancel.KeyCode = "";
			btnCancel.Location = new Point(0, 505);
			btnCancel.Lock = false;
			btnCancel.LockSize = new Size(26, 26);
			btnCancel.Name = "btnCancel";
			btnCancel.Notify = false;
			btnCancel.NotifyColor = Color.Red;
			btnCancel.NotifySize = new Size(30, 16);
			btnCancel.NotifyText = "99+";
			btnCancel.Size = new Size(404, 55);
			btnCancel.Style.Alignment = StringAlignment.Center;
			btnCancel.Style.BackColor1.Color = Color.FromArgb(153, 153, 153);
			btnCancel.Style.BackColor2.Color = Color.FromArgb(153, 153, 153);
			btnCancel.Style.BorderColor.Color = Color.FromArgb(74, 179, 253);
			btnCancel.Style.BorderWidth = 0;
			btnCancel.Style.CornerDiameter = 4;
			btnCancel.Style.CornerType = eCornerType.Rounded;
			btnCancel.Style.Font = new Font("微软雅黑", 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
			btnCancel.Style.ForeColor.Color = Color.White;
			btnCancel.Style.GradientAngle = 90;
			btnCancel.SymbolColor = SystemColors.ControlDarkDark;
			btnCancel.SymbolSize = 0f;
			btnCancel.TabIndex = 89;
			btnCancel.Text = "按Esc键退出";
			btnCancel.TouchClick += OnCloseTouchClick;
			panelMain.CanvasColor = SystemColors.Control;
			panelMain.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			panelMain.Controls.Add(reportGrid1);
			panelMain.Controls.Add(newTopControl1);
			panelMain.Controls.Add(btnCancel);
			panelMain.DisabledBackColor = Color.Empty;
			panelMain.Dock = DockStyle.Fill;
			panelMain.Location = new Point(0, 0);
			panelMain.Name = "panelMain";
			panelMain.Size = new Size(404, 560);
			panelMain.Style.Alignment = StringAlignment.Center;
			panelMain.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			panelMain.Style.Border = eBorderType.SingleLine;
			panelMain.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			panelMain.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			panelMain.Style.GradientAngle = 90;
			panelMain.TabIndex = 57;
			reportGrid1.BackColor = Color.White;
			reportGrid1.Dock = DockStyle.Fill;
			reportGrid1.FilterExprColors.SysFunction = Color.DarkRed;
			reportGrid1.ForeColor = Color.Black;
			reportGrid1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			reportGrid1.Location = new Point(0, 66);
			reportGrid1.Name = "reportGrid1";
			reportGrid1.PrimaryGrid.AllowEdit = false;
			reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
			reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
			reportGrid1.PrimaryGrid.Caption.Text = "";
			reportGrid1.PrimaryGrid.Caption.Visible = false;
			reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
			reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
			reportGrid1.PrimaryGrid.Columns.Add(aliasName);
			reportGrid1.PrimaryGrid.Columns.Add(keyCode);
			reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			background.Color1 = Color.White;
			background.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new Font("微软雅黑", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
			padding.Bottom = 3;
			padding.Left = 3;
			padding.Right = 3;
			padding.Top = 3;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = Color.Black;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			background2.Color1 = Color.White;
			background2.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = Color.Black;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			background3.Color1 = Color.White;
			background3.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = Color.Black;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			background4.Color1 = Color.FromArgb(213, 234, 255);
			background4.Color2 = Color.FromArgb(213, 234, 255);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.Black;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			background5.Color1 = Color.FromArgb(213, 234, 255);
			background5.Color2 = Color.FromArgb(213, 234, 255);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.Black;
			background6.Color1 = Color.White;
			background6.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
			background7.Color1 = Color.White;
			background7.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
			background8.Color1 = Color.White;
			background8.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
			background9.Color1 = Color.White;
			background9.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			background10.Color1 = Color.White;
			background10.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.Black;
			background11.Color1 = Color.White;
			background11.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.Black;
			background12.Color1 = Color.White;
			background12.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.Black;
			background13.Color1 = Color.White;
			background13.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.Black;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			background14.Color1 = Color.White;
			background14.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
			borderColor.Bottom = Color.DarkGray;
			borderColor.Left = Color.DarkGray;
			borderColor.Right = Color.DarkGray;
			borderColor.Top = Color.DarkGray;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor;
			borderPattern.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
			borderPattern.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
			borderPattern.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
			borderPattern.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.DarkGray;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.DarkGray;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.DarkGray;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
			background15.Color1 = Color.White;
			background15.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
			background16.Color1 = Color.White;
			background16.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
			background17.Color1 = Color.White;
			background17.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
			background18.Color1 = Color.White;
			background18.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			background19.Color1 = Color.White;
			background19.Color2 = Color.White;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
			reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new Font("微软雅黑", 10.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = Color.Black;
			reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
			reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
			reportGrid1.PrimaryGrid.KeepRowsSorted = false;
			reportGrid1.PrimaryGrid.MultiSelect = false;
			reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
			reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
			reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
			reportGrid1.PrimaryGrid.ShowRowHeaders = false;
			reportGrid1.PrimaryGrid.Title.AllowSelection = false;
			reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
			reportGrid1.Size = new Size(404, 439);
			reportGrid1.TabIndex = 57;
			reportGrid1.Text = "reportGrid1";
			aliasName.DataPropertyName = "AliasName";
			aliasName.HeaderText = "功能";
			aliasName.Name = "aliasName";
			aliasName.Width = 193;
			keyCode.DataPropertyName = "KeyCode";
			keyCode.HeaderText = "快捷键";
			keyCode.Name = "keyCode";
			keyCode.Width = 193;
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.Transparent;
			base.ClientSize = new Size(404, 560);
			base.Controls.Add(panelMain);
			base.Name = "ShortcutInfoForm";
			Text = "SelectHotKeyForm";
			panelMain.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
