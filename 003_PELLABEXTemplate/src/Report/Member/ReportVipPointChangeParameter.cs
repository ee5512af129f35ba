/*
 * Shows the point-change reports on a page with a two-tab strip. OnLoad binds one tab per
 * ReportVipPointChangeType key. A click parses the key back to the enum, and ShowMenu loads the
 * matching report into doubleBufferPanelX1 through ReportCacheManager and puts the enum name in
 * the header. Reload selects a tab by key, the back action returns to the VIP statistics menu, and
 * theme-change messages repaint the backgrounds.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Template.Tabs;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Template.Report.Member
{
    public partial class ReportVipPointChangeParameter : AbstractTabItem
    {
        /// <summary>
        /// Header title until a tab is chosen; ShowMenu then replaces it with the tab's enum name.
        /// </summary>
        private string _titleName = "积分变动明细";

        public ReportVipPointChangeParameter()
        {
            InitializeComponent();
            reportTopControl1.Title = _titleName;
            reportTopControl1.BackToClick += BackToTouchClick;
            // Applies the current theme once here; the subscription on the next line reapplies it
            // on each THEME_CHANGE message.
            RenderingBackColor();
            Common.EventsManager.MsgEvent.Receive(Common.Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        private void RenderingBackColor()
        {
            // Surfaces use the Settle group's back_color, with both gradient stops of each panel
            // set alike for a flat fill; only the tab strip takes module_back_color.
            BackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Settle, "back_color");
            tabItemControl.BackColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Settle, "module_back_color");
            panelMain.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Settle, "back_color");
            panelMain.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Settle, "back_color");
            doubleBufferPanelX1.CanvasColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Settle, "back_color");
            doubleBufferPanelX1.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Settle, "back_color");
            doubleBufferPanelX1.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, Entity.ThemeGroupEnum.Settle, "back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var tabItems = new List<TabItem>();
            tabItems.Add(new TabItem { Key = ReportVipPointChangeType.积分变动明细.ToString() });
            tabItems.Add(new TabItem { Key = ReportVipPointChangeType.积分变动汇总.ToString() });
            tabItemControl.AllowCheck = true;
            tabItemControl.BindDataSource(tabItems);
            // Removing first keeps a single handler attached if OnLoad runs again.
            tabItemControl.TabItemClick -= OnTabItemClick;
            tabItemControl.TabItemClick += OnTabItemClick;
            tabItemControl.SetSelectedItem(ReportVipPointChangeType.积分变动明细.ToString());
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            // An argument that is not a non-empty string leaves the selected tab as it is; a key
            // such as the summary enum name selects that tab.
            var type = args as string;
            if (type != null && !string.IsNullOrEmpty(type))
            {
                tabItemControl.SetSelectedItem(type);
            }
        }

        void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            var tabItem = e.Data;
            if (tabItem != null)
            {
                var key = tabItem.Key;
                ReportVipPointChangeType type = ReportVipPointChangeType.None;
                // On a key that does not parse, TryParse sets type to the enum's default value,
                // and the switch below shows a report only if that value matches a case.
                Enum.TryParse(key, out type);
                ShowMenuBefore(type);
            }
        }

        private void ShowMenuBefore(ReportVipPointChangeType action)
        {
            ShowMenu(action);
        }

        private void ShowMenu(ReportVipPointChangeType action)
        {
            reportTopControl1.Title = action.ToString();
            switch (action)
            {
                case ReportVipPointChangeType.积分变动明细: ReportCacheManager.ShowItem<VipPointChangeDetail>(doubleBufferPanelX1); break;
                case ReportVipPointChangeType.积分变动汇总: ReportCacheManager.ShowItem<VipPointChangeSummary>(doubleBufferPanelX1); break;
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The VIP statistics screen is shown in this control's parent, taken as a
            // DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<VipReportControl>(Parent as DoubleBufferPanelX, MainMenuItem.VIP统计);
        }
    }
}
