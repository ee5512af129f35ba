/*
 * Hosts two member stored-value balance reports, a detail view and a summary view, behind a
 * one-row tab strip. The constructor sets the title, wires the back button and subscribes to theme
 * changes so the skin colours are reapplied. OnLoad builds the tabs from enum names and selects
 * the detail tab. A tab click parses its key back into the enum, and ShowMenu then shows the
 * matching report control inside doubleBufferPanelX1 through ReportCacheManager.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;

namespace PELLABEX.Template.Report.Member
{
    public partial class ReportVipAmountChangeParameter : AbstractTabItem
    {
        private string _titleName = "储值余额变动明细";

        public ReportVipAmountChangeParameter()
        {
            InitializeComponent();
            this.reportTopControl1.Title = _titleName;
            this.reportTopControl1.BackToClick += BackToTouchClick;

            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// Colours come from SkinConfig for the current Global theme. back_color goes to the page
        /// and to both panels, and module_back_color goes to the tab strip. Both gradient colours
        /// get the same value, so the panels paint as one solid colour.
        /// </summary>
        private void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemGroup, "back_color");
            this.tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemGroup, "module_back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemGroup, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemGroup, "back_color");
            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemGroup, "back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemGroup, "back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemGroup, "back_color");
        }

      

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            List<TabItem> tabs = new List<TabItem>();
            // Keys are the enum member names so that Enum.TryParse in OnTabItemClick can map a
            // clicked tab back to its report; renaming an enum member changes the key.
            tabs.Add(new TabItem() { Key = ReportVipAmountChangeType.储值余额变动明细.ToString() });
            tabs.Add(new TabItem() { Key = ReportVipAmountChangeType.储值余额变动汇总.ToString() });
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(tabs);
            // Detaching before attaching keeps exactly one handler if OnLoad runs again.
            this.tabItemControl.TabItemClick -= OnTabItemClick;
            this.tabItemControl.TabItemClick += OnTabItemClick;
            this.tabItemControl.SetSelectedItem(ReportVipAmountChangeType.储值余额变动明细.ToString());
        }


        public override void Reload(object args = null)
        {
            base.Reload(args);
            // A null, non-string or empty argument leaves the current tab selection unchanged.
            var tabkey = args as string;
            if (tabkey != null && !string.IsNullOrEmpty(tabkey))
            {
                this.tabItemControl.SetSelectedItem(tabkey);
            }
        }

        #region 切换
        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            var item = e.Data;
            if (item != null)
            {
                var Key = item.Key;
                // If the key does not parse, TryParse overwrites type with the enum's zero value,
                // not the None initializer.
                ReportVipAmountChangeType type = ReportVipAmountChangeType.None;
                Enum.TryParse(Key, out type);
                ShowMenuBefore(type);
            }
        }

        private void ShowMenuBefore(ReportVipAmountChangeType action)
        {
            this.ShowMenu(action);
        }
        #endregion

        /// <summary>
        /// 根据菜单选中状态
        /// </summary>
        /// <param name="action"></param>
        private void ShowMenu(ReportVipAmountChangeType action)
        {
            // The title is set before the switch, so a value matching neither case still renames
            // the title but leaves the panel content as it was.
            this.reportTopControl1.Title = action.ToString();
            switch (action)
            {
                case ReportVipAmountChangeType.储值余额变动明细:
                    ReportCacheManager.ShowItem<MemberAmountChangeDetailControl>(this.doubleBufferPanelX1, null);
                    break;
                case ReportVipAmountChangeType.储值余额变动汇总:
                    ReportCacheManager.ShowItem<MemberAmountChangeSumControl>(this.doubleBufferPanelX1, null);
                    break;
                   
            }
        }

        /// <summary>
        /// If the parent is not a DoubleBufferPanelX, the cast passes null to ShowMainMenuItem.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<VipReportControl>(
               this.Parent as DoubleBufferPanelX, MainMenuItem.VipReportControl, false);
        }
    }
}
