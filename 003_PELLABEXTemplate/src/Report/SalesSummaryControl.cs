/*
 * Hosts a sales-summary report page: a strip of five tabs, each opening a different summary view
 * inside the inner panel. On load the tab strip is bound to keys made from SalesSummaryEnum member
 * names, and a tab click parses its key back to the enum, so ShowMenu can ask ReportCacheManager
 * for the matching view and set the top bar title. Reload and RefreshUi let callers switch the tab
 * from outside by key. Colors are read from the skin configuration at construction and again on
 * every theme-change message, and the back button returns to the business main menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using PELLABEX.Template.Tabs;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Common.EventsManager;
using NLog;

namespace PELLABEX.Template.Report
{
    public partial class SalesSummaryControl : AbstractTabItem
    { 
        public SalesSummaryControl()
        {
            this.InitializeComponent();

            this.reportTopControl.BackToClick += this.BackToTouchClick;

            this.RenderingBackColor();

            // Subscribing here means RenderingBackColor reruns whenever the theme changes, not
            // just once at construction.
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        private void RenderingBackColor()
        {
            // Every color is looked up for the current theme in the report group; giving both
            // gradient ends of a panel the same color yields a flat fill.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.报表, "back_color");

            this.tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.报表, "module_back_color");

            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.报表, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.报表, "back_color");

            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.报表, "back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.报表, "back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.报表, "back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the tabs are not bound and no click handler is attached.
            if (base.DesignMode)
            {
                return;
            }

            // Tab keys are the enum member names, so any key passed to SetSelectedItem or Reload
            // must equal one of these ToString values.
            List<TabItem> tabItems = new List<TabItem>();
            tabItems.Add(new TabItem(){Key = SalesSummaryEnum.商品汇总.ToString()});
            tabItems.Add(new TabItem(){Key = SalesSummaryEnum.类别汇总.ToString()});
            tabItems.Add(new TabItem(){Key = SalesSummaryEnum.品牌汇总.ToString()});
            tabItems.Add(new TabItem(){Key = SalesSummaryEnum.供应商汇总.ToString()});
            tabItems.Add(new TabItem(){Key = SalesSummaryEnum.门店汇总.ToString()});

            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(tabItems);

            // Removing before adding keeps a repeated OnLoad from attaching the handler twice,
            // which would show the view twice per click.
            this.tabItemControl.TabItemClick -= this.OnTabItemClick;
            this.tabItemControl.TabItemClick += this.OnTabItemClick;

            this.tabItemControl.SetSelectedItem(SalesSummaryEnum.商品汇总.ToString());
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);

            // Only a non-empty string switches the tab; null, other types or an empty string leave
            // the current selection unchanged.
            string key = args as string;
            if (key != null)
            {
                if (!string.IsNullOrEmpty(key))
                {
                    this.tabItemControl.SetSelectedItem(key);
                }
            }
        }

        public void RefreshUi(SalesSummaryEnum key)
        {
            // NONE falls back to the product summary, so a view is always chosen.
            if (key == SalesSummaryEnum.NONE)
            {
                key = SalesSummaryEnum.商品汇总;
            }

            this.reportTopControl.Title = key.ToString();
            this.tabItemControl.SetSelectedItem(key.ToString());
            
            // Passes a fresh TabItem with the same key to the click handler, so the view is shown
            // through the same path as a user click.
            this.OnTabItemClick(this, new TabItemEventArgs(new TabItem(){Key = key.ToString()}));
        }

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            TabItem item = e.Data;
            if (item != null)
            {
                string key = item.Key as string;
                SalesSummaryEnum actionType = SalesSummaryEnum.NONE;
                // An unparsable key does not throw; TryParse leaves the enum's default value, and
                // ShowMenu then changes no view.
                Enum.TryParse<SalesSummaryEnum>(key, out actionType);
                this.ShowMenuBefore(actionType);
            }
        }

        private void ShowMenuBefore(SalesSummaryEnum action)
        {
            this.ShowMenu(action);
        }

        private void ShowMenu(SalesSummaryEnum action)
        {
            // Each case shows its view in doubleBufferPanelX1 through ReportCacheManager; any
            // other value, such as NONE, leaves the panel as it is.
            switch (action)
            {
                case SalesSummaryEnum.商品汇总:
                    ReportCacheManager.ShowItem<SalesSummaryProduct>(this.doubleBufferPanelX1);
                    break;
                case SalesSummaryEnum.类别汇总:
                    ReportCacheManager.ShowItem<SalesSummaryCategory>(this.doubleBufferPanelX1);
                    break;
                case SalesSummaryEnum.品牌汇总:
                    ReportCacheManager.ShowItem<SalesSummaryBrand>(this.doubleBufferPanelX1);
                    break;
                case SalesSummaryEnum.供应商汇总:
                    ReportCacheManager.ShowItem<SalesSummarySupplier>(this.doubleBufferPanelX1);
                    break;
                case SalesSummaryEnum.门店汇总:
                    ReportCacheManager.ShowItem<SalesSummaryStore>(this.doubleBufferPanelX1);
                    break;
                default:
                    break;
            }

            // The title is set even in the default case, so an unmatched action still shows its
            // enum name.
            this.reportTopControl.Title = action.ToString();
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the business menu is shown in the parent panel with the
            // report entry as its argument.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.报表, false);
        }

        private static Logger logger = LogManager.GetCurrentClassLogger();
    }
}
