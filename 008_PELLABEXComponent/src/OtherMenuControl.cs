/*
 * Builds a strip of rounded tile buttons for the cashier screen and raises MenuMouseDown when one
 * is left-clicked. On load, RefreshUi reads the cached side-menu modules, and
 * BuilderOtherItemPanel turns the list from GetOtherItemDataSource into tiles inside the shared
 * mainContainer. That list is either a fixed set of buttons for the current
 * Global.Instance.CashierMenuItemMode or the cached modules in the Other area. Each tile carries
 * its Module in Tag, which ApplyTheme, MsgEventNotify and the click handler read back later.
 * ApplyTheme recolours existing tiles, and "menutitle:notify" messages change tile text or badges
 * by key code.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class OtherMenuControl : BaseControl
    {

        /// <summary>
        /// Cached side-menu modules, filled by RefreshUi with an empty list in place of null; the
        /// default mode of GetOtherItemDataSource filters this list.
        /// </summary>
        List<Module> _dataSource;

        public OtherMenuControl()
        {

            InitializeComponent();
            this.BackColor = Color.Transparent;
            this.otherItemPanel.HorizontalItemAlignment = eHorizontalItemsAlignment.Left;
            // The topic is first passed to RemoveListener with this instance as owner, then
            // MsgEventNotify is subscribed, so publishers of "menutitle:notify" can change tile
            // text and badges.
            MsgEvent.RemoveListener("menutitle:notify", null, this);
            MsgEvent.Receive("menutitle:notify", MsgEventNotify, this, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the control stops here, so it neither reads the data cache nor
            // builds tiles.
            if (this.DesignMode) return;
            this.Resize += new System.EventHandler(this.OnResize);
            this.RefreshUi();
        }


        /// <summary>
        /// Sets the control and panel backgrounds from the CashierMgr theme group, then recolours
        /// any tiles already built. Tiles fill with one theme-dependent colour and use white text.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            this.BackColor = GetThemeColor("right_bottom_back_color");
            this.otherItemPanel.BackColor = GetThemeColor("cashier_keboard_bg_color");
            // A cashier_surface_type of 0, which is also the default when the setting is missing,
            // replaces the keyboard background colour set just above.
            if (Global.Instance.GlobalConfigIntValue("cashier_surface_type", 0) == 0)
                this.otherItemPanel.BackColor = GetThemeColor("right_right_container_back_color");

            // Before the first build the container is empty and only the backgrounds change.
            if (this.mainContainer.SubItems.Count > 0)
            {
                foreach (var metroSubItem in mainContainer.SubItems)
                {
                    var hlTile = metroSubItem as MetroTileItem;
                    if (null == hlTile) continue;
                    // In the default mode the tag is the same Module object held in _dataSource.
                    // The colour fields written here therefore carry into the next rebuild, which
                    // paints tiles from Color3.
                    var tagTemp = hlTile.Tag as Module;
                    if (null != tagTemp)
                    {
                        tagTemp.Color1 = ColorTranslator.ToHtml(Color.White);
                        tagTemp.Color2 = ColorTranslator.ToHtml(Color.White);
                        tagTemp.Color3 = Global.Instance.Theme == ThemeEnum.GreenTechness ? "#CD8E24" : "#00BAB4";
                        tagTemp.Color4 = Global.Instance.Theme == ThemeEnum.GreenTechness ? "#CD8E24" : "#00BAB4";
                        hlTile.TileStyle.TextColor = Color.White;
                        hlTile.TileStyle.BackColor = hlTile.TileStyle.BackColor2 = ColorTranslator.FromHtml(Global.Instance.Theme == ThemeEnum.GreenTechness ? "#CD8E24" : "#00BAB4");
                        hlTile.TileStyle.BorderColor = hlTile.TileStyle.BorderColor2 = ColorTranslator.FromHtml(Global.Instance.Theme == ThemeEnum.GreenTechness ? "#CD8E24" : "#00BAB4");
                    }
                    else
                    {
                        hlTile.TileStyle.TextColor = Color.White;
                        hlTile.TileStyle.BackColor = hlTile.TileStyle.BackColor2 = ColorTranslator.FromHtml(Global.Instance.Theme == ThemeEnum.GreenTechness ? "#CD8E24" : "#00BAB4");
                        hlTile.TileStyle.BorderColor = hlTile.TileStyle.BorderColor2 = ColorTranslator.FromHtml(Global.Instance.Theme == ThemeEnum.GreenTechness ? "#CD8E24" : "#00BAB4");
                    }

                }
            }
        }

        /// <summary>
        /// Looks up a colour by key for the current theme in the CashierMgr group.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierMgr, key);
        }

        /// <summary>
        /// Chooses the buttons for the current CashierMenuItemMode. The window modes get fixed
        /// lists built on the spot, and every other mode gets the cached modules whose Area matches
        /// ModuleArea.Other. orderNo++ is a post-increment, so a seven-entry list gets OrderNo 0 to
        /// 6 in the order written, which the later sort keeps. Single-button modes pass 0 directly.
        /// </summary>
        List<Module> GetOtherItemDataSource()
        {
            var data = new List<Module>();
            var mode = Global.Instance.CashierMenuItemMode;
            var orderNo = 0;
            switch (mode)
            {
                case CashierMenuItemModeEnum.TOPUPWND:
                    var othersData = BuildNewModule(ModuleKeyCode.M560, "退出", null, null, 0);
                    data.Add(othersData);
                    break;
                case CashierMenuItemModeEnum.PADDLEWND:
                    othersData = BuildNewModule(ModuleKeyCode.VISIONTRADE_OK, "生成速盘单", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.VISIONTRADE_SAVE, "暂存", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.VISIONTRADE_EDIT, "编辑", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.VISIONTRADE_DEL, "删除", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.VISIONTRADE_PRINT, "打印", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.VISIONTRADE_LOAD, "加载速盘商品", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.VISIONTRADE_EXIT, "退出", null, null, orderNo++);
                    data.Add(othersData);
                    break;
                case CashierMenuItemModeEnum.SUNDRYWND:
                    othersData = BuildNewModule(ModuleKeyCode.DMGREP_OK, "生成报损单", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.DMGREP_SAVE, "暂存", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.DMGREP_EDIT, "编辑", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.DMGREP_DEL, "删除", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.DMGREP_PRINT, "打印", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.DMGREP_OPERATEREASON, "报损原因", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.DMGREP_EXIT, "退出", null, null, orderNo++);
                    data.Add(othersData);
                    break;
                case CashierMenuItemModeEnum.DEMOLITION:
                    othersData = BuildNewModule(ModuleKeyCode.VDT_PUREBARCODE_EDIT, "编辑", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.VDT_PUREBARCODE_DEL, "删除", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.VDT_PUREBARCODE_PRINT, "打印", null, null, orderNo++);
                    data.Add(othersData);
                    othersData = BuildNewModule(ModuleKeyCode.VDT_PUREBARCODE_EXIT, "退出", null, null, orderNo++);
                    data.Add(othersData);
                    break;
                case CashierMenuItemModeEnum.RECHARGE:
                    othersData = BuildNewModule(ModuleKeyCode.M612, "退出(F2)", null, null, 0);
                    data.Add(othersData);
                    break;
                case CashierMenuItemModeEnum.TRADESYNTHEWND:
                    othersData = BuildNewModule(ModuleKeyCode.TRADESYNTHEWND_EXIT, "退出(F2)", null, null, 0);
                    data.Add(othersData);
                    break;
                default:
                    // FindAll returns a new list, so the sort in BuilderOtherItemPanel reorders
                    // this copy and not _dataSource itself.
                    data = _dataSource.FindAll(x => x.Area.Names(ModuleArea.Other));
                    break;
            }
            return data;
        }
        /// <summary>
        /// Creates a Module for a fixed button. KeyCode and Name both come from keycode.Name(), and
        /// that name also stands in as the label when alias is null or empty. Each call takes a new
        /// Id from IdWorkerUtils, so a rebuild yields modules with different ids. The colours match
        /// the ones ApplyTheme writes for the current theme.
        /// </summary>
        Module BuildNewModule(ModuleKeyCode keycode, string alias, string keyData, string permissionCode, int orderNo)
        {
            return new Module
            {
                Id = IdWorkerUtils.Instance.NextId(),
                KeyCode = keycode.Name(),
                Name = keycode.Name(),
                Alias = string.IsNullOrEmpty(alias) ? keycode.Name() : alias,
                PermissionCode = permissionCode,
                KeyData = keyData,
                Shortcut = string.Empty,
                OrderNo = orderNo,
                Color1 = System.Drawing.ColorTranslator.ToHtml(Color.White),
                Color2 = System.Drawing.ColorTranslator.ToHtml(Color.White),
                Color3 = Global.Instance.Theme == ThemeEnum.GreenTechness ? "#CD8E24" : "#00BAB4",
                Color4 = Global.Instance.Theme == ThemeEnum.GreenTechness ? "#CD8E24" : "#00BAB4",
                FontSize = ModuleFont.Level3.Name(),
                Enable = 1,
                Icon = string.Empty
            };

        }

        /// <summary>
        /// Rebuilds the whole panel. Both the panel items and the container's sub-items are cleared
        /// first, so repeated RefreshUi calls replace tiles rather than adding to them. This also
        /// removes the tiles placed by the designer.
        /// </summary>
        private void BuilderOtherItemPanel()
        {
            this.otherItemPanel.Items.Clear();
            this.mainContainer.SubItems.Clear();
            mainContainer.MultiLine = true;
            mainContainer.Orientation = eOrientation.Vertical;
            mainContainer.ItemSpacing = 1;
            mainContainer.TitleStyle.Class = "MetroTileGroupTitle";
            var dataSource = GetOtherItemDataSource();
            // Orders tiles by OrderNo ascending. List.Sort is not stable, so modules sharing an
            // OrderNo may appear in either order.
            dataSource.Sort((x, y) => x.OrderNo.CompareTo(y.OrderNo));
            foreach (Module module in dataSource)
            {
                MetroTileItem tileItem = new MetroTileItem();
                tileItem.TileStyle.Padding = -2;
                // A shared OptionGroup ties the tiles together as one option group; the click
                // handler clears Checked on the clicked tile.
                tileItem.OptionGroup = "OtherMenu";
                tileItem.TileStyle.Font = this.GetSystemFont(module.FontSize);
                tileItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                // The two quantity keys show a symbol with no text when their alias is empty or is
                // the matching plus or minus glyph. Any other alias is shown as text. All other
                // keys show Alias, falling back to Name.
                switch (module.KeyCode)
                {
                    case "数量加":
                        if (string.IsNullOrEmpty(module.Alias) || "➕".Equals(module.Alias))
                        {
                            tileItem.Text = "";
                            tileItem.Symbol = "\uf067";
                            tileItem.SymbolSize = 0;
                            tileItem.ImageIndent = new System.Drawing.Point(0, 0);
                            tileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            tileItem.ItemAlignment = eItemAlignment.Far;
                        }
                        else
                        {
                            tileItem.Text = module.Alias;
                        }
                        break;
                    case "数量减":
                        if (string.IsNullOrEmpty(module.Alias) || "➖".Equals(module.Alias))
                        {
                            tileItem.Text = "";
                            tileItem.Symbol = "\uf068";
                            tileItem.SymbolSize = 0;
                            tileItem.ImageIndent = new System.Drawing.Point(0, 0);
                            tileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            tileItem.ItemAlignment = eItemAlignment.Far;
                        }
                        else
                        {
                            tileItem.Text = module.Alias;
                        }
                        break;
                    default:
                        tileItem.Text = string.IsNullOrEmpty(module.Alias) ? module.Name : module.Alias;
                        break;
                }

                tileItem.TileStyle.TextColor = Color.White;
                // Fill and border colours both come from Color3, parsed as an HTML colour string.
                // Color1 and Color2 are not used for painting here.
                tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(module.Color3);
                tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderBottomColor = tileItem.TileStyle.BorderColor2 = ColorTranslator.FromHtml(module.Color3);
                tileItem.TileStyle.Class = "MetroTileGroupTitle";
                tileItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                tileItem.TileStyle.CornerDiameter = 20;
                // Every built tile gets DefaultTileSize (150×47), unlike the 91×47 tiles in the
                // designer.
                tileItem.TileSize = DefaultTileSize;
                // The Module in Tag is how MsgEventNotify finds a tile by key code and how the
                // click handler gets the event data.
                tileItem.Tag = module;
                // Each rebuild creates new tiles, so this handler is attached once per tile.
                tileItem.MouseDown += OnOtherMouseDown;
                mainContainer.SubItems.Add(tileItem);
            }
            this.otherItemPanel.Items.Add(mainContainer);
            otherItemPanel.Invalidate();
        }

        /// <summary>
        /// Handles "menutitle:notify" messages through UIControlSafeInvoke. The payload must be a
        /// List&lt;object&gt; of (ModuleKeyCode, MenuTileNotifyType, string) tuples; any other
        /// payload or item is skipped. For each tuple, every tile whose Module KeyCode equals the
        /// key code's name is updated, so duplicate tiles all change.
        /// </summary>
        protected void MsgEventNotify(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                if (args.Data is List<object> list)
                {
                    foreach (var item in list)
                    {
                        if (item is Tuple<ModuleKeyCode, MenuTileNotifyType, string> tuple)
                        {
                            string keyCode = tuple.Item1.Name();
                            MenuTileNotifyType notifyType = tuple.Item2;
                            string notifyText = tuple.Item3;
                            foreach (var control in this.Controls)
                            {
                                var btnPanel = control as ItemPanel;
                                if (btnPanel != null)
                                {
                                    foreach (var subItemContainer in btnPanel.Items)
                                    {
                                        var hlItemContainer = subItemContainer as ItemContainer;
                                        if (null != hlItemContainer)
                                        {
                                            foreach (var metroSubItem in hlItemContainer.SubItems)
                                            {
                                                var hlTile = metroSubItem as MetroTileItem;
                                                if (null == hlTile) continue;
                                                var tagTemp = hlTile.Tag as Module;
                                                if (null != tagTemp && keyCode.Equals(tagTemp.KeyCode))
                                                {
                                                    // Text replaces the tile label. Any other notify
                                                    // type treats the string as badge text: "0" removes
                                                    // the badge, and a value such as "3" shows a
                                                    // 22-sized badge in the fixed blue.
                                                    if (notifyType == MenuTileNotifyType.Text)
                                                        hlTile.Text = notifyText;
                                                    else
                                                    {
                                                        if (notifyText == "0")
                                                        {
                                                            hlTile.NotificationMarkText = string.Empty;
                                                        }
                                                        else
                                                        {
                                                            hlTile.NotificationMarkText = notifyText;
                                                            hlTile.NotificationMarkColor = ColorTranslator.FromHtml("#4AB3FD");
                                                            hlTile.NotificationMarkSize = 22;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }, true, true);
        }

        /// <summary>
        /// Reloads the cached CashierSideMenu modules and rebuilds the tiles. OnLoad calls it once,
        /// and other code can call it again to rebuild the tiles, for example after the cashier
        /// menu mode changes.
        /// </summary>
        public void RefreshUi()
        {
            _dataSource = DataCacheManager.GetCacheList<Module>(DataCacheEnum.CashierSideMenu, false);
            if (_dataSource == null)
                _dataSource = new List<Module>();
            BuilderOtherItemPanel();
        }

        //每次点击只响应一次
        private static bool allowClick = true;

        /// <summary>
        /// The static allowClick flag is shared by every instance. It is cleared while the handler
        /// runs and restored in finally, even if a subscriber throws. A mouse-down arriving while
        /// the flag is cleared, on any instance, is ignored. Only the left button raises
        /// MenuMouseDown, passing the tile, OrderNo, KeyCode, KeyData and the Module.
        /// </summary>
        private void OnOtherMouseDown(object sender, MouseEventArgs e)
        {
            if (!allowClick) return;
            try
            {
                allowClick = false;
                if (e.Button == MouseButtons.Left)
                {
                    MetroTileItem metroPanel = (MetroTileItem)sender;
                    // Unchecks the clicked tile.
                    metroPanel.Checked = false;
                    var module = metroPanel.Tag as Module;
                    OnMenuMouseDown(new MenuEventArgs(metroPanel, module.OrderNo, module.KeyCode, module.KeyData, module));
                }
            }
            finally
            {
                allowClick = true;
            }
        }

        private void OnResize(object sender, EventArgs e)
        {
            var fState = this.FindForm().WindowState;
            if (fState != FormWindowState.Normal)
            {
            }
        }

   

        /// <summary>
        /// 菜单选择
        /// </summary>
        public event PELLABEX.Component.MenuEventHandler MenuMouseDown;

        /// <summary>
        /// 引发<see cref="MenuMouseDown"/>事件。
        /// </summary>
        /// <param name="e">包含事件数据的<see cref="MenuEventArgs"/>实例。</param>
        protected virtual void OnMenuMouseDown(MenuEventArgs e)
        {
            // With no subscribers the click is ignored.
            MenuMouseDown?.Invoke(this, e);
        }

    }
}
