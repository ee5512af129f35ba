/*
 * Shows a product points report page with two tabs, one for detail and one for summary. On load it
 * binds both tabs and selects the detail tab. A tab click parses the tab key back into
 * ReportVipProductExChangeType, and ShowMenu retitles the top bar and loads the matching report
 * view into doubleBufferPanelX1. Theme colours are applied in the constructor and again on every
 * theme-change message.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Entity;
using PELLABEX.Component;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Template.Report.Member
{
    /// <summary>
    /// 商品积分表
    /// </summary>
    public partial class ReportVipProductExChangeParameter : Tabs.AbstractTabItem
    {
        /// <summary>
        /// Only the initial title; ShowMenu replaces it with the selected tab's enum name.
        /// </summary>
        private string _titleName = "商品积分明细";

        public ReportVipProductExChangeParameter()
        {
            InitializeComponent();
            reportTopControl1.Title = _titleName;
            reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            // Registered once per instance here, so every later theme change repaints this page
            // through RenderingBackColor.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 皮肤改变
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 设置新的皮肤
        /// </summary>
        private void RenderingBackColor()
        {
            // Every colour comes from the LoginModule group of the current theme; back_color is
            // shared by the control and both panels, while only the tab strip uses
            // module_back_color.
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LoginModule, "back_color");
            tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LoginModule, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LoginModule, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LoginModule, "back_color");
            doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LoginModule, "back_color");
            doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LoginModule, "back_color");
            doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.LoginModule, "back_color");
        }

        /// <summary>
        /// plus subItem parameter 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Tab keys are enum member names so that OnTabItemClick can parse them back; a new tab
            // needs a matching enum member and a case in ShowMenu.
            List<TabItem> source = new List<TabItem>()
            {
                new TabItem{Key=ReportVipProductExChangeType.商品积分明细.ToString(),},
                new TabItem{Key=ReportVipProductExChangeType.商品积分汇总.ToString(),}
            };
            tabItemControl.AllowCheck = true;
            tabItemControl.BindDataSource(source);
            // Removing before adding keeps a repeated OnLoad from attaching the handler twice,
            // since removing an unattached handler does nothing.
            tabItemControl.TabItemClick -= OnTabItemClick;
            tabItemControl.TabItemClick += OnTabItemClick;
            tabItemControl.SetSelectedItem(ReportVipProductExChangeType.商品积分明细.ToString());
        }

        /// <summary>
        /// 激活窗体
        /// </summary>
        /// <param name="args"></param>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Only a non-empty string selects a tab; null or any other argument type keeps the
            // current selection.
            string actionStr = args as string;
            if (actionStr != null && !string.IsNullOrEmpty(actionStr))
            {
                tabItemControl.SetSelectedItem(actionStr);
            }
        }

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            TabItem tabItem = e.Data as TabItem;
            if (tabItem != null)
            {
                string action = tabItem.Key;
                ReportVipProductExChangeType tempResult = ReportVipProductExChangeType.None;
                // The result of TryParse is ignored; on failure it writes the enum's zero value
                // into tempResult, replacing the None initializer.
                Enum.TryParse(action, out tempResult);
                ShowMenuBefore(tempResult);
            }
        }

        private void ShowMenuBefore(ReportVipProductExChangeType action)
        {
            ShowMenu(action);
        }

        /// <summary>
        /// 显示功能
        /// </summary>
        /// <param name="action"></param>
        private void ShowMenu(ReportVipProductExChangeType action)
        {
            // The title is set before the switch, so even an unmatched value renames the top bar,
            // for example to 商品积分汇总 for the summary tab.
            reportTopControl1.Title = action.ToString();
            switch (action)
            {
                case ReportVipProductExChangeType.商品积分明细:
                    ReportCacheManager.ShowItem<VipProductPointDetail>(this.doubleBufferPanelX1, null);
                    break;
                case ReportVipProductExChangeType.商品积分汇总:
                    ReportCacheManager.ShowItem<VipProductPointSummary>(this.doubleBufferPanelX1, null);
                    break;
                // Any other value leaves the currently shown report view in place.
                default:
                    break;
            }
        }

        /// <summary>
        /// 返回菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Parent is cast with as, so a parent that is not a DoubleBufferPanelX is passed on as
            // null.
            CacheManager.ShowMainMenuItem<Tabs.VipReportControl>(this.Parent as DoubleBufferPanelX, MainMenuItem.会员, false);
        }
    }
}
