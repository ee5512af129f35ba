using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Component;
using System;
using System.Windows.Forms;

namespace PELLABEX.Template
{
	partial class DefaultTemplate
	{
        private System.ComponentModel.IContainer components = null;
		public DoubleBufferPanelX mainContainer;
        private PELLABEX.Component.MainControlBox mainControlBox;
        private MetroTileItem metroTileItem1;
        public DoubleBufferPanelX panelContainer;
        private ItemPanel mainItemPanel;
        private TouchLabelX touchBusiness;
        private TouchLabelX touchEstore;
        private TouchLabelX lblSplit;
        private TouchLabelX lblVersion;
        public MetroTileItem metroMenuCashier;
        private MetroTileItem takeawayItem;
        private MetroTileItem memberItem;
        private MetroTileItem mtiTradeQueryItem;
        private MetroTileItem mtiCashierOver;
        private MetroTileItem stockItem;
        private MetroTileItem mtiMore;
        private MetroTileItem settingItem;
        private MetroTileItem reportItem;
        
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PELLABEX.Template.DefaultTemplate));
            this.metroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.mainContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.mainControlBox = new PELLABEX.Component.MainControlBox();
            this.panelContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.mainItemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.touchBusiness = new PELLABEX.Component.TouchLabelX();
            this.touchEstore = new PELLABEX.Component.TouchLabelX();
            this.lblSplit = new PELLABEX.Component.TouchLabelX();
            this.lblVersion = new PELLABEX.Component.TouchLabelX();
            this.metroMenuCashier = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.takeawayItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.memberItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.mtiTradeQueryItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.mtiCashierOver = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.stockItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.mtiMore = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.settingItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.reportItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.panelContainer.SuspendLayout();
            this.mainItemPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTileItem1
            // 
            this.metroTileItem1.Image = global::PELLABEX.Template.Properties.Resources.Report;
            this.metroTileItem1.ImageIndent = new System.Drawing.Point(5, 5);
            this.metroTileItem1.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.metroTileItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem1.Name = "metroTileItem1";
            this.metroTileItem1.OptionGroup = "MENU";
            this.metroTileItem1.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem1.Tag = "报表";
            this.metroTileItem1.Text = "报表";
            this.metroTileItem1.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem1.TileSize = new System.Drawing.Size(60, 60);
            this.metroTileItem1.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.metroTileItem1.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.metroTileItem1.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.metroTileItem1.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.metroTileItem1.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem1.TileStyle.CornerDiameter = 4;
            this.metroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTileItem1.TileStyle.PaddingLeft = -1;
            this.metroTileItem1.TileStyle.PaddingRight = -1;
            this.metroTileItem1.TileStyle.PaddingTop = 1;
            this.metroTileItem1.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem1.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTileItem1.Visible = false;
            // 
            // mainContainer
            // 
            this.mainContainer.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.mainContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainContainer.Location = new System.Drawing.Point(76, 0);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Size = new System.Drawing.Size(960, 748);
            this.mainContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.mainContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainContainer.Style.GradientAngle = 90;
            this.mainContainer.TabIndex = 18;
            // 
            // mainControlBox
            // 
            this.mainControlBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(35)))), ((int)(((byte)(42)))));
            this.mainControlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainControlBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mainControlBox.IconBoxBackColor = System.Drawing.Color.Transparent;
            this.mainControlBox.IconBoxWidth = 135;
            this.mainControlBox.Location = new System.Drawing.Point(0, 0);
            this.mainControlBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.mainControlBox.MoreInfo = "门店信息";
            this.mainControlBox.Name = "mainControlBox";
            this.mainControlBox.NetworkStatus = false;
            this.mainControlBox.NotifyStatus = false;
            this.mainControlBox.ShowExchangeType = true;
            this.mainControlBox.ShowIconBox = true;
            this.mainControlBox.ShowMinimizeBox = true;
            this.mainControlBox.ShowMoreInfo = true;
            this.mainControlBox.ShowNetworkStatus = true;
            this.mainControlBox.ShowNofityStatus = true;
            this.mainControlBox.ShowPackagePrintStutusIcon = true;
            this.mainControlBox.ShowPrintStutusIcon = true;
            this.mainControlBox.ShowSubIconBox = false;
            this.mainControlBox.ShowThemeBox = true;
            this.mainControlBox.ShowQuickMenu = true;
            this.mainControlBox.Size = new System.Drawing.Size(1036, 40);
            this.mainControlBox.TabIndex = 22;
            this.mainControlBox.Title = "请输入标题";
            this.mainControlBox.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            // 
            // panelContainer
            // 
            this.panelContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelContainer.Controls.Add(this.mainContainer);
            this.panelContainer.Controls.Add(this.mainItemPanel);
            this.panelContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 40);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1036, 748);
            this.panelContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelContainer.Style.GradientAngle = 90;
            this.panelContainer.TabIndex = 28;
            // 
            // mainItemPanel
            // 
            this.mainItemPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.mainItemPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            // 
            // 
            // 
            this.mainItemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.mainItemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.mainItemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.mainItemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mainItemPanel.BackgroundStyle.PaddingLeft = -1;
            this.mainItemPanel.BackgroundStyle.PaddingRight = -1;
            this.mainItemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mainItemPanel.ContainerControlProcessDialogKey = true;
            this.mainItemPanel.Controls.Add(this.touchBusiness);
            this.mainItemPanel.Controls.Add(this.touchEstore);
            this.mainItemPanel.Controls.Add(this.lblSplit);
            this.mainItemPanel.Controls.Add(this.lblVersion);
            this.mainItemPanel.DragDropSupport = true;
            this.mainItemPanel.FadeEffect = false;
            this.mainItemPanel.FitButtonsToContainerWidth = true;
            this.mainItemPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mainItemPanel.ForeColor = System.Drawing.Color.Transparent;
            this.mainItemPanel.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.mainItemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroMenuCashier,
            this.takeawayItem,
            this.memberItem,
            this.mtiTradeQueryItem,
            this.mtiCashierOver,
            this.stockItem,
            this.mtiMore,
            this.settingItem,
            this.reportItem});
            this.mainItemPanel.ItemSpacing = 8;
            this.mainItemPanel.KeyboardNavigationEnabled = false;
            this.mainItemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.mainItemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.mainItemPanel.Location = new System.Drawing.Point(0, -2);
            this.mainItemPanel.MouseClientScrollEnabled = false;
            this.mainItemPanel.Name = "mainItemPanel";
            this.mainItemPanel.ReserveLeftSpace = false;
            this.mainItemPanel.Size = new System.Drawing.Size(76, 751);
            this.mainItemPanel.TabIndex = 10;
            
            // 
            // touchBusiness
            // 
            this.touchBusiness.BackColor = System.Drawing.Color.Transparent;
            this.touchBusiness.BackColor1 = System.Drawing.Color.Transparent;
            this.touchBusiness.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            // 
            // 
            // 
            this.touchBusiness.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchBusiness.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.touchBusiness.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.touchBusiness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.touchBusiness.Image = global::PELLABEX.Template.Properties.Resources.businnes;
            this.touchBusiness.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.touchBusiness.ImageTextSpacing = 5;
            this.touchBusiness.KeyCode = "";
            this.touchBusiness.Location = new System.Drawing.Point(0, 546);
            this.touchBusiness.Name = "touchBusiness";
            this.touchBusiness.PaddingLeft = 1;
            this.touchBusiness.PaddingRight = 1;
            this.touchBusiness.PaddingTop = 15;
            this.touchBusiness.Size = new System.Drawing.Size(76, 65);
            this.touchBusiness.TabIndex = 3;
            this.touchBusiness.Tag = "业务";
            this.touchBusiness.Text = "业务";
            this.touchBusiness.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // touchEstore
            // 
            this.touchEstore.BackColor = System.Drawing.Color.Transparent;
            this.touchEstore.BackColor1 = System.Drawing.Color.Transparent;
            this.touchEstore.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            // 
            // 
            // 
            this.touchEstore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchEstore.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.touchEstore.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.touchEstore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.touchEstore.Image = global::PELLABEX.Template.Properties.Resources.navication_back;
            this.touchEstore.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.touchEstore.ImageTextSpacing = 5;
            this.touchEstore.KeyCode = "";
            this.touchEstore.Location = new System.Drawing.Point(0, 611);
            this.touchEstore.Name = "touchEstore";
            this.touchEstore.PaddingLeft = 1;
            this.touchEstore.PaddingRight = 1;
            this.touchEstore.PaddingTop = 15;
            this.touchEstore.Size = new System.Drawing.Size(76, 65);
            this.touchEstore.TabIndex = 1;
            this.touchEstore.Tag = "进入后台";
            this.touchEstore.Text = "进入后台";
            this.touchEstore.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblSplit
            // 
            this.lblSplit.BackColor = System.Drawing.Color.Transparent;
            this.lblSplit.BackColor1 = System.Drawing.Color.Transparent;
            this.lblSplit.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSplit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSplit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSplit.ForeColor = System.Drawing.Color.White;
            this.lblSplit.KeyCode = "";
            this.lblSplit.Location = new System.Drawing.Point(0, 676);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(76, 25);
            this.lblSplit.TabIndex = 0;
            this.lblSplit.Tag = "";
            this.lblSplit.Text = "———";
            this.lblSplit.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.BackColor1 = System.Drawing.Color.Transparent;
            this.lblVersion.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVersion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblVersion.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.KeyCode = "";
            this.lblVersion.Location = new System.Drawing.Point(0, 701);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(76, 50);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Tag = "";
            this.lblVersion.Text = "版本\r\n0.1.1";
            this.lblVersion.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // metroMenuCashier
            // 
            this.metroMenuCashier.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.RadioButton;
            this.metroMenuCashier.Image = global::PELLABEX.Template.Properties.Resources.Cash_register;
            this.metroMenuCashier.ImageIndent = new System.Drawing.Point(8, 1);
            this.metroMenuCashier.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.metroMenuCashier.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroMenuCashier.Name = "metroMenuCashier";
            this.metroMenuCashier.OptionGroup = "MENU";
            this.metroMenuCashier.SymbolColor = System.Drawing.Color.Empty;
            this.metroMenuCashier.Tag = "收银";
            this.metroMenuCashier.Text = "收银";
            this.metroMenuCashier.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroMenuCashier.TileSize = new System.Drawing.Size(60, 58);
            this.metroMenuCashier.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.metroMenuCashier.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.metroMenuCashier.TileStyle.BorderColor = System.Drawing.Color.Transparent;
            this.metroMenuCashier.TileStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.metroMenuCashier.TileStyle.Class = "MetroTileGroupTitle";
            this.metroMenuCashier.TileStyle.CornerDiameter = 4;
            this.metroMenuCashier.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroMenuCashier.TileStyle.PaddingLeft = -1;
            this.metroMenuCashier.TileStyle.PaddingRight = -1;
            this.metroMenuCashier.TileStyle.PaddingTop = 1;
            this.metroMenuCashier.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroMenuCashier.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            
            // 
            // takeawayItem
            // 
            
            this.takeawayItem.Image = global::PELLABEX.Template.Properties.Resources.Takeaway;
            this.takeawayItem.ImageIndent = new System.Drawing.Point(8, 1);
            this.takeawayItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.takeawayItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.takeawayItem.Name = "takeawayItem";
            this.takeawayItem.NotificationMarkPosition = DevComponents.DotNetBar.eNotificationMarkPosition.TopRight;
            this.takeawayItem.NotificationMarkSize = 16;
            this.takeawayItem.OptionGroup = "MENU";
            this.takeawayItem.SymbolColor = System.Drawing.Color.Empty;
            this.takeawayItem.Tag = "外卖";
            this.takeawayItem.Text = "网店";
            this.takeawayItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.takeawayItem.TileSize = new System.Drawing.Size(60, 58);
            this.takeawayItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.takeawayItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.takeawayItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.takeawayItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.takeawayItem.TileStyle.Class = "MetroTileGroupTitle";
            this.takeawayItem.TileStyle.CornerDiameter = 4;
            this.takeawayItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.takeawayItem.TileStyle.PaddingLeft = -1;
            this.takeawayItem.TileStyle.PaddingRight = -1;
            this.takeawayItem.TileStyle.PaddingTop = 1;
            this.takeawayItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.takeawayItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memberItem
            // 
            this.memberItem.Image = global::PELLABEX.Template.Properties.Resources.member;
            this.memberItem.ImageIndent = new System.Drawing.Point(8, 1);
            this.memberItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.memberItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.memberItem.Name = "memberItem";
            this.memberItem.OptionGroup = "MENU";
            this.memberItem.SymbolColor = System.Drawing.Color.Empty;
            this.memberItem.Tag = "会员";
            this.memberItem.Text = "会员";
            this.memberItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.memberItem.TileSize = new System.Drawing.Size(60, 58);
            this.memberItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.memberItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.memberItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.memberItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.memberItem.TileStyle.Class = "MetroTileGroupTitle";
            this.memberItem.TileStyle.CornerDiameter = 4;
            this.memberItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.memberItem.TileStyle.PaddingLeft = -1;
            this.memberItem.TileStyle.PaddingRight = -1;
            this.memberItem.TileStyle.PaddingTop = 1;
            this.memberItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.memberItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mtiTradeQueryItem
            // 
            this.mtiTradeQueryItem.Image = global::PELLABEX.Template.Properties.Resources.Report;
            this.mtiTradeQueryItem.ImageIndent = new System.Drawing.Point(8, 2);
            this.mtiTradeQueryItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.mtiTradeQueryItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.mtiTradeQueryItem.Name = "mtiTradeQueryItem";
            this.mtiTradeQueryItem.OptionGroup = "MENU";
            this.mtiTradeQueryItem.SymbolColor = System.Drawing.Color.Empty;
            this.mtiTradeQueryItem.Tag = "交易查询";
            this.mtiTradeQueryItem.Text = "交易查询";
            this.mtiTradeQueryItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.mtiTradeQueryItem.TileSize = new System.Drawing.Size(60, 58);
            this.mtiTradeQueryItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiTradeQueryItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiTradeQueryItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiTradeQueryItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiTradeQueryItem.TileStyle.Class = "MetroTileGroupTitle";
            this.mtiTradeQueryItem.TileStyle.CornerDiameter = 4;
            this.mtiTradeQueryItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtiTradeQueryItem.TileStyle.PaddingLeft = -1;
            this.mtiTradeQueryItem.TileStyle.PaddingRight = -1;
            this.mtiTradeQueryItem.TileStyle.PaddingTop = 1;
            this.mtiTradeQueryItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mtiTradeQueryItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // mtiCashierOver
            // 
            this.mtiCashierOver.Image = global::PELLABEX.Template.Properties.Resources.jiaobang1;
            this.mtiCashierOver.ImageIndent = new System.Drawing.Point(8, 1);
            this.mtiCashierOver.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.mtiCashierOver.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.mtiCashierOver.Name = "mtiCashierOver";
            this.mtiCashierOver.OptionGroup = "MENU";
            this.mtiCashierOver.SymbolColor = System.Drawing.Color.Empty;
            this.mtiCashierOver.Tag = "交班";
            this.mtiCashierOver.Text = "交班";
            this.mtiCashierOver.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.mtiCashierOver.TileSize = new System.Drawing.Size(60, 58);
            this.mtiCashierOver.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiCashierOver.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiCashierOver.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiCashierOver.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiCashierOver.TileStyle.Class = "MetroTileGroupTitle";
            this.mtiCashierOver.TileStyle.CornerDiameter = 4;
            this.mtiCashierOver.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtiCashierOver.TileStyle.PaddingLeft = -1;
            this.mtiCashierOver.TileStyle.PaddingRight = -1;
            this.mtiCashierOver.TileStyle.PaddingTop = 1;
            this.mtiCashierOver.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mtiCashierOver.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stockItem
            // 
            this.stockItem.Image = global::PELLABEX.Template.Properties.Resources.stock;
            this.stockItem.ImageIndent = new System.Drawing.Point(8, 1);
            this.stockItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.stockItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.stockItem.Name = "stockItem";
            this.stockItem.OptionGroup = "MENU";
            this.stockItem.SymbolColor = System.Drawing.Color.Empty;
            this.stockItem.Tag = "库存";
            this.stockItem.Text = "库存";
            this.stockItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.stockItem.TileSize = new System.Drawing.Size(60, 58);
            this.stockItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.stockItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.stockItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.stockItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.stockItem.TileStyle.Class = "MetroTileGroupTitle";
            this.stockItem.TileStyle.CornerDiameter = 4;
            this.stockItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.stockItem.TileStyle.PaddingLeft = -1;
            this.stockItem.TileStyle.PaddingRight = -1;
            this.stockItem.TileStyle.PaddingTop = 1;
            this.stockItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.stockItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            
            // 
            // mtiMore
            // 
            this.mtiMore.Image = global::PELLABEX.Template.Properties.Resources.more;
            this.mtiMore.ImageIndent = new System.Drawing.Point(8, 1);
            this.mtiMore.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.mtiMore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.mtiMore.Name = "mtiMore";
            this.mtiMore.SymbolColor = System.Drawing.Color.Empty;
            this.mtiMore.Tag = "更多";
            this.mtiMore.Text = "更多";
            this.mtiMore.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.mtiMore.TileSize = new System.Drawing.Size(60, 58);
            this.mtiMore.TileStyle.BackColor = System.Drawing.Color.Transparent;
            this.mtiMore.TileStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.mtiMore.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiMore.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiMore.TileStyle.Class = "MetroTileGroupTitle";
            this.mtiMore.TileStyle.CornerDiameter = 4;
            this.mtiMore.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtiMore.TileStyle.PaddingLeft = -1;
            this.mtiMore.TileStyle.PaddingRight = -1;
            this.mtiMore.TileStyle.PaddingTop = 1;
            this.mtiMore.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mtiMore.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // settingItem
            // 
            this.settingItem.Image = global::PELLABEX.Template.Properties.Resources.Setting;
            this.settingItem.ImageIndent = new System.Drawing.Point(8, 1);
            this.settingItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.settingItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.settingItem.Name = "settingItem";
            this.settingItem.OptionGroup = "MENU";
            this.settingItem.SymbolColor = System.Drawing.Color.Empty;
            this.settingItem.Tag = "设置";
            this.settingItem.Text = "设置";
            this.settingItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.settingItem.TileSize = new System.Drawing.Size(60, 58);
            this.settingItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.settingItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.settingItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.settingItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.settingItem.TileStyle.Class = "MetroTileGroupTitle";
            this.settingItem.TileStyle.CornerDiameter = 4;
            this.settingItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.settingItem.TileStyle.PaddingLeft = -1;
            this.settingItem.TileStyle.PaddingRight = -1;
            this.settingItem.TileStyle.PaddingTop = 1;
            this.settingItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.settingItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reportItem
            //
            this.reportItem.Image = global::PELLABEX.Template.Properties.Resources.Report;
            this.reportItem.ImageIndent = new System.Drawing.Point(8, 0);
            this.reportItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.reportItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.reportItem.Name = "reportItem";
            this.reportItem.OptionGroup = "MENU";
            this.reportItem.SymbolColor = System.Drawing.Color.Empty;
            this.reportItem.Tag = "报表";
            this.reportItem.Text = "报表";
            this.reportItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.reportItem.TileSize = new System.Drawing.Size(60, 60);
            this.reportItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.reportItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.reportItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.reportItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.reportItem.TileStyle.Class = "MetroTileGroupTitle";
            this.reportItem.TileStyle.CornerDiameter = 4;
            this.reportItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reportItem.TileStyle.PaddingLeft = -1;
            this.reportItem.TileStyle.PaddingRight = -1;
            this.reportItem.TileStyle.PaddingTop = 1;
            this.reportItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reportItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reportItem.Visible = false;
            // 
            // DefaultTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1036, 788);
            this.ControlBox = false;
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.mainControlBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DefaultTemplate";
            this.Text = "零售POS";
            this.Shown += new System.EventHandler(this.DefaultTemplate_Shown);
            this.panelContainer.ResumeLayout(false);
            this.mainItemPanel.ResumeLayout(false);
            this.ResumeLayout(false);


		}
    }
}
