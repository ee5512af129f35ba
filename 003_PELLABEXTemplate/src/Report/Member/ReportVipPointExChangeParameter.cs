/*
 * Presents six point-exchange reports behind one tab strip: gift, stored-value and coupon
 * exchanges, each as detail and summary. OnLoad binds a tab per ReportVipPointExChangeType key in
 * that order and selects the gift detail tab. Clicking a tab turns its key back into the enum, and
 * ShowMenu retitles the header and loads the matching report control into doubleBufferPanelX1 via
 * ReportCacheManager. Theme-change messages rerun the colour setup, Reload can switch tabs by key,
 * and the back action returns to the VIP statistics menu.
 */
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;

namespace PELLABEX.Template.Report.Member
{
    public partial class ReportVipPointExChangeParameter : AbstractTabItem
    {
        /// <summary>
        /// Initial header text; it holds only until ShowMenu sets the title from the selected tab.
        /// </summary>
        private string _titleName = "积分兑换礼品明细";

        public ReportVipPointExChangeParameter()
        {
            InitializeComponent();
            reportTopControl1.Title = _titleName;
            // Wires the header's back button to BackToTouchClick below.
            reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            // THEME_CHANGE messages rerun RenderingBackColor, so the colours applied just above
            // follow later theme switches.
            Common.EventsManager.MsgEvent.Receive(Common.Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        private void RenderingBackColor()
        {
            // All colours come from the Settle theme group for the current theme: back_color for
            // the control and both panels, with each gradient pair set to one value, and
            // module_back_color for the tabs.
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
            // Tab order follows these adds, and each key is the enum member's name, so
            // OnTabItemClick can parse it back without a separate lookup.
            tabItems.Add(new TabItem { Key = ReportVipPointExChangeType.积分兑换礼品明细.ToString() });
            tabItems.Add(new TabItem { Key = ReportVipPointExChangeType.积分兑换礼品汇总.ToString() });
            tabItems.Add(new TabItem { Key = ReportVipPointExChangeType.积分兑换储值明细.ToString() });
            tabItems.Add(new TabItem { Key = ReportVipPointExChangeType.积分兑换储值汇总.ToString() });
            tabItems.Add(new TabItem { Key = ReportVipPointExChangeType.积分兑换优惠券明细.ToString() });
            tabItems.Add(new TabItem { Key = ReportVipPointExChangeType.积分兑换优惠券汇总.ToString() });
            tabItemControl.AllowCheck = true;
            tabItemControl.BindDataSource(tabItems);
            // Unsubscribing before subscribing stops a repeated OnLoad from attaching the handler
            // twice.
            tabItemControl.TabItemClick -= OnTabItemClick;
            tabItemControl.TabItemClick += OnTabItemClick;
            tabItemControl.SetSelectedItem(ReportVipPointExChangeType.积分兑换礼品明细.ToString());
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Only a non-empty string selects a tab, and it should be one of the six keys above;
            // other arguments leave the selection alone.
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
                ReportVipPointExChangeType type = ReportVipPointExChangeType.None;
                // On failure TryParse writes the enum's default value, replacing the None assigned
                // above, and ShowMenu runs with it either way.
                Enum.TryParse(key, out type);
                ShowMenuBefore(type);
            }
        }

        private void ShowMenuBefore(ReportVipPointExChangeType action)
        {
            ShowMenu(action);
        }

        private void ShowMenu(ReportVipPointExChangeType action)
        {
            // The header shows the same enum name that serves as the tab key; for example, the
            // coupon summary tab titles the page with its own key.
            reportTopControl1.Title = action.ToString();
            switch (action)
            {
                case ReportVipPointExChangeType.积分兑换礼品明细: ReportCacheManager.ShowItem<VipPointExchangeDetail>(doubleBufferPanelX1); break;
                case ReportVipPointExChangeType.积分兑换礼品汇总: ReportCacheManager.ShowItem<VipPointExchangeSummary>(doubleBufferPanelX1); break;
                case ReportVipPointExChangeType.积分兑换储值明细: ReportCacheManager.ShowItem<VipPointExchangeAmountDetail>(doubleBufferPanelX1); break;
                case ReportVipPointExChangeType.积分兑换储值汇总: ReportCacheManager.ShowItem<VipPointExchangeAmountSummary>(doubleBufferPanelX1); break;
                case ReportVipPointExChangeType.积分兑换优惠券明细: ReportCacheManager.ShowItem<VipPointExchangeCouponDetail>(doubleBufferPanelX1); break;
                case ReportVipPointExChangeType.积分兑换优惠券汇总: ReportCacheManager.ShowItem<VipPointExchangeCouponSummary>(doubleBufferPanelX1); break;
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The navigation target is the VIP statistics entry, shown in the parent container
            // taken as a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<VipReportControl>(Parent as DoubleBufferPanelX, MainMenuItem.VIP统计);
        }
    }
}
