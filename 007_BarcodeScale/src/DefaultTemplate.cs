/*
 * Builds the assistant's main window in code: a control box on top, a 76-pixel column of tiles on
 * the left and a fill container that shows each tile's screen. On load it puts the store and
 * cashier names in the control box, loads permissions and store info, then shows the scale list.
 * The data download tile passes that same loading step to the download form as its callback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Template;
using PELLABEX.Template.Assistant;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;

namespace BarcodeScale
{
    /// <summary>
    /// 外设助手的主窗口: a tile on the left for each of the assistant's screens, the barcode scales
    /// (条码秤管理 and its scale page), the inventory-check machine (盘点机) and the data download
    /// (数据下载); a screen fills the rest. It opens on the scales.
    /// </summary>
    public class DefaultTemplate : AbstractTemplate
    {
        private readonly MainControlBox mainControlBox = new MainControlBox();
        private readonly ItemPanel mainItemPanel = new ItemPanel();
        private readonly DoubleBufferPanelX mainContainer = new DoubleBufferPanelX();

        public DefaultTemplate()
        {
            Text = "外设助手";
            ClientSize = new Size(1024, 768);
            WindowState = FormWindowState.Maximized;
            mainContainer.Dock = DockStyle.Fill;
            mainItemPanel.Dock = DockStyle.Left;
            mainItemPanel.Width = 76;
            mainItemPanel.LayoutOrientation = eOrientation.Vertical;
            mainItemPanel.ItemSpacing = 8;
            mainItemPanel.BackColor = Color.FromArgb(38, 42, 47);
            mainItemPanel.Items.AddRange(new BaseItem[] { Tile("条码秤"), Tile("盘点机"), Tile("数据下载") });
            mainControlBox.Dock = DockStyle.Top;
            mainControlBox.Title = "外设助手";
            mainControlBox.ShowMinimizeBox = true;
            mainControlBox.CloseClick += OnControlBoxCloseClick;
            mainControlBox.MinimizedClick += OnControlBoxMinimizedClick;
            // The fill container is added first, so WinForms docks the control box and tile column
            // (added after it) before it, and the container gets only the space they leave.
            Controls.Add(mainContainer);
            Controls.Add(mainItemPanel);
            Controls.Add(mainControlBox);
        }

        private MetroTileItem Tile(string text)
        {
            // A tile's Name is its text, and OnMainItemMouseDown switches on that Name, so a
            // tile's text and its case label must change together.
            var tile = new MetroTileItem { Name = text, Text = text, TileSize = new Size(60, 58) };
            tile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            tile.MouseDown += OnMainItemMouseDown;
            return tile;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer stops here, so the form opens there without reading Global or loading
            // any screen.
            if (DesignMode)
            {
                return;
            }
            // With no authorization or no cashier, the null-conditional gives null, which
            // string.Format prints as empty text, leaving only one name beside the dash.
            mainControlBox.MoreInfo = string.Format("{0}—{1}", Global.Instance.Authc?.StoreName, Global.Instance.Worker?.Name);
            mainControlBox.NetworkStatus = Global.Instance.Online;
            InitWorker();
            ShowScales();
        }

        /// <summary>
        /// The signed-in cashier's permissions and the store, read again after a data download.
        /// </summary>
        private static void InitWorker()
        {
            OrderUtils.Instance.InitPermission();
            Global.Instance.InstallStoreInfo();
        }

        private void ShowScales()
        {
            // With a page to go back to given, the list shows no back arrow (there is no settings menu here).
            CacheManager.ShowMainMenuItem<BarcodeScaleListParameter>(mainContainer, MainMenuItem.SettingBarcodeScale, false, typeof(BarcodeScaleListParameter));
        }

        private void OnMainItemMouseDown(object sender, MouseEventArgs e)
        {
            // A sender that is not a tile gives a null name, which matches no case, so nothing
            // happens.
            switch ((sender as MetroTileItem)?.Name)
            {
                case "条码秤":
                    ShowScales();
                    break;
                case "盘点机":
                    CacheManager.ShowMainMenuItem<InventoryCheckParameter>(mainContainer, MainMenuItem.INVENTORY_CHECK_PARAMETER);
                    break;
                case "数据下载":
                    // Unlike the other tiles, data download leaves the container as it is: it
                    // opens DownloadForm over the window through TransparentForm and hands it the
                    // InitWorker callback.
                    TransparentForm.CreateInstrance().ShowForm(this, this, this, new DownloadForm(InitWorker), 0.8f);
                    break;
            }
        }

        /// <summary>
        /// The constructor wires this to the control box, along with the close handler below.
        /// </summary>
        protected override void OnControlBoxMinimizedClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        protected override void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
