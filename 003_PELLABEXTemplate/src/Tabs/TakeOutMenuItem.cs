/*
 * Hosts the takeout area: a one-row tab strip with three modules (orders, settings, product
 * mapping) docked above a panel that fills the rest. On load it applies theme colors, binds the
 * tabs, selects the orders tab and subscribes to theme-change messages. A tab click turns the
 * tab's key back into a ModuleKeyCode and runs an authorization check, and the callback passed to
 * that check shows the matching module control inside the panel. Reload lets a caller switch tabs
 * by key string and then posts a menu-title notification.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.MsgCenter;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Template.Report;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 外卖菜单控件
    /// </summary>
    public partial class TakeOutMenuItem : AbstractTabItem
    {
        public TakeOutMenuItem()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skips all runtime setup when hosted in the designer, so theme lookups, tab binding
            // and message subscription run only in the live application.
            if (this.DesignMode) return;

            SetTheme();

            var tabItems = new List<TabItem>();

            // OnTabItemClick parses each key back with Enum.TryParse, so these keys must read as
            // ModuleKeyCode member names for a click to reach a panel.
            tabItems.Add(new TabItem { Key = ModuleKeyCode.EXTERNAL_ORDER.Name() });
            tabItems.Add(new TabItem { Key = ModuleKeyCode.EXTERNAL_SETTING.Name() });
            tabItems.Add(new TabItem { Key = ModuleKeyCode.TAKEOUT_PRODUCT_MAP.Name() });

            tabItemControl.BindDataSource(tabItems);
            tabItemControl.AllowCheck = true;

            tabItemControl.BindDataSource(tabItems);

            // Removing before adding keeps exactly one handler attached even if OnLoad runs more
            // than once.
            tabItemControl.TabItemClick -= new TabItemEventHandler(OnTabItemClick);
            tabItemControl.TabItemClick += new TabItemEventHandler(OnTabItemClick);

            tabItemControl.SetSelectedItem(ModuleKeyCode.EXTERNAL_ORDER.Name());

            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        private void SetTheme()
        {
            // The control and every panel color use back_color so the panel blends with its host;
            // only the tab strip takes module_back_color.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.main, "back_color");

            tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.main, "module_back_color");

            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.main, "back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.main, "back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.main, "back_color");
        }


        /// <summary>
        /// Runs on each THEME_CHANGE message subscribed in OnLoad and reapplies every themed color.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            SetTheme();
        }

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            var data = e.Data;
            if (data == null) return;

            ModuleKeyCode moduleKeyCode;
            // The parse result is ignored: a key that does not parse leaves moduleKeyCode at the
            // enum's default value, and that value is still passed on.
            Enum.TryParse<ModuleKeyCode>(data.Key, out moduleKeyCode);
            ShowMenuBefore(moduleKeyCode);
        }

        /// <summary>
        /// 显示功能面板前先执行一堆你要做的事情
        /// </summary>
        /// <param name="action"></param>
        private void ShowMenuBefore(ModuleKeyCode action)
        {
            // ShowMenu is reached only through this callback, so the panel changes only when
            // CheckAuthz invokes it.
            Action<Tuple<decimal, decimal, List<string>, Worker>> authzCompletedCallback = (args) =>
            {
                ShowMenu(action);
            };

            // The required permission is looked up from the module key; the containing form is
            // passed for two parameters.
            AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), action,
                  PermissionUtils.GetModulePermission(action), null, authzCompletedCallback);
        }

        /// <summary>
        /// 根据传入的参数显示对应的面板
        /// </summary>
        /// <param name="action"></param>
        private void ShowMenu(ModuleKeyCode action)
        {
            switch (action)
            {
                // 外卖订单
                case ModuleKeyCode.EXTERNAL_ORDER:
                    // The generic type argument selects which module control is shown inside
                    // doubleBufferPanelX1.
                    ReportCacheManager.ShowItem<TakeoutOrderControl>(this.doubleBufferPanelX1);
                    break;
                // 外卖设置
                case ModuleKeyCode.EXTERNAL_SETTING:
                    ReportCacheManager.ShowItem<TakeoutSettingControl>(this.doubleBufferPanelX1);
                    break;
                // 外卖菜品映射
                case ModuleKeyCode.TAKEOUT_PRODUCT_MAP:
                    ReportCacheManager.ShowItem<TakeoutProductControl>(this.doubleBufferPanelX1);
                    break;
                // Any other key leaves the panel as it is.
                default:
                    break;
            }
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);

            // args is the key of the tab to select, such as the EXTERNAL_SETTING name; a
            // non-string or empty value leaves the current selection unchanged.
            var target = args as string;
            if (target != null && !string.IsNullOrEmpty(target))
            {
                tabItemControl.SetSelectedItem(target);
            }


            // Posted on every reload, whether or not the tab changed, with empty Data under the
            // subject menutitle:notify.
            MsgEvent.Send("msgCenter",
                new MsgEntity() { Subject = "menutitle:notify", Operate = MsgEntityOperate.NOTIFY, Data = string.Empty },
                null);
        }

        public void RefreshUi(ModuleKeyCode key)
        {
        }
    }
}
