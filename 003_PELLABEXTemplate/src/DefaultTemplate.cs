/*
 * The main POS window. A column of tiles in mainItemPanel picks a module, and that module's tab
 * control is placed inside mainContainer through CacheManager.ShowMainMenuItem. Tile clicks,
 * hotkeys in ProcessCmdKey and calls from other code all go through ShowMenu or StepToMenu into
 * SelectedMenuChanged, which also picks the cashier surface and theme from configuration.
 * _activeMenuItem tracks the highlighted tile, _activeTabItem holds the last shown control, and
 * _nowActiveTabItem holds the cashier surface that the popup menus forward module actions to.
 * OnLoad subscribes to message topics, wires the control box, restores the saved layout and then
 * runs a chain of startup tasks, partly on the UI thread and partly in the background. Closing the
 * form logs out, records the exit time, stops device services and can shut the PC down.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.AISteelyard.ChuangZhiLianAI;
using PELLABEX.Core.AISteelyard.OSaiAI;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Properties;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template
{
    public partial class DefaultTemplate : AbstractTemplate
    {
        /// <summary>
        /// Drives the fade-in. It ticks every 50 ms and adds 0.4 to Opacity from 0, giving 0.4, 0.8
        /// and then 1 (Opacity caps at 1). The tick after that sees 1 and stops the timer.
        /// </summary>
        private System.Windows.Forms.Timer _timer;
        public static int selectIndex;
        /// <summary>
        /// Pressing Ctrl alone arrives as ControlKey with the Control modifier bit set, so the case
        /// label must be this combined value. The shift constant below follows the same pattern.
        /// </summary>
        private const Keys control = Keys.Control | Keys.ControlKey;
        private const Keys shift = Keys.Shift | Keys.ShiftKey;
        /// <summary>
        /// The modifier seen by the last ProcessCmdKey call. It replaces a bare modifier keyData
        /// and is reset to None after every pass that reaches the hotkey lookup.
        /// </summary>
        private Keys key = Keys.None;
        /// <summary>
        /// The tile drawn as selected. ShowMenu, ClearMenuSelection and ApplyTheme restyle it, and
        /// it is null after ClearMenuSelection until the next ShowMenu.
        /// </summary>
        public MetroTileItem _activeMenuItem;
        public static Action SendBPaaScashierAction;
        /// <summary>
        /// The control returned by the last SelectedMenuChanged call that reached its end. It is
        /// null after branches that show nothing, and it is the owner passed to the notice forms.
        /// </summary>
        public AbstractTabItem _activeTabItem;
        /// <summary>
        /// The cashier surface shown by the last cashier branch. The 交班 and quick-return branches,
        /// the More popup and the quick menu cast it to CashierMenuBase and call MenuAction on it.
        /// </summary>
        private AbstractTabItem _nowActiveTabItem = null;
        /// <summary>
        /// True while a notice list request or a notice form is active, so repeated clicks are
        /// refused. It is set under _lock and cleared on failure, on an empty result, on an
        /// exception or when the form closes.
        /// </summary>
        private bool changeStatusParam;
        /// <summary>
        /// Counts system clock events for OneMinuteEventNotify. It cycles through 0 to 4, and the
        /// monitor call is made only at 0.
        /// </summary>
        private int monitor;
        /// <summary>
        /// Guards only the check-and-set of changeStatusParam in OnChangeNotifyStatus.
        /// </summary>
        private object _lock = new object();
        /// <summary>
        /// Win32 GetAsyncKeyState sets the high bit of the returned short while the key is held
        /// down, so a negative result means the key is pressed right now.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern short GetAsyncKeyState(int nVirtKey);

        /// <summary>
        /// Computes the window rectangle before InitializeComponent runs, so the designer layout is
        /// created against final bounds that maximizing cannot exceed.
        /// </summary>
        public DefaultTemplate()
        {
            // Manual placement lets the MaximizedBounds and MaximumSize computed below decide
            // where the window sits, rather than default placement.
            this.StartPosition = FormStartPosition.Manual;
            // Starts from the full bounds of the screen the form is on, taskbar included.
            var r = Screen.GetBounds(this);

            //  为了解决任务栏站屏幕显示面积，返还任务栏空间
            bool reserverTaskbar = Global.Instance.GlobalConfigBoolValue("reserve_taskbar");
            if (reserverTaskbar)
            {
                // The working area leaves out the taskbar, so the maximized window no longer
                // covers it.
                r = Screen.GetWorkingArea(this);
            }

            // Setting both values makes the maximized window fill exactly r and keeps it from
            // being resized beyond it.
            this.MaximizedBounds = r;
            this.MaximumSize = r.Size;
            InitializeComponent();
            TurnOffFormLevelDoubleBuffer();
            // Maximizes into the bounds set above, then replaces the designer's icon and title
            // with the product values from OEMUtils.
            WindowState = FormWindowState.Maximized;
            Icon = OEMUtils.GetIcon();
            Text = OEMUtils.GetProductName();

            //初始化计时器
            _timer = new System.Windows.Forms.Timer();
            _timer.Interval = 50;
            _timer.Tick += OnTimerTick;
            // Starts fully transparent so the timer ticks fade the window in.
            Opacity = 0;
            _timer.Start();

            //获取产品库存
            Task.Run(() =>
            {
                // Loads product stock on a pool thread without waiting, so the constructor returns
                // before the stock query finishes.
                StockUtils.GetProductStockQuantity();
            });

            //处理菜单栏显示
            var width = Screen.PrimaryScreen.Bounds.Width;
            var height = Screen.PrimaryScreen.Bounds.Height;
            // The footer labels dropped on small screens. touchBusiness is not in the list and
            // stays.
            string[] ctrNameArray = { "lblSplit", "touchEstore", "lblVersion" };

            //1、800*600 小屏幕
            List<Control> removeControls = new List<Control>();
            // Either dimension at or under the limit counts as small. For example 1024x600 matches
            // because the height is 600, and the three labels are removed.
            if(width <= 800 || height <= 600)
            {                
                // Matching controls are collected first and removed afterwards, because removing
                // from mainItemPanel.Controls while enumerating it would change the collection
                // mid-loop.
                foreach (Control item in mainItemPanel.Controls)
                {
                    if (item is TouchLabelX touchLabel && ctrNameArray.Contains(touchLabel.Name))
                    {
                        removeControls.Add(touchLabel);
                    }
                }
                removeControls.ForEach(x => mainItemPanel.Controls.Remove(x));
            }
            //2、1200*800及以下 图片间隔缩小 图标大小设置为55*55
            else if ((width <= 1200 || height <= 800) && reserverTaskbar)
            {
                foreach (BaseItem item in mainItemPanel.Items)
                {
                    if (item is MetroTileItem metroTileItem)
                    {
                        metroTileItem.ImageIndent = new Point(12, 4);
                        metroTileItem.TileSize = new Size(55, 55);
                    }
                }
            }

        }
       
        private void OnTimerTick(object sender, EventArgs e)
        {
            // Stops at full opacity. Because the step is 0.4, the last tick overshoots and is
            // capped to 1.
            if (Opacity >= 1)
            {
                _timer.Stop();
                return;
            }
            Opacity += 0.4;
        }

        /// <summary>
        /// Base handling runs first. The network flag then reaches the control box on the UI
        /// thread, and any exception from the invoke is swallowed.
        /// </summary>
        protected override void NetworkEventNotify(object sender, MsgEventArgs args)
        {
            base.NetworkEventNotify(sender, args);
            // Invoking needs a live window handle, so events that arrive before the handle exists
            // or after disposal are dropped.
            if (IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            try
            {
                this.UIControlSafeInvoke(() =>
                {
                    // args.Data goes through Convert.ToBoolean, so it can be a bool or a
                    // "True"/"False" string. Any other value throws and is swallowed by the catch.
                    mainControlBox.NetworkStatus = Convert.ToBoolean(args.Data);
                });
            }
            catch (Exception)
            {
                
            }
        }
        
        //缓存数据
        public void Cache()
        {
            // Empties the content area first. The caching task is scheduled on the current
            // synchronization context, so when Cache is called from the UI thread the six tab
            // types are built on that thread.
            mainContainer.Controls.Clear();
            Task.Factory.StartNew(new Action(()=>{
                CacheManager.CacheMenuItem<SettingMenuItem>();
                CacheManager.CacheMenuItem<HelpMenuItem>();
                CacheManager.CacheMenuItem<VipMenuItem>();
                CacheManager.CacheMenuItem<ReportMenuItem>();
                CacheManager.CacheMenuItem<StockSummaryParameter>();
                CacheManager.CacheMenuItem<PELLABEX.Template.Report.SalesListControl>();
                
            }), CancellationToken.None, TaskCreationOptions.None,
            TaskScheduler.FromCurrentSynchronizationContext());
           
        }

        private void OnMainItemMouseDown(object sender, MouseEventArgs e)
        {
           
            // Only a MetroTileItem sender switches modules; any other sender is ignored.
            var metroTileItem = sender as MetroTileItem;
            if (metroTileItem != null)
            {
                ShowMenu(metroTileItem);
            }

        }



        /// <summary>
        /// Switches the highlighted tile and the displayed module. With SettingTheme true it only
        /// drops the cached entry when forceRefresh is set, and it neither restyles nor shows
        /// anything.
        /// </summary>
        public void ShowMenu(MetroTileItem actived,bool forceRefresh=false,object args=null,bool SettingTheme=false) {
            // Checked is cleared on every call; the selected look comes from the TileStyle colours
            // set below, not from DotNetBar's check state.
            actived.Checked = false;

            // Clicking the tile that is already active does nothing unless forceRefresh is set.
            if (_activeMenuItem != actived || forceRefresh)
            {
                if (SettingTheme == false)
                {
                    // The previous tile goes back to transparent colours and its default icon
                    // before the new one gets the selected colour and icon.
                    if (_activeMenuItem != null)
                    {
                        _activeMenuItem.TileStyle.BackColor = System.Drawing.Color.Transparent;
                        _activeMenuItem.TileStyle.BackColor2 = System.Drawing.Color.Transparent;
                        _activeMenuItem.TileStyle.BorderColor = Color.Transparent;
                        _activeMenuItem.TileStyle.BorderColor2 = Color.Transparent;
                        _activeMenuItem.TileStyle.TextColor = GetThemeColor("left_btn_fore_color");
                        ChangeDefaultImage(_activeMenuItem);
                    }
                    actived.TileStyle.BackColor = GetThemeColor("left_btn_back_color2");
                    actived.TileStyle.BackColor2 = GetThemeColor("left_btn_back_color2");
                    actived.TileStyle.TextColor = GetThemeColor("left_btn_fore_check_color");
                    actived.TileStyle.BorderColor = Color.Transparent;
                    actived.TileStyle.BorderColor2 = Color.Transparent;
                    ChangeSelectImage(actived);
                    // The new tile is recorded only on this restyling path, so a SettingTheme call
                    // leaves _activeMenuItem unchanged.
                    _activeMenuItem = actived;
                }

                MainMenuItem main;
                // The trimmed tile Tag is parsed as a MainMenuItem name. An empty Tag becomes
                // "None", and if parsing fails main keeps the enum's zero value.
                Enum.TryParse(string.IsNullOrEmpty(StringUtils.GetString(actived.Tag)) ? "None" : actived.Tag.ToString().Trim(), out main);
                if (forceRefresh)
                {
                    // Drops the cached history entry for this menu so the module is not taken from
                    // history when it is shown again.
                    CacheManager.RemoveHistory(main);
                }
                if (SettingTheme == false)
                {
                    // Records the shown control; branches that return early give back the previous
                    // _activeTabItem.
                    _activeTabItem = SelectedMenuChanged(main, args);
                }
            }

        }

        /// <summary>
        /// Activates the tile or tiles whose Tag names the given menu. Visibility is not checked,
        /// so a hidden tile such as reportItem can still be activated. If no tile matches, nothing
        /// is shown and the previous _activeTabItem is returned.
        /// </summary>
        public AbstractTabItem StepToMenu(MainMenuItem main, bool forceRefresh=false, object args=null,bool settingTheme=false)
        {
            foreach (BaseItem item in this.mainItemPanel.Items)
            {
                var metroItem = item as MetroTileItem;

                if (metroItem!=null)
                {
                    var tag = StringUtils.GetString(item.Tag);
                    // Tiles with an empty Tag are skipped and never match any menu.
                    if (!string.IsNullOrEmpty(tag))
                    {
                        tag = tag.Trim();
                        // The trimmed tag is compared with the menu by value, under any of its
                        // names. The last matching tile decides _activeTabItem.
                        if (tag.Names(main))
                        {
                            ShowMenu(metroItem,forceRefresh,args, settingTheme);
                        }                 
                    }
                }
            }
            return _activeTabItem;
        }

        /// <summary>
        /// Records a bare modifier press, then looks up main-menu hotkeys for everything else. The
        /// key is always passed on to base, so a hotkey that fires still reaches normal key
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A bare Shift, Alt or Ctrl press is turned into the plain virtual key kept in key.
            switch (keyData)
            {
                case shift:
                    key = Keys.ShiftKey;
                    break;
                case Keys.Menu:
                    key = Keys.Menu;
                    break;
                case control:
                    key = Keys.ControlKey;
                    break;
            }
            // For a bare modifier, keyData becomes the remembered key. If that key is held at this
            // moment, base handles it and no hotkey lookup happens.
            if (keyData == control ||
                keyData == shift ||
                keyData == Keys.Alt ||
                keyData == Keys.Menu)
            {
                keyData = key;
                if (GetAsyncKeyState((int)key) < 0)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }

            // Letter keys with no modifier bits have values 65 to 90; modifier flags push the
            // value far above that range.
            var ch = (int)keyData;
            bool rf = true;
            // For a bare letter, rf ends false when Caps Lock is on, because keyData here is a
            // letter and never Keys.Shift. Letter hotkeys therefore fire only with Caps Lock off.
            if (ch > 64 && ch < 91)
            {
                // 判断大小写

                bool CapsLock = PELLABEX.Common.Utils.InputSimulatorUtils.GetState(PELLABEX.Common.Utils.InputSimulatorUtils.VirtualKeys.Capital);
                if (CapsLock)
                {
                    if (keyData == Keys.Shift)
                    {
                        rf = true;
                    }
                    else
                    {
                        rf = false;
                    }
                }
                else
                {
                    if (keyData == Keys.Shift)
                    {
                        rf = false;
                    }
                    else
                    {
                        rf = true;
                    }
                }
            }
            // Cleared before the lookup so a stale modifier cannot carry into the next key.
            key = Keys.None;

            // Looks up keyData in the MainMenu hotkey group; the hotkey fires only when an item is
            // found and rf is true.
            HookKeyItem hookItem = HookKey.Instance.GetHookKeyItem(HookKeyGroupEnum.MainMenu, keyData);

            if (hookItem != null && rf)
            {
                // 正在设置快捷键时不响应
                AbstractTabItem settingTab = CacheManager.GetHistory(MainMenuItem.SettingMenuItem);
                // While the hotkey settings page has focus, keys pass straight through so the key
                // being assigned is not run as a command.
                if (settingTab != null && settingTab.Name == "HotKeyParameter" && settingTab.ActiveControl != null)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }

                // Only menu-type hotkeys are handled here. The module name is parsed to a
                // MainMenuItem, and a failed parse leaves the zero value.
                if (hookItem.MenuType == HookKeyTypeEnum.Menu)
                {
                    MainMenuItem item;
                    Enum.TryParse(hookItem.ModuleName, out item);
                    // These two menus have no tile of their own, so they go straight to
                    // SelectedMenuChanged. All others go through StepToMenu with forceRefresh,
                    // which highlights the tile and rebuilds the module.
                    if (item == MainMenuItem.CMenu || item == MainMenuItem.BusinessMenuItem)
                    {
                        SelectedMenuChanged(item);
                    }
                    else
                    {
                        StepToMenu(item, true);
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 选择主菜单项变化的事件处理器
        /// </summary>
        /// <param name="item"></param>
        private AbstractTabItem SelectedMenuChanged(MainMenuItem item = MainMenuItem.None,object args=null)
        {
            // The result. It stays null for StockSummary until the authorisation callback runs,
            // and for BusinessMenuItem and CMenu; the final assignment then sets _activeTabItem to
            // null.
            AbstractTabItem iat = null;
            switch (item)
            {
                case MainMenuItem.CashierMenuItem://收银模块                    
                    // The cashier surface comes from cashier_surface_type and defaults to the
                    // normal surface when the key is missing.
                    CashierSurfaceTypeEnum cashierSurfaceType = (CashierSurfaceTypeEnum)Global.Instance.GlobalConfigIntValue("cashier_surface_type", (int)CashierSurfaceTypeEnum.NormalCashierSurface);
                    // Except for the new surface, the theme is derived from theme_type. Under the
                    // default theme type, 1 gives Default and anything else Classic; otherwise 4
                    // gives Blue and anything else Classic.
                    if (cashierSurfaceType != CashierSurfaceTypeEnum.NewCashierSurface)
                    {
                        int themeType = Global.Instance.GlobalConfigIntValue("theme_type", 0);
                        if (Global.Instance.ThemeType == ThemeTypeEnum.Default)
                        {
                            //0经典 1现代
                            if (themeType == 1)
                            {
                                Global.Instance.Theme = ThemeEnum.Default;
                            }
                            else
                            {
                                Global.Instance.Theme = ThemeEnum.Classic;
                            }
                        }
                        else
                        {
                            //以前的主题 0经典 1现代 3支付宝（自助款机收银中屏） 4无人值守
                            if (themeType == 4) // 主题为无人值守的时候，无人值守界面也能展示
                            {
                                Global.Instance.Theme = ThemeEnum.Blue;
                            }
                            else
                            {
                                Global.Instance.Theme = ThemeEnum.Classic;
                            }
                        }
                    }
                    // Visibility and fill are reset before the switch, so leaving the unattended
                    // surface brings the tile column back.
                    mainItemPanel.Visible = true;
                    mainContainer.Dock = DockStyle.Fill;
                    switch (cashierSurfaceType)
                    {
                        case CashierSurfaceTypeEnum.NewCashierSurface: //新收银模式
                            // The new surface always uses the AliPay theme, overriding the choice
                            // above.
                            Global.Instance.Theme = ThemeEnum.AliPay;
                            iat = CacheManager.ShowMainMenuItem<CashierScanMenuItem>(this.mainContainer, item, false, args);
                            _nowActiveTabItem = iat;
                            break;
                        case CashierSurfaceTypeEnum.LeisureCashierSurface: //休闲食品风格
                            iat = CacheManager.ShowMainMenuItem<CashierWhiteMenuItem>(this.mainContainer, item, false, args);
                            _nowActiveTabItem = iat;
                            break;
                        case CashierSurfaceTypeEnum.BlendCashierSurface:
                            iat = CacheManager.ShowMainMenuItem<CashierBlendMenuItem>(this.mainContainer, item, false, args);
                            _nowActiveTabItem = iat;
                            break;
                        // The unattended surface also forces AliPay and hides the tile column, so
                        // the cashier control fills the whole content area.
                        case CashierSurfaceTypeEnum.Unattended: //无人值守
                            Global.Instance.Theme = ThemeEnum.AliPay;
                            iat = CacheManager.ShowMainMenuItem<CashierUnattendedMenuItem>(this.mainContainer, item, false, args);
                            _nowActiveTabItem = iat;
                            mainItemPanel.Visible = false;
                            mainContainer.Dock = DockStyle.Fill;
                            break;
                        default:
                            iat = CacheManager.ShowMainMenuItem<CashierMenuItem>(this.mainContainer, item, false, args);
                            _nowActiveTabItem = iat;
                            break;
                    }
                    // The theme is applied and the control box notified, then the theme number is
                    // saved under operate_remember. The next theme_type read therefore sees the
                    // value chosen here.
                    ApplyTheme();
                    mainControlBox.ThemeChangeEventNotify(null, null);
                    ConfigUtils.SaveConfig("operate_remember", "theme_type", Convert.ToString((int)Global.Instance.Theme));
                    //是否是无人值守模式
                    if (this.mainControlBox.DisplayTitle != null)
                        this.mainControlBox.DisplayTitle(cashierSurfaceType != CashierSurfaceTypeEnum.Unattended);
                    break;
                case MainMenuItem.TakeOutMenuItem: //  外卖模块
                    iat = CacheManager.ShowMainMenuItem<TakeOutMenuItem>(this.mainContainer, item);
					break;
                case MainMenuItem.PromotionMenuItem://促销活动模块
                    iat = CacheManager.ShowMainMenuItem<PromotionModuleControl>(this.mainContainer, item);
					break;

                case MainMenuItem.TradeQueryItem:
                    iat = CacheManager.ShowMainMenuItem<PELLABEX.Template.Report.SalesListControl>(this.mainContainer, item);
                    break;

                case MainMenuItem.SettingMenuItem://系统设置模块
                    iat = CacheManager.ShowMainMenuItem<SettingMenuItem>(this.mainContainer, item);
					break;
                case MainMenuItem.WaitMenuItem://挂单模块
                    iat = CacheManager.ShowMainMenuItem<WaitMenuItem>(this.mainContainer, item);
					break;
                case MainMenuItem.ReportMenuItem://报表模块
                    iat = CacheManager.ShowMainMenuItem<ReportMenuItem2>(this.mainContainer, item);
                    break;
                case MainMenuItem.VipMenuItem://会员模块
                    iat = CacheManager.ShowMainMenuItem<VipMenuItem>(this.mainContainer, item);
					break;
                case MainMenuItem.StockSummary: //库存统计
                    {
                        ModuleKeyCode moduleKeyCode = ModuleKeyCode.库存统计;

                        // The stock summary is shown only from the callback that CheckAuthz runs
                        // after permission is granted. Whether iat is set before this method
                        // returns depends on when CheckAuthz calls back.
                        Action<Tuple<decimal, decimal, List<string>, Worker>> action =
                            (arg) =>
                            {
                                iat = CacheManager.ShowMainMenuItem<StockSummaryParameter>(this.mainContainer, item);
                            };

                        AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), moduleKeyCode,
                            PermissionUtils.GetModulePermission(moduleKeyCode),
                            null,
                            action);
                    }

                    break;
                case MainMenuItem.BespeakMenuItem: //预约定制
                    iat = CacheManager.ShowMainMenuItem<BespeakModuleControl>(this.mainContainer, item);
                    break;

                case MainMenuItem.QuickReturnMenuItem: // 快速退货模块
                // Both cases rebuild the cashier surface and then ask it to run the matching
                // module with its permission code, or an empty code when PermissionDic has none.
                case MainMenuItem.交班:
                    ShowMenu(metroMenuCashier, true);
                    ModuleKeyCode tempModuleKeyCode = item == MainMenuItem.交班 ? ModuleKeyCode.交班 : ModuleKeyCode.快速退货;
                    (_nowActiveTabItem as CashierMenuBase).MenuAction(tempModuleKeyCode, PermissionUtils.PermissionDic.ContainsKey(tempModuleKeyCode) ? PermissionUtils.PermissionDic[tempModuleKeyCode].Code : "", false, null);
                    // Returns early, so _activeTabItem keeps the cashier control set by the
                    // ShowMenu call above.
                    return _activeTabItem;

                case MainMenuItem.MoreMenuItem:                                                                             // 更多模块                    
                    // The More tile only opens a popup, so no tile stays highlighted.
                    ClearMenuSelection();

                    // Reuses an already open popup form instead of creating a second one.
                    MoreMenuPopForm popForm2 = Application.OpenForms["MoreMenuPopForm"] as MoreMenuPopForm;
                                            
                    if (popForm2 == null)
                    {
                        popForm2 = new MoreMenuPopForm();
                    }

                    // Maps each More entry to the aliases accepted in the module table. For
                    // example 盘点单 matches a module whose Alias is 盘点单 or 商品盘点单.
                    Dictionary<string, string[]> aliasMap = new Dictionary<string, string[]>
                    {
                        { "要货单", new string[] { "要货单" } },     // 50005 
		                { "盘点单",new string[] { "盘点单", "商品盘点单" }},    // 50004
                        { "快速盘点", new string[] {"快速盘点"} },    // 50012
		                { "礼品卡", new string[] { "礼品卡" } },     // 40002
		                { "计次消费", new string[] { "计次消费" } },    // 50013
		                { "计次充值", new string[] { "计次充值" } },    // 50014
		                { "缴款单", new string[] { "缴费单", "缴款单" } },   // 50002
		                { "报损单", new string[] { "报损单", "报损" } },    // 50003
		                { "采购入库", new string[] { "采购入库", "采购入库单" } },   // 50001
		                { "批发出库", new string[] { "批发出库", "批发", "批发订单" } }   // 40004
                    };
                    // The KeyCode used for a placeholder module when the table has no enabled
                    // match, for example 报损单 gets KeyCode 报损.
                    Dictionary<string, string> aliaMap = new Dictionary<string, string>
                    {
                        { "要货单", "要货单" },     // 50005 
		                { "盘点单","商品盘点单" },    // 50004
                        { "快速盘点", "快速盘点" },    // 50012
		                { "礼品卡", "礼品卡" },     // 40002
		                { "计次消费", "计次消费" },    // 50013
		                { "计次充值", "计次充值" },    // 50014
		                { "缴款单", "缴款单" },   // 50002
		                { "报损单", "报损" },    // 50003
		                { "采购入库", "采购入库" },   // 50001
		                { "批发出库", "批发订单" }   // 40004
                    };

                    List<Module> list = new List<Module>();
                    List<Module> dbModuleList = DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module);

                    // Keeps only POS and Non_ControlMenu modules. If the cache returned null, the
                    // list stays null and every entry becomes a placeholder.
                    dbModuleList = dbModuleList?.FindAll(x => x.Area == ModuleArea.POS.ToString() || x.Area == ModuleArea.Non_ControlMenu.ToString());

                    foreach (string alias in aliasMap.Keys)
                    {
                        // Picks the first enabled module whose Alias is one of the accepted
                        // aliases for this entry.
                        Module module = dbModuleList?.FirstOrDefault(x => x.Enable == 1 && aliasMap[alias].Contains(x.Alias));

                        if (module == null)
                        {
                            module = new Module
                            {
                                Alias = alias,
                                KeyCode = aliaMap.TryGetValue(alias, out string temp) ? temp : alias,
                                Enable = 1
                            };
                        }
                        // The Alias is set to the map key even for a module found in the cache, so
                        // the popup shows the canonical name. The list keeps the map's ten entries
                        // in their order.
                        module.Alias = alias;
                        list.Add(module);
                    }

                    // Close clears the highlight. Preview rebuilds the cashier surface and runs
                    // the chosen module's KeyCode on it; a KeyCode that does not parse leaves the
                    // enum's zero value.
                    Action<TransparentEventArgs> transparentEventAction = (arg) => {
                        switch (arg.Action)
                        {
                            case TransparentAction.Close:
                                ClearMenuSelection();
                                break;
                            case TransparentAction.Preview:
                                if (arg.Data is Module module)
                                {
                                    ShowMenu(metroMenuCashier, true, null);
                                    ClearMenuSelection();
                                    Enum.TryParse(module.KeyCode, out ModuleKeyCode moduleKey);
                                    (_nowActiveTabItem as CashierMenuBase).MenuAction(
                                        moduleKey,
                                        PermissionUtils.PermissionDic.ContainsKey(moduleKey) ? PermissionUtils.PermissionDic[moduleKey].Code : "",
                                        false, null);
                                }
                                break;
                            default:
                                break;
                        }
                    };

                    List<BaseItem> baseItems = mainItemPanel.Items.Cast<BaseItem>().ToList();
                    MetroTileItem metroTileItem = baseItems.FirstOrDefault(x => x.Name == "mtiMore") as MetroTileItem;

                    // The More tile's index in the item list. 6 is its position in the designer
                    // list and is used when the tile is not found; hidden tiles still count toward
                    // the index.
                    int order = baseItems.IndexOf(metroTileItem);
                    if (order < 0)
                    {
                        order = 6;
                    }                   

                    // Computes the centre of the More tile from its row. With height 58 and
                    // spacing 8 the step is 66, so index 6 gives a centre 6*66+29 = 425 below the
                    // panel top.
                    int btnHeight = metroTileItem?.TileSize.Height ?? 58;
                    int btnStep = btnHeight + mainItemPanel.ItemSpacing;
                    Point pLocation = new Point(mainItemPanel.Left + mainItemPanel.Width / 2, mainItemPanel.Top + order * btnStep + btnHeight / 2);
                    Point pScreen = this.PointToScreen(pLocation);
                    // A 60x58 rectangle centred on that point stands in for the button when
                    // positioning the popup.
                    Rectangle btnRect = new Rectangle(pScreen.X - 30, pScreen.Y - 29, 60, 58);

                    popForm2.RefreshUi(list);
                    
                    Rectangle mainRect = new Rectangle(PointToScreen(mainContainer.Location), mainContainer.Size);
                    // The popup rectangle depends on the number of entries, the button rectangle
                    // and the content area on screen.
                    Rectangle popRect = popForm2.CalculatePopRect(list.Count, btnRect, mainRect);

                    // Shows the popup over a dark overlay at 0.8 opacity with the callback above.
                    TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), popForm2, popRect, 0.8, transparentEventAction, null, null, "#000000");

                    // The position is set again after ShowForm so the popup sits exactly at the
                    // computed rectangle, then it is activated.
                    popForm2.Dock = DockStyle.None;
                    popForm2.StartPosition = FormStartPosition.Manual;
                    popForm2.Location = popRect.Location;
                    popForm2.Size = popRect.Size;
                    popForm2.Activate();

                    return _activeTabItem;
                case MainMenuItem.PurchaseMenuItem:  //采购模块
                    iat = CacheManager.ShowMainMenuItem<PurchaseModuleControl>(this.mainContainer, item);
                    break;
                case MainMenuItem.BusinessMenuItem: //业务
                    // The business page is shown, but its control is not assigned to iat, so
                    // _activeTabItem becomes null.
                    CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.mainContainer, MainMenuItem.BusinessMenuItem);

                    break;
                case MainMenuItem.CMenu:       //进入后台
                    // Offline, only a toast appears and no browser opens.
                    if (!Global.Instance.Online)
                    {
                        this.ShowToastNotify(this, "网络异常，请检查网络");
                    }
                    else
                    {
                        // The default address is the admin index. With an auth token, the token,
                        // POS number and login log id go into the path and query; TrimEnd prevents
                        // a double slash.
                        string targetUrl = WebBrowUtils.GetRequestURl() + "/admin/index";
                        if (!string.IsNullOrEmpty(Global.Instance.Worker.AuthToken))
                        {
                            targetUrl = WebBrowUtils.GetRequestURl().TrimEnd('/') + "/admin/webindex/" + Global.Instance.Worker.AuthToken + "?posNo=" + Global.Instance.Authc.PosNo + "&id=" + Global.Instance.Worker.LoginLogId;
                        }
                        BrowserHelper.OpenBrowserUrl(targetUrl);
                    }
                    
                    break;
                // Any other value, including None from an empty Tag, shows the WaitMenuItem page.
                default: 
                    iat = CacheManager.ShowMainMenuItem<WaitMenuItem>(this.mainContainer, item);

                    break;
            }

            _activeTabItem = iat;
            

            return iat;
        }

        private AbstractTabItem SetCashierMenuItem(MainMenuItem item, object args)
        {            
            // Switches to the cashier tile first, then builds the surface configured for quick
            // return or 快速减品.
            this.StepToMenu(MainMenuItem.CashierMenuItem);

            int cashierSurfaceType = Common.Global.Instance.GlobalConfigIntValue("cashier_surface_type", (int)CashierSurfaceTypeEnum.NormalCashierSurface);
            // Only QuickReturnMenuItem maps to 快速退货; every other item runs 快速减品.
            ModuleKeyCode moduleKeyCode = (item == MainMenuItem.QuickReturnMenuItem ? ModuleKeyCode.快速退货 : ModuleKeyCode.快速减品);
            // The history entry under item is removed, so the surface is built fresh under that
            // key.
            CacheManager.RemoveHistory(item);
            AbstractTabItem iat = null;
            // Surface types are compared as integers here: 1 is scan, 2 white, 3 blend and 0
            // normal. For 1, the later else-if chain is also evaluated but matches nothing.
            if(cashierSurfaceType == (int)CashierSurfaceTypeEnum.NewCashierSurface)
            {
                iat = CacheManager.ShowMainMenuItem<CashierScanMenuItem>(this.mainContainer, item, false, args);
                var o = iat as CashierScanMenuItem;
                o.MenuAction(moduleKeyCode, "", false, null);
            }
            if (cashierSurfaceType == (int)CashierSurfaceTypeEnum.LeisureCashierSurface)
            {
                iat = CacheManager.ShowMainMenuItem<CashierWhiteMenuItem>(this.mainContainer, item, false, args);
                var o = iat as CashierWhiteMenuItem;
                o.MenuAction(moduleKeyCode, "", false, null);
            }
            else if (cashierSurfaceType == (int)CashierSurfaceTypeEnum.BlendCashierSurface)
            {
                iat = CacheManager.ShowMainMenuItem<CashierBlendMenuItem>(this.mainContainer, item, false, args);
                var o = iat as CashierBlendMenuItem;
                o.MenuAction(moduleKeyCode, "", false, null);
            }
            else if (cashierSurfaceType == (int)CashierSurfaceTypeEnum.NormalCashierSurface)
            {
                iat = CacheManager.ShowMainMenuItem<CashierMenuItem>(this.mainContainer, item, false, args);
                var o = iat as CashierMenuItem;
                o.MenuAction(moduleKeyCode, "", false, null);
            }
            return iat;
        }

        public void ChangeCashierMenuItem(ModuleKeyCode moduleKeyCode)
        {
            
            // Runs only when the module has an entry in PermissionDic. It forces the normal
            // surface, shows CashierMenuItem and runs the module with its permission code.
            if (PermissionUtils.PermissionDic.TryGetValue(moduleKeyCode, out PermissionObject permissionObject)) {
                OnChangeCashierType(null, null);
                var o = CacheManager.ShowMainMenuItem<CashierMenuItem>(this.mainContainer, MainMenuItem.CashierMenuItem) as CashierMenuItem;
                o.MenuAction(moduleKeyCode, permissionObject.Code, false, null);
            }
        }

        private void ClearMenuSelection()
        {
            // Restores the active tile's text colour and default icon, then forgets it. Every
            // tile's background and border then go transparent.
            if(_activeMenuItem != null)
            {
                _activeMenuItem.TileStyle.TextColor = GetThemeColor("left_btn_fore_color");
                ChangeDefaultImage(_activeMenuItem);
                _activeMenuItem = null;
            }
            foreach(var i in mainItemPanel.Items)
            {
                var item = i as MetroTileItem;
                if (item != null)
                {
                    item.TileStyle.BackColor = Color.Transparent;
                    item.TileStyle.BackColor2 = Color.Transparent;
                    item.TileStyle.BorderColor = Color.Transparent;
                    item.TileStyle.BorderColor2 = Color.Transparent;
                }
            }
        }

        private void OnTouchClick(object sender, EventArgs e)
        {
            TouchLabelX t = sender as TouchLabelX;
            // Any footer label click clears the tile highlight first, because these labels are not
            // in the tile option group.
            this.ClearMenuSelection();

            if (t.Name == "touchBusiness")
            {
                CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.mainContainer, MainMenuItem.BusinessMenuItem);
                return;
            }
            // Same browser path as the CMenu branch in SelectedMenuChanged: a toast when offline,
            // otherwise the admin address, with the token form when a token exists.
            if (t.Name == "touchEstore")
            {

                if (!Global.Instance.Online)
                {
                    this.ShowToastNotify(this, "网络异常，请检查网络");
                    return;
                }
                string targetUrl = WebBrowUtils.GetRequestURl() + "/admin/index";
                if (!string.IsNullOrEmpty(Global.Instance.Worker.AuthToken))
                {
                    targetUrl = WebBrowUtils.GetRequestURl().TrimEnd('/') + "/admin/webindex/" + Global.Instance.Worker.AuthToken + "?posNo=" + Global.Instance.Authc.PosNo + "&id=" + Global.Instance.Worker.LoginLogId;
                }
                BrowserHelper.OpenBrowserUrl(targetUrl);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // In the designer only base loading runs; subscriptions, device startup and data
            // loading are skipped.
            base.OnLoad(e);
            //设计器下退出执行
            if (this.DesignMode)
            {
                return;
            }
            // Subscribes the five message topics this window reacts to: takeaway counts, clock
            // ticks, top-level messages, theme changes and store notices.
            MsgEvent.Receive("menutitle:notify", new EventHandler<MsgEventArgs>(this.EventNotify), this, false);
            MsgEvent.Receive("system:clock", new EventHandler<MsgEventArgs>(this.OneMinuteEventNotify), null, false);
            MsgEvent.Receive("topmain:notify", new EventHandler<MsgEventArgs>(this.TopMainEventNotify), null, false);
            MsgEvent.Receive(PELLABEX.Common.Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(this.ThemeChangeEventNotify), null, false);
            MsgEvent.Receive("store:notify", new EventHandler<MsgEventArgs>(this.NotifyChangeEventNotify), null, false);
            mainControlBox.ShowIconBox = true;
            mainControlBox.CloseClick += new EventHandler(OnControlBoxCloseClick);
            mainControlBox.MinimizedClick += new EventHandler(OnControlBoxMinimizedClick);
            mainControlBox.ThemeClick += new EventHandler(OnControlBoxThemeClick);
            mainControlBox.StoreClick += new EventHandler(this.OnControlBoxStoreClick);
            mainControlBox.DownloadClick += new EventHandler(this.DownloadClick);
            mainControlBox.NotifyStatusClick += new EventHandler(this.OnChangeNotifyStatus);
            mainControlBox.UnttendClick += new Action(MainControlBox_UnttendClick);
            mainControlBox.QuickMenuClick += new EventHandler(OnQuickMenuClick);

            //触发要hide左侧菜单
            mainControlBox.HideLeftMenu = () =>
            {
                if ((CashierSurfaceTypeEnum)Common.Global.Instance.GlobalConfigIntValue("cashier_surface_type", (int)CashierSurfaceTypeEnum.NormalCashierSurface) == CashierSurfaceTypeEnum.Unattended)
                {
                    // 任务 43847 无人值守不支持
                    return;
                }
                mainItemPanel.Visible = !mainItemPanel.Visible;
                ConfigUtils.SaveConfig("left_menu_show_group", "left_menu_show_type", mainItemPanel.Visible ? "1" : "0");
                if (!mainItemPanel.Visible)
                {
                    this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                else
                {
                    // With the column shown, both dock left and the content width is the rest of
                    // the panel, for example 1036 - 76 = 960 as in the designer layout.
                    mainItemPanel.Dock = DockStyle.Left;
                    this.mainContainer.Dock = System.Windows.Forms.DockStyle.Left;
                    this.mainContainer.Width = this.panelContainer.Width - mainItemPanel.Width;
                }
            };

            mainItemPanel.MouseDown += new MouseEventHandler(this.OnMainItemMouseDown);
            touchEstore.TouchClick += new EventHandler(this.OnTouchClick);
            touchBusiness.TouchClick += new EventHandler(this.OnTouchClick);
            // Reloads configuration before the left menu state and theme are read below.
            Global.Instance.ReloadConfig();


            //左侧菜单
            mainItemPanel.Visible = Global.Instance.GlobalConfigStringValue("left_menu_show_type", "1") == "1";
            if (!mainItemPanel.Visible)
            {
                this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            else
            {
                mainItemPanel.Dock = DockStyle.Left;
                this.mainContainer.Dock = System.Windows.Forms.DockStyle.Left;
                this.mainContainer.Width = this.panelContainer.Width - mainItemPanel.Width;
            }

            // Forces a reload of the system settings cache before the settings below are read.
            DataCacheManager.GetCacheList<LineSystemSet>(DataCacheEnum.SystemSet, true);
            Global.Instance.Theme = (ThemeEnum)Global.Instance.GlobalConfigIntValue("theme_type", 0);
            // Training mode is switched on only when training_mode_enable is true; otherwise the
            // mode is reset to None.
            if (Common.Global.Instance.GlobalConfigBoolValue("training_mode_enable", false))
            {
                Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.TrainingModel;
                this.LOGGER.Info("练习模式已开启！");
            }
            else
            {
                Common.Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.None;
            }
            // Shows tenant and store as "tenant—store", using the TenantId when TenantInfo is
            // null.
            mainControlBox.MoreInfo = string.Format("{0}—{1}", Global.Instance.TenantInfo != null ? Common.Global.Instance.TenantInfo.Name : Global.Instance.Store.TenantId, Common.Global.Instance.Store.Name);
            // Presets the active tile to cashier. The ShowMenu call below still runs because it
            // passes forceRefresh.
            this._activeMenuItem = this.metroMenuCashier;
            this.mainControlBox.Title = "V6.0";

            this.mainControlBox.NetworkStatus = Common.Global.Instance.Online;
            this.mainControlBox.NotifyStatus = true;

            //加载任务，异步加载数据
            Task.Factory.StartNew(new Action(() =>
            {
                lblVersion.Text = "版本" + Environment.NewLine + "V" + Application.ProductVersion;
                lblVersion.Invalidate();

                 //初始化收银权限            
                OrderUtils.Instance.InitPermission();
                this.MainFunctionControl();               

                OrderUtils.Instance.BuilderShiftLog();

                // The first call displays the cashier surface. ShowMenu with forceRefresh then
                // highlights the tile, drops the cached entry and runs SelectedMenuChanged again.
                SelectedMenuChanged(MainMenuItem.CashierMenuItem);
                ShowMenu(metroMenuCashier, true);

                ConfigUtils.RefreshEnablePrintPackageLabel();

                #region m1秘钥设置
                // When the system set holds a value, it is decrypted with DesUtils. Key a is the
                // UTF-8 bytes of the plain text and key b the UTF-8 bytes of the same text
                // reversed; any failure is only logged.
                string card = DataCacheManager.GetLineSystemSet("SYSTEM", "system_ic_m1_password");
                if (!string.IsNullOrEmpty(card))
                {
                    try
                    {
                        string verifyUser = Global.Instance.Authc.TenantId.PadLeft(8, '0');//授权接口获取的内容
                        string verifyUser2 = Global.Instance.Authc.TenantId.PadRight(8, '0');//授权接口获取的内容

                        string unCard = DesUtils.Decrypt(card);

                        Global.Instance.card_key_a = Encoding.UTF8.GetBytes(unCard);//card_key_a

                        char[] charArray = unCard.ToArray<char>();
                        Array.Reverse(charArray);
                        Global.Instance.card_key_b = Encoding.UTF8.GetBytes(new string(charArray));

                    }
                    catch(Exception ex)
                    {
                        this.LOGGER.Error(ex, "设置M1卡a、b密码异常");
                    }
                }
                #endregion

            }), CancellationToken.None, TaskCreationOptions.None,
            TaskScheduler.FromCurrentSynchronizationContext()
            ).ContinueWith(task =>
            {
                // Starts the MQTT download task and client after the UI step, with
                // MqttMsgDealUtils handling incoming messages.
                MqttMsgDealUtils.StartDownTask();

                //启动mqtt 客户端
                MqttClientUtils.Instance.MsgDeal = MqttMsgDealUtils.MsgDeal;
                MqttClientUtils.Instance.Startup(null);

                HttpClientUtils.IsChromiumExists = NUI.Adapter.ChromiumStartupSettings.IsRuntimeExists();
                   
            }).ContinueWith(task =>
            {
                // 初始化小票模板
                DataCacheManager.GetCacheList<PrinterTicket>(DataCacheEnum.PrintTicketSetting);
                // 初始化小票打印图片
                DataCacheManager.GetCacheList<PrintImg>(DataCacheEnum.PrintImg);
                // Loads the ticket templates, ticket images and system settings caches before the
                // pay mode check reads its cache.
                DataCacheManager.GetCacheList<LineSystemSet>(DataCacheEnum.SystemSet);

                //检查是否有拼接支付配置
                List<PayMode> payModeList = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode);
                // The pay mode check can rewrite pos_pay_mode rows and refresh the cache.
                CheckPayModeSetting(payModeList);
            }).ContinueWith(task =>
            {
                HotSellingUtils.LoadConfigHotSellingProduct();
            }).ContinueWith(task =>
            {
                this.UploadLocalPayParameter();
            }).ContinueWith(task =>
            {
                this.InstallPrintImg();
            }).ContinueWith(task =>
            {
                //自动传秤
                BarcodeScaleUtils.AutoTransferBarcodeScale();
            }).ContinueWith(task =>
            {
                // Retries until a store config is available. continue still runs the finally
                // block, so every attempt, including the successful one, is followed by a 5 second
                // sleep; exceptions are logged and retried.
                while (true)
                {
                    try
                    {
                        var config = StoreUtils.GetStoreConfigFromCache();
                        if (config == null)
                        {
                            continue;
                        }

                        // 处理是否过期
                        if (config.AlertMsgs != null)
                        {

                            // Each alert message opens a modal top-most dialog on the UI thread,
                            // one after another.
                            foreach (string msg in config.AlertMsgs)
                            {

                                this.UIControlSafeInvoke(() =>
                                {
                                    Form dialogForm = new DialogForm("过期提示", msg, MessageBoxButtons.OK, true);

                                    dialogForm.TopMost = true;

                                    dialogForm.ShowDialog(this);
                                });
                            }
                        }

                        //门店是否开通商品辅码
                        ConfigUtils.SaveConfig("system_default", "system_default_enable_colorsize", config.EnabledColorSize.ToString());

                        // 设置即将过期时间
                        this.UIControlSafeInvoke(() =>
                        {
                            // The expiry date is passed to the control box on the UI thread, and
                            // the loop then exits.
                            this.mainControlBox.SetStoreExpireDate(config.ExpireDate);
                        });

                        break;
                    }
                    catch (Exception ex)
                    {
                        this.LOGGER.Error(ex, "检查有效期错误！");
                    }
                    finally
                    {
                        Thread.Sleep(5 * 1000);
                    }
                }
            });

            // Device services start on a separate pool task that runs alongside the startup chain.
            Task.Run(() => {
               
                //自动传智能电子秤服务
                AISteelyardUtil.Start();
                BarcodeScaleUtils.Start();
                //视频播报
                VideoAttachlApi.StartVideoAttach();
                PELLABEX.Core.RFID.RFIDApi.Instance.RFIDStart(false);
            });

            //外呼副屏
            LoadingViceScreen();

            // Alipay NFC starts unless enable_Zfb_nfc is set to false; a missing key counts as
            // true.
            if (Global.Instance.GlobalConfigBoolValue("enable_Zfb_nfc", true))
            {
                PELLABEX.Core.NFC.Ali.AbcpInvoke.AliNfcInit();
            }   

        }

        private void MainControlBox_UnttendClick()
        {
            // Acts only on the unattended surface and only after the user confirms, then needs the
            // 退出无人值守 permission.
            int type = Common.Global.Instance.GlobalConfigIntValue("cashier_surface_type", (int)CashierSurfaceTypeEnum.NormalCashierSurface);
            // 返回正常收银界面的时候，做权限校验 权限：无人值守模式;
            if (type == (int)CashierSurfaceTypeEnum.Unattended && DialogForm.ShowConfirm(this, "操作提醒", "您确定是要退出无人值守模式?"))
            {
                Action<Tuple<decimal, decimal, List<string>, Worker>> action =
                    (arg) =>
                    {
                        //写入业务日志
                        string remark = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]退出[无人值守]操作]";
                        LogUtils.WriteLog(LogAction.Common, ModuleKeyCode.退出无人值守, remark);

                        // Restores the surface saved before unattended mode, defaulting to "0". A
                        // saved value equal to the unattended type also falls back to "0", so the
                        // window cannot return to unattended. For example a saved "2" restores
                        // surface 2.
                        string value = Global.Instance.GlobalConfigStringValue("unattended_before_cashier_item", "0");
                        if (value == type.ToString())
                        {
                            value = "0";
                        }
                        // The new type is saved and the operate_remember group reloaded before
                        // ShowMenu, so the cashier rebuild reads the restored type.
                        ConfigUtils.SaveConfig("operate_remember", "cashier_surface_type", value);
                        Global.Instance.ReloadConfig("operate_remember");
                        ShowMenu(metroMenuCashier, true);
                    };
                AuthzUtils.Instance.CheckAuthz(this,
                    this.FindForm(),
                    this.FindForm(),
                    ModuleKeyCode.退出无人值守,
                    PermissionUtils.GetModulePermission(ModuleKeyCode.退出无人值守),
                    null,
                    action);
            }
        }

        private void DownloadClick(object sender, EventArgs e)
        {
            // The flyout closes on an outside click, when the parent form deactivates or when it
            // is resized.
            Flyout popup = new Flyout();
            popup.DisplayMode = eFlyoutDisplayMode.Manual;                      
            popup.Parent = this;            
            popup.CloseMode = eFlyoutCloseMode.ClickOutside | eFlyoutCloseMode.ParentFormDeactivate | eFlyoutCloseMode.ParentResize;
            popup.DeepIntegration = true;
            popup.TopMost = true;
            popup.DropShadow = true;
            popup.BorderColor = Color.White;
            popup.BackColor = Color.White;

            Control con = sender as Control;
            Point pot = con.PointToScreen(Point.Empty);
            var cashierSurfaceTypeInt = Global.Instance.GlobalConfigIntValue("cashier_surface_type", (int)CashierSurfaceTypeEnum.NormalCashierSurface);
            CashierSurfaceTypeEnum typeEnum = (CashierSurfaceTypeEnum)cashierSurfaceTypeInt;

            var selectDownloadControl = new SelectDownloadControl()
            {
                DownloadControlAction = (type) =>
                {
                    // Type 0 opens the data download form over a dark overlay, reusing an open
                    // instance. Any other type downloads product pictures.
                    if (type == 0)
                    {
                        DownloadForm downloadForm = Application.OpenForms["DownloadForm"] as DownloadForm;

                        if (downloadForm == null)
                        {
                            downloadForm = new DownloadForm();
                        }

                        TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), downloadForm, 0.8f, null, null, null, null, "#000000");
                    }
                    else
                    {
                        try
                        {
                            // Picture download is refused on the unattended surface with a toast;
                            // otherwise it asks for confirmation first.
                            if (typeEnum == CashierSurfaceTypeEnum.Unattended)
                            {
                                // 无人值守界面不支持下载商品图片
                                 this.ShowToastNotify(this, "无人值守模式下载商品图片暂不可用");
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "提示", "是否确定下载商品图片？"))
                            {
                                DownloadPictureForm downloadPictureForm = Application.OpenForms["DownloadPictureForm"] as DownloadPictureForm;

                                if (downloadPictureForm == null)
                                {
                                    downloadPictureForm = new DownloadPictureForm();
                                }

                                Action<TransparentEventArgs> action =
                                    (args) =>
                                    {                                        
                                    };
                                TransparentFormExt.CreateInstrance().ShowForm(
                                    this,
                                    this.FindForm(),
                                    this.FindForm(),
                                    downloadPictureForm,
                                    0.3, action);
                                downloadPictureForm.RefreshUi();
                            }
                        }
                        catch (Exception ex)
                        {
                            LOGGER.Error(ex, "下载商品图片异常");
                        }
                    }
                }
            };
           
            // The flyout pointer sits 100 px into the popup and the popup starts 86 px left of the
            // button. On the unattended surface these are 145 and 132, which shifts the popup
            // further left.
            int poX = 100;
            Point poLocation = new Point(pot.X - 91 + 5, pot.Y + con.Height);
            if (typeEnum == CashierSurfaceTypeEnum.Unattended)
            {
                poX = 145;
                poLocation.X = pot.X - 137 + 5;
            }

            var poRect = new Rectangle(poLocation, new Size(233, 81));

            popup.Content = selectDownloadControl;
            popup.Show(poRect, ePointerSide.Top, poX, sender as Control);            
        }
        
        protected void EventNotify(object sender, MsgEventArgs args)
        {
            // Data must be a list. Anything else is only logged.
            List<object> list = args.Data as List<object>;
            if(list != null)
            {
                // Adds the count string in Item3 of every takeaway tuple; other list entries are
                // skipped. For example "2" and "0" give a total of 2.
                int total = 0;
                foreach(var i in list)
                {
                    var item = i as Tuple<WaimaiEnum, MenuTileNotifyType, string, TakeoutTypeEnum>;
                    if (item != null)
                    {
           
                        total += Common.Utils.StringUtils.GetInt(item.Item3);    //更新到菜单上的数量
                    }
                }
                foreach (var i in mainItemPanel.Items)
                {
                    var item = i as MetroTileItem;
                    if (item != null)
                    {
                        string tag = Common.Utils.StringUtils.GetString(item.Tag).Trim();
                        if (!string.IsNullOrEmpty(tag))
                        {
                            // The first tile whose Tag names the takeaway menu gets the mark 新
                            // when the total is positive and an empty mark otherwise, and the
                            // method returns after it.
                            if (tag.Names(MainMenuItem.TakeOutMenuItem))
                            {
                                string str = string.Empty;
                                if (total > 0)
                                {
                                    str = "新";
                                }
                                item.NotificationMarkText = str;
                                return;
                            }
                        }
                    }
                }
            }else
            {
                LOGGER.Error(">>>>>>>>>>>>>>>>>>>>> 外卖消息异常，消息data为空");
            }
        }

        /// <summary>
        /// 操作主菜单和功能菜单的 功能权限控制
        /// </summary>
        private void MainFunctionControl()
        {
            try
            {
                // With an empty permission list nothing changes and the tiles keep their designer
                // visibility.
                List<string> permissionList = Global.Instance.Worker.Permission;
                if (permissionList.Count > 0)
                {
                    bool takeawayFlag = false;
                    bool memberFlag = false;
                    bool stockFlag = false;
                    bool saleFlag = false;

                    // Each of the four tiles is visible only if one of its listed permission codes
                    // is present. The cashier, more and setting tiles are never changed here.
                    permissionList.ForEach(x =>
                    {
                        if (x.Equals("60001") || x.Equals("60002"))
                        {
                            takeawayFlag = true;
                        }
                        else if (x.Equals("10009"))
                        {
                            memberFlag = true;
                        }
                        else if (x.Equals("50019"))
                        {
                            stockFlag = true;
                        }
                        else if (x.Equals("30001"))
                        {
                            saleFlag = true;
                        }
                    });
                    
                    takeawayItem.Visible = takeawayFlag;
                    memberItem.Visible = memberFlag;
                    stockItem.Visible = stockFlag;
                    mtiTradeQueryItem.Visible = saleFlag;
                }
            }catch(Exception ex)
            {
                LOGGER.Error(ex, "处理主菜单权限异常");
            }
        }

        #region 屏蔽双界面
        public void OnChangeCashierType(object sender, EventArgs e)
        {
            // Always asks for the normal surface; ChangeCashierType keeps unattended if that is
            // the current type.
            this.ChangeCashierType(CashierSurfaceTypeEnum.NormalCashierSurface);
        }
        #endregion

        /// <summary>
        /// 切换收银 风格
        /// </summary>
        /// <param name="changeTo"></param>
        /// <returns></returns>
        public void ChangeCashierType(CashierSurfaceTypeEnum changeTo = CashierSurfaceTypeEnum.NormalCashierSurface)
        {
            //无人值守的菜单项不准换类型 将无法再打开...
            //会有收银类型的 选项..
            CashierSurfaceTypeEnum type = (CashierSurfaceTypeEnum)Global.Instance.GlobalConfigIntValue("cashier_surface_type", (int)CashierSurfaceTypeEnum.NormalCashierSurface);
            // When the saved type is unattended, the requested type is ignored and unattended is
            // kept.
            if (type == CashierSurfaceTypeEnum.Unattended)
            {
                changeTo = type;
            }
            CashierMenuBase baseMenu = null;
            switch (changeTo)
            {
                case CashierSurfaceTypeEnum.NormalCashierSurface:
                    baseMenu = new CashierMenuBase();
                    break;
                case CashierSurfaceTypeEnum.NewCashierSurface:
                    baseMenu = new CashierScanMenuItem();
                    break;
                case CashierSurfaceTypeEnum.LeisureCashierSurface:
                    baseMenu = new CashierWhiteMenuItem();
                    break;
                case CashierSurfaceTypeEnum.BlendCashierSurface:
                    baseMenu = new CashierBlendMenuItem();
                    break;
                case CashierSurfaceTypeEnum.Unattended:
                    baseMenu = new CashierUnattendedMenuItem();
                    break;
            }
            // A new surface instance is created only to call ChangeSurfaceType. A value outside
            // the listed cases leaves baseMenu null and skips the call.
            baseMenu?.ChangeSurfaceType();
            // The requested type is saved. StepToMenu then runs with settingTheme true, so
            // ShowMenu only removes the cashier entry from CacheManager history; the highlight and
            // the displayed control stay as they are.
            ConfigUtils.SaveConfig("operate_remember", "cashier_surface_type", Convert.ToString((int)changeTo));
            //如果之前是无人值守的类型进行更迭..需要刷新界面..
            StepToMenu(MainMenuItem.CashierMenuItem, true,null, true);
        }

        private void OnChangeNotifyStatus(object sender, EventArgs e)
        {

            // Returns at once when LoadNetwork reports false.
            if (!LoadNetwork())
            {
                return;
            }
            // The check and the set happen under one lock, so two fast clicks cannot both start a
            // request.
            lock (_lock)
            {
                if(changeStatusParam)
                {
                    this.ShowToastNotify(this, "正在加载，请勿多次点击");
                    return;
                }
                changeStatusParam = true;
            }

            #region 通知消息
            int noticeStatus = 0;  //全部未读消息
            // The notice list is fetched on a pool thread, and the continuation also runs off the
            // UI thread, which is why the form is opened through UIControlSafeInvoke.
            Task.Factory.StartNew<Tuple<bool, int, string, BasePagerResponseData<NoticeDetailInfo>>>(() =>
            {
                //------------------门店接收 通知已发消息----------------------------
                LOGGER.Info("收银员:{0}开始接收门店消息列表", Common.Global.Instance.Worker.No);
                return NoticeUtils.StoreNoticeList(noticeStatus);
            }).ContinueWith(res =>
            {
                if (res.IsFaulted)
                {
                    changeStatusParam = false;
                    LOGGER.Error(res.Exception, "收银员:{0}接收门店消息列表异常", Common.Global.Instance.Worker.No);
                }
                else
                {
                    var retval = res.Result;
                    // Item1 is the success flag and Item4 the paged data. A non-null list, even an
                    // empty one, leaves the flag set until a form closes.
                    if (retval.Item1)
                    {
                        var noticeList = retval.Item4?.ListData;
                        if (noticeList != null)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                //如果有未读消息 显示消息-消息中心
                                if (noticeList.Count > 0)
                                {
                                    ShowNoticeForm();
                                }
                                else
                                {
                                    //显示公告通知界面
                                    ShowNoticeDetailListForm();
                                }
                                LOGGER.Info("收银员:{0}接收门店消息列表成功", Common.Global.Instance.Worker.No);
                            });

                        }
                        else
                        {
                            changeStatusParam = false;
                        }
                    }else
                    {
                         changeStatusParam = false;    // 接收请求错误的情况下进行修改
                        LOGGER.Info("收银员:{0}执行门店接收消息列表失败。原因为{1}", Common.Global.Instance.Worker.No, retval.Item3);
                    }
                }
            });
            #endregion
        }
        /// <summary>
        /// 显示消息-消息中心
        /// </summary>
        private void ShowNoticeForm()
        {
            try
            {
                // Reuses an open notice form. Its close callback turns the notify icon back on and
                // releases changeStatusParam; an exception releases the flag at once.
                NoticeForm noticeForm = Application.OpenForms["NoticeForm"] as NoticeForm;

                if (noticeForm == null)
                {
                    noticeForm = new NoticeForm();
                }

                Action<TransparentEventArgs> action =
                    (args) =>
                    {
                        if (TransparentAction.Close == args.Action)
                        {
                            mainControlBox.NotifyStatus = true;
                            changeStatusParam = false;
                        }
                    };
                // The active tab item is the owner passed to the overlay.
                TransparentForm.CreateInstrance().ShowForm(this._activeTabItem, this.FindForm(), this.FindForm(), noticeForm, 0.8f, action, null, null, null, "#000000");
            }
            catch (Exception ex)
            {
                changeStatusParam = false;
                LOGGER.Error(ex, "消息通知打开异常");
            }
        }
        /// <summary>
        /// 显示公共消息
        /// </summary>
        private void ShowNoticeDetailListForm()
        {
            try
            {
                // Same pattern as ShowNoticeForm for the announcement list: reuse an open form and
                // release the flag on close or on an exception.
                NoticeDetailListForm noticeForm = Application.OpenForms["NoticeDetailListForm"] as NoticeDetailListForm;

                if (noticeForm == null)
                {
                    noticeForm = new NoticeDetailListForm();
                }
                Action<TransparentEventArgs> action =
                (args) =>
                {
                    if (TransparentAction.Close == args.Action)
                    {
                        mainControlBox.NotifyStatus = true;
                        changeStatusParam = false;
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this._activeTabItem, this.FindForm(), this.FindForm(), noticeForm, 0.8f, action, null, null, null, "#000000");
            }
            catch (Exception ex)
            {
                changeStatusParam = false;
                LOGGER.Error(ex, "消息通知打开异常");
            }
        }

        protected void NotifyChangeEventNotify(object sender, MsgEventArgs args)
        {
            try
            {
                // No notice is shown while any form whose name contains TransparentForm is open.
                foreach (Form item in Application.OpenForms)
                {
                    if (item.Name.Contains("TransparentForm"))
                    {
                        return;
                    }
                }

                string systemPosNoticeAlert = DataCacheManager.GetLineSystemSet("SYSTEM", "system_pos_notice_alert");
                // When system_pos_notice_alert is "1" the notice form opens; otherwise a toast is
                // sent on topmain:notify, which TopMainEventNotify turns into a desktop alert.
                if (!string.IsNullOrEmpty(systemPosNoticeAlert) && systemPosNoticeAlert.Equals("1"))
                {
                    this.UIControlSafeInvoke(() =>
                    {
                        ShowNoticeForm();
                    });
                }
                else
                {
                    MsgEvent.Send("topmain:notify", new Tuple<MsgShowType, string>(MsgShowType.Toast, "收到新的门店通知，请查看"));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "接收后台发布的公告消息发生异常");
            }
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.ApplyTheme();
        }

        protected override void ApplyTheme()
        {
            // Base theming runs first. Each tile then gets its theme icon, and the active tile is
            // reset to default and then to selected, so it ends with the check icon.
            base.ApplyTheme();
            mtiMore.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_More;
            mtiCashierOver.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Jiaobang;
            touchBusiness.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Bussiness;
            touchEstore.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Navigaction_Back;
            stockItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Stock;
            memberItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Member;
            settingItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Setting;
            takeawayItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_TakeWay;
            mtiTradeQueryItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Trade_Query;
            metroMenuCashier.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_register;

            this.ChangeDefaultImage(_activeMenuItem);
            this.ChangeSelectImage(_activeMenuItem);

            // Every tile gets the theme's normal colours. The active tile's selected colours are
            // written afterwards, so it keeps its highlight.
            this.mainItemPanel.BackColor = GetThemeColor("left_back_color");
            if(this.mainItemPanel.Items.Count > 0)
            {
                foreach (var item in this.mainItemPanel.Items)
                {
                    if (item is MetroTileItem)
                    {
                        var tileItem = item as MetroTileItem;
                        tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = GetThemeColor("left_btn_back_color");
                        tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = GetThemeColor("left_btn_back_color");
                        tileItem.TileStyle.TextColor = GetThemeColor("left_btn_fore_color");
                    }
                    else if (item is TouchLabelX)
                    {
                        var touchItem = item as TouchLabelX;
                        touchItem.ForeColor = GetThemeColor("left_btn_fore_color");
                        touchItem.BackColor = GetThemeColor("left_btn_back_color");
                    }
                }
            }
            // The two footer buttons get a two-colour background from left_btn_back_color and
            // left_btn_back_color2.
            touchBusiness.BackColor1 = GetThemeColor("left_btn_back_color");
            touchBusiness.BackColor2 = GetThemeColor("left_btn_back_color2");
            touchEstore.BackColor1 = GetThemeColor("left_btn_back_color");
            touchEstore.BackColor2 = GetThemeColor("left_btn_back_color2");
            this.lblVersion.ForeColor = this.touchBusiness.ForeColor = this.touchEstore.ForeColor = this.lblSplit.ForeColor = GetThemeColor("left_btn_fore_color");
            if(this._activeMenuItem != null)
            {
                this._activeMenuItem.TileStyle.BackColor = GetThemeColor("left_btn_back_color2");
                this._activeMenuItem.TileStyle.BackColor2 = GetThemeColor("left_btn_back_color2");
                this._activeMenuItem.TileStyle.BorderColor = Color.Transparent;
                this._activeMenuItem.TileStyle.BorderColor2 = Color.Transparent;
            }
            if(this._activeMenuItem != null)
            {
                this._activeMenuItem.TileStyle.TextColor = GetThemeColor("left_btn_fore_check_color");
            }
        }

        private Color GetThemeColor(string key)
        {
            // Colours come from the LeftMenu group of the current theme, so a theme change must
            // happen before this is called.
            return ThemeUtils.Instance.GetColor(Common.Global.Instance.Theme, ThemeGroupEnum.LeftMenu, key);
        }

        private void OnControlBoxThemeClick(object sender, EventArgs e)
        {
            // The theme picker opens in a 188x81 flyout 71 px left of the button's left edge, with
            // the pointer 85 px in.
            Flyout popup = new Flyout();
            popup.DisplayMode = eFlyoutDisplayMode.Manual;
            popup.Parent = this;
            popup.CloseMode = eFlyoutCloseMode.ClickOutside | eFlyoutCloseMode.ParentFormDeactivate | eFlyoutCloseMode.ParentResize;
            popup.DeepIntegration = true;
            popup.TopMost = true;
            popup.DropShadow = true;
            popup.BorderColor = Color.White;
            popup.BackColor = Color.White;

            Control con = sender as Control;
            Point pot = con.PointToScreen(Point.Empty);
            PELLABEX.Component.SelectThemeControl storeInfoControl = new PELLABEX.Component.SelectThemeControl();
            Point poLocation = new Point(pot.X - 91 + 20, pot.Y + con.Height);
            Rectangle poRect = new Rectangle(poLocation, new Size(188, 81));
            popup.Content = storeInfoControl;
            popup.Show(poRect, ePointerSide.Top, 85, sender as Control);
        }

        private void OnControlBoxStoreClick(object sender, EventArgs e)
        {
            Flyout popup = new Flyout();
            popup.DisplayMode = eFlyoutDisplayMode.Manual;
            popup.Parent = this;
            popup.CloseMode = eFlyoutCloseMode.ClickOutside | eFlyoutCloseMode.ParentFormDeactivate | eFlyoutCloseMode.ParentResize;
            popup.DeepIntegration = true;
            popup.TopMost = true;
            popup.DropShadow = true;

            popup.BorderColor = System.Drawing.Color.White;
            popup.BackColor = System.Drawing.Color.White;

            // The Blue theme uses the TopMenu back colour for border and background instead of
            // white.
            if (PELLABEX.Common.Global.Instance.Theme == ThemeEnum.Blue)
            {
                popup.BorderColor = PELLABEX.Common.Utils.ThemeUtils.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, ThemeGroupEnum.TopMenu, "BackColor");
                popup.BackColor = PELLABEX.Common.Utils.ThemeUtils.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, ThemeGroupEnum.TopMenu, "BackColor");
            }

            Control con = sender as Control;
            Point pot = con.PointToScreen(Point.Empty);
            PELLABEX.Component.StoreInfoControl storeInfoControl = new PELLABEX.Component.StoreInfoControl();
            Point poLocation = new Point(pot.X - 91 + 5, pot.Y + con.Height);
            // The store info flyout is 200x220 and starts 86 px left of the button.
            Rectangle poRect = new Rectangle(poLocation, new Size(200, 220));
            popup.Content = storeInfoControl;
            popup.Show(poRect, ePointerSide.Top, 85, sender as Control);
        }

        #region 外呼副屏
        private void LoadingViceScreen()
        {
            try
            {
                // Runs only when vicescreenEnable is set and more than one screen exists.
                bool enableVice = Global.Instance.GlobalConfigBoolValue("vicescreenEnable");
                if (enableVice)
                {
                    //屏幕集合
                    Screen[] sc = Screen.AllScreens;
                    if (sc.Count() > 1)
                    {
                        for (int i = 0; i < sc.Count(); i++)
                        {
                            // Opens a borderless, maximized second-screen form on the first
                            // non-primary screen only, then stops looking.
                            if (!sc[i].Primary)
                            {
                                ViceScreenForm viceScreenForm = new ViceScreenForm();
                                viceScreenForm.FormBorderStyle = FormBorderStyle.None;
                                viceScreenForm.StartPosition = FormStartPosition.Manual;
                                Point point = new Point(sc[i].Bounds.Location.X, sc[i].Bounds.Location.Y);
                                viceScreenForm.Location = point;
                                viceScreenForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                                viceScreenForm.Show();
                                break;
                            }
                        }
                    }
                    else
                    {
                        // With a single screen the flag is cleared, so Global.Instance.EnableVice
                        // reports false. When an exception is thrown, EnableVice is not updated.
                        enableVice = false;
                        LOGGER.Info("设置启用了副屏，但是当前机器只有一块屏幕，不能启动副屏显示");
                    }
                }
                else
                {
                    LOGGER.Info("未启用副屏");
                }
                Global.Instance.EnableVice = enableVice;
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "副屏显示异常");
            }
        }
        #endregion

        /// <summary>
        /// 检查是否需要上传本地的支付参数
        /// </summary>
        private void UploadLocalPayParameter()
        {
            try
            {
                // Uploads payment parameters marked LocalFlag 1. Each upload is independent, and a
                // failure is logged without stopping the rest.
                List<PaymentParameter> paymentParameterList = DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.PaymentParameter);
                if (paymentParameterList != null)
                {
                    List<PaymentParameter> waitDealParameter = paymentParameterList.FindAll(x => x.LocalFlag == 1);
                    LOGGER.Info("检查 上传本地支付参数，共 " + waitDealParameter.Count + "  条数据待上传");
                    if (waitDealParameter != null && waitDealParameter.Count > 0)
                    {
                        List<PaymentParameter> doList = new List<PaymentParameter>();
                        string subalipay = PayParameterSignEnum.SubAli.Name();//子商户支付宝
                        string subwxpay = PayParameterSignEnum.SubWeChat.Name();//子商户微信
                        bool checkSub = false;
                        // If any pending parameter is neither sub-merchant kind, only the first
                        // such one is uploaded and checkSub is set. Otherwise every pending
                        // sub-merchant parameter is uploaded.
                        PaymentParameter zzAliParameter = waitDealParameter.FirstOrDefault(x => !x.Sign.Equals(subwxpay) && !x.Sign.Equals(subalipay));
                        if(zzAliParameter != null)
                        {
                            checkSub = true;
                            doList.Add(zzAliParameter);
                        }
                        else
                        {
                            var aliWxParamList = waitDealParameter.FindAll(x => x.Sign.Equals(subwxpay) || x.Sign.Equals(subalipay));
                            if(aliWxParamList != null && aliWxParamList.Count > 0)
                            {
                                doList.AddRange(aliWxParamList);
                            }
                        }
                        

                        foreach (PaymentParameter parameter in doList)
                        {
                            // The body is URL-encoded before upload, and a missing certificate
                            // text is sent as an empty string.
                            string body = System.Web.HttpUtility.UrlEncode(parameter.Body);
                            string cerStr = string.IsNullOrEmpty(parameter.CertText) ? "" : parameter.CertText;

                            Tuple<bool, int, string, Dictionary<string, object>> result = PayParameterUtil.Instance.PaySettingUpload(parameter.Sign, body, cerStr);
                            if (result.Item1)
                            {
                                Dictionary<string, object> dic = result.Item4;
                                // Success needs both a true Item1 and a status of "1" in the
                                // response dictionary.
                                if (dic.ContainsKey("status") && "1".Equals(dic["status"].ToString()))
                                {
                                    //上传成功，更改数据库变更状态
                                    parameter.LocalFlag = 0;
                                    parameter.ModifyDate = DateTimeUtils.GetNowFormat("yyyy-MM-dd HH:mm:ss");                                    
                                    // The database changes run under the global SyncLock in one
                                    // transaction. Nothing is written unless tx.Complete is
                                    // reached.
                                    lock (Global.Instance.SyncLock)
                                    {
                                        using (var db = Global.Instance.OpenDataBase)
                                        {
                                            using (var tx = db.GetTransaction())
                                            {
                                                // With checkSub, all sub-merchant rows are deleted.
                                                // Other rows with the same sign as the uploaded one
                                                // are always deleted, and then only id, localFlag
                                                // and modifyDate are updated.
                                                if (checkSub)
                                                {
                                                    // 如果是子商户的情况，防止参数格式不同，将其他格式的子商户参数直接全部删除
                                                    db.Execute("delete from pos_payment_parameter where (sign = @0 or sign = @1) ", subalipay, subwxpay);
                                                }
                                                //将与本地参数仅有sign不同的参数也设置为非本地参数
                                                db.Execute("delete from pos_payment_parameter where sign = @0 and id != @1 ", parameter.Sign, parameter.Id);

                                                db.Update(parameter, new List<string> { "id", "localFlag", "modifyDate" });
                                                tx.Complete();
                                            }
                                        }
                                    }
                                    // Forces the payment parameter cache to reload so it matches
                                    // the table.
                                    DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.PaymentParameter, true);
                                    LOGGER.Info(string.Format("本地[{0}]支付参数 上传成功", parameter.Sign));
                                }
                                else
                                {
                                    string msg =  dic.ContainsKey("msg") ? (dic["msg"]?.ToString() ?? "") : "";
                                    LOGGER.Error(string.Format("本地[{0}]支付参数 上传异常：{1}", parameter.Sign, msg));
                                }
                            }
                            else
                            {
                                LOGGER.Error(string.Format("本地[{0}]支付参数 上传异常：{1}", parameter.Sign, result.Item2));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "检查 上传本地支付参数异常:");
            }
        }

        /// <summary>
        /// 订阅发布消息通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void TopMainEventNotify(object sender, MsgEventArgs args)
        {
            // Data must be a Tuple of MsgShowType and text. Anything else is ignored.
            Tuple<MsgShowType, string> data = args.Data as Tuple<MsgShowType, string>;
            if (data != null)
            {
                string msg = data.Item2;
                switch (data.Item1)
                {
                    // A dialog is shown on the UI thread. Toast goes to ShowDesktopAlert directly,
                    // and any other type shows a toast notification.
                    case MsgShowType.DialogFrom:                        
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "操作提示", msg, MessageBoxButtons.OK, null, null);
                        });
                        break;
                    case MsgShowType.Toast:
                        ShowDesktopAlert(msg);
                        break;
                    default:
                        this.UIControlSafeInvoke(() =>
                        {
                            ShowToastNotify(this, msg);
                        });
                        break;
                }
            }
        }

        /// <summary>
        /// 处理系统时钟
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void OneMinuteEventNotify(object sender, MsgEventArgs args)
        {
            // Clock events that arrive before the handle exists or after disposal are ignored and
            // do not advance the counter.
            if (IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            // The monitor report runs when the counter is 0. The sequence 0,1,2,3,4 then wraps, so
            // one call is made for every five clock events.
            if (monitor > 4)
            {
                monitor = 0;
            }
            if (monitor == 0)
            {
                HttpClientUtils.PosMonitor("POS-X86");
            }
            monitor++;
        }

        protected override void OnControlBoxMinimizedClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 用户退出前台程序时的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <see cref="PELLABEX.Component.MainControlBox.CloseClick"/>
        protected override void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            // When exitClosePC is "1" the prompt also mentions shutdown, and OnFormClosing will
            // issue the shutdown.
            bool lastButton = Global.Instance.GlobalConfigStringValue("exitClosePC", "0").Equals("1");
            string msg = "您确定要退出系统吗?";
            if (lastButton)
            {
                msg = "您确定要退出系统, 并且关机吗?";
            }
            if (DialogForm.ShowConfirm(this, "操作提醒", msg))
            {
                // 如果是无人值守模式 退出来的时候需要做权限控制
                if ((CashierSurfaceTypeEnum)Common.Global.Instance.GlobalConfigIntValue("cashier_surface_type", (int)CashierSurfaceTypeEnum.NormalCashierSurface) == CashierSurfaceTypeEnum.Unattended)
                {
                    Action<Tuple<decimal, decimal, List<string>, Worker>> action =
                        (arg) => { base.Close(); };

                    AuthzUtils.Instance.CheckAuthz(this,
                        this.FindForm(),
                        this.FindForm(),
                        ModuleKeyCode.退出无人值守,
                        PermissionUtils.GetModulePermission(ModuleKeyCode.退出无人值守),
                        null,
                        action);
                }
                else
                {
                    base.Close();
                }

            }
        }

        /// <summary>
        /// 退出程序时的处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {            
            bool cancelClose = false;

            // Closes the terminal API before anything else.
            PELLABEX.Core.PosTerminal.KrsjApi.Instance.Close();

            // When online, the logout is sent on a pool thread, and the UI thread then sleeps one
            // second without waiting on the task itself.
            if (Global.Instance.Online)
            {
                Task.Factory.StartNew(() =>
                {
                    //上传服务器记录POS退出日志
                    LoginUtils.ServerLogout(Global.Instance.Authc.StoreId, Global.Instance.Authc.PosNo, Global.Instance.Worker.No, Global.Instance.Worker.LoginLogId);
                });

                //等待1000毫秒，保证上传完成
                System.Threading.Thread.Sleep(1000);
            }

            //记录 退出时间 在  operate_remember
            SystemLoginParam systemLoginParam = new SystemLoginParam();
            // The worker number, remembered password and exit time are stored as JSON under
            // business/system_param, with LoginTime left null.
            systemLoginParam.WorkerNo = Global.Instance.Worker.No;
            systemLoginParam.LoginTime = null;
            systemLoginParam.Password = Global.Instance.Worker.remeberPassd;
            systemLoginParam.OutTime = DateTimeUtils.GetNowFormat();
            ConfigUtils.SaveConfig("business", "system_param", JsonUtils.Serialize(systemLoginParam));

            //记录操作进程日志
            string logstr = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行了[退出登录]操作";
            LogUtils.WriteLog(LogAction.Common, ModuleKeyCode.退出系统, logstr);

            //结束智能电子秤
            AISteelyardUtil.UnInitAIEngine();

            // After the AI engine shuts down, the vendor in use finishes its own way:
            // ChuangZhiLian saves its learned data, and OSai exits with failures logged.
            if (AISteelyardUtil.CurrentApiType == AIApiType.ChuangZhiLian)
            {
                ChuangZhiLianApi.SaveStudy();
            }
            else if(AISteelyardUtil.CurrentApiType == AIApiType.OSai)
            {
                OSaiApi.Exit(res =>
                {
                    if (res.code == OSaiApi.Status.FAIL)
                    {
                        LOGGER.Error("退出OSai AI服务异常：" + res.msg);
                    }
                });
            }

            //关闭RFID
            PELLABEX.Core.RFID.RFIDApi.Instance.DisConnect();
            //结束计算称服务
            PELLABEX.BarcodeScale.BarcodeScale.YsJHMABarcodeScale.ExitService();

            //结束视频播报
            PELLABEX.Core.VideoAttachlApi.ExitVideoAttatch();
            this.LOGGER.Info("退出程序");


            // Closing is never cancelled here.
            e.Cancel = cancelClose;
            // shutdown /s /t 0 powers off immediately once exitClosePC is "1".
            if (Global.Instance.GlobalConfigStringValue("exitClosePC", "0") == "1")
            {
                this.LOGGER.Info("执行关机操作");
                System.Diagnostics.Process.Start(@"shutdown", "/s /t 0");
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            // Repaints the control box each time the window is activated.
            base.OnActivated(e);
            this.mainControlBox.Invalidate();
            this.mainControlBox.Refresh();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
        }

        /// <summary>
        /// 切换默认菜单图标
        /// </summary>
        /// <param name="activeItem"></param>
        private void ChangeDefaultImage(MetroTileItem activeItem)
        {
            // A null tile is ignored. Names outside the listed cases keep their current icon.
            if (activeItem == null)
            {
                return;
            }
            switch (activeItem.Name)
            {
                case "metroMenuCashier":
                    activeItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_register;
                    break;
                case "takeawayItem":   //外卖
                    activeItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_TakeWay;
                    break;
                case "memberItem":        //会员
                    activeItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Member;
                    break;
                case "stockItem":       //库存
                    activeItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Stock;
                    break;
                case "mtiTradeQueryItem":       //交易查询
                    activeItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Report;
                    break;
                case "mtiCashierOver":            //交接班
                    activeItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Jiaobang;
                    break;
                case "reportItem":            //报表
                    activeItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Report;
                    break;
                case "mtiMore":
                    activeItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_More;
                    break;
                case "settingItem":
                    activeItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Setting;
                    break;
            }


        }

        /// <summary>
        /// 切换选中菜单图标
        /// </summary>
        /// <param name="selectItem"></param>
        private void ChangeSelectImage(MetroTileItem selectItem)
        {
            // The counterpart of ChangeDefaultImage that sets the check icon for the same names;
            // other names keep their image.
            if (selectItem == null)
            {
                return;
            }
            switch (selectItem.Name)
            {
                case "metroMenuCashier":
                    selectItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_register_Check;
                    break;
                case "takeawayItem":   //外卖
                    selectItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_TakeWay_Check;
                    break;
                case "memberItem":        //会员
                    selectItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Member_Check;
                    break;
                case "stockItem":       //库存
                    selectItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Stock_Check;
                    break;
                case "mtiTradeQueryItem":       //交易查询
                    selectItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Report_Check;
                    break;
                case "mtiCashierOver":            //交接班
                    selectItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Jiaobang_Check;
                    break;
                case "reportItem":            //报表
                    selectItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Report_Check;
                    break;
                case "mtiMore":
                    selectItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_More_Check;
                    break;
                case "settingItem":
                    selectItem.Image = PELLABEX.Common.Theme.Themes.Theme.Cash_Setting_Check;
                    break;
            }
        }

        //安装小票图片
        public void InstallPrintImg()
        {
            // Makes the local ticket image folder match the PrintImg list. Missing files are
            // downloaded, and files not named in the list are deleted.
            try
            {
                //初始化本地小票图片库
                string imgDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images/printImg");
                if (!Directory.Exists(imgDir))
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(imgDir);
                    directoryInfo.Create();
                }
                List<PrintImg> printImgs = DataCacheManager.GetCacheList<PrintImg>(DataCacheEnum.PrintImg);
                //更新本地小票图片库
                List<string> allImgName = new List<string>();
                if (printImgs != null && printImgs.Count > 0)
                {
                    foreach (PrintImg info in printImgs)
                    {
                        string StorageAddress = info.StorageAddress;
                        // Records without a storage address, or whose address has no '/', add no
                        // name and are skipped.
                        if (StorageAddress == null)
                        {
                            continue;
                        }
                        string importFile = StorageAddress;
                        if (StorageAddress != null && !string.IsNullOrEmpty(importFile))
                        {
                            string fileName = string.Empty;
                            if (!string.IsNullOrEmpty(importFile) && importFile.Contains("/"))
                            {
                                // The file name is the text after the last '/'. For example an
                                // address ending in "/img/logo.png" gives logo.png.
                                fileName = importFile.Substring(importFile.LastIndexOf('/') + 1);
                            }
                            if (!string.IsNullOrEmpty(fileName))
                            {
                                allImgName.Add(fileName);
                                string targetFile = imgDir + Path.DirectorySeparatorChar + fileName;
                                // An existing file with the same name is kept and not downloaded
                                // again, even if the remote file changed.
                                if (!File.Exists(targetFile))
                                {
                                    using (WebClient client = new WebClient())
                                    {
                                        client.DownloadFile(importFile, targetFile);
                                    }
                                }
                                else
                                {
                                    LOGGER.Info("图片：{0} 已存在，取消本次下载", targetFile);
                                }
                            }
                        }
                    }
                }

                //删除本地多余的图片
                DirectoryInfo dir = new DirectoryInfo(imgDir);
                FileInfo[] files = dir.GetFiles();
                // Every file whose name was not collected is deleted, so an empty or null list
                // empties the folder. A download exception jumps to the catch and skips both the
                // remaining downloads and this cleanup.
                foreach (FileInfo fInfo in files)
                {
                    if (!allImgName.Contains(fInfo.Name))
                    {
                        fInfo.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "加载小票图片异常");
            }
        }

        private void DefaultTemplate_Shown(object sender, EventArgs e)
        {
            // Once the window is first shown, a CashierMenuItem surface recalculates its category
            // layout; other surfaces are left alone.
            CashierMenuItem ois = this._nowActiveTabItem as CashierMenuItem;
            if (ois != null)
            {
                ois.CategoryReSize();
            }
        }

        /// <summary>
        /// 检查配置的第三方支付是否有对应的拼接支付配置，如果有则需要修改状态为礼品卡，以免结算之后没有支付方式可以选择
        /// </summary>
        /// <param name="payModeList">支付方式</param>
        private void CheckPayModeSetting(List<PayMode> payModeList)
        {
            // An empty or null list needs no change.
            if (payModeList.IsNullOrEmpty())
            {
                return;
            }

            // If any pay mode already has GiftFlag 1, nothing is changed.
            if (payModeList.Any(t => t.GiftFlag == 1))
            {
                return;
            }

            // Candidates are front-end modes with PlusFlag 1, except Nos "10" and "02".
            var concatList = payModeList.Where(x => x.PlusFlag == 1 && x.FrontFlag == 1 && x.No != "10" && x.No != "02")
                ?.ToList();

            if (concatList == null || !concatList.Any())
            {
                return;
            }

            // All candidates get giftFlag 1 in one transaction under the global SyncLock.
            lock (Common.Global.Instance.SyncLock)
            {
                try
                {
                    using (var db = Common.Global.Instance.OpenDataBase)
                    {
                        using (var tx = db.GetTransaction())
                        {
                            string nowDate = DateTimeUtils.GetNowFormat("yyyy-MM-dd HH:mm:ss");
                            foreach(var pay in concatList)
                            {
                                db.Execute("UPDATE pos_pay_mode SET giftFlag = 1, modifyDate = @0 WHERE id = @1", nowDate, pay.Id);
                            }
                            tx.Complete();
                        }
                    }
                }
                catch(Exception e)
                {
                    this.LOGGER.Error(e, "CheckPayModeSetting 礼品卡支付方式检查异常");
                    // After a failure the cache is not refreshed; it is refreshed only after a
                    // successful update.
                    return;
                }
            }
            DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, true);

        }

        /// <summary>
        /// 跳转到指定主菜单
        /// </summary>
        public void Navigate(MainMenuItem target, object args = null)
        {
            
            // Navigation is refused while the current cashier order has items and is neither
            // settled nor quit.
            var tabItem = this._nowActiveTabItem as CashierMenuBase;
            if (this._nowActiveTabItem != null && this._nowActiveTabItem == tabItem && tabItem != null &&
                tabItem.Order != null && tabItem.Order.ItemCount > 0 && tabItem.Order.OrderStatus != OrderStatus.Settle && tabItem.Order.OrderStatus != OrderStatus.Quit)
            {
                base.ShowToastNotify(this, "当前销售购物车存在商品,无法复制为新单！");
            }
            else {

                // Otherwise it steps to the target without forceRefresh, so the cached module is
                // reused and args are passed along.
                this.StepToMenu(target,args:args);
            }
            return;
        }

        /// <summary>
        /// 顶部快捷菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQuickMenuClick(object sender, EventArgs e)
        {
            var popForm = Application.OpenForms["MoreMenuPopForm"];
            // Acts as a toggle: if the popup is already open and visible, it is closed and nothing
            // else happens.
            if (popForm != null && popForm.Visible)
            {
                (popForm as MoreMenuPopForm)?.ClosePopup();
                return;
            }

            // The quick menu always offers these five fixed entries, whose KeyCode equals their
            // Alias.
            List<Module> list = new List<Module>
            {
                new Module
                {
                    Alias = "连续开关",
                    KeyCode = "连续开关",
                    Enable = 1
                }
                ,
                new Module
                {
                    Alias = "开钱箱",
                    KeyCode = "开钱箱",
                    Enable = 1
                }
                ,
                new Module
                {
                    Alias = "补打",
                    KeyCode = "补打",
                    Enable = 1
                }
                ,
                new Module
                {
                    Alias = "锁屏",
                    KeyCode = "锁屏",
                    Enable = 1
                }
                ,
                new Module
                {
                    Alias = "无人值守",
                    KeyCode = "无人值守",
                    Enable = 1
                }
            };

            MoreMenuPopForm popForm2 = Application.OpenForms["MoreMenuPopForm"] as MoreMenuPopForm;

            if (popForm2 == null)
            {
                popForm2 = new MoreMenuPopForm();
            }

            Action<TransparentEventArgs> action =
                    (arg) =>
                    {
                        // Close rebuilds the cashier surface. Preview runs the chosen module on
                        // the current cashier surface, and nothing happens when that surface is
                        // not a CashierMenuBase.
                        switch (arg.Action)
                        {
                            case TransparentAction.Close:                                
                                this.ShowMenu(this.metroMenuCashier,true,null, false);                          
                                break;
                           
                            case TransparentAction.Preview:
                                if (arg.Data is Module module)
                                {
                                    Enum.TryParse(module.KeyCode, out ModuleKeyCode moduleKey);
                                    (_nowActiveTabItem as CashierMenuBase)?.MenuAction(
                                        moduleKey,
                                        PermissionUtils.PermissionDic.ContainsKey(moduleKey) ? PermissionUtils.PermissionDic[moduleKey].Code : "",
                                        false, null);
                                }
                                break;
                        }
                    };

            popForm2.RefreshUi(list);            
            Rectangle btnRect = new Rectangle(this.mainControlBox.lblQuickMenu.PointToScreen(Point.Empty), this.mainControlBox.lblQuickMenu.Size);
            Rectangle mainRect = new Rectangle(this.PointToScreen(mainContainer.Location), mainContainer.Size);
            Rectangle popRect = popForm2.CalculatePopRect(list.Count,
                btnRect,
                mainRect, true, true
                );

            // 菜单最大两列，一列居中
            int left = btnRect.X + btnRect.Width / 2 - popRect.Width / 2;
            // Centres the popup under the quick menu label and clamps it inside the content area.
            // For example a centre x of 500 and width 300 give left 350, which is then kept
            // between mainRect.Left and mainRect.Right - 300.
            left = Math.Max(mainRect.Left, Math.Min(left, mainRect.Right - popRect.Width));
            // The top is 5 px below the control box. If the popup would pass the bottom of the
            // content area, it is moved up so its bottom edge meets it.
            int top = this.mainControlBox.PointToScreen(Point.Empty).Y + this.mainControlBox.Height + 5;
            if (top + popRect.Height > mainRect.Bottom)
            {
                top = mainRect.Bottom - popRect.Height;
            }

            popRect = new Rectangle(left, top, popRect.Width, popRect.Height);

            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), popForm2, popRect, 0.8, action, null, null, "#000000");

            // The location and size are set again after ShowForm so the popup sits exactly at the
            // clamped rectangle before it is activated.
            popForm2.Dock = DockStyle.None;
            popForm2.StartPosition = FormStartPosition.Manual;
            popForm2.Location = popRect.Location;
            popForm2.Size = popRect.Size;
            popForm2.Activate();
        }
    }
}
