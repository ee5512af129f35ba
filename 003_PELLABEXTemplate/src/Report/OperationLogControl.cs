/*
 * Hosts the operation-log report screen: a header bar, a one-row tab strip with a summary tab and
 * a detail tab, and a content panel where the chosen sub-report is shown. Tab clicks and RefreshUi
 * both pass through OnTabItemClick, which parses the tab key back into OperationLogEnum and has
 * ShowMenu put the matching report into doubleBufferPanelX1 and retitle the header. Theme-change
 * messages repaint the backgrounds, and the back button returns to the business menu.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class OperationLogControl : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The colors are applied once here, and the THEME_CHANGE subscription reapplies them
        /// whenever the theme changes later.
        /// </summary>
        public OperationLogControl()
        {
            InitializeComponent();
            this.reportTopControl.Title = "操作日志";
            this.reportTopControl.BackToClick += BackToTouchClick;
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        //监听皮肤变更操作
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// Reads every color from the EXCHANGE group of the current theme. "module_back_color" goes
        /// to the tab strip, and "back_color" goes to the control itself and to both panels,
        /// including their gradient end colors.
        /// </summary>
        private void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EXCHANGE, "back_color"); ;
            this.tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EXCHANGE, "module_back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EXCHANGE, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EXCHANGE, "back_color");
            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EXCHANGE, "back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EXCHANGE, "back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EXCHANGE, "back_color");

        }

        /// <summary>
        /// Tabs are bound here rather than in the constructor, and the control returns early in
        /// design mode so the designer never binds data.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.DesignMode)
            {
                return;
            }

            #region 数据
            var list = new List<TabItem>();
            // Each tab key is the enum member's name, so OnTabItemClick can turn the key back into
            // the enum with Enum.TryParse.
            list.Add(new TabItem() { Key = OperationLogEnum.操作日志汇总.ToString() });
            list.Add(new TabItem() { Key = OperationLogEnum.操作日志明细.ToString() });
            #endregion

            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(list);
            // Removing the handler before adding it keeps it attached just once, even if OnLoad
            // runs again.
            this.tabItemControl.TabItemClick -= OnTabItemClick;
            this.tabItemControl.TabItemClick += OnTabItemClick;
            this.reportTopControl.Title = OperationLogEnum.操作日志汇总.ToString();
            this.tabItemControl.SetSelectedItem(OperationLogEnum.操作日志汇总.ToString());
        }

        /// <summary>
        /// A non-empty string argument is treated as a tab key and selected. Other argument types,
        /// null and the empty string leave the current tab unchanged.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            var key = args as string;
            if(key!=null && !string.IsNullOrEmpty(key))
            {
                this.tabItemControl.SetSelectedItem(key);
            }
        }

        /// <summary>
        /// NONE falls back to the summary tab. Unlike a plain selection, this calls OnTabItemClick
        /// directly, so the sub-report is shown without waiting for a click event.
        /// </summary>
        public void RefreshUi(OperationLogEnum key)
        {
            if (key == OperationLogEnum.NONE)
            {
                key = OperationLogEnum.操作日志汇总;
            }
            this.reportTopControl.Title = key.ToString();
            this.tabItemControl.SetSelectedItem(key.ToString());
            this.OnTabItemClick(this, new TabItemEventArgs(new TabItem() { Key = key.ToString() }));
        }

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            var item = e.Data;
            if (item != null)
            {
                var key = item.Key;
                var action = OperationLogEnum.NONE;
                // The return value is ignored. If the key does not parse, action is set to the
                // enum's zero value and handled by the switch like any other value.
                Enum.TryParse(key, out action);
                this.ShowMenuBefore(action);
            }
        }

        /// <summary>
        /// 加载UI控件前做的事件
        /// </summary>
        private void ShowMenuBefore(OperationLogEnum action)
        {
            this.ShowMenu(action);
        }

        /// <summary>
        /// For example, the key "操作日志明细" parses to 操作日志明细, so OperationLogDetails is shown in
        /// doubleBufferPanelX1 and becomes the header title.
        /// </summary>
        private void ShowMenu(OperationLogEnum action)
        {
            switch (action)
            {
                case OperationLogEnum.操作日志汇总:
                    ReportCacheManager.ShowItem<OperationLogSummary>(this.doubleBufferPanelX1);
                    break;
                case OperationLogEnum.操作日志明细:
                    ReportCacheManager.ShowItem<OperationLogDetails>(this.doubleBufferPanelX1);
                    break;
                default: break;
            }
            // The title is set even when no case matches, so an unmatched value still shows its
            // own name.
            this.reportTopControl.Title = action.ToString();
        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            //销毁当前界面
            base.BackToTouchClick(sender, e);
            // After the base handler runs, the business menu is shown in this control's parent,
            // cast to DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BUSINESS_MENU);
        }
    }
}
