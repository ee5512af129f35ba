/*
 * A DotNetBar tab that shows the configured barcode scales as cards and offers tiles to add a
 * scale, test connections, and push full or incremental data to every scale. Reload records an
 * optional return tab and calls RefreshUi. RefreshUi loads BarcodeScaleItem rows on a background
 * task into _itemDataSource, then hands card building to the UI through UIControlSafeInvoke.
 * Clicking a card label or the add tile opens the BarcodeScaleParameter tab. Upload and
 * RefreshScaleStatus work on the shared _itemDataSource list off the UI thread and write results
 * under Global.Instance.SyncLock. Both end by calling RefreshUi, which replaces that list with a
 * fresh query.
 */
namespace PELLABEX.Template.Tabs
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Metro;
    using PELLABEX.BarcodeScale.Utils;
    using PELLABEX.Common;
    using PELLABEX.Common.EventsManager;
    using PELLABEX.Common.Utils;
    using PELLABEX.Component;
    using PELLABEX.Core;
    using PELLABEX.Core.Utils;
    using PELLABEX.Entity;
    using PELLABEX.Template;
    using PELLABEX.Template.Forms;
    using NPoco;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class BarcodeScaleListParameter : AbstractTabItem
    {
        /// <summary>
        /// Rows from the last RefreshUi, ordered by GroupName. The list is replaced on every
        /// refresh, and Upload and RefreshScaleStatus read it from background tasks, so a refresh
        /// during those tasks swaps the list they index.
        /// </summary>
        private List<BarcodeScaleItem> _itemDataSource;
        /// <summary>
        /// Tab type to show when Back is pressed, taken from Reload's argument; null falls back to
        /// SettingMenuItem.
        /// </summary>
        private Type _backItemType;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        /// <summary>
        /// Blocks overlapping status checks; set on the UI thread before the check task starts and
        /// cleared in its continuation.
        /// </summary>
        private bool _checkRunning;
        private PELLABEX.Component.ControlBox controlBox;
        private LabelX labelX1;
        private ItemPanel operatePanel;
        private MetroTileItem addBarcodeScale;
        private ItemPanel usedPanel;
        private LabelX labelX2;
        private MetroTileItem refreshStatusTile;
        private MetroTileItem uploadAll;
        private MetroTileItem incrementUpload;
        private IContainer components;

        public BarcodeScaleListParameter()
        {
            this.InitializeComponent();
            this.controlBox.BackToClick += new EventHandler(this.BackToTouchClick);
            // Horizontal multiline layout lets the fixed-size cards wrap into rows instead of one
            // long strip.
            this.usedPanel.LayoutOrientation = eOrientation.Horizontal;
            this.usedPanel.MultiLine = true;
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            if (this._backItemType == null)
            {
                CacheManager.ShowOtherItem<PELLABEX.Template.Tabs.SettingMenuItem>(this, MainMenuItem.MENU_ADMIN, null);
            }
            else
            {
                CacheManager.ShowOtherItem(this, MainMenuItem.MENU_ADMIN, this._backItemType, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control box docks at the top, and the outer panel fills the rest with two labels and
        /// operatePanel stacked on top and usedPanel filling the remainder. The four tiles share
        /// OnSettingMouseDown, which dispatches on each tile's Name, so a tile's Name and that
        /// handler must change together.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.operatePanel = new DevComponents.DotNetBar.ItemPanel();
            this.addBarcodeScale = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.refreshStatusTile = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.uploadAll = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.incrementUpload = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.usedPanel = new DevComponents.DotNetBar.ItemPanel();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            base.SuspendLayout();
            this.controlBox.Dock = DockStyle.Top;
            this.controlBox.Location = new Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new Size(0x3ca, 0x30);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "条码秤管理";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = DockStyle.Top;
            this.labelX1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX1.Location = new Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.PaddingLeft = 10;
            this.labelX1.Size = new Size(0x3ca, 0x34);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "条码秤设置";
            this.operatePanel.BackgroundStyle.BackColor = Color.Transparent;
            this.operatePanel.BackgroundStyle.BackColor2 = Color.Transparent;
            this.operatePanel.BackgroundStyle.BorderColor = Color.Transparent;
            this.operatePanel.BackgroundStyle.BorderLeftColor = SystemColors.Control;
            this.operatePanel.BackgroundStyle.Class = "ItemPanel";
            this.operatePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.operatePanel.BackgroundStyle.PaddingLeft = 10;
            this.operatePanel.ContainerControlProcessDialogKey = true;
            this.operatePanel.Dock = DockStyle.Top;
            this.operatePanel.DragDropSupport = true;
            this.operatePanel.Items.AddRange(new BaseItem[] { this.addBarcodeScale, this.refreshStatusTile, this.uploadAll, this.incrementUpload });
            this.operatePanel.ItemSpacing = 5;
            this.operatePanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.operatePanel.Location = new Point(0, 0x34);
            this.operatePanel.Name = "operatePanel";
            this.operatePanel.ReserveLeftSpace = false;
            this.operatePanel.Size = new Size(0x3ca, 0x72);
            this.operatePanel.TabIndex = 6;
            this.operatePanel.Text = "itemPanel1";
            this.addBarcodeScale.ImageTextAlignment = ContentAlignment.TopCenter;
            this.addBarcodeScale.Name = "addBarcodeScale";
            this.addBarcodeScale.Symbol = "57672";
            this.addBarcodeScale.SymbolColor = Color.DimGray;
            this.addBarcodeScale.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.addBarcodeScale.SymbolSize = 30f;
            this.addBarcodeScale.TileColor = eMetroTileColor.Default;
            this.addBarcodeScale.TileSize = new Size(100, 0x5f);
            this.addBarcodeScale.TileStyle.BackColor = Color.Transparent;
            this.addBarcodeScale.TileStyle.BackColor2 = Color.Transparent;
            this.addBarcodeScale.TileStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.addBarcodeScale.TileStyle.BorderBottomWidth = 1;
            this.addBarcodeScale.TileStyle.BorderColor = Color.Gray;
            this.addBarcodeScale.TileStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.addBarcodeScale.TileStyle.BorderLeftWidth = 1;
            this.addBarcodeScale.TileStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.addBarcodeScale.TileStyle.BorderRightWidth = 1;
            this.addBarcodeScale.TileStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.addBarcodeScale.TileStyle.BorderTopWidth = 1;
            this.addBarcodeScale.TileStyle.CornerDiameter = 4;
            this.addBarcodeScale.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.addBarcodeScale.TileStyle.TextColor = Color.FromArgb(0x84, 130, 0x84);
            this.addBarcodeScale.TitleText = "手动添加";
            this.addBarcodeScale.TitleTextAlignment = ContentAlignment.BottomCenter;
            this.addBarcodeScale.TitleTextColor = Color.Black;
            this.addBarcodeScale.TitleTextFont = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.addBarcodeScale.MouseDown += new MouseEventHandler(this.OnSettingMouseDown);
            this.refreshStatusTile.ImageTextAlignment = ContentAlignment.TopCenter;
            this.refreshStatusTile.Name = "refreshStatusTile";
            this.refreshStatusTile.Symbol = "\uF021";
            this.refreshStatusTile.SymbolColor = Color.DimGray;
            this.refreshStatusTile.SymbolSize = 25f;
            this.refreshStatusTile.TileColor = eMetroTileColor.Default;
            this.refreshStatusTile.TileSize = new Size(100, 0x5f);
            this.refreshStatusTile.TileStyle.BackColor = Color.Transparent;
            this.refreshStatusTile.TileStyle.BackColor2 = Color.Transparent;
            this.refreshStatusTile.TileStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.refreshStatusTile.TileStyle.BorderBottomWidth = 1;
            this.refreshStatusTile.TileStyle.BorderColor = Color.Gray;
            this.refreshStatusTile.TileStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.refreshStatusTile.TileStyle.BorderLeftWidth = 1;
            this.refreshStatusTile.TileStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.refreshStatusTile.TileStyle.BorderRightWidth = 1;
            this.refreshStatusTile.TileStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.refreshStatusTile.TileStyle.BorderTopWidth = 1;
            this.refreshStatusTile.TileStyle.CornerDiameter = 4;
            this.refreshStatusTile.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.refreshStatusTile.TileStyle.TextColor = Color.FromArgb(0x84, 130, 0x84);
            this.refreshStatusTile.TileStyle.WordWrap = true;
            this.refreshStatusTile.TitleText = "检测连接\r\n    状态";
            this.refreshStatusTile.TitleTextAlignment = ContentAlignment.BottomCenter;
            this.refreshStatusTile.TitleTextColor = Color.Black;
            this.refreshStatusTile.TitleTextFont = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.refreshStatusTile.MouseDown += new MouseEventHandler(this.OnSettingMouseDown);
            this.uploadAll.ImageTextAlignment = ContentAlignment.TopCenter;
            this.uploadAll.Name = "uploadAll";
            this.uploadAll.Symbol = "\uF093";
            this.uploadAll.SymbolColor = Color.DimGray;
            this.uploadAll.SymbolSize = 25f;
            this.uploadAll.TileColor = eMetroTileColor.Default;
            this.uploadAll.TileSize = new Size(100, 0x5f);
            this.uploadAll.TileStyle.BackColor = Color.Transparent;
            this.uploadAll.TileStyle.BackColor2 = Color.Transparent;
            this.uploadAll.TileStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uploadAll.TileStyle.BorderBottomWidth = 1;
            this.uploadAll.TileStyle.BorderColor = Color.Gray;
            this.uploadAll.TileStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uploadAll.TileStyle.BorderLeftWidth = 1;
            this.uploadAll.TileStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uploadAll.TileStyle.BorderRightWidth = 1;
            this.uploadAll.TileStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uploadAll.TileStyle.BorderTopWidth = 1;
            this.uploadAll.TileStyle.CornerDiameter = 4;
            this.uploadAll.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.uploadAll.TileStyle.TextColor = Color.FromArgb(0x84, 130, 0x84);
            this.uploadAll.TileStyle.WordWrap = true;
            this.uploadAll.TitleText = "全部全量\r\n   下传  ";
            this.uploadAll.TitleTextAlignment = ContentAlignment.BottomCenter;
            this.uploadAll.TitleTextColor = Color.Black;
            this.uploadAll.TitleTextFont = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.uploadAll.MouseDown += new MouseEventHandler(this.OnSettingMouseDown);
            this.incrementUpload.ImageTextAlignment = ContentAlignment.TopCenter;
            this.incrementUpload.Name = "incrementUpload";
            this.incrementUpload.Symbol = "\uF1D9";
            this.incrementUpload.SymbolColor = Color.DimGray;
            this.incrementUpload.SymbolSize = 25f;
            this.incrementUpload.TileColor = eMetroTileColor.Default;
            this.incrementUpload.TileSize = new Size(100, 0x5f);
            this.incrementUpload.TileStyle.BackColor = Color.Transparent;
            this.incrementUpload.TileStyle.BackColor2 = Color.Transparent;
            this.incrementUpload.TileStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.incrementUpload.TileStyle.BorderBottomWidth = 1;
            this.incrementUpload.TileStyle.BorderColor = Color.Gray;
            this.incrementUpload.TileStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.incrementUpload.TileStyle.BorderLeftWidth = 1;
            this.incrementUpload.TileStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.incrementUpload.TileStyle.BorderRightWidth = 1;
            this.incrementUpload.TileStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.incrementUpload.TileStyle.BorderTopWidth = 1;
            this.incrementUpload.TileStyle.CornerDiameter = 4;
            this.incrementUpload.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.incrementUpload.TileStyle.TextColor = Color.FromArgb(0x84, 130, 0x84);
            this.incrementUpload.TileStyle.WordWrap = true;
            this.incrementUpload.TitleText = "全部增量\r\n   下传  ";
            this.incrementUpload.TitleTextAlignment = ContentAlignment.BottomCenter;
            this.incrementUpload.TitleTextColor = Color.Black;
            this.incrementUpload.TitleTextFont = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.incrementUpload.MouseDown += new MouseEventHandler(this.OnSettingMouseDown);
            this.usedPanel.BackgroundStyle.BackColor = Color.Transparent;
            this.usedPanel.BackgroundStyle.BorderColor = Color.Transparent;
            this.usedPanel.BackgroundStyle.Class = "ItemPanel";
            this.usedPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.usedPanel.BackgroundStyle.PaddingLeft = 10;
            this.usedPanel.ContainerControlProcessDialogKey = true;
            this.usedPanel.Dock = DockStyle.Fill;
            this.usedPanel.DragDropSupport = true;
            this.usedPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.usedPanel.Location = new Point(0, 0xd7);
            this.usedPanel.Name = "usedPanel";
            this.usedPanel.ReserveLeftSpace = false;
            this.usedPanel.Size = new Size(0x3ca, 0x1ce);
            this.usedPanel.TabIndex = 10;
            this.usedPanel.Text = "itemPanel2";
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.usedPanel);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.Controls.Add(this.operatePanel);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new Point(0, 0x30);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new Size(0x3ca, 0x2a5);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 11;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = DockStyle.Top;
            this.labelX2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX2.Location = new Point(0, 0xa6);
            this.labelX2.Name = "labelX2";
            this.labelX2.PaddingLeft = 10;
            this.labelX2.Size = new Size(0x3ca, 0x31);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "正在使用";
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.doubleBufferPanelX1);
            base.Controls.Add(this.controlBox);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Name = "BarcodeScaleListParameter";
            base.Size = new Size(0x3ca, 0x2d5);
            this.doubleBufferPanelX1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public override void Reload(object arg = null)
        {
            // A non-null argument that is not a Type throws InvalidCastException here.
            this._backItemType = (arg == null) ? null : ((Type) arg);
            if (this._backItemType != null)
            {
                // The back button is hidden whenever a return tab was passed in.
                this.controlBox.HideBackButton();
            }
            this.RefreshUi();
        }

        public override void RefreshUi()
        {
            // The database query runs on a pool thread; only the card building further down goes
            // through UIControlSafeInvoke.
            Task.Factory.StartNew(delegate {
                using (Database database = Global.Instance.OpenDataBase)
                {
                    // Ordering by GroupName keeps rows of the same group adjacent before
                    // BindDataSource groups them.
                    this._itemDataSource = database.Query<BarcodeScaleItem>().OrderBy(x => x.GroupName).ToList();
                }
                // Keeps _itemDataSource non-null for Upload and RefreshScaleStatus.
                if (this._itemDataSource == null)
                {
                    this._itemDataSource = new List<BarcodeScaleItem>();
                }
                this.UIControlSafeInvoke(delegate {
                    this.BindDataSource(this._itemDataSource, 140, 260);
                }, true, true);
            });
        }

        /// <summary>
        /// Builds one card per group, keyed by GroupName or, for a blank group name, by the row's
        /// Id, so each ungrouped scale gets its own card. Example: rows A and B in group G1 plus
        /// ungrouped row C with Id 7 give two cards, G1 and 7. Name, brand, sync date and status
        /// come from the group's first row only.
        /// </summary>
        private void BindDataSource(List<BarcodeScaleItem> dataSource, int width = 140, int height = 260)
        {
            this.usedPanel.Items.Clear();
            this.usedPanel.ItemSpacing = 0x10;
            if (dataSource != null)
            {
                foreach (IGrouping<string, BarcodeScaleItem> grouping in from x in dataSource
                    group x by (string.IsNullOrEmpty(x.GroupName) ? x.Id : x.GroupName))
                {
                    BarcodeScaleItem entity = grouping.FirstOrDefault<BarcodeScaleItem>();
                    List<BarcodeScaleItem> list = grouping.ToList<BarcodeScaleItem>();
                    if ((list != null) && list.Any<BarcodeScaleItem>())
                    {
                        ItemContainer item = new ItemContainer();
                        // The card is named after the first row's Id, not after the group name.
                        item.Name = entity.Id;
                        item.ItemSpacing = 0;
                        item.LayoutOrientation = eOrientation.Vertical;
                        item.BackgroundStyle.Padding = 2;
                        item.FixedSize = new Size(width, height);
                        item.MinimumSize = new Size(width, height);
                        item.BackgroundStyle.Class = "MetroTileGroupTitle";
                        item.BackgroundStyle.BackColor = SystemColors.ControlLight;
                        item.BackgroundStyle.BackColor2 = SystemColors.ControlLight;
                        item.BackgroundStyle.Border = eStyleBorderType.Solid;
                        item.BackgroundStyle.BorderColor = Color.DarkOliveGreen;
                        item.BackgroundStyle.BorderColor2 = Color.DarkOliveGreen;
                        item.BackgroundStyle.BorderWidth = 1;
                        item.BackgroundStyle.CornerType = eCornerType.Rounded;
                        item.BackgroundStyle.CornerDiameter = 6;
                        item.Cursor = System.Windows.Forms.Cursors.Hand;
                        // Label height is one fifth of the requested height, so 200 gives 40
                        // pixels per line.
                        LabelItem item2 = this.GetLabelItem(0x8c, 200);
                        item2.FontBold = true;
                        item2.ForeColor = Color.Black;
                        // Each label carries the whole group list, so a click anywhere on the card
                        // opens that group in the editor.
                        item2.Tag = list;
                        item2.Text = entity.Name;
                        item.SubItems.Add(item2);
                        item2 = this.GetLabelItem(0x8c, 200);
                        item2.ForeColor = Color.Black;
                        item2.Tag = list;
                        item2.Text = entity.BrandName;
                        item.SubItems.Add(item2);
                        // The address line is requested at 285, giving 57 pixels, to leave room
                        // for up to three addresses and an ellipsis.
                        item2 = this.GetLabelItem(0x8c, 0x11d);
                        item2.ForeColor = Color.Black;
                        item2.Tag = list;
                        StringBuilder sb = new StringBuilder();
                        // For a named group this keeps only rows with EnableScale 1. For a blank
                        // group name it keeps every row whose GroupName equals the card's, and the
                        // loop below then picks out this card's own row by Id.
                        var source = dataSource.FindAll(x => (x.GroupName == entity.GroupName) && ((x.EnableScale == 1) || string.IsNullOrWhiteSpace(entity.GroupName))).ToList();
                        if (source != null)
                        {
                            int i = 0;
                            foreach (var stItem in source)
                            {
                                // After three addresses have been added, the next row adds
                                // "......" and ends the list.
                                if (i > 2)
                                {
                                    sb.AppendLine("......");
                                    break;
                                }
                                bool isNoGroup = string.IsNullOrWhiteSpace(stItem.GroupName);
                                // A row counts only if it is enabled or, when ungrouped, it is the
                                // card's own row.
                                if ((stItem.EnableScale == 1) || (isNoGroup && (stItem.Id == entity.Id)))
                                {
                                    i++;
                                    if (isNoGroup)
                                    {
                                        // The ungrouped scale lists just that one address and stops.
                                        sb.AppendLine(entity.IpAddress ?? "");
                                        break;
                                    }
                                    sb.AppendLine(stItem.IpAddress ?? "");
                                }
                            }
                        }
                        item2.Text = sb.ToString();
                        item.SubItems.Add(item2);
                        item2 = this.GetLabelItem(0x8c, 200);
                        item2.ForeColor = Color.Red;
                        item2.Tag = list;
                        string str = "未同步";
                        // An empty LastSyncDate shows the not-yet-synced text instead of a date.
                        if (!string.IsNullOrEmpty(entity.LastSyncDate))
                        {
                            str = $"上次同步:{entity.LastSyncDate}";
                        }
                        item2.Text = str;
                        item.SubItems.Add(item2);
                        item2 = this.GetLabelItem(0x8c, 200);
                        // Normal shows in dark green; any other status shows its Name() in maroon.
                        if (entity.Status == BarcodeScaleStatus.Normal)
                        {
                            item2.ForeColor = Color.DarkGreen;
                            item2.Text = "正常";
                        }
                        else
                        {
                            item2.ForeColor = Color.Maroon;
                            item2.Text = entity.Status.Name();
                        }
                        item2.Tag = list;
                        item.SubItems.Add(item2);
                        this.usedPanel.Items.Add(item);
                    }
                }
            }
            // Forces a repaint after the card items have been replaced.
            this.usedPanel.Invalidate();
        }

        /// <summary>
        /// Each label gets a unique Name from IdWorkerUtils.Instance.NextId() and the shared
        /// mouse-down handler. The negative side padding lets text use the card's full width.
        /// </summary>
        private LabelItem GetLabelItem(int width = 140, int height = 200)
        {
            LabelItem item1 = new LabelItem();
            item1.Name = IdWorkerUtils.Instance.NextId();
            item1.WordWrap = true;
            item1.ContainerNewLineAfter = true;
            item1.TextAlignment = StringAlignment.Center;
            item1.TextLineAlignment = StringAlignment.Center;
            item1.Width = width;
            item1.Height = height / 5;

            LabelItem labelItem = item1;
            {
                LabelItem labelItem2 = labelItem;
                labelItem2.PaddingLeft = labelItem2.PaddingRight = -5;
            }
            labelItem.Cursor = System.Windows.Forms.Cursors.Hand;
            labelItem.MouseDown += new MouseEventHandler(this.OnPrintItemMouseDown);
            return labelItem;
        }

        private void OnPrintItemMouseDown(object sender, MouseEventArgs e)
        {
            // A label whose Tag is not a BarcodeScaleItem list passes null, the same value the add
            // tile uses.
            LabelItem item = (LabelItem)sender;
            this.OpenBarcodeScaleDialogForm(item.Tag as List<BarcodeScaleItem>);
        }

        /// <summary>
        /// Dispatches on the tile's Name; an unmatched name does nothing.
        /// </summary>
        private void OnSettingMouseDown(object sender, MouseEventArgs e)
        {
            if (sender is MetroTileItem)
            {
                string name = (sender as MetroTileItem).Name;
                if (name != null)
                {
                    if (!(name == "addBarcodeScale"))
                    {
                        if (name == "refreshStatusTile")
                        {
                            this.RefreshScaleStatus();
                        }
                        else if (name == "uploadAll")
                        {
                            this.Upload(true);
                        }
                        else if (name == "incrementUpload")
                        {
                            this.Upload(false);
                        }
                    }
                    else
                    {
                        this.OpenBarcodeScaleDialogForm(null);
                    }
                }
            }
        }

        /// <summary>
        /// Refuses to start while BarcodeScaleUtils._isRunningDic marks any loaded scale as
        /// running. After confirmation, a first task shows BarcodeSyncInfoForm on the UI, then its
        /// continuation uploads to the scales one at a time.
        /// </summary>
        private void Upload(bool uploadAll)
        {
            bool flag = false;
            if ((this._itemDataSource == null) || (this._itemDataSource.Count == 0))
            {
                base.ShowToastNotify(this, "请先添加条码秤");
            }
            else
            {
                for (int i = 0; i < this._itemDataSource.Count; i++)
                {
                    BarcodeScaleItem item = this._itemDataSource[i];
                    if (BarcodeScaleUtils._isRunningDic.ContainsKey(item.Id) && BarcodeScaleUtils._isRunningDic[item.Id])
                    {
                        flag = true;
                        break;
                    }
                }
                if (flag)
                {
                    DialogForm.ShowAlert(this, "操作提示", "下传中，请稍候再试", MessageBoxButtons.OK, null, null);
                }
                else if (DialogForm.ShowConfirm(this, "操作提示", $"确定{(uploadAll ? "全量" : "增量")}下传", null, true))
                {
                    Task.Factory.StartNew(delegate {
                        this.UIControlSafeInvoke(delegate {
                            BarcodeSyncInfoForm baseForm = new BarcodeSyncInfoForm(this._itemDataSource);
                            TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), baseForm, 0.5, null, null, null, null, null);
                        }, false, true);
                    }).ContinueWith(delegate (Task _) {
                        try
                        {
                            for (int i = 0; i < this._itemDataSource.Count; i++)
                            {
                                BarcodeScaleItem item = this._itemDataSource[i];
                                // Each successful DoUpload stamps LastSyncDate and saves that row
                                // in its own transaction under SyncLock. A failed upload leaves
                                // the row untouched.
                                if (BarcodeScaleUtils.DoUpload(item, uploadAll, item.EnableDownloadPromotionPrice == 1, null, this._itemDataSource))
                                {
                                    item.LastSyncDate = DateTimeUtils.GetNowFormat();
                                    lock (Global.Instance.SyncLock)
                                    {
                                        using (Database database = Global.Instance.OpenDataBase)
                                        {
                                            using (ITransaction transaction = database.GetTransaction())
                                            {
                                                database.Update(item);
                                                transaction.Complete();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            // An exception ends the loop, so scales after the failing one are not
                            // uploaded, but the finally block still runs.
                            base.LOGGER.Error(exception, "批量传秤异常");
                        }
                        finally
                        {
                            // Clears the running flag of every loaded scale, whatever the outcome,
                            // so a later Upload is not blocked. Only keys already present are
                            // changed.
                            if ((this._itemDataSource != null) && (this._itemDataSource.Count > 0))
                            {
                                this._itemDataSource.ForEach(x => {
                                    if (BarcodeScaleUtils._isRunningDic.ContainsKey(x.Id))
                                    {
                                        BarcodeScaleUtils._isRunningDic[x.Id] = false;
                                    }
                                });
                            }
                            MsgEvent.Send("barcodescale_status:notify", $"批量传秤结束", null);
                            this.UIControlSafeInvoke(delegate {
                                // Reloads from the database, replacing _itemDataSource and
                                // redrawing the cards with the new sync dates.
                                this.RefreshUi();
                            }, false, true);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Shows the BarcodeScaleParameter tab and passes it either null, for the add tile, or the
        /// clicked card's group list.
        /// </summary>
        private void OpenBarcodeScaleDialogForm(List<BarcodeScaleItem> items)
        {
            if (items == null)
            {
                CacheManager.ShowOtherItem<PELLABEX.Template.Tabs.BarcodeScaleParameter>(this, MainMenuItem.MENU_ADMIN_ShopManage_BarcodeScaleParameter, null).RefreshUi(null);
            }
            else
            {
                CacheManager.ShowOtherItem<PELLABEX.Template.Tabs.BarcodeScaleParameter>(this, MainMenuItem.MENU_ADMIN_ShopManage_BarcodeScaleParameter, null).RefreshUi(items);
            }
        }

        /// <summary>
        /// Tests each loaded scale in turn on a background task, stores Status and StatusDesc on
        /// the row, then saves every row in one transaction. The try block only covers starting the
        /// task, so exceptions inside the task are not logged here.
        /// </summary>
        private void RefreshScaleStatus()
        {
            if (this._checkRunning)
            {
                base.ShowToastNotify(this, "正在检测中...");
            }
            else
            {
                try
                {
                    if (this._itemDataSource != null)
                    {
                        this._checkRunning = true;
                        base.ShowToastNotify(this, "开始检测");
                        Task.Factory.StartNew(delegate {
                            foreach (BarcodeScaleItem item in this._itemDataSource)
                            {
                                base.ShowToastNotify(this, $"<{item.Name}>开始检测状态", 0x4e20);
                                Tuple<bool, string> tuple = BarcodeScaleUtils.TestConnect(item);
                                // Item1 of TestConnect's result picks Normal or Fault; Item2 is
                                // kept as the description. Only failures raise a per-scale result
                                // toast.
                                item.Status = tuple.Item1 ? BarcodeScaleStatus.Normal : BarcodeScaleStatus.Fault;
                                item.StatusDesc = tuple.Item2;
                                if (!tuple.Item1)
                                {
                                    base.ShowToastNotify(this, $"<{item.Name}>检测结果:{item.Status.Name()}");
                                }
                            }
                            // Save writes every row, including those whose status did not change,
                            // after all tests have finished.
                            lock (Global.Instance.SyncLock)
                            {
                                using (Database database = Global.Instance.OpenDataBase)
                                {
                                    using (ITransaction transaction = database.GetTransaction())
                                    {
                                        foreach (BarcodeScaleItem item2 in this._itemDataSource)
                                        {
                                            database.Save<BarcodeScaleItem>(item2);
                                        }
                                        transaction.Complete();
                                    }
                                }
                            }
                        }).ContinueWith(delegate (Task task) {
                            // The continuation runs whether or not the task faulted, so the guard
                            // is always released.
                            this._checkRunning = false;
                            // Skips the refresh once the control is disposed or has no window
                            // handle.
                            if (!base.IsDisposed && base.IsHandleCreated)
                            {
                                this.UIControlSafeInvoke(delegate {
                                    this.RefreshUi();
                                    base.ShowToastNotify(this, "检测完成");
                                }, true, true);
                            }
                        });
                    }
                }
                catch (Exception exception)
                {
                    base.LOGGER.Error(exception, "刷新条码秤状态异常");
                }
            }
        }
    }
}
