/*
 * Builds the cashier's right-hand tile column: a shortcut panel filled from cached Module records
 * in the Left area, an optional pay-mode panel loaded from the database, and a checkout tile.
 * RefreshUi reads the display setting, the module cache and the cashier hotkeys, then rebuilds the
 * three panels in that order. On resize, CalculateItemNum works out how many shortcut tiles fit
 * and rebuilds the shortcut panel when that count changes. When modules overflow, a 更多 tile takes
 * the last visible slot, and GetLastShortcutMenu returns the hidden modules. A mouse-up on any
 * built tile raises MenuMouseDown with its Module; "menutitle:notify" messages retitle or badge
 * tiles by key code.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using System.Linq.Expressions;
using PELLABEX.Component.Properties;
using Resources = PELLABEX.Component.Properties.Resources;
using PELLABEX.Core.Utils;
using System.ComponentModel;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Core.Bean;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;

namespace PELLABEX.Component
{
    public class ShortcutMenuControl : shortcutMenuControlBase
    {
        #region Events

        /// <summary>
        /// Raised from a left mouse-up on a built tile, not on mouse-down. The MenuEventArgs carry
        /// the tile, the module's OrderNo, KeyCode and KeyData, and the module itself.
        /// </summary>
        public event MenuEventHandler MenuMouseDown;
        /// <summary>
        /// Called from CalculateItemNum with the recomputed tile size, so the owner can size its
        /// own buttons to match.
        /// </summary>
        public Action<Size> SetRightShortControlBtnSize;
        #endregion

        #region Fields
        /// <summary>
        /// Public mutable struct field, so CalculateItemNum can change its Height in place. The
        /// builders read it for every regular shortcut and pay-mode tile.
        /// </summary>
        public Size DefaultTileSize = new Size(78, 47);
        private static readonly System.Drawing.Font ShortcutTileFont = new System.Drawing.Font("微软雅黑", 14, System.Drawing.FontStyle.Regular,
            System.Drawing.GraphicsUnit.Point, 134);
        /// <summary>
        /// Starts at 10 and is overwritten on every resize. It caps both the tiles built and the
        /// slot index where the 更多 tile is inserted.
        /// </summary>
        public int ShortcutMaxCount = 10;
        private int PayModeMaxCount = 2;
        private bool showType;
        /// <summary>
        /// Module list from the cache. RefreshUi replaces a null result with an empty list, so
        /// BuilderCheckoutItemPanel can query it without a null check.
        /// </summary>
        private List<Module> _dataSource;
        private List<HookKeyItem> _hookKeyDataSource;
        /// <summary>
        /// The three containers are created once and reused. Each builder clears its container's
        /// SubItems before adding new tiles.
        /// </summary>
        private ItemContainer shortcutContainer = new ItemContainer();
        private ItemContainer payModeContainer = new ItemContainer();
        private ItemContainer checkOutContainer = new ItemContainer();
        /// <summary>
        /// Leftover pixels from CalculateItemNum that don't divide evenly among the shortcut rows.
        /// They are added to the tile in the last slot.
        /// </summary>
        private int _lastHeight = 0;
        #endregion
        #region 构造
        public ShortcutMenuControl()
        {
            InitializeComponent();
            this.BackColor = Color.Transparent;
            shortcutItemPanel.HorizontalItemAlignment = eHorizontalItemsAlignment.Right;
            payModeItemPanel.HorizontalItemAlignment = eHorizontalItemsAlignment.Right;
            checkoutItemPanel.HorizontalItemAlignment = eHorizontalItemsAlignment.Right;
            MsgEvent.RemoveListener("menutitle:notify", null, this);
            // Subscribes to tile-notification messages. MsgEventNotify changes only tiles already
            // built, so messages that arrive before the first RefreshUi find nothing to update.
            MsgEvent.Receive("menutitle:notify", MsgEventNotify, this, false);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the method stops here, so resize handling and the cache and database
            // reads in RefreshUi don't run at design time.
            if (this.DesignMode) return;
            this.Resize += OnResize;
            metroCheckoutItem.MouseUp += OnShortcutMouseUp;
            // Starts hidden; RefreshUi then shows the panel only if show_paymode_enable is true.
            payModeItemPanel.Visible = false;
            RefreshUi();
        }
        #endregion

        #region 皮肤
        public override void ApplyTheme()
        {
            // Re-colors tiles that already exist after a theme change, using the same theme keys
            // the builders use at creation time.
            base.ApplyTheme();
            payModeItemPanel.BackColor = GetThemeColor("center_container_back_color");
            shortcutItemPanel.BackColor = Color.Transparent;
            payModeItemPanel.BackColor = GetThemeColor("center_container_back_color");
            if (shortcutContainer.SubItems.Count > 0)
            {
                foreach (var current in shortcutContainer.SubItems)
                {
                    var tile = current as MetroTileItem;
                    if (tile == null) continue;
                    tile.TileStyle.TextColor = GetThemeColor("center_btn_fore_color");
                    tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_btn_back_color");
                    tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_btn_border_color");

                    var tag = tile.Tag as Module;

                    if (tag != null)
                    {
                        var name = tag.KeyCode;
                        switch (name)
                        {
                            // These two key codes get white text and their own add/subtract colors
                            // on top of the default style, as in BuilderShortcutItemPanel.
                            case "数量加":
                                tile.TileStyle.TextColor = Color.White;
                                tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_container_add_back_color");
                                tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_container_add_back_color");
                                break;
                            case "数量减":
                                tile.TileStyle.TextColor = Color.White;
                                tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_container_sub_back_color");
                                tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_container_sub_back_color");
                                break;
                        }
                    }
                }
            }
            if (payModeContainer.SubItems.Count > 0)
            {
                foreach (var current in payModeContainer.SubItems)
                {
                    var tile = current as MetroTileItem;
                    if (tile == null)
                    {
                        continue;
                    }
                    tile.TileStyle.TextColor = GetThemeColor("center_btn_fore_color");
                    tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_btn_back_color");
                    tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_btn_border_color");
                }
            }
            if (checkOutContainer.SubItems.Count > 0)
            {
                foreach (var current in checkOutContainer.SubItems)
                {
                    var tile = current as MetroTileItem;
                    if (tile == null) continue;
                    tile.TileStyle.TextColor = GetThemeColor("center_check_fore_color");
                    tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_check_back_color");
                    tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_btn_border_color");
                }
            }
        }

        /// <summary>
        /// Looks up a named color for the current global theme within the CashierForm group. Every
        /// tile color in this control goes through here.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierForm, key);
        }
        #endregion


        /// <summary>
        /// 实际有效高度
        /// </summary>
        public int EffectiveHeight => shortcutItemPanel.Height;

        #region 刷新ui

        /// <summary>
        /// Each item in args.Data must be a Tuple of key code, notify type and string; anything
        /// else is skipped. The item is matched against the KeyCode of every tile's Module in every
        /// ItemPanel container. TitleData replaces the tile text. For other types, "0" clears the
        /// badge and any other string becomes badge text in a fixed color and size. For example,
        /// ("3", non-title) shows a badge reading 3.
        /// </summary>
        protected void MsgEventNotify(Object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                var notifyDataList = args.Data as List<object>;
                if (notifyDataList != null)
                {
                    foreach (var notifyData in notifyDataList)
                    {
                        var notifyItem = notifyData as Tuple<ModuleKeyCode, MenuTileNotifyType, string>;
                        if (notifyItem != null)
                        {
                            var key = notifyItem.Item1.Name();
                            var mtnType = notifyItem.Item2;
                            var data = notifyItem.Item3;
                            foreach (Control control in this.Controls)
                            {
                                var itemPanel = control as ItemPanel;
                                if (itemPanel != null)
                                {
                                    foreach (var item in itemPanel.Items)
                                    {
                                        var container = item as ItemContainer;
                                        if (container != null)
                                        {
                                            foreach (var subItem in container.SubItems)
                                            {
                                                var tile = subItem as MetroTileItem;
                                                if (tile != null)
                                                {
                                                    var module = tile.Tag as Module;
                                                    // The key code's Name() is compared with the stored
                                                    // KeyCode string, so a tile matches only when the
                                                    // two are exactly equal.
                                                    if (module != null && key.Equals(module.KeyCode))
                                                    {
                                                        if (mtnType == MenuTileNotifyType.TitleData)
                                                        {
                                                            tile.Text = data;
                                                        }
                                                        else if (data == "0")
                                                        {
                                                            tile.NotificationMarkText = string.Empty;
                                                        }
                                                        else
                                                        {
                                                            tile.NotificationMarkText = data;
                                                            tile.NotificationMarkColor = System.Drawing.ColorTranslator.FromHtml("#4AB3FD");
                                                            tile.NotificationMarkSize = 22;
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


        #region 建立列表
        /// <summary>
        /// Clears and restyles the container first. With a null data source it returns after
        /// clearing, leaving the panel with no items.
        /// </summary>
        private void BuilderShortcutItemPanel()
        {
            LeftShortcutMaxCount = ShortcutMaxCount;
            shortcutItemPanel.Items.Clear();
            shortcutContainer.SubItems.Clear();
            shortcutContainer.MultiLine = true;
            shortcutContainer.Orientation = eOrientation.Vertical;
            shortcutContainer.ItemSpacing = 2;
            shortcutContainer.TitleStyle.Class = "MetroTileGroupTitle";

            if (_dataSource == null)
                return;
            // Only Left-area modules, in ascending OrderNo. The AI modules are removed unless
            // aiIndentifyenabled is set.
            var shortcutdataSouce = _dataSource.FindAll(x => x.Area.Names(ModuleArea.Left));
            shortcutdataSouce.Sort((x, y) => x.OrderNo.CompareTo(y.OrderNo));

            if (!Global.Instance.GlobalConfigBoolValue("aiIndentifyenabled"))
            {
                shortcutdataSouce.RemoveAll(x => x.Name == "AI识别" || x.Name == "AI学习");
            }

            // Shows the 更多 tile only when modules overflow and ShortSettingType isn't "2". For
            // example, with a max of 10 and 14 modules, 更多 is inserted at index 9. The list then
            // holds 15, the loop renders the first 10 (9 real modules plus 更多), and the last 5
            // become the hidden ones.
            if (ShortcutMaxCount > 0 && shortcutdataSouce.Count > ShortcutMaxCount && !showType)
            {
                
                Module menu = BuildNewModule(ModuleKeyCode.更多, "更多", null, null, ShortcutMaxCount);
                shortcutdataSouce.Insert(ShortcutMaxCount - 1, menu);
            }

            int i = 0;
            foreach (var data in shortcutdataSouce)
            {
                // The counter is incremented before the check, so exactly ShortcutMaxCount tiles
                // are built at most. If ShortcutMaxCount is 0, none are built.
                i++;
                if (i > ShortcutMaxCount)
                    break;
                var tile = new MetroTileItem();
                tile.TileStyle.Padding = -2;
                tile.OptionGroup = "ShortcutMenu";
                // This overwrites FontSize on the Module object itself, not on a copy made here.
                data.FontSize = "正常";
                tile.TileStyle.Font = ShortcutTileFont;

                tile.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                tile.TileStyle.TextColor = GetThemeColor("center_btn_fore_color");
                tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_btn_back_color");
                tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_btn_border_color");

                switch (data.KeyCode)
                {
                    case "数量加":
                        // With an empty alias or the ➕ alias, the tile shows a symbol and no text.
                        // Any other alias is shown as text.
                        if (string.IsNullOrEmpty(data.Alias) || "➕".Equals(data.Alias))
                        {
                            tile.Text = string.Empty;
                            tile.Symbol = "\uF067";
                            tile.SymbolSize = 0;
                            tile.SymbolColor = Color.White;
                            tile.ImageIndent = new Point(0, 0);
                            tile.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            tile.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
                        }
                        else
                        {
                            tile.Text = data.Alias;
                        }
                        tile.TileStyle.TextColor = Color.White;
                        tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_container_add_back_color");
                        tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_container_add_back_color");
                        break;
                    case "数量减":
                        if (string.IsNullOrEmpty(data.Alias) || "➖".Equals(data.Alias))
                        {
                            tile.Text = string.Empty;
                            tile.Symbol = "\uF068";
                            tile.SymbolColor = Color.White;
                            tile.SymbolSize = 0;
                            tile.ImageIndent = new Point(0, 0);
                            tile.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            tile.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
                        }
                        else
                        {
                            tile.Text = data.Alias;
                        }
                        tile.TileStyle.TextColor = Color.White;
                        tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_container_sub_back_color");
                        tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_container_sub_back_color");
                        break;
                    default:
                        // Alias wins over Name. The key code returned by ShowNotificationMark is
                        // used to look up a cashier hotkey, whose KeyCode is appended to the title
                        // before AutoBreakText wraps it to the tile width minus 4.
                        string title = string.IsNullOrEmpty(data.Alias) ? data.Name : data.Alias;
                        string keyCode = ShowNotificationMark(data, tile, data.KeyCode, GetThemeColor("left_qd_superscript_back_color"));
                        var hkItem = _hookKeyDataSource.Find((x) => x.Module.Equals(keyCode));
                        if (hkItem != null)
                        {
                            title += hkItem.KeyCode;
                        }
                        tile.Text = AutoBreakText(title, DefaultTileSize.Width - 4, tile.TileStyle.Font);
                        break;
                }
                tile.TileStyle.Class = "MetroTileGroupTitle";
                tile.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                tile.TileStyle.CornerDiameter = 4;
                // The tile in the last slot absorbs _lastHeight so the column fills the panel.
                // With fewer modules than slots, no tile gets the extra height.
                if (i == ShortcutMaxCount)
                {
                    tile.TileSize = new Size(DefaultTileSize.Width, DefaultTileSize.Height + _lastHeight);
                }
                else
                {
                    tile.TileSize = DefaultTileSize;
                }
                // The Module in Tag is what OnShortcutMouseUp, ApplyTheme and MsgEventNotify read
                // back.
                tile.Tag = data;
                tile.MouseUp += OnShortcutMouseUp;
                shortcutContainer.SubItems.Add(tile);
            }



            shortcutItemPanel.Items.Add(shortcutContainer);
            shortcutItemPanel.Invalidate();
        }

        /// <summary>
        /// Creates a synthetic module with a fresh id and fixed colors, enabled, with KeyCode and
        /// Name both set to the key code's Name(). Alias falls back to that name when empty. Its
        /// OrderNo is only a value stored on the module; its position comes from where the caller
        /// inserts it.
        /// </summary>
        private Module BuildNewModule(ModuleKeyCode keycode, string alias, string keyData, string permissionCode, int orderNo)
        {
            Module module = new Module();
            module.Id = IdWorkerUtils.Instance.NextId();
            module.KeyCode = keycode.Name();
            module.Name = module.KeyCode;
            module.Alias = string.IsNullOrEmpty(alias) ? keycode.Name() : alias;
            module.PermissionCode = permissionCode;
            module.KeyData = keyData;
            module.Shortcut = string.Empty;
            module.OrderNo = orderNo;
            module.Color1 = ColorTranslator.ToHtml(Color.White);
            module.Color2 = ColorTranslator.ToHtml(Color.White);
            module.Color3 = "#00BAB4";
            module.Color4 = "#00BAB4";
            module.FontSize = ModuleFont.正常.ToString();
            module.Enable = 1;
            module.Icon = string.Empty;
            return module;
        }

        private void BuilderPayModeItemPanel()
        {
            payModeItemPanel.Items.Clear();
            payModeContainer.SubItems.Clear();
            payModeContainer.MultiLine = true;
            payModeContainer.Orientation = eOrientation.Vertical;
            payModeContainer.ItemSpacing = 2;
            payModeContainer.TitleStyle.Class = "MetroTileGroupTitle";
            // Picks modules whose KeyData matches a pay mode number flagged for the front end.
            // Rows with no matching pay mode are dropped by the p.id null check.
            string sql = $@"select m.* from pos_module m left join pos_pay_mode p on m.keydata = p.no where p.id is not null and p.frontFlag = 1";
            List<Module> paymodeList = new List<Module>();
            Module scanPayModel = null;
            using (var db = Global.Instance.OpenDataBase)
            {
                paymodeList = db.Fetch<Module>(sql);
                scanPayModel = db.FirstOrDefault<Module>("where keydata = @0", "040509");
            }
            // The module found by that KeyData is appended after the query results, then filtered
            // by area like the rest.
            if (scanPayModel != null)
            {
                paymodeList.Add(scanPayModel);
            }

            paymodeList = paymodeList.FindAll(x => x.Area.Names(ModuleArea.Right));
            // With no Right-area pay modules, the config flag is written as "0" and the method
            // returns before adding the container, so the panel is left empty.
            if (paymodeList.Count == 0)
            {
                ConfigUtils.SaveConfig("cashier_parameter_high", "show_paymode_enable", "0");
                return;
            }
            paymodeList.Sort((x, y) => x.OrderNo.CompareTo(y.OrderNo));

            int i = 0;
            foreach (var data in paymodeList)
            {
                i++;
                // At most PayModeMaxCount (2) tiles, taken in ascending OrderNo.
                if (i > PayModeMaxCount)
                    break;
                var tile = new MetroTileItem();
                tile.TileStyle.Padding = -2;
                tile.OptionGroup = "PayModeMenu";
                tile.TileStyle.Font = GetSystemFont(data.FontSize);
                tile.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                tile.Text = string.IsNullOrEmpty(data.Alias) ? data.Name : data.Alias;
                var payMode = string.IsNullOrEmpty(data.Alias) ? data.Name : data.Alias;
                // The image is chosen by the displayed name (alias, or Name if empty); names not
                // listed get no image. The 扫码支付 tile drops its text and uses a stretched
                // background image instead.
                switch (payMode)
                {
                    case "人民币":
                        tile.Image = Resources.现金;
                        break;
                    case "储值卡":
                        tile.Image = Resources.储值卡;
                        break;
                    case "扫码支付":
                        tile.Text = string.Empty;
                        tile.TileStyle.BackgroundImage = Resources.微信_支付宝;
                        tile.TileStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
                        break;
                    case "银行卡":
                        tile.Image = Resources.银联;
                        break;
                }
                tile.ImageTextAlignment = ContentAlignment.TopCenter;

                tile.TileStyle.Font = new System.Drawing.Font("微软雅黑", 16, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
                tile.TileStyle.TextColor = GetThemeColor("center_btn_fore_color");
                tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_btn_back_color");
                tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_btn_border_color");

                tile.TileStyle.Class = "MetroTileGroupTitle";
                tile.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                tile.TileStyle.CornerDiameter = 4;
                tile.TileSize = DefaultTileSize;
                tile.Tag = data;
                tile.MouseUp += OnShortcutMouseUp;
                payModeContainer.SubItems.Add(tile);
            }



            payModeItemPanel.Items.Add(payModeContainer);
            payModeItemPanel.Invalidate();
        }

        private void BuilderCheckoutItemPanel()
        {
            checkoutItemPanel.Items.Clear();
            checkOutContainer.SubItems.Clear();
            checkOutContainer.MultiLine = true;
            checkOutContainer.Orientation = eOrientation.Vertical;
            checkOutContainer.ItemSpacing = 2;
            checkOutContainer.TitleStyle.Class = "MetroTileGroupTitle";
            // SingleOrDefault requires at most one module that is both in the Checkout area and
            // named 结账. A second match throws, and no match leaves only the empty container.
            var data = _dataSource.SingleOrDefault(x => x.Area.Names(ModuleArea.Checkout) && x.Name.Names(ModuleKeyCode.结账));
            if (data != null)
            {
                var tile = new MetroTileItem();
                tile.OptionGroup = "CheckoutMenu";
                tile.TileStyle.Font = new System.Drawing.Font("微软雅黑", 16, System.Drawing.FontStyle.Bold);
                tile.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                // The newline stacks the two characters vertically on the narrow tile.
                tile.Text = "结\n账";

                tile.TileStyle.TextColor = GetThemeColor("center_check_fore_color");
                tile.TileStyle.BackColor = tile.TileStyle.BackColor2 = GetThemeColor("center_check_back_color");
                tile.TileStyle.BorderColor = tile.TileStyle.BorderColor2 = GetThemeColor("center_check_back_color");

                tile.TileStyle.BorderWidth = 1;
                tile.TileStyle.Border = eStyleBorderType.Solid;
                // The hotkey label is appended only when the cashier hotkey list has an entry for
                // the checkout module's key code.
                var checkoutHkItem = _hookKeyDataSource.Find((x) => x.Module == data.KeyCode);
                if (checkoutHkItem != null)
                {
                    tile.Text += "\n" + checkoutHkItem.KeyCode;
                }

                tile.TileStyle.Class = "MetroTileGroupTitle";
                tile.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                tile.TileStyle.CornerDiameter = 4;
                // Fixed size, not derived from DefaultTileSize, so resizing doesn't change it.
                tile.TileSize = new Size(78, 123);
                tile.Tag = data;
                tile.MouseUp += OnShortcutMouseUp;
                checkOutContainer.SubItems.Add(tile);
            }



            checkoutItemPanel.Items.Add(checkOutContainer);
            checkoutItemPanel.Invalidate();
        }

        #endregion

        #region refresh right Button
        public override void RefreshUi()
        {
            // showType is true only when ShortSettingType is "2" (default "1"). In that case
            // BuilderShortcutItemPanel never adds the 更多 tile.
            showType = Global.Instance.GlobalConfigStringValue("ShortSettingType", "1") == "2" ? true : false;
            _dataSource = DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module, false);
            _hookKeyDataSource = HookKey.Instance.GetHookKeyList(HookKeyGroupEnum.Cashier);
            if (_dataSource == null)
            {
                _dataSource = new List<Module>();
            }

            // Visibility is read from config before BuilderPayModeItemPanel runs, so a "0" written
            // during that build isn't reflected by this call.
            if (Global.Instance.GlobalConfigBoolValue("show_paymode_enable", false))
            {
                payModeItemPanel.Visible = true;
            }
            else
            {
                payModeItemPanel.Visible = false;
            }

            // The builders must run after the three fields above are loaded, because the shortcut
            // and checkout builders look up hotkeys in _hookKeyDataSource.
            BuilderShortcutItemPanel();
            BuilderPayModeItemPanel();
            BuilderCheckoutItemPanel();
        }
        #endregion

        #region 重新排列
        private void OnResize(object sender, EventArgs e)
        {
            // Recalculation happens only when the parent form is Normal or Maximized; a minimized
            // form leaves the current layout untouched.
            var state = this.FindForm().WindowState;
            if (state == FormWindowState.Normal || state == FormWindowState.Maximized)
            {
                CalculateItemNum();
            }
        }
        /// <summary>
        /// 计算修改取前最大值
        /// </summary>
        private void CalculateItemNum()
        {
            if (this.IsDisposed || !this.IsHandleCreated)
                return;
            var lastShortCount = ShortcutMaxCount;
            // 重新计算可以展示的最大值
            var tileheight = 47 + shortcutItemPanel.ItemSpacing;
            if (tileheight > 0)
            {
                // Example with a 560-pixel panel and spacing 2: the pitch is 49, 560 / 49 gives 11
                // rows, each tile is 560 / 11 - 2 = 48 high, and _lastHeight is 560 - 50 * 11 =
                // 10, so the last tile is 58 high. A panel shorter than 49 makes the count 0 and
                // skips the rest.
                ShortcutMaxCount = shortcutItemPanel.Height / tileheight;
                if (ShortcutMaxCount > 0)
                {
                    DefaultTileSize.Height = shortcutItemPanel.Height / ShortcutMaxCount - shortcutItemPanel.ItemSpacing;
                    this.SetRightShortControlBtnSize?.Invoke(DefaultTileSize);
                    _lastHeight = shortcutItemPanel.Height - (DefaultTileSize.Height + shortcutItemPanel.ItemSpacing) * ShortcutMaxCount;
                    // Only a change in the row count triggers a rebuild. Otherwise the size is
                    // published through SetRightShortControlBtnSize and the existing tiles are
                    // kept.
                    if (lastShortCount != ShortcutMaxCount)
                    {
                        BuilderShortcutItemPanel();
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Repeats the builder's filtering and ordering, then skips ShortcutMaxCount - 1 entries.
        /// This returns the modules hidden behind the 更多 slot, for example entries 10 to 14 of 14
        /// when the max is 10.
        /// </summary>
        public override List<Module> GetLastShortcutMenu()
        {
            var lastDatalist = new List<Module>();
            if (_dataSource != null)
            {
                var lastShortCutDataSouce = _dataSource.FindAll(x => x.Area.Names(ModuleArea.Left));
                lastShortCutDataSouce.Sort((x, y) => x.OrderNo.CompareTo(y.OrderNo));
                if (!Global.Instance.GlobalConfigBoolValue("aiIndentifyenabled"))
                {
                    lastShortCutDataSouce.RemoveAll(x => x.Name == "AI识别" || x.Name == "AI学习");
                }
                int skipCountOfMenu = ShortcutMaxCount - 1;
                lastDatalist = lastShortCutDataSouce.Skip(skipCountOfMenu).ToList();
            }
            return lastDatalist;
        }
        #region 事件
        /// <summary>
        /// Static, so shared by every instance. While one tile's handler is running, any nested
        /// mouse-up is ignored; the finally block restores it even if a MenuMouseDown handler
        /// throws.
        /// </summary>
        static bool allowClick = true;
        private void OnShortcutMouseUp(object sender, MouseEventArgs e)
        {
            if (!allowClick) return;
            try
            {
                allowClick = false;
                if (e.Button == MouseButtons.Left)
                {
                    var tile = (MetroTileItem)sender;
                    // Clears the check state the tile gets when clicked, so it doesn't stay
                    // highlighted after the click is handled.
                    tile.Checked = false;
                    var data = tile.Tag as Module;
                    this.OnMenuMouseDown(new MenuEventArgs(tile, data.OrderNo, data.KeyCode, data.KeyData, data));
                }
            }
            finally
            {
                allowClick = true;
            }
        }

        /// <summary>
        /// Raises MenuMouseDown with this control as sender, only if at least one handler is
        /// attached.
        /// </summary>
        protected virtual void OnMenuMouseDown(MenuEventArgs e)
        {
            if (this.MenuMouseDown != null)
                this.MenuMouseDown(this, e);
        }
        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroCheckoutItem;
        private DevComponents.DotNetBar.ItemPanel checkoutItemPanel;
        private DevComponents.DotNetBar.ItemPanel shortcutItemPanel;
        /// <summary>
        /// Designer placeholder tiles. The builders clear each panel's Items at runtime, so they
        /// are replaced by the tiles built from data.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem1;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem2;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem3;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem4;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem5;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem6;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem7;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem8;
        private DevComponents.DotNetBar.ItemPanel payModeItemPanel;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem10;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem9;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose: components is disposed only on an explicit Dispose, then
            // the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer layout. The shortcut panel fills the 68x810 control, with the pay-mode and
        /// checkout panels docked to the bottom. The sample tiles added here are discarded on the
        /// first build.
        /// </summary>
        private void InitializeComponent()
        {
            this.shortcutItemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.metroTileItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem2 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem3 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem4 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem5 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem6 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem7 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem8 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.payModeItemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.metroTileItem10 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem9 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.checkoutItemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.metroCheckoutItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.SuspendLayout();
            // 
            // shortcutItemPanel
            // 
            // 
            // 
            // 
            this.shortcutItemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.shortcutItemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.shortcutItemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.shortcutItemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shortcutItemPanel.BackgroundStyle.PaddingBottom = 1;
            this.shortcutItemPanel.BackgroundStyle.PaddingLeft = 1;
            this.shortcutItemPanel.BackgroundStyle.PaddingRight = 1;
            this.shortcutItemPanel.BackgroundStyle.PaddingTop = 1;
            this.shortcutItemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.shortcutItemPanel.ContainerControlProcessDialogKey = true;
            this.shortcutItemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shortcutItemPanel.DragDropSupport = true;
            this.shortcutItemPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shortcutItemPanel.ForeColor = Color.Transparent;
            this.shortcutItemPanel.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.shortcutItemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem1,
            this.metroTileItem2,
            this.metroTileItem3,
            this.metroTileItem4,
            this.metroTileItem5,
            this.metroTileItem6,
            this.metroTileItem7,
            this.metroTileItem8});
            this.shortcutItemPanel.ItemSpacing = 2;
            this.shortcutItemPanel.KeyboardNavigationEnabled = false;
            this.shortcutItemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.shortcutItemPanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.shortcutItemPanel.Location = new System.Drawing.Point(0, 0);
            this.shortcutItemPanel.MouseClientScrollEnabled = false;
            this.shortcutItemPanel.Name = "shortcutItemPanel";
            this.shortcutItemPanel.ReserveLeftSpace = false;
            this.shortcutItemPanel.Size = new System.Drawing.Size(68, 560);
            this.shortcutItemPanel.TabIndex = 2;
            // 
            // metroTileItem1
            // 
            this.metroTileItem1.Name = "metroTileItem1";
            this.metroTileItem1.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem1.Text = "数量 *";
            this.metroTileItem1.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem1.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem1.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem1.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem1.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem1.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem1.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem1.TileStyle.CornerDiameter = 4;
            this.metroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem1.TileStyle.PaddingLeft = -1;
            this.metroTileItem1.TileStyle.PaddingRight = -1;
            this.metroTileItem1.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // metroTileItem2
            // 
            this.metroTileItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem2.Name = "metroTileItem2";
            this.metroTileItem2.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem2.Text = "议价";
            this.metroTileItem2.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem2.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem2.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem2.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem2.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem2.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem2.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem2.TileStyle.CornerDiameter = 4;
            this.metroTileItem2.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem2.TileStyle.PaddingLeft = -1;
            this.metroTileItem2.TileStyle.PaddingRight = -1;
            this.metroTileItem2.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem2.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem3
            // 
            this.metroTileItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem3.Name = "metroTileItem3";
            this.metroTileItem3.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem3.Text = "折扣";
            this.metroTileItem3.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem3.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem3.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem3.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem3.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem3.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem3.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem3.TileStyle.CornerDiameter = 4;
            this.metroTileItem3.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem3.TileStyle.PaddingLeft = -1;
            this.metroTileItem3.TileStyle.PaddingRight = -1;
            this.metroTileItem3.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem3.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem4
            // 
            this.metroTileItem4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem4.Name = "metroTileItem4";
            this.metroTileItem4.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem4.Text = "输会员";
            this.metroTileItem4.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem4.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem4.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem4.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem4.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem4.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem4.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem4.TileStyle.CornerDiameter = 4;
            this.metroTileItem4.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem4.TileStyle.PaddingLeft = -1;
            this.metroTileItem4.TileStyle.PaddingRight = -1;
            this.metroTileItem4.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem4.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem5
            // 
            this.metroTileItem5.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem5.Name = "metroTileItem5";
            this.metroTileItem5.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem5.Text = "导购";
            this.metroTileItem5.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem5.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem5.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem5.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem5.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem5.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem5.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem5.TileStyle.CornerDiameter = 4;
            this.metroTileItem5.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem5.TileStyle.PaddingLeft = -1;
            this.metroTileItem5.TileStyle.PaddingRight = -1;
            this.metroTileItem5.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem5.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem6
            // 
            this.metroTileItem6.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem6.Name = "metroTileItem6";
            this.metroTileItem6.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem6.Text = "做法";
            this.metroTileItem6.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem6.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem6.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem6.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem6.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem6.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem6.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem6.TileStyle.CornerDiameter = 4;
            this.metroTileItem6.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem6.TileStyle.PaddingLeft = -1;
            this.metroTileItem6.TileStyle.PaddingRight = -1;
            this.metroTileItem6.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem6.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem7
            // 
            this.metroTileItem7.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem7.Name = "metroTileItem7";
            this.metroTileItem7.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem7.Text = "称重";
            this.metroTileItem7.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem7.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem7.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem7.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem7.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem7.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem7.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem7.TileStyle.CornerDiameter = 4;
            this.metroTileItem7.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem7.TileStyle.PaddingLeft = -1;
            this.metroTileItem7.TileStyle.PaddingRight = -1;
            this.metroTileItem7.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem7.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem8
            // 
            this.metroTileItem8.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem8.Name = "metroTileItem8";
            this.metroTileItem8.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem8.Text = "锁屏";
            this.metroTileItem8.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem8.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem8.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem8.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem8.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem8.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem8.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem8.TileStyle.CornerDiameter = 4;
            this.metroTileItem8.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem8.TileStyle.PaddingLeft = -1;
            this.metroTileItem8.TileStyle.PaddingRight = -1;
            this.metroTileItem8.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem8.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // payModeItemPanel
            // 
            // 
            // 
            // 
            this.payModeItemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.payModeItemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.payModeItemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.payModeItemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.payModeItemPanel.BackgroundStyle.PaddingBottom = 1;
            this.payModeItemPanel.BackgroundStyle.PaddingLeft = 1;
            this.payModeItemPanel.BackgroundStyle.PaddingRight = 1;
            this.payModeItemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.payModeItemPanel.ContainerControlProcessDialogKey = true;
            this.payModeItemPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.payModeItemPanel.DragDropSupport = true;
            this.payModeItemPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.payModeItemPanel.ForeColor = Color.Transparent;
            this.payModeItemPanel.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.payModeItemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem10,
            this.metroTileItem9});
            this.payModeItemPanel.ItemSpacing = 6;
            this.payModeItemPanel.KeyboardNavigationEnabled = false;
            this.payModeItemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.payModeItemPanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.payModeItemPanel.Location = new System.Drawing.Point(0, 560);
            this.payModeItemPanel.MouseClientScrollEnabled = false;
            this.payModeItemPanel.Name = "payModeItemPanel";
            this.payModeItemPanel.ReserveLeftSpace = false;
            this.payModeItemPanel.Size = new System.Drawing.Size(68, 125);
            this.payModeItemPanel.TabIndex = 3;
            // 
            // metroTileItem10
            // 
            this.metroTileItem10.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem10.Name = "metroTileItem10";
            this.metroTileItem10.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem10.Tag = "01";
            this.metroTileItem10.Text = "现金";
            this.metroTileItem10.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem10.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem10.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem10.TileStyle.CornerDiameter = 4;
            this.metroTileItem10.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem10.TileStyle.PaddingLeft = -1;
            this.metroTileItem10.TileStyle.PaddingRight = -1;
            this.metroTileItem10.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem10.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroTileItem9
            // 
            this.metroTileItem9.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroTileItem9.Name = "metroTileItem9";
            this.metroTileItem9.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem9.Tag = "02";
            this.metroTileItem9.Text = "储值卡";
            this.metroTileItem9.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem9.TileSize = new System.Drawing.Size(66, 66);
            this.metroTileItem9.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem9.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem9.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem9.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem9.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem9.TileStyle.CornerDiameter = 4;
            this.metroTileItem9.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem9.TileStyle.PaddingLeft = -1;
            this.metroTileItem9.TileStyle.PaddingRight = -1;
            this.metroTileItem9.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem9.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkoutItemPanel
            // 
            // 
            // 
            // 
            this.checkoutItemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.checkoutItemPanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.checkoutItemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.checkoutItemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkoutItemPanel.BackgroundStyle.PaddingBottom = 1;
            this.checkoutItemPanel.BackgroundStyle.PaddingLeft = 1;
            this.checkoutItemPanel.BackgroundStyle.PaddingRight = 1;
            this.checkoutItemPanel.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.checkoutItemPanel.ContainerControlProcessDialogKey = true;
            this.checkoutItemPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkoutItemPanel.DragDropSupport = true;
            this.checkoutItemPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkoutItemPanel.ForeColor = Color.Transparent;
            this.checkoutItemPanel.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.checkoutItemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroCheckoutItem});
            this.checkoutItemPanel.ItemSpacing = 2;
            this.checkoutItemPanel.KeyboardNavigationEnabled = false;
            this.checkoutItemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.checkoutItemPanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.checkoutItemPanel.Location = new System.Drawing.Point(0, 685);
            this.checkoutItemPanel.MouseClientScrollEnabled = false;
            this.checkoutItemPanel.Name = "checkoutItemPanel";
            this.checkoutItemPanel.ReserveLeftSpace = false;
            this.checkoutItemPanel.Size = new System.Drawing.Size(68, 125);
            this.checkoutItemPanel.TabIndex = 1;
            // 
            // metroCheckoutItem
            // 
            this.metroCheckoutItem.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.CheckOnClick;
            this.metroCheckoutItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.metroCheckoutItem.Name = "metroCheckoutItem";
            this.metroCheckoutItem.SymbolColor = System.Drawing.Color.Empty;
            this.metroCheckoutItem.Text = "结账\r\n+";
            this.metroCheckoutItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroCheckoutItem.TileSize = new System.Drawing.Size(66, 120);
            this.metroCheckoutItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(0)))));
            this.metroCheckoutItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(0)))));
            this.metroCheckoutItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.metroCheckoutItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.metroCheckoutItem.TileStyle.Class = "MetroTileGroupTitle";
            this.metroCheckoutItem.TileStyle.CornerDiameter = 4;
            this.metroCheckoutItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroCheckoutItem.TileStyle.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroCheckoutItem.TileStyle.PaddingLeft = -1;
            this.metroCheckoutItem.TileStyle.PaddingRight = -1;
            this.metroCheckoutItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroCheckoutItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ShortcutMenuControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.shortcutItemPanel);
            this.Controls.Add(this.payModeItemPanel);
            this.Controls.Add(this.checkoutItemPanel);
            this.Name = "ShortcutMenuControl";
            this.Size = new System.Drawing.Size(68, 810);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        #endregion
    }
}
