/*
 * Builds a vertical column of clickable function tiles from the cached menu-module list, plus up
 * to two payment-mode tiles read from the database, and raises MenuMouseDown with the module of
 * the clicked tile. RefreshUi2 loads the module cache and the hotkey list and then calls both
 * builders. It must run before BuilderShortcutItemPanel, because that builder's default branch
 * searches _hookKeyDataSource. Resizing recomputes how many tiles fit in the panel height and
 * rebuilds the column only when that count changes, so ShortcutMaxCount and _lastHeight are state
 * shared between CalculateItemNum and the builder. A broadcast message can later rename a tile or
 * set its badge by matching key codes, and ApplyTheme recolours the tiles already built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common.EventsManager;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using DevComponents.DotNetBar;
using PELLABEX.Entity;
using PELLABEX.Core.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Common.Utils;

namespace PELLABEX.Component
{
    /// <summary>
    /// Relies on the base class for ShowNotificationMark, AutoBreakText, GetSystemFont,
    /// UIControlSafeInvoke and the base ApplyTheme.
    /// </summary>
    public class ShortcutMenuControl3 : shortcutMenuControlBase
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this control. OnShortcutMouseUp
        /// clears it while a click is dispatched and restores it in finally.
        /// </summary>
        private static bool allowClick = true;//菜单按钮锁

        /// <summary>
        /// The width 78 sets the text-wrap width (78 - 4 = 74). The height 47 plus the panel item
        /// spacing gives the row pitch that CalculateItemNum uses.
        /// </summary>
        public Size DefaultTileSize = new Size(78, 47);
        /// <summary>
        /// Static and shared by all shortcut tiles this class builds; payment tiles create their
        /// own font instead.
        /// </summary>
        private static readonly Font ShortcutTileFont = new Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Point, 134);
        /// <summary>
        /// Starts at 10 but is overwritten by CalculateItemNum with the number of rows that fit.
        /// BuilderShortcutItemPanel uses it as the skip offset, as the position of the extra tile
        /// and as the tile cut-off.
        /// </summary>
        private int ShortcutMaxCount = 10;
        /// <summary>
        /// Once this many payment tiles have been added, BuilderPayModeItemPanel returns.
        /// </summary>
        private int PayModeMaxCount = 2;

        /// <summary>
        /// The same containers are reused on every rebuild. The builders clear their SubItems
        /// rather than creating new containers, and ApplyTheme walks these same SubItems.
        /// </summary>
        private ItemContainer shortcutContainer = new ItemContainer();
        private ItemContainer payModeContainer = new ItemContainer();


        /// <summary>
        /// Never null after RefreshUi2, because a null cache result is replaced by an empty list.
        /// </summary>
        private List<Module> _dataSource { get; set; }
        /// <summary>
        /// Filled by RefreshUi2. BuilderShortcutItemPanel searches it for every default tile, so it
        /// has to be loaded before any build.
        /// </summary>
        private List<HookKeyItem> _hookKeyDataSource;//功能快捷键设置数据源
        //默认按钮-上次高度(包括功能块之间间距)
        private int _lastHeight;

        public ShortcutMenuControl3()
        {
            InitializeComponent();
            BackColor = Color.Transparent;
            shortcutItemPanel.HorizontalItemAlignment = eHorizontalItemsAlignment.Center;
            // Removes any handler already registered for this instance before subscribing to the
            // tile-notify message.
            MsgEvent.RemoveListener("menutitle:notify", null, this);
            MsgEvent.Receive("menutitle:notify", new EventHandler<MsgEventArgs>(MsgEventNotify), this, false);
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer has no cache or database, so menu loading and resize handling are
            // skipped there.
            if (DesignMode)
            {
                return;
            }

            // Resize is hooked only at run time, and each resize can recount rows and rebuild the
            // column.
            this.Resize += OnResize;
            RefreshUi2();
        }



        /// <summary>
        /// Recolours tiles that already exist when the theme changes; tiles built later get theme
        /// colours from the builders themselves.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            this.BackColor = Color.Transparent;
            this.shortcutItemPanel.BackColor = Color.Transparent;
            if (shortcutContainer.SubItems.Count > 0)
            {
                foreach (var btn in shortcutContainer.SubItems)
                {
                    var tileItem = btn as MetroTileItem;
                    if (tileItem != null)
                    {
                        tileItem.TileStyle.TextColor = GetThemeColor("center_btn_fore_color");
                        tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = GetThemeColor("center_btn_back_color");
                        tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = GetThemeColor("center_btn_border_color");
                        var module = tileItem.Tag as Module;
                        if (module != null)
                        {
                            // Plus and minus tiles get white text and the dedicated add/sub theme
                            // colours, overriding the generic colours set just above. Other key
                            // codes keep the generic colours.
                            switch (module.KeyCode)
                            {
                                case "数量加":
                                    {
                                        tileItem.TileStyle.TextColor = Color.White;
                                        tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = GetThemeColor("center_container_add_back_color");
                                        tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = GetThemeColor("center_container_add_back_color");
                                        break;
                                    }
                                case "数量减":
                                    {
                                        tileItem.TileStyle.TextColor = Color.White;
                                        tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = GetThemeColor("center_container_sub_back_color");
                                        tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = GetThemeColor("center_container_sub_back_color");
                                        break;
                                    }
                            }
                        }
                    }
                }
            }

            if (payModeContainer.SubItems.Count > 0)
            {
                foreach (var btn in payModeContainer.SubItems)
                {
                    var tileItem = btn as MetroTileItem;
                    if (tileItem != null)
                    {
                        tileItem.TileStyle.TextColor = GetThemeColor("center_btn_fore_color");
                        tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = GetThemeColor("center_btn_back_color");
                        tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = GetThemeColor("center_btn_border_color");
                    }
                }
            }
        }

        /// <summary>
        /// Reads the colour for the given key from the 屏幕二 group of the current global theme.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.屏幕二, key);
        }

        /// <summary>
        /// 实际使用高度
        /// </summary>
        public int EffectiveHeight
        {
            get
            {
                // This is the docked panel's height, the same value CalculateItemNum divides into
                // rows.
                return shortcutItemPanel.Height;
            }
        }

        /// <summary>
        /// 消息事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void MsgEventNotify(Object sender, MsgEventArgs args)
        {
            // args.Data must be a List<object> of Tuple<ModuleKeyCode, MenuTileNotifyType,
            // string>; any other payload or element type is skipped without error. Each tuple is
            // applied to every tile whose module KeyCode equals the enum's Name(), searching every
            // ItemContainer of every ItemPanel child control.
            this.UIControlSafeInvoke(() =>
            {


                var datalist = args.Data as List<Object>;//外修改的虚拟键提示
                if (datalist != null)
                {
                    foreach (var item in datalist)
                    {
                        var tuple = item as Tuple<ModuleKeyCode, MenuTileNotifyType, string>;
                        if (tuple != null)
                        {
                            var keycode = tuple.Item1.Name();
                            var type = tuple.Item2;
                            var notice = tuple.Item3;
                            foreach (var ctrl in this.Controls)//判断有快捷键的项
                            {
                                var panel = ctrl as ItemPanel;
                                if (panel != null)
                                {
                                    foreach (BaseItem itc in panel.Items)
                                    {
                                        var container = itc as ItemContainer;
                                        if (container != null)
                                        {
                                            foreach (BaseItem item2 in container.SubItems)
                                            {
                                                var tileitem = item2 as MetroTileItem;
                                                if (tileitem != null)
                                                {
                                                    var module = tileitem.Tag as Module;
                                                    if (module != null && keycode.Equals(module.KeyCode))
                                                    {
                                                        // A rename notice replaces the tile text. Every
                                                        // other notify type treats Item3 as badge text.
                                                        if (type == MenuTileNotifyType.修改名字)
                                                        {
                                                            tileitem.Text = notice;
                                                            continue;
                                                        }
                                                        else
                                                        {
                                                            // A notice of "0" clears the badge rather than
                                                            // showing a zero. For example, notice "3" shows a
                                                            // badge reading 3, while "0" hides it.
                                                            if (notice == "0")
                                                            {
                                                                tileitem.NotificationMarkText = string.Empty;
                                                                continue;
                                                            }
                                                            tileitem.NotificationMarkText = notice;
                                                            tileitem.NotificationMarkColor = ColorTranslator.FromHtml("#4AB3FD");
                                                            tileitem.NotificationMarkSize = 22;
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
        /// Rebuilds the shortcut column from _dataSource using the current ShortcutMaxCount and
        /// _lastHeight. Clearing Items here also removes the designer's placeholder tiles.
        /// </summary>
        private void BuilderShortcutItemPanel()
        {
            shortcutItemPanel.Items.Clear();
            shortcutContainer.SubItems.Clear();
            shortcutContainer.MultiLine = true;
            shortcutContainer.Orientation = eOrientation.Horizontal;
            shortcutContainer.ItemSpacing = 2;
            shortcutContainer.TitleStyle.Class = "MetroTileGroupTitle";

            // With no data the container is not re-added, so the panel stays empty.
            if (_dataSource == null)
            {
                return;
            }
            // Only modules in the 正功能 area are shown, ordered by OrderNo.
            var modules = _dataSource.FindAll(x => x.Area.Names(ModuleArea.正功能));
            modules.Sort((x, y) => x.OrderNo.CompareTo(y.OrderNo));

            // cnt is 1, or 2 when the primary screen is under 800 pixels tall, and the sorted list
            // drops its first ShortcutMaxCount - cnt entries. With ShortcutMaxCount 10 that skips
            // 9 modules, or 8 on a short screen. If the difference is zero or negative, Skip drops
            // nothing.
            int cnt = 1;
            if (Screen.PrimaryScreen.Bounds.Height < 800)
            {
                cnt = 2;
            }
            modules = modules.Skip(ShortcutMaxCount - cnt).ToList();
            // The two AI modules are removed unless the aiIndentifyenabled global flag is on. This
            // runs after the skip, so it does not change which modules were skipped.
            if (!Global.Instance.GlobalConfigBoolValue("aiIndentifyenabled"))
            {
                modules.RemoveAll(x => x.Name == "AI识别" || x.Name == "AI学习");
            }
            // When more modules remain than fit, a synthetic 更多 module is inserted at index
            // ShortcutMaxCount - 1 so it takes the last visible slot. With 10 slots and 14
            // modules, the tiles show modules 1 to 9 and then 更多, and the loop below cuts off the
            // rest.
            if (ShortcutMaxCount > 0 && modules.Count > ShortcutMaxCount)
            {
                //保留前9个
                var m = BuildNewModule(ModuleKeyCode.支付, "更多", null, null, ShortcutMaxCount);
                modules.Insert(ShortcutMaxCount - 1, m);
            }
            int num = 0;
            foreach (var item in modules)
            {
                num++;
                // Stops after ShortcutMaxCount tiles. When ShortcutMaxCount is 0, this breaks at
                // once and the column is empty.
                if (num > ShortcutMaxCount)
                {
                    break;
                }
                var tileItem = new MetroTileItem();
                tileItem.TileStyle.Padding = -2;
                tileItem.OptionGroup = "ShortcutMenu";
                // Module is a reference type, so this writes to the object held in _dataSource.
                item.FontSize = ModuleFont.正常.ToString();
                tileItem.TileStyle.Font = ShortcutTileFont;
                tileItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                tileItem.TileStyle.TextColor = GetThemeColor("center_btn_fore_color");
                tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = GetThemeColor("center_btn_back_color");
                tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = GetThemeColor("center_btn_border_color");
                switch (item.KeyCode)
                {
                    case "数量加":
                        {
                            // With no alias, or with the default plus sign as alias, the tile
                            // shows a centred symbol glyph and no text. A custom alias is shown as
                            // text instead.
                            if (string.IsNullOrEmpty(item.Alias) || "➕".Equals(item.Alias))
                            {
                                tileItem.Text = string.Empty;
                                tileItem.Symbol = ((char)61543).ToString();
                                tileItem.SymbolSize = 0;
                                tileItem.SymbolColor = Color.White;
                                tileItem.ImageIndent = new Point(0, 0);
                                tileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                tileItem.ItemAlignment = eItemAlignment.Center;
                            }
                            else
                            {
                                tileItem.Text = item.Alias;
                            }
                            tileItem.TileStyle.TextColor = Color.White;
                            // At build time the colour comes from the skin's main_color;
                            // ApplyTheme later uses the center_container_add_back_color theme key.
                            tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.基本色, "main_color");
                            tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.基本色, "main_color");
                            break;
                        }
                    case "数量减":
                        {
                            if (string.IsNullOrEmpty(item.Alias) || "➖".Equals(item.Alias))
                            {
                                tileItem.Text = string.Empty;
                                tileItem.Symbol = ((char)61544).ToString();
                                tileItem.SymbolColor = Color.White;
                                tileItem.SymbolSize = 0;
                                tileItem.ImageIndent = new Point(0, 0);
                                tileItem.ImageTextAlignment = ContentAlignment.MiddleCenter;
                                tileItem.ItemAlignment = eItemAlignment.Center;
                            }
                            else
                            {
                                tileItem.Text = item.Alias;
                            }
                            tileItem.TileStyle.TextColor = Color.White;
                            // At build time this is a fixed colour; ApplyTheme later uses the
                            // center_container_sub_back_color theme key.
                            tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml("#FA8232");
                            tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = ColorTranslator.FromHtml("#FA8232");
                            break;
                        }
                    default:
                        {
                            // The label is the alias, or the name when the alias is empty.
                            // ShowNotificationMark returns a key that is matched against each
                            // hotkey's Module, and on a match the hotkey's KeyCode is appended to
                            // the label. The label is then wrapped to 74 pixels in the tile font.
                            var showname = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;
                            var vikey = ShowNotificationMark(item, tileItem, item.KeyCode, GetThemeColor("left_qd_superscript_back_color"));
                            var m = _hookKeyDataSource.Find(x => x.Module.Equals(vikey));
                            if (m != null)
                            {
                                showname += m.KeyCode;
                            }
                            tileItem.Text = AutoBreakText(showname, DefaultTileSize.Width - 4, tileItem.TileStyle.Font);
                            break;
                        }
                }

                tileItem.TileStyle.Class = "MetroTileGroupTitle";
                tileItem.TileStyle.CornerType = eCornerType.Round;
                tileItem.TileStyle.CornerDiameter = 4;
                // The last tile is stretched by _lastHeight, the pixels left over in
                // CalculateItemNum, so the column fills the panel. For an 810-pixel panel it
                // becomes 47 + 26 = 73 pixels tall.
                if (num == ShortcutMaxCount)
                {
                    tileItem.TileSize = new Size(DefaultTileSize.Width, DefaultTileSize.Height + _lastHeight);
                }
                else
                {
                    tileItem.TileSize = DefaultTileSize;
                }
                // The click handler, the notify handler and ApplyTheme all read the module back
                // from Tag.
                tileItem.Tag = item;
                tileItem.MouseUp += OnShortcutMouseUp;
                shortcutContainer.SubItems.Add(tileItem);
            }
            // The container was removed by the Items.Clear above, so it is re-added after its
            // tiles are rebuilt.
            shortcutItemPanel.Items.Add(shortcutContainer);
            shortcutItemPanel.Invalidate();
        }

        /// <summary>
        /// Creates a module that is not stored anywhere here: a fresh id, KeyCode and Name taken
        /// from the enum name, the alias defaulting to that name, enabled, with fixed colours. For
        /// the 更多 tile, this means a click raises MenuMouseDown with the 支付 key code and an OrderNo
        /// equal to ShortcutMaxCount.
        /// </summary>
        private Module BuildNewModule(ModuleKeyCode keycode, string alias, string keyData, string permissionCode, int orderNo)
        {
            var module = new Module();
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
            module.Enable = (int)EnableType.启用;
            module.Icon = string.Empty;
            return module;
        }

        /// <summary>
        /// Unlike the shortcut builder, this one neither clears nor adds to shortcutItemPanel; it
        /// only refills payModeContainer.
        /// </summary>
        private void BuilderPayModeItemPanel()
        {
            payModeContainer.SubItems.Clear();
            payModeContainer.MultiLine = true;
            payModeContainer.Orientation = eOrientation.Horizontal;
            payModeContainer.ItemSpacing = 2;
            payModeContainer.TitleStyle.Class = "MetroTileGroupTitle";

            // Selects modules whose KeyData matches an existing pay mode with frontFlag = 1.
            string sql = $"select m.* from pos_module m left join pos_pay_mode p on m.keydata = p.no where p.id is not null and p.frontFlag = 1";
            var datasource = new List<Module>();//菜单数据源
            Module checkModel = null;//组合支付
            // The using block disposes the connection before any tiles are built.
            using (var db = Global.Instance.OpenDataBase)
            {
                datasource = db.Fetch<Module>(sql);
                //组合支付
                checkModel = db.FirstOrDefault<Module>($"where keydata = @0", "040509");
            }
            // The module found by that key data is appended only if it exists, and it must still
            // pass the area filter below.
            if (checkModel != null)//添加组合支付
            {
                datasource.Add(checkModel);
            }
            var payModules = datasource.FindAll(x => x.Area.Names(ModuleArea.支付方式));
            // With no payment modules, the show_paymode_enable setting is saved as "0" and no
            // tiles are built.
            if (payModules.Count == 0)
            {
                ConfigUtils.SaveConfig("cashier_parameter_high", "show_paymode_enable", "0");
                return;
            }

            payModules.Sort((x, y) => x.OrderNo.CompareTo(y.OrderNo));
            int num = 0;
            foreach (var item in payModules)
            {
                num++;
                // Returns once PayModeMaxCount (2) tiles exist. Nothing follows the loop, so this
                // acts like a break.
                if (num > PayModeMaxCount)
                {
                    return;
                }
                var tileItem = new MetroTileItem();
                tileItem.TileStyle.Padding = -2;
                tileItem.OptionGroup = "PayModeMenu";
                tileItem.TileStyle.Font = GetSystemFont(item.FontSize);
                tileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                tileItem.Text = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;
                var showName = string.IsNullOrEmpty(item.Alias) ? item.Name : item.Alias;//此处是为了简洁
                // Images are chosen by display text, so an alias other than these four labels gets
                // no image. 扫码支付 drops its text and shows a centred background image instead.
                switch (showName)
                {
                    case "人民币":
                        {
                            tileItem.Image = PELLABEX.Component.Properties.Resources.现金;
                            break;
                        }
                    case "储值卡":
                        {
                            tileItem.Image = PELLABEX.Component.Properties.Resources.储值卡;
                            break;
                        }
                    case "扫码支付":
                        {
                            tileItem.Text = string.Empty;
                            tileItem.TileStyle.BackgroundImage = PELLABEX.Component.Properties.Resources.微信_支付宝;
                            tileItem.TileStyle.BackgroundImagePosition = eStyleBackgroundImage.Centered;
                            break;
                        }
                    case "银行卡":
                        {
                            tileItem.Image = PELLABEX.Component.Properties.Resources.银联;
                            break;
                        }
                }
                // These styles apply to every payment tile after the image switch, and the font
                // set here replaces the one from GetSystemFont.
                tileItem.ImageTextAlignment = ContentAlignment.TopCenter;
                tileItem.TileStyle.Font = new Font("微软雅黑", 14, FontStyle.Bold, GraphicsUnit.Point, 134);
                tileItem.TileStyle.TextColor = GetThemeColor("center_btn_fore_color");
                tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = GetThemeColor("center_btn_back_color");
                tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = GetThemeColor("center_btn_border_color");
                tileItem.TileStyle.Class = "MetroTileGroupTitle";
                tileItem.TileStyle.CornerType = eCornerType.Round;
                tileItem.TileStyle.CornerDiameter = 4;
                tileItem.TileSize = DefaultTileSize;
                tileItem.Tag = item;
                tileItem.MouseUp += OnShortcutMouseUp;
                this.payModeContainer.SubItems.Add(tileItem);
            }
        }

        //设置页面后，刷新菜单
        public void RefreshUi2()
        {
            // Both data sources are reloaded before rebuilding, so settings changes show up. The
            // shortcut builder needs _hookKeyDataSource, so the order of these steps matters.
            _dataSource = DataCacheManager.GetCacheList<Module>(DataCacheEnum.菜单块, false) ?? new List<Module>();
            _hookKeyDataSource = HookKey.Instance.GetHookKeyList(HookKeyGroupEnum.结算界面).ToList();//功能快捷键
            bool result = Global.Instance.GlobalConfigBoolValue("show_paymode_enable", false);

            BuilderShortcutItemPanel();
            BuilderPayModeItemPanel();
        }

        private void OnResize(object sender, EventArgs e)
        {
            // Only the Normal and Maximized states recount rows, so minimizing the form does not
            // trigger a rebuild.
            if (this.FindForm().WindowState == System.Windows.Forms.FormWindowState.Normal
             || this.FindForm().WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                CalculateItemNum();
            }
        }

        private void CalculateItemNum()
        {
            // Resize events before the handle exists or after disposal do nothing.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            var lastNum = ShortcutMaxCount;
            var appendHeight = DefaultTileSize.Height + shortcutItemPanel.ItemSpacing;
            // Guards the division below.
            if (appendHeight > 0)
            {
                int shortcutItemPanelHeight = shortcutItemPanel.Height;
                // Rows that fit: an 810-pixel panel with spacing 2 gives 810 / (47 + 2) = 16 rows,
                // and _lastHeight = 810 - 49 * 16 = 26 pixels left over. A result of 0 leaves
                // _lastHeight and the tiles unchanged.
                ShortcutMaxCount = shortcutItemPanelHeight / appendHeight;
                if (ShortcutMaxCount > 0)
                {
                    _lastHeight = shortcutItemPanel.Height - (DefaultTileSize.Height + shortcutItemPanel.ItemSpacing) * ShortcutMaxCount;
                    //重新计数后刷新界面
                    if (lastNum != ShortcutMaxCount)
                    {
                        BuilderShortcutItemPanel();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by shortcut and payment tiles. Only a left-button release raises MenuMouseDown;
        /// other buttons still pass through the lock.
        /// </summary>
        private void OnShortcutMouseUp(object sender, MouseEventArgs e)
        {
            if (allowClick == false)
            {
                return;
            }
            try
            {
                allowClick = false;
                if (e.Button == MouseButtons.Left)
                {
                    MetroTileItem tileItem = (MetroTileItem)sender;
                    // Clears the checked state the option group would otherwise leave on the
                    // clicked tile.
                    tileItem.Checked = false;
                    var module = tileItem.Tag as Module;
                    // Subscribers receive the tile, the order number, the key code, the key data
                    // and the module itself.
                    OnMenuMouseDown(new MenuEventArgs(tileItem, module.OrderNo, module.KeyCode, module.KeyData, module));
                }
            }
            finally
            {
                allowClick = true;
            }
        }

        #region

        public event MenuEventHandler MenuMouseDown;
        protected virtual void OnMenuMouseDown(MenuEventArgs e)
        {
            // The event is raised only when at least one subscriber exists.
            if (MenuMouseDown != null)
            {
                MenuMouseDown(this, e);
            }
        }

        #endregion

        private void metroTileItem8_Click(object sender, EventArgs e)
        {

        }
        /// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.SuspendLayout();
            // 
            // shortcutItemPanel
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
            this.shortcutItemPanel.ForeColor = System.Drawing.Color.Transparent;
            this.shortcutItemPanel.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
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
            this.shortcutItemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.shortcutItemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.shortcutItemPanel.Location = new System.Drawing.Point(0, 0);
            this.shortcutItemPanel.MouseClientScrollEnabled = false;
            this.shortcutItemPanel.Name = "shortcutItemPanel";
            this.shortcutItemPanel.ReserveLeftSpace = false;
            this.shortcutItemPanel.Size = new System.Drawing.Size(68, 810);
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
            this.metroTileItem1.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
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
            this.metroTileItem2.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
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
            this.metroTileItem3.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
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
            this.metroTileItem4.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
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
            this.metroTileItem5.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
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
            this.metroTileItem6.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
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
            this.metroTileItem7.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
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
            this.metroTileItem8.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Round;
            this.metroTileItem8.TileStyle.PaddingLeft = -1;
            this.metroTileItem8.TileStyle.PaddingRight = -1;
            this.metroTileItem8.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem8.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTileItem8.Click += new System.EventHandler(this.metroTileItem8_Click);
            // 
            // ShortcutMenuControl3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.shortcutItemPanel);
            this.Name = "ShortcutMenuControl3";
            this.Size = new System.Drawing.Size(68, 810);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked to fill the control; CalculateItemNum divides its height into rows.
        /// </summary>
        private DevComponents.DotNetBar.ItemPanel shortcutItemPanel;
        /// <summary>
        /// Designer placeholder tiles. The first BuilderShortcutItemPanel call clears the panel's
        /// items, so these are gone after load.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem1;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem2;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem3;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem4;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem5;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem6;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem7;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem8;
    }
}
