/*
 * Hosts one dispatch summary report at a time inside doubleBufferPanelX1, picked from a tab strip
 * whose seven tabs are keyed by DispatchSummaryType member names. OnLoad binds the tabs and
 * selects 商品汇总. A click parses the tab key back into the enum, and ShowMenu then retitles the
 * header and passes the matching report control type to ReportCacheManager.ShowItem. Colours are
 * taken from SkinConfig for the current theme at construction and again on each THEME_CHANGE
 * message. The back action returns to the business reports menu.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class DispatchSummaryParameter : AbstractTabItem
    {

        /// <summary>
        /// Order matters here: InitializeComponent must create the designer controls before the
        /// title, the back handler and the colours are applied to them.
        /// </summary>
        public DispatchSummaryParameter()
        {
            InitializeComponent();
            this.reportTopControl1.Title = "配送汇总";
            this.reportTopControl1.BackToClick += this.BackToTouchClick;
            this.RenderingBackColor();
            //监听换肤
            MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(this.ThemeChangeEventNotify), null, false);
        }

        /// <summary>
        /// Runs for each THEME_CHANGE message, so switching skins recolours an already open tab
        /// without rebuilding it.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Every colour comes from the MENU group of the active theme. The tab strip takes
        /// module_back_color, while the control itself and both panels take back_color. Each panel
        /// gets the same colour for both gradient stops, so it paints as one flat colour.
        /// </summary>
        private void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "back_color");
            this.tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "module_back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "back_color");
            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MENU, "back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Keys are the enum member names produced by ToString, which is what lets
            // OnTabItemClick turn a clicked key back into a DispatchSummaryType.
            List<TabItem> list = new List<TabItem>();
            list.Add(new TabItem() { Key = DispatchSummaryType.商品汇总.ToString() });
            list.Add(new TabItem() { Key = DispatchSummaryType.门店汇总.ToString() });
            list.Add(new TabItem() { Key = DispatchSummaryType.品类汇总.ToString() });
            list.Add(new TabItem() { Key = DispatchSummaryType.品牌汇总.ToString() });
            list.Add(new TabItem() { Key = DispatchSummaryType.门店商品汇总.ToString() });
            list.Add(new TabItem() { Key = DispatchSummaryType.按单汇总.ToString() });
            list.Add(new TabItem() { Key = DispatchSummaryType.大类汇总.ToString() });
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(list);
            // Removing the handler before adding it keeps a single subscription if OnLoad runs
            // more than once, so one click never opens a report twice.
            this.tabItemControl.TabItemClick -= this.OnTabItemClick;
            this.tabItemControl.TabItemClick += this.OnTabItemClick;
            this.tabItemControl.SetSelectedItem(DispatchSummaryType.商品汇总.ToString());
        }
        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            TabItem item = e.Data;
            if (item != null)
            {
                string selectedItemKey = item.Key;
                DispatchSummaryType type = DispatchSummaryType.None;
                // TryParse always writes type. It becomes the member whose name equals the key, or
                // the enum's zero value when no name matches, so the None assigned above does not
                // survive a failed parse.
                Enum.TryParse(selectedItemKey, out type);
                this.ShowMenuBefore(type);
            }
        }
        private void ShowMenuBefore(DispatchSummaryType action)
        {
            this.ShowMenu(action);
        }

        private void ShowMenu(DispatchSummaryType action)
        {
            
            // The title is set before the switch, so it changes even for a value that matches no
            // case; in that case the report already shown stays in place.
            this.reportTopControl1.Title = action.ToString();
            switch (action)
            {
                case DispatchSummaryType.商品汇总:
                    // Each case hands its report control type to ShowItem with doubleBufferPanelX1
                    // as the host, and the returned control is not used further.
                    var control = ReportCacheManager.ShowItem<DispatchSmmaryPoductControl>(this.doubleBufferPanelX1);
                    break;
                case DispatchSummaryType.门店汇总:
                    var control1 = ReportCacheManager.ShowItem<DispatchSmmaryStoreControl>(this.doubleBufferPanelX1);
                    break;
                case DispatchSummaryType.品类汇总:
                    var control2 = ReportCacheManager.ShowItem<DispatchSmmaryCategoryControl>(this.doubleBufferPanelX1);
                    break;
                case DispatchSummaryType.品牌汇总:
                    var control3 = ReportCacheManager.ShowItem<DispatchSmmaryBrandControl>(this.doubleBufferPanelX1);
                    break;
                case DispatchSummaryType.门店商品汇总:
                    var control4 = ReportCacheManager.ShowItem<DispatchSmmaryStoreProductControl>(this.doubleBufferPanelX1);
                    break;
                case DispatchSummaryType.按单汇总:
                    var control5 = ReportCacheManager.ShowItem<DispatchSmmaryTicketControl>(this.doubleBufferPanelX1);
                    break;
                case DispatchSummaryType.大类汇总:
                    var control6 = ReportCacheManager.ShowItem<DispatchSmmaryTopCategoryControl>(this.doubleBufferPanelX1);
                    break;
            }

        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The as cast yields null when the parent is not a DoubleBufferPanelX. The target is
            // the BusinessReports entry shown through BusinessMenuItem.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BusinessReports);
        }


        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
        }
    }
}
