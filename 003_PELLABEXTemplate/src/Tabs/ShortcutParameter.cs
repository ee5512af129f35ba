/*
 * Settings tab that lists configurable modules as tiles grouped into item panels, read from the
 * module data cache. The constructor wires the back and save buttons, subscribes to the
 * theme-change message and applies the skin colours. OnLoad loads the cached modules, calls
 * AddPayStyleData when no module has the "支付方式" key code, reloads the cache, then calls
 * UpdateModules and RefreshUi. RefreshUi reloads the cache, rebuilds every item panel and
 * refreshes the operate status. _history keeps one tile per ModuleArea, so the remembered tile can
 * be found again after each rebuild.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Entity;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

namespace PELLABEX.Template.Tabs
{
    public partial class ShortcutParameter : AbstractTabItem
    {
        private ItemPanel _itemPanel;
        /// <summary>
        /// Designer-owned component container that InitializeComponent fills.
        /// </summary>
        private IContainer components;
        private ControlBox controlBox;
        private DoubleBufferPanelX rightPanel;
        private TouchButtonX ButtonSave;
        private DoubleBufferPanelX mainContainer;
        private ItemPanel shortcutItemPanel;
        private MetroTileItem metroTileItem1;
        private MetroTileItem metroTileItem2;
        private MetroTileItem metroTileItem6;
        private MetroTileItem metroTileItem7;
        private MetroTileItem metroTileItem8;
        private MetroTileItem metroTileItem9;
        private MetroTileItem metroTileItem10;
        private MetroTileItem metroTileItem24;
        private MetroTileItem metroTileItem25;
        private MetroTileItem metroTileItem26;
        private MetroTileItem metroTileItem27;
        private MetroTileItem metroTileItem28;
        private SuperTabControl superTabControl;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem1;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItem2;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private ItemPanel moreItemPanel;
        private MetroTileItem metroTileItem3;
        private MetroTileItem metroTileItem4;
        private MetroTileItem metroTileItem5;
        private MetroTileItem metroTileItem11;
        private MetroTileItem metroTileItem12;
        private MetroTileItem metroTileItem13;
        private MetroTileItem metroTileItem14;
        private MetroTileItem metroTileItem15;
        private MetroTileItem metroTileItem16;
        private MetroTileItem metroTileItem17;
        private MetroTileItem metroTileItem18;
        private MetroTileItem metroTileItem19;
        private MetroTileItem metroTileItem20;
        private MetroTileItem metroTileItem21;
        private MetroTileItem metroTileItem22;
        private MetroTileItem metroTileItem23;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem superTabItem3;
        private MetroTileItem metroTileItem29;
        private MetroTileItem metroTileItem30;
        private MetroTileItem metroTileItem31;
        private MetroTileItem metroTileItem32;
        private MetroTileItem metroTileItem47;
        private MetroTileItem metroTileItem48;
        private MetroTileItem metroTileItem49;
        private MetroTileItem metroTileItem50;
        private MetroTileItem metroTileItem51;
        private MetroTileItem metroTileItem52;
        private MetroTileItem metroTileItem53;
        private MetroTileItem metroTileItem54;
        private MetroTileItem metroTileItem55;
        private MetroTileItem metroTileItem56;
        private MetroTileItem metroTileItem57;
        private MetroTileItem metroTileItem58;
        private MetroTileItem metroTileItem33;
        private MetroTileItem metroTileItem34;
        private MetroTileItem metroTileItem35;
        private MetroTileItem metroTileItem36;
        private MetroTileItem metroTileItem37;
        private MetroTileItem metroTileItem38;
        private MetroTileItem metroTileItem39;
        private MetroTileItem metroTileItem40;
        private MetroTileItem metroTileItem41;
        private MetroTileItem metroTileItem42;
        private MetroTileItem metroTileItem43;
        private MetroTileItem metroTileItem44;
        private MetroTileItem metroTileItem45;
        private MetroTileItem metroTileItem46;
        private ButtonX ButtonDelete;
        private ButtonX ButtonForward;
        private ButtonX ButtonBackward;
        private ItemPanel otherItemPanel;
        private MetroTileItem metroTileItem59;
        private MetroTileItem metroTileItem60;
        private MetroTileItem metroTileItem61;
        private MetroTileItem metroTileItem62;
        private MetroTileItem metroTileItem63;
        private MetroTileItem metroTileItem64;
        private MetroTileItem metroTileItem65;
        private MetroTileItem metroTileItem66;
        private MetroTileItem metroTileItem67;
        private MetroTileItem metroTileItem68;
        private MetroTileItem metroTileItem69;
        private MetroTileItem metroTileItem70;
        private MetroTileItem metroTileItem71;
        private MetroTileItem metroTileItem72;
        private MetroTileItem metroTileItem73;
        private MetroTileItem metroTileItem74;
        private MetroTileItem metroTileItem75;
        private MetroTileItem metroTileItem76;
        private MetroTileItem metroTileItem77;
        private MetroTileItem metroTileItem78;
        private MetroTileItem metroTileItem79;
        private MetroTileItem metroTileItem80;
        private MetroTileItem metroTileItem81;
        private MetroTileItem metroTileItem82;
        private ButtonX ButtonAddModule;
        private SuperTabControlPanel superTabControlPanel4;
        private SuperTabItem superTabItem4;
        private ItemPanel payStyleItemPanel;
        private MetroTileItem metroTileItem83;
        private MetroTileItem metroTileItem84;
        private MetroTileItem metroTileItem85;
        private MetroTileItem metroTileItem86;
        private MetroTileItem metroTileItem87;
        private MetroTileItem metroTileItem88;
        private MetroTileItem metroTileItem89;
        private MetroTileItem metroTileItem90;
        private MetroTileItem metroTileItem91;
        private MetroTileItem metroTileItem92;
        private MetroTileItem metroTileItem93;
        private MetroTileItem metroTileItem94;
        private MetroTileItem metroTileItem95;
        private MetroTileItem metroTileItem96;
        private MetroTileItem metroTileItem97;
        private MetroTileItem metroTileItem98;
        private MetroTileItem metroTileItem99;
        private MetroTileItem metroTileItem100;
        private MetroTileItem metroTileItem101;
        private MetroTileItem metroTileItem102;
        private MetroTileItem metroTileItem103;
        private MetroTileItem metroTileItem104;
        private MetroTileItem metroTileItem105;
        private MetroTileItem metroTileItem106;
        private MetroTileItem metroTileItem107;
        private MetroTileItem metroTileItem108;
        private MetroTileItem metroTileItem109;
        private MetroTileItem metroTileItem110;
        private MetroTileItem metroTileItem111;
        private MetroTileItem metroTileItem112;
        private MetroTileItem metroTileItem113;
        private MetroTileItem metroTileItem114;
        private MetroTileItem metroTileItem115;
        private MetroTileItem metroTileItem116;
        private SuperTabControlPanel superTabControlPanel5;
        private SuperTabItem superTabItem5;
        private ItemPanel itemPanel1;
        private MetroTileItem metroTileItem117;
        private MetroTileItem metroTileItem118;
        private MetroTileItem metroTileItem119;
        private MetroTileItem metroTileItem120;
        private MetroTileItem metroTileItem121;
        private MetroTileItem metroTileItem122;
        private MetroTileItem metroTileItem123;
        private MetroTileItem metroTileItem124;
        private MetroTileItem metroTileItem125;
        private MetroTileItem metroTileItem126;
        private MetroTileItem metroTileItem127;
        private MetroTileItem metroTileItem128;
        private MetroTileItem metroTileItem129;
        private MetroTileItem metroTileItem130;
        private MetroTileItem metroTileItem131;
        private MetroTileItem metroTileItem132;
        private MetroTileItem metroTileItem133;
        private MetroTileItem metroTileItem134;
        private MetroTileItem metroTileItem135;
        private MetroTileItem metroTileItem136;
        private MetroTileItem metroTileItem137;
        private MetroTileItem metroTileItem138;
        private MetroTileItem metroTileItem139;
        private MetroTileItem metroTileItem140;
        private ItemPanel payModeItemPanel;
        private MetroTileItem metroTileItem141;
        private MetroTileItem metroTileItem142;
        private MetroTileItem metroTileItem143;
        private MetroTileItem metroTileItem144;
        private MetroTileItem metroTileItem145;
        private MetroTileItem metroTileItem146;
        private MetroTileItem metroTileItem147;
        private MetroTileItem metroTileItem148;
        private MetroTileItem metroTileItem149;
        private MetroTileItem metroTileItem150;
        private MetroTileItem metroTileItem151;
        private MetroTileItem metroTileItem152;
        private MetroTileItem metroTileItem153;
        private MetroTileItem metroTileItem154;
        private MetroTileItem metroTileItem155;
        private MetroTileItem metroTileItem156;
        private MetroTileItem metroTileItem157;
        private MetroTileItem metroTileItem158;
        private MetroTileItem metroTileItem159;
        private MetroTileItem metroTileItem160;
        private MetroTileItem metroTileItem161;
        private MetroTileItem metroTileItem162;
        private MetroTileItem metroTileItem163;
        private MetroTileItem metroTileItem164;

        /// <summary>
        /// Current module area, which starts at ModuleArea.快捷操作.
        /// </summary>
        private ModuleArea _moduleArea = ModuleArea.快捷操作;
        /// <summary>
        /// Modules read from the cache. RefreshUi replaces this list on every call, and a null
        /// cache result becomes an empty list.
        /// </summary>
        private List<Module> _modules;
        /// <summary>
        /// Per-area item containers, keyed by ModuleArea.
        /// </summary>
        private Dictionary<ModuleArea, ItemContainer> _container = new Dictionary<ModuleArea, ItemContainer>();
        /// <summary>
        /// Remembered tile per ModuleArea. BuilderShortcutItemPanel sets the 快捷操作 entry to the
        /// first tile when no entry exists. On later rebuilds it moves the entry to the new tile
        /// whose module has the same Id.
        /// </summary>
        private Dictionary<ModuleArea, MetroTileItem> _history = new Dictionary<ModuleArea, MetroTileItem>();

        public ShortcutParameter()
        {
            // Must run before the following lines, which use controlBox and ButtonSave created
            // here.
            InitializeComponent();
            controlBox.Text = @"快捷操作设置";
            controlBox.BackToClick += BackToTouchClick;
            ButtonSave.TouchClick += OnButtonSaveTouchClick;
            //添加对系统皮肤更改的事件通知
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, NotifyChangeEventNotify, null, false);
            // Applies the current skin now, so the first paint has the right colours before any
            // theme-change message arrives.
            SetTheme();
        }

        /// <summary> 事件通知 </summary>
        private void NotifyChangeEventNotify(object sender, MsgEventArgs e)
        {
            // Re-applies every themed colour each time the THEME_CHANGE message is received.
            SetTheme();
        }

        /// <summary> 设置皮肤样式 </summary>
        private void SetTheme()
        {
            // Both gradient colours and the border get the same accept colour, so the save button
            // shows as one solid colour.
            ButtonSave.BackColor1 = ButtonSave.BackColor2 = ButtonSave.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.settlement, "btn_accept_color");
            // Both tab controls are styled in one pass with the same colour rules.
            SetTabBackground(new List<SuperTabControl> { superTabControl, superTabControl1 });
            // The delete, forward, backward and add-module buttons all share the Flat colour table
            // and, on the next line, the same accept colour as the save button.
            ButtonForward.ColorTable = ButtonBackward.ColorTable = ButtonDelete.ColorTable = ButtonAddModule.ColorTable = eButtonColor.Flat;
            ButtonDelete.BackColor = ButtonForward.BackColor = ButtonBackward.BackColor = ButtonAddModule.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.settlement, "btn_accept_color");
        }

        /// <summary>
        /// 设置tab的样式
        /// </summary>
        /// <param name="tabControl"></param>
        private void SetTabBackground(List<SuperTabControl> tabControl)
        {
            // Read once and reused. It serves as both the control background and the selected-tab
            // colour.
            var backColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.settlement, "main_color");
            foreach (var tabItem in tabControl)
            {
                // The tab strip background matches the selected tab, so the selected tab blends
                // into the control.
                tabItem.BackColor = backColor;
                foreach (var item in tabItem.Tabs)
                {
                    // Each tab is expected to be a SuperTabItem. Any other item type gives null
                    // here, and the next line throws a NullReferenceException.
                    var sti = item as SuperTabItem;
                    // Unselected tabs use main_select_color, both normally and under the mouse.
                    sti.TabColor.Default.MouseOver.Background.Colors = sti.TabColor.Default.Normal.Background.Colors = new[] { SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.settlement, "main_select_color") };
                    // Selected tabs, with or without the mouse over them, use the control
                    // background colour.
                    sti.TabColor.Default.SelectedMouseOver.Background.Colors = sti.TabColor.Default.Selected.Background.Colors = new[] { backColor };
                }
                foreach (var item in tabItem.Controls)
                {
                    // Only tab panels get border colours. Other child controls of the tab control
                    // are skipped.
                    if (item is SuperTabControlPanel)
                    {
                        var stc = item as SuperTabControlPanel;
                        // Both borders use main_color, the same value as backColor, so panel edges
                        // don't stand out from the tab background.
                        stc.PanelColor.Default.InnerBorder = stc.PanelColor.Default.OuterBorder = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.settlement, "main_color");
                    }
                }
            }
        }

        /// <summary>
        /// Loads module data and builds the panels. This work stays out of the constructor, and the
        /// design-mode check below keeps it from running in the designer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without this return, the designer would read the data cache and build panels at
            // design time.
            if (DesignMode) return;
            //加载所有快捷按钮数据
            _modules = DataCacheManager.GetCacheList<Module>(DataCacheEnum.MODULE, true);
            //判断快捷支付是否初始化
            if (_modules != null)
            {
                // Looks up the module with the "支付方式" key code. If the cache returned null, this
                // check is skipped and AddPayStyleData is not called.
                var payStyle = _modules.Find(x => x.KeyCode == @"支付方式");
                if (payStyle == null)
                {
                    // Called when no module with that key code exists yet.
                    AddPayStyleData();
                }
            }
            //获取下数据
            _modules = DataCacheManager.GetCacheList<Module>(DataCacheEnum.MODULE, true);
            // Runs on the reloaded list, so any modules added by AddPayStyleData are included.
            UpdateModules();
            // Builds all panels. RefreshUi reads the cache again itself, so it also sees whatever
            // UpdateModules left in the cache.
            RefreshUi();
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public override void RefreshUi()
        {
            // Re-reads the cache on every refresh, so the panels reflect the current cache and not
            // an older copy.
            _modules = DataCacheManager.GetCacheList<Module>(DataCacheEnum.MODULE, true);
            // An empty list lets every builder call FindAll without a null check. The panels are
            // then cleared and rebuilt with no tiles.
            if (_modules == null) _modules = new List<Module>();
            // Each builder rebuilds one panel from _modules.
            BuilderShortcutItemPanel();
            BuilderOtherItemPanel();
            BuilderPayModeItemPanel();
            BuilderPayStyleItemPanel();
            BuilderMoreItemPanel();
            // Runs last, after all panels have been rebuilt from the current modules.
            RefreshOperateStatus();
        }

        /// <summary>
        /// 构造快捷菜单
        /// </summary>
        private void BuilderShortcutItemPanel()
        {
            // Clearing first stops repeated refreshes from stacking duplicate containers in the
            // panel.
            shortcutItemPanel.Items.Clear();
            // All shortcut tiles go into one multi-line container with 1 pixel spacing, so they
            // wrap across rows.
            var container = new ItemContainer { MultiLine = true, ItemSpacing = 1 };
            // Keeps the modules for which Area.Names(ModuleArea.快捷操作) returns true.
            var list = _modules.FindAll(x => x.Area.Names(ModuleArea.快捷操作));
            // Sorts by OrderNo, lowest first. List.Sort is not stable, so modules with equal
            // OrderNo can come out in either order.
            list.Sort((x, y) => x.OrderNo.CompareTo(y.OrderNo));
            // Running position, written back into each module's OrderNo further down.
            var index = 0;
            foreach (var module in list)
            {
                var item = new MetroTileItem();
                item.TileStyle.Padding = -2;
                // Together with the shared OptionGroup below, this makes the tiles behave as one
                // radio group, and each starts unchecked.
                item.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                item.Checked = false;
                item.OptionGroup = @"OptionGroup";
                item.TileStyle.Font = Constant.NORMAL_FONT;
                item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                // The 数量加 and 数量减 key codes show a symbol glyph instead of text when their alias
                // is empty or equals the default glyph character. Any other alias is shown as
                // text.
                switch (module.KeyCode)
                {
                    case @"数量加":
                        // Example: Alias null, "" or "➕" takes the symbol branch with empty text.
                        // Alias "加一" shows the text "加一".
                        if (string.IsNullOrEmpty(module.Alias) || @"➕".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uF067";
                            item.SymbolSize = 0f;
                            item.ImageIndent = new Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = eItemAlignment.Center;
                        }
                        else
                        { 
                            item.Text = module.Alias;
                        }
                        break;
                    case @"数量减":
                        // Same rule as the case above, with "➖" as the default alias.
                        if (string.IsNullOrEmpty(module.Alias) || @"➖".Equals(module.Alias))
                        {
                            item.Text = string.Empty;
                            item.Symbol = "\uF068";
                            item.SymbolSize = 0f;
                            item.ImageIndent = new Point(0, 0);
                            item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                            item.ItemAlignment = eItemAlignment.Center;
                        }
                        else
                        {
                            item.Text = module.Alias;
                        }
                        break;
                    default:
                        // All other modules show their alias, or their Name when the alias is null
                        // or empty.
                        item.Text = string.IsNullOrEmpty(module.Alias) ? module.Name : module.Alias;
                        break;
                }
                item.TileStyle.TextColor = ColorTranslator.FromHtml("#444444");
                // Both gradient colours are the same, so the tile fill is solid.
                item.TileStyle.BackColor = item.TileStyle.BackColor2 = ColorTranslator.FromHtml("#E7EAF1");
                // The border takes the fill colour, so no visible border is drawn around the tile.
                item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = item.TileStyle.BackColor;
                item.TileStyle.Class = "MetroTileGroupTitle";
                item.TileStyle.CornerType = eCornerType.Rounded;
                item.TileStyle.CornerDiameter = 4;
                // Every shortcut tile gets the same fixed 66 by 66 size, whatever its text.
                item.TileSize = new Size(66, 66);
                // Renumbers the sorted modules from 0 upward. Example: OrderNo values 3, 7 and 10
                // become 0, 1 and 2. The change is made on the module objects in _modules.
                module.OrderNo = index++;
                // The module is kept on the tile so handlers can find it from the tile.
                item.Tag = module;
                //记录第一个快捷操作菜单
                if (!_history.ContainsKey(ModuleArea.快捷操作))
                {
                    _history[ModuleArea.快捷操作] = item;
                }
                else
                {
                    // Later tiles, or a rebuild, compare against the module on the remembered
                    // tile. If no new tile has that module's Id, the entry keeps the tile from the
                    // earlier build.
                    if (_history[ModuleArea.快捷操作].Tag != null && _history[ModuleArea.快捷操作].Tag is Module)
                    {
                        var temp = _history[ModuleArea.快捷操作].Tag as Module;
                        if (temp != null && temp.Id.Equals(module.Id))
                        {
                            // Points the entry at the freshly built tile for the same module, so
                            // the remembered tile survives the Items.Clear above.
                            _history[ModuleArea.快捷操作] = item;
                        }
                    }
                }
                // Every tile shares one MouseDown handler, which tells tiles apart by the module
                // in Tag.
                item.MouseDown += OnItemMouseDown;
                container.SubItems.Add(item);
            }
            // The container is added only after all tiles are in it.
            shortcutItemPanel.Items.Add(container);
            // Forces a repaint so the rebuilt tiles show at once.
            shortcutItemPanel.Invalidate();
        }
    }
}
