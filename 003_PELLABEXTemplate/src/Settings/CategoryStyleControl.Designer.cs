using PELLABEX.Component;

namespace PELLABEX.Template.Settings { 
	partial class CategoryStyleControl {
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX3;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkCategory;
		private DevComponents.DotNetBar.LabelX labelX15;
		private DevComponents.DotNetBar.Controls.CheckBoxX chkSalesByCategory;
		private PELLABEX.Component.TouchButtonX btnCategorySetting;
		private DevComponents.DotNetBar.Metro.MetroTileItem mtiTradeQueryItem;
		private DevComponents.DotNetBar.Metro.MetroTileItem memberItem;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMainCategoryRows;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSubCategoryRows;
		private DevComponents.Editors.ComboItem comboItem4;
		private DevComponents.Editors.ComboItem comboItem5;
		private DevComponents.Editors.ComboItem comboItem6;
		private DevComponents.Editors.ComboItem comboItem7;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.Editors.ComboItem comboItem3;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSubCategoryDirectory;
		private DevComponents.Editors.ComboItem comboItem8;
		private DevComponents.Editors.ComboItem comboItem9;
		private DevComponents.Editors.ComboItem comboItem10;
		private DevComponents.Editors.ComboItem comboItem11;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMainCategoryDirectory;
		private DevComponents.Editors.ComboItem comboItem12;
		private DevComponents.Editors.ComboItem comboItem13;
		private DevComponents.Editors.ComboItem comboItem14;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.LabelX labelX1;
		private System.Windows.Forms.PictureBox picPreview;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.DotNetBar.LabelX labelX5;
		
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region 组件设计器生成的代码
		
