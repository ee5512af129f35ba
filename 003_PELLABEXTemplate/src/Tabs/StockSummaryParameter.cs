/*
 * Shows one stock report at a time inside doubleBufferPanelX1, picked from a five-tab strip keyed
 * by StockSummaryType member names. OnLoad binds the tabs and selects 商品汇总. A click parses the key
 * back into the enum. ShowMenu then shows the matching report control through
 * ReportCacheManager.ShowItem, calls its RefreshUi and finally sets the header title. Theme
 * colours are applied at construction and on each THEME_CHANGE message, and the back action
 * returns to the business reports menu.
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
    public partial class StockSummaryParameter : AbstractTabItem
    {
        /// <summary>
        /// The title assigned here is replaced by the tab name on the first ShowMenu call. The
        /// designer creates this header with Visible set to false.
        /// </summary>
        public StockSummaryParameter()
        {
            InitializeComponent();
            this.reportTopControl1.Title = "库存查询";
            this.reportTopControl1.BackToClick += this.BackToTouchClick;
            this.RenderingBackColor();
            //监听换肤
            MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(this.ThemeChangeEventNotify), null, false);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// The tab strip takes module_back_color. The control and both gradient stops of each panel
        /// take back_color from the active theme's MENU group, so the panels paint one flat colour.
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
            // Tab keys are enum names, so they round-trip through Enum.TryParse in OnTabItemClick.
            // Here 品牌汇总 is listed before 品类汇总; the case order in ShowMenu's switch does not depend
            // on this list order.
            List<TabItem> list = new List<TabItem>();
            list.Add(new TabItem() { Key = StockSummaryType.商品汇总.ToString() });
            list.Add(new TabItem() { Key = StockSummaryType.门店汇总.ToString() });
            list.Add(new TabItem() { Key = StockSummaryType.品牌汇总.ToString() });
            list.Add(new TabItem() { Key = StockSummaryType.品类汇总.ToString() });
            list.Add(new TabItem() { Key = StockSummaryType.仓库商品汇总.ToString() });
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(list);
            // Detaching before attaching means repeated loads leave exactly one handler on
            // TabItemClick.
            this.tabItemControl.TabItemClick -= this.OnTabItemClick;
            this.tabItemControl.TabItemClick += this.OnTabItemClick;
            this.tabItemControl.SetSelectedItem(StockSummaryType.商品汇总.ToString());
        }
        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            TabItem item = e.Data;
            if (item != null)
            {
                string selectedItemKey = item.Key;
                StockSummaryType type = StockSummaryType.None;
                // On a key that matches no member name, TryParse sets type to the enum's zero
                // value rather than keeping None.
                Enum.TryParse(selectedItemKey, out type);
                this.ShowMenuBefore(type);
            }
        }

        private void ShowMenuBefore(StockSummaryType action)
        {
            this.ShowMenu(action);
        }


        private void ShowMenu(StockSummaryType action)
        {
            // Each case shows its report type in doubleBufferPanelX1 and then calls RefreshUi on
            // the returned instance. RefreshUi therefore runs on every tab click, including a
            // click that re-selects the report already shown.
            switch (action)
            {
                case StockSummaryType.商品汇总:
                    var control = ReportCacheManager.ShowItem<StockSummaryProductControl>(this.doubleBufferPanelX1);
                    control.RefreshUi();
                    break;
                case StockSummaryType.门店汇总:
                    var control1 = ReportCacheManager.ShowItem<StockSummaryStoreControl>(this.doubleBufferPanelX1);
                    control1.RefreshUi();
                    break;
                case StockSummaryType.品类汇总:
                    var control2 = ReportCacheManager.ShowItem<StockSummaryCategoryControl>(this.doubleBufferPanelX1);
                    control2.RefreshUi();
                    break;
                case StockSummaryType.品牌汇总:
                    var control3 = ReportCacheManager.ShowItem<StockSummaryBrandControl>(this.doubleBufferPanelX1);
                    control3.RefreshUi();
                    break;
                case StockSummaryType.仓库商品汇总:
                    var control4 = ReportCacheManager.ShowItem<StockSummaryWarehouseControl>(this.doubleBufferPanelX1);
                    control4.RefreshUi();
                    break;
            }

            // The title is set after the switch, so it changes even when no case matched.
            this.reportTopControl1.Title = action.ToString();
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The as cast gives null if the parent is not a DoubleBufferPanelX. Navigation goes to
            // the BusinessReports entry shown through BusinessMenuItem.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BusinessReports);
        }
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
        }

    }
}
