/*
 * Shows a cross-store pickup report screen with two tabs, one for each ReportCrossPickQueryType
 * member bound in OnLoad. Clicking a tab parses its key back into the enum, retitles the top bar
 * and asks ReportCacheManager to place the matching report control in doubleBufferPanelX1. Colors
 * come from SkinConfig for the current theme, both at construction and on each THEME_CHANGE
 * message. Reload can select a tab by key, and the back button hands the parent panel to the sales
 * business menu.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using PELLABEX.Template;
using PELLABEX.Template.Report;
using PELLABEX.Template.Tabs;

#endregion

namespace PELLABEX.Template.Report.Sales
{
    /// <summary>
    /// 跨店取货
    /// </summary>
    public partial class ReportCrossPickSummaryItem : AbstractTabItem
    {
        #region

        private string _titleName = "跨店取货";

        #endregion

        #region

        public ReportCrossPickSummaryItem()
        {
            InitializeComponent();

            reportTopControl1.Title = _titleName;
            // The back button runs BackToTouchClick, which is overridden below.
            reportTopControl1.BackToClick += BackToTouchClick;

            RenderingBackColor();

            // The subscription lets later theme switches repaint this control through
            // RenderingBackColor.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Each color is read fresh from the current theme, so calling this again after a theme
        /// change applies the new palette. Both gradient colors of each panel get the same
        /// back_color, which gives a flat fill.
        /// </summary>
        private void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Container,
                "back_color");
            tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Container,
                "module_back_color");

            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.Container, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.Container,
                "back_color");

            doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.Container, "back_color");
            doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.Container,
                "back_color");
            doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.Container,
                "back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            var tabItemList = new List<TabItem>();

            // Keys are the enum member names, and OnTabItemClick parses them back with
            // Enum.TryParse, so each key must match its enum name exactly.
            tabItemList.Add(new TabItem() {Key = ReportCrossPickQueryType.异店存本店取.ToString()});
            tabItemList.Add(new TabItem() {Key = ReportCrossPickQueryType.本店存异店取.ToString()});

            tabItemControl.AllowCheck = true;
            tabItemControl.BindDataSource(tabItemList);
            // Removing the handler before adding it keeps a single subscription if OnLoad runs
            // more than once.
            tabItemControl.TabItemClick -= OnTabItemClick;
            tabItemControl.TabItemClick += OnTabItemClick;

            //默认选中第一个菜单模块
            tabItemControl.SetSelectedItem(ReportCrossPickQueryType.异店存本店取.ToString());
        }

        /// <summary>
        /// 参数 带sysid
        /// </summary>
        /// <param name="args"></param>
        public override void Reload(object args = null)
        {
            base.Reload(args);

            //如果有带查询单号，直接选中查询菜单
            string sysid = args as string;
            if (sysid != null && !string.IsNullOrEmpty(sysid))
            {
                tabItemControl.SetSelectedItem(sysid);
            }
        }

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            TabItem tabItem = e.Data;
            if (tabItem != null)
            {
                string key = tabItem.Key;
                ReportCrossPickQueryType action = ReportCrossPickQueryType.None;
                // The parse result is not checked. On failure, action holds the enum's default
                // value, and ShowMenu shows a report only for the two tab members.
                Enum.TryParse(key, out action);
                ShowMenuBefore(action);
            }
        }

        private void ShowMenuBefore(ReportCrossPickQueryType action)
        {
            ShowMenu(action);
        }

        private void ShowMenu(ReportCrossPickQueryType action)
        {
            // For the first tab this yields "跨店取货—异店存本店取".
            reportTopControl1.Title = _titleName + "—" + action.ToString();

            switch (action)
            {
                case ReportCrossPickQueryType.异店存本店取:
                    // Both cases place their report in doubleBufferPanelX1, which fills the area
                    // below the tab strip.
                    ReportCacheManager.ShowItem<ReportCrossHeadquartersPickControl>(doubleBufferPanelX1, null);
                    break;
                case ReportCrossPickQueryType.本店存异店取:
                    ReportCacheManager.ShowItem<ReportCrossPickControl>(doubleBufferPanelX1, null);
                    break;
                default:
                    break;
            }
        }


        #endregion

        #region

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // The as cast passes null when Parent is not a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(Parent as DoubleBufferPanelX,
                MainMenuItem.Sales, false);
        }

        #endregion
    }
}