		/// <summary> 
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.mtiTradeQueryItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.memberItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
			this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.picPreview = new System.Windows.Forms.PictureBox();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.cmbSubCategoryDirectory = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem8 = new DevComponents.Editors.ComboItem();
			this.comboItem9 = new DevComponents.Editors.ComboItem();
			this.comboItem10 = new DevComponents.Editors.ComboItem();
			this.comboItem11 = new DevComponents.Editors.ComboItem();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.cmbMainCategoryDirectory = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem12 = new DevComponents.Editors.ComboItem();
			this.comboItem13 = new DevComponents.Editors.ComboItem();
			this.comboItem14 = new DevComponents.Editors.ComboItem();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.cmbSubCategoryRows = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem4 = new DevComponents.Editors.ComboItem();
			this.comboItem5 = new DevComponents.Editors.ComboItem();
			this.comboItem6 = new DevComponents.Editors.ComboItem();
			this.comboItem7 = new DevComponents.Editors.ComboItem();
			this.chkSalesByCategory = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.btnCategorySetting = new PELLABEX.Component.TouchButtonX();
			this.chkCategory = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.cmbMainCategoryRows = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.comboItem3 = new DevComponents.Editors.ComboItem();
			this.labelX15 = new DevComponents.DotNetBar.LabelX();
			this.doubleBufferPanelX3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// mtiTradeQueryItem
			// 
			this.mtiTradeQueryItem.Image = global::PELLABEX.Template.Properties.Resources.Report;
			this.mtiTradeQueryItem.ImageIndent = new System.Drawing.Point(8, 4);
			this.mtiTradeQueryItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.mtiTradeQueryItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.mtiTradeQueryItem.Name = "mtiTradeQueryItem";
			this.mtiTradeQueryItem.OptionGroup = "MENU";
			this.mtiTradeQueryItem.SymbolColor = System.Drawing.Color.Empty;
			this.mtiTradeQueryItem.Tag = "交易查询";
			this.mtiTradeQueryItem.Text = "交易查询";
			this.mtiTradeQueryItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
			this.mtiTradeQueryItem.TileSize = new System.Drawing.Size(60, 60);
			this.mtiTradeQueryItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(38, 42, 47);
			this.mtiTradeQueryItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(38, 42, 47);
			this.mtiTradeQueryItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(38, 42, 47);
			this.mtiTradeQueryItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(38, 42, 47);
			this.mtiTradeQueryItem.TileStyle.Class = "MetroTileGroupTitle";
			this.mtiTradeQueryItem.TileStyle.CornerDiameter = 4;
			this.mtiTradeQueryItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.mtiTradeQueryItem.TileStyle.PaddingLeft = -1;
			this.mtiTradeQueryItem.TileStyle.PaddingRight = -1;
			this.mtiTradeQueryItem.TileStyle.PaddingTop = 1;
			this.mtiTradeQueryItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.mtiTradeQueryItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// memberItem
			// 
			this.memberItem.Image = global::PELLABEX.Template.Properties.Resources.member;
			this.memberItem.ImageIndent = new System.Drawing.Point(8, 4);
			this.memberItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.memberItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.memberItem.Name = "memberItem";
			this.memberItem.OptionGroup = "MENU";
			this.memberItem.SymbolColor = System.Drawing.Color.Empty;
			this.memberItem.Tag = "会员";
			this.memberItem.Text = "会员";
			this.memberItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
			this.memberItem.TileSize = new System.Drawing.Size(60, 60);
			this.memberItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(38, 42, 47);
			this.memberItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(38, 42, 47);
			this.memberItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(38, 42, 47);
			this.memberItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(38, 42, 47);
			this.memberItem.TileStyle.Class = "MetroTileGroupTitle";
			this.memberItem.TileStyle.CornerDiameter = 4;
			this.memberItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.memberItem.TileStyle.PaddingLeft = -1;
			this.memberItem.TileStyle.PaddingRight = -1;
			this.memberItem.TileStyle.PaddingTop = 1;
			this.memberItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.memberItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// doubleBufferPanelX3
			// 
			this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX3.Controls.Add(this.labelX6);
			this.doubleBufferPanelX3.Controls.Add(this.labelX5);
			this.doubleBufferPanelX3.Controls.Add(this.picPreview);
			this.doubleBufferPanelX3.Controls.Add(this.labelX4);
			this.doubleBufferPanelX3.Controls.Add(this.cmbSubCategoryDirectory);
			this.doubleBufferPanelX3.Controls.Add(this.labelX2);
			this.doubleBufferPanelX3.Controls.Add(this.cmbMainCategoryDirectory);
			this.doubleBufferPanelX3.Controls.Add(this.labelX3);
			this.doubleBufferPanelX3.Controls.Add(this.labelX1);
			this.doubleBufferPanelX3.Controls.Add(this.cmbSubCategoryRows);
			this.doubleBufferPanelX3.Controls.Add(this.chkSalesByCategory);
			this.doubleBufferPanelX3.Controls.Add(this.btnCategorySetting);
			this.doubleBufferPanelX3.Controls.Add(this.chkCategory);
			this.doubleBufferPanelX3.Controls.Add(this.cmbMainCategoryRows);
			this.doubleBufferPanelX3.Controls.Add(this.labelX15);
			this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX3.Location = new System.Drawing.Point(15, 15);
			this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
			this.doubleBufferPanelX3.Size = new System.Drawing.Size(941, 780);
			this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
			this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.doubleBufferPanelX3.Style.GradientAngle = 90;
			this.doubleBufferPanelX3.TabIndex = 45;
			// 
			// labelX6
			// 
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.5F);
			this.labelX6.Location = new System.Drawing.Point(291, 149);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(96, 30);
			this.labelX6.TabIndex = 411;
			this.labelX6.Text = "小类显示行数";
			this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// labelX5
			// 
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10.5F);
			this.labelX5.Location = new System.Drawing.Point(21, 149);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new System.Drawing.Size(107, 30);
			this.labelX5.TabIndex = 410;
			this.labelX5.Text = "大类显示行数";
			this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// picPreview
			// 
			this.picPreview.BackgroundImage = global::PELLABEX.Template.Properties.Resources.touch_white;
			this.picPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.picPreview.Location = new System.Drawing.Point(12, 300);
			this.picPreview.Name = "picPreview";
			this.picPreview.Size = new System.Drawing.Size(806, 446);
			this.picPreview.TabIndex = 404;
			this.picPreview.TabStop = false;
			// 
			// labelX4
			// 
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
			this.labelX4.Location = new System.Drawing.Point(10, 262);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(107, 30);
			this.labelX4.TabIndex = 403;
			this.labelX4.Text = "预览效果";
			// 
			// cmbSubCategoryDirectory
			// 
			this.cmbSubCategoryDirectory.DisplayMember = "Text";
			this.cmbSubCategoryDirectory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbSubCategoryDirectory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSubCategoryDirectory.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.cmbSubCategoryDirectory.ForeColor = System.Drawing.Color.Black;
			this.cmbSubCategoryDirectory.FormattingEnabled = true;
			this.cmbSubCategoryDirectory.ItemHeight = 24;
			this.cmbSubCategoryDirectory.Items.AddRange(new object[] {
			this.comboItem8,
			this.comboItem9,
			this.comboItem10,
			this.comboItem11});
			this.cmbSubCategoryDirectory.Location = new System.Drawing.Point(398, 193);
			this.cmbSubCategoryDirectory.Name = "cmbSubCategoryDirectory";
			this.cmbSubCategoryDirectory.Size = new System.Drawing.Size(130, 30);
			this.cmbSubCategoryDirectory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbSubCategoryDirectory.TabIndex = 402;
			// 
			// comboItem8
			// 
			this.comboItem8.Text = "0";
			// 
			// comboItem9
			// 
			this.comboItem9.Text = "1";
			// 
			// comboItem10
			// 
			this.comboItem10.Text = "2";
			// 
			// comboItem11
			// 
			this.comboItem11.Text = "3";
			// 
			// labelX2
			// 
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
			this.labelX2.Location = new System.Drawing.Point(291, 193);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(96, 30);
			this.labelX2.TabIndex = 401;
			this.labelX2.Text = "小类显示方向";
			this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// cmbMainCategoryDirectory
			// 
			this.cmbMainCategoryDirectory.DisplayMember = "Text";
			this.cmbMainCategoryDirectory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbMainCategoryDirectory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMainCategoryDirectory.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.cmbMainCategoryDirectory.ForeColor = System.Drawing.Color.Black;
			this.cmbMainCategoryDirectory.FormattingEnabled = true;
			this.cmbMainCategoryDirectory.ItemHeight = 24;
			this.cmbMainCategoryDirectory.Items.AddRange(new object[] {
			this.comboItem12,
			this.comboItem13,
			this.comboItem14});
			this.cmbMainCategoryDirectory.Location = new System.Drawing.Point(138, 193);
			this.cmbMainCategoryDirectory.Name = "cmbMainCategoryDirectory";
			this.cmbMainCategoryDirectory.Size = new System.Drawing.Size(119, 30);
			this.cmbMainCategoryDirectory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbMainCategoryDirectory.TabIndex = 400;
			// 
			// comboItem12
			// 
			this.comboItem12.Text = "1";
			// 
			// comboItem13
			// 
			this.comboItem13.Text = "2";
			// 
			// comboItem14
			// 
			this.comboItem14.Text = "3";
			// 
			// labelX3
			// 
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
			this.labelX3.Location = new System.Drawing.Point(21, 193);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(107, 30);
			this.labelX3.TabIndex = 399;
			this.labelX3.Text = "大类显示方向";
			this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// labelX1
			// 
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelX1.FontBold = true;
			this.labelX1.Location = new System.Drawing.Point(10, 115);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(133, 28);
			this.labelX1.TabIndex = 398;
			this.labelX1.Text = "类别显示样式";
			// 
			// cmbSubCategoryRows
			// 
			this.cmbSubCategoryRows.DisplayMember = "Text";
			this.cmbSubCategoryRows.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbSubCategoryRows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSubCategoryRows.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.cmbSubCategoryRows.ForeColor = System.Drawing.Color.Black;
			this.cmbSubCategoryRows.FormattingEnabled = true;
			this.cmbSubCategoryRows.ItemHeight = 24;
			this.cmbSubCategoryRows.Items.AddRange(new object[] {
			this.comboItem4,
			this.comboItem5,
			this.comboItem6,
			this.comboItem7});
			this.cmbSubCategoryRows.Location = new System.Drawing.Point(398, 149);
			this.cmbSubCategoryRows.Name = "cmbSubCategoryRows";
			this.cmbSubCategoryRows.Size = new System.Drawing.Size(130, 30);
			this.cmbSubCategoryRows.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbSubCategoryRows.TabIndex = 397;
			// 
			// comboItem4
			// 
			this.comboItem4.Text = "0";
			// 
			// comboItem5
			// 
			this.comboItem5.Text = "1";
			// 
			// comboItem6
			// 
			this.comboItem6.Text = "2";
			// 
			// comboItem7
			// 
			this.comboItem7.Text = "3";
			// 
			// chkSalesByCategory
			// 
			this.chkSalesByCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkSalesByCategory.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
			this.chkSalesByCategory.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
			this.chkSalesByCategory.CheckSignSize = new System.Drawing.Size(15, 15);
			this.chkSalesByCategory.FocusCuesEnabled = false;
			this.chkSalesByCategory.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chkSalesByCategory.Location = new System.Drawing.Point(297, 43);
			this.chkSalesByCategory.Name = "chkSalesByCategory";
			this.chkSalesByCategory.Size = new System.Drawing.Size(210, 28);
			this.chkSalesByCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkSalesByCategory.TabIndex = 379;
			this.chkSalesByCategory.Tag = "";
			this.chkSalesByCategory.Text = "不显示的类别，不允许销售";
			// 
			// btnCategorySetting
			// 
			this.btnCategorySetting.BackColor1 = System.Drawing.Color.CornflowerBlue;
			this.btnCategorySetting.BackColor2 = System.Drawing.Color.LightSteelBlue;
			this.btnCategorySetting.CanvasColor = System.Drawing.SystemColors.Control;
			this.btnCategorySetting.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnCategorySetting.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCategorySetting.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnCategorySetting.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.btnCategorySetting.KeyCode = "";
			this.btnCategorySetting.Location = new System.Drawing.Point(137, 39);
			this.btnCategorySetting.Lock = false;
			this.btnCategorySetting.LockSize = new System.Drawing.Size(26, 26);
			this.btnCategorySetting.Name = "btnCategorySetting";
			this.btnCategorySetting.Notify = false;
			this.btnCategorySetting.NotifyColor = System.Drawing.Color.Red;
			this.btnCategorySetting.NotifySize = new System.Drawing.Size(30, 16);
			this.btnCategorySetting.NotifyText = "99+";
			this.btnCategorySetting.Size = new System.Drawing.Size(119, 37);
			this.btnCategorySetting.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.btnCategorySetting.Style.BackColor1.Color = System.Drawing.Color.CornflowerBlue;
			this.btnCategorySetting.Style.BackColor2.Color = System.Drawing.Color.CornflowerBlue;
			this.btnCategorySetting.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
			this.btnCategorySetting.Style.BorderWidth = 2;
			this.btnCategorySetting.Style.CornerDiameter = 4;
			this.btnCategorySetting.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.btnCategorySetting.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.btnCategorySetting.Style.ForeColor.Color = System.Drawing.Color.White;
			this.btnCategorySetting.Style.GradientAngle = 90;
			this.btnCategorySetting.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnCategorySetting.SymbolSize = 0F;
			this.btnCategorySetting.TabIndex = 373;
			this.btnCategorySetting.Text = "设置类别";
			// 
			// chkCategory
			// 
			this.chkCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkCategory.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
			this.chkCategory.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
			this.chkCategory.CheckSignSize = new System.Drawing.Size(15, 15);
			this.chkCategory.FocusCuesEnabled = false;
			this.chkCategory.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chkCategory.Location = new System.Drawing.Point(10, 43);
			this.chkCategory.Name = "chkCategory";
			this.chkCategory.Size = new System.Drawing.Size(118, 28);
			this.chkCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkCategory.TabIndex = 378;
			this.chkCategory.Tag = "";
			this.chkCategory.Text = "启用类别设置";
			// 
			// cmbMainCategoryRows
			// 
			this.cmbMainCategoryRows.DisplayMember = "Text";
			this.cmbMainCategoryRows.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbMainCategoryRows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMainCategoryRows.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.cmbMainCategoryRows.ForeColor = System.Drawing.Color.Black;
			this.cmbMainCategoryRows.FormattingEnabled = true;
			this.cmbMainCategoryRows.ItemHeight = 24;
			this.cmbMainCategoryRows.Items.AddRange(new object[] {
			this.comboItem1,
			this.comboItem2,
			this.comboItem3});
			this.cmbMainCategoryRows.Location = new System.Drawing.Point(138, 149);
			this.cmbMainCategoryRows.Name = "cmbMainCategoryRows";
			this.cmbMainCategoryRows.Size = new System.Drawing.Size(119, 30);
			this.cmbMainCategoryRows.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbMainCategoryRows.TabIndex = 392;
			// 
			// comboItem1
			// 
			this.comboItem1.Text = "1";
			// 
			// comboItem2
			// 
			this.comboItem2.Text = "2";
			// 
			// comboItem3
			// 
			this.comboItem3.Text = "3";
			// 
			// labelX15
			// 
			this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelX15.FontBold = true;
			this.labelX15.Location = new System.Drawing.Point(10, 8);
			this.labelX15.Name = "labelX15";
			this.labelX15.Size = new System.Drawing.Size(86, 28);
			this.labelX15.TabIndex = 40;
			this.labelX15.Text = "类别设置";
			// 
			// CategoryStyleControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this.doubleBufferPanelX3);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "CategoryStyleControl";
			this.Size = new System.Drawing.Size(976, 808);
			this.doubleBufferPanelX3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
			this.ResumeLayout(false);

		}
		
		#endregion
	}
}
