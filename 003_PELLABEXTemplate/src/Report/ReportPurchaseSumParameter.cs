/*
 * Hosts the purchase summary reports behind a strip of eight tabs, one per way of grouping the
 * purchases, and swaps the report shown beneath it on each click. Construction builds the layout,
 * sets the header title, wires the back button, applies theme colors and subscribes to
 * theme-change messages. OnLoad binds the tab items and selects the first. Each tab's key is an
 * enum member name; OnTabItemClick parses it back to the enum and passes it through ShowMenuBefore
 * to ShowMenu. ShowMenu extends the header title and hands the matching report control type to
 * ReportCacheManager, along with the content panel.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 采购汇总参数类
    /// </summary>
    public class ReportPurchaseSumParameter : Tabs.AbstractTabItem
    {
        #region 组件

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panel that receives whichever summary report ShowMenu selects; it is docked to fill the
        /// space under the tabs.
        /// </summary>
        private DoubleBufferPanelX doubleBufferPanelX1;
        /// <summary>
        /// Top header; its Title reflects the current tab and its back button returns to the
        /// business menu.
        /// </summary>
        private ReportTopControl reportTopControl1;
        /// <summary>
        /// Wraps the tab strip and the report area so both sit under the header.
        /// </summary>
        private DoubleBufferPanelX panelMain;
        private DevComponents.DotNetBar.Controls.Line line1;
        /// <summary>
        /// Strip of eight summary tabs bound in OnLoad; the designer makes each 110 wide and 40
        /// high.
        /// </summary>
        private TabItemControl tabItemControl;
        #endregion

        public ReportPurchaseSumParameter()
        {
            // Creates all the controls referenced afterwards; nothing below may run before it.
            InitializeComponent();

            // Shows the bare title until a tab is chosen.
            this.reportTopControl1.Title = this._titleName;
            // Routes the header's back button to BackToTouchClick, which switches the parent panel
            // back to the menu.
            this.reportTopControl1.BackToClick += new EventHandler(this.BackToTouchClick);

            this.RenderingBackColor();

            // Registers for theme-change messages so RenderingBackColor runs again whenever the
            // theme changes.
            MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(this.ThemeChangeEventNotify));
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Repaints with the new theme; the handler ignores the message contents.
            this.RenderingBackColor();
        }

        private void RenderingBackColor()
        {
            // Every surface except the tab strip takes the theme's "back_color"; the strip takes
            // "module_back_color" so it stands apart.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
            this.tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "module_back_color");
            // Both gradient colors are set to the same value, giving panelMain a flat background.
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");

            // The content panel was transparent in the designer; here it gets the theme's
            // background instead.
            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Background, "back_color");
        }

        #region 菜单控制

        /// <summary>
        /// Fixed prefix of the header title, read by the constructor and by ShowMenu.
        /// </summary>
        private string _titleName = "采购汇总";

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            var list = new List<TabItem>();
            // Tab order follows the order of these Add calls; only Key is set, and it must equal
            // an enum member name for the click to map back.
            list.Add(new TabItem() { Key = ReportPurchaseSumType.商品汇总.ToString() });
            list.Add(new TabItem() { Key = ReportPurchaseSumType.类别汇总.ToString() });
            list.Add(new TabItem() { Key = ReportPurchaseSumType.品牌汇总.ToString() });
            list.Add(new TabItem() { Key = ReportPurchaseSumType.供应商汇总.ToString() });
            list.Add(new TabItem() { Key = ReportPurchaseSumType.门店汇总.ToString() });
            list.Add(new TabItem() { Key = ReportPurchaseSumType.门店商品汇总.ToString() });
            list.Add(new TabItem() { Key = ReportPurchaseSumType.门店日汇总.ToString() });
            list.Add(new TabItem() { Key = ReportPurchaseSumType.门店类别汇总.ToString() });

            // Allows a tab to show as checked, matching the designer setting.
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(list);
            // Unsubscribing first prevents a second handler from being attached when OnLoad runs
            // more than once.
            this.tabItemControl.TabItemClick -= new TabItemEventHandler(this.OnTabItemClick);
            this.tabItemControl.TabItemClick += new TabItemEventHandler(this.OnTabItemClick);
            // Starts with the first tab, 商品汇总, marked as selected.
            this.tabItemControl.SetSelectedItem(ReportPurchaseSumType.商品汇总.ToString());
        }

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            var item = e.Data;
            // A click with no item data does nothing.
            if (item == null) return;

            var key = item.Key;
            var type = ReportPurchaseSumType.None;
            // The out value is overwritten either way, so a key that parses to no member yields
            // the enum's zero value instead of the None assigned above.
            Enum.TryParse<ReportPurchaseSumType>(key, out type);
            this.ShowMenuBefore(type);
        }

        private void ShowMenuBefore(ReportPurchaseSumType action)
        {
            // Passes the parsed value straight on to ShowMenu.
            this.ShowMenu(action);
        }

        private void ShowMenu(ReportPurchaseSumType action)
        {
            // Example: the 门店日汇总 tab gives the title "采购汇总—门店日汇总".
            this.reportTopControl1.Title = this._titleName + "—" + action.ToString();

            // Each of the eight keys maps to one report control type; a value with no case leaves
            // the current report in place and changes only the title.
            switch (action)
            {
                case ReportPurchaseSumType.商品汇总:
                    // The generic argument picks the report; the panel argument says where it is
                    // shown.
                    ReportCacheManager.ShowItem<ReportPurchaseProductControl>(this.doubleBufferPanelX1);
                    break;
                case ReportPurchaseSumType.类别汇总:
                    ReportCacheManager.ShowItem<ReportPurchaseCategoryControl>(this.doubleBufferPanelX1);
                    break;
                case ReportPurchaseSumType.品牌汇总:
                    ReportCacheManager.ShowItem<ReportPurchaseBrandControl>(this.doubleBufferPanelX1);
                    break;
                case ReportPurchaseSumType.供应商汇总:
                    ReportCacheManager.ShowItem<ReportPurchaseSupplierControl>(this.doubleBufferPanelX1);
                    break;
                case ReportPurchaseSumType.门店汇总:
                    ReportCacheManager.ShowItem<ReportPurchaseStoreControl>(this.doubleBufferPanelX1);
                    break;
                case ReportPurchaseSumType.门店商品汇总:
                    ReportCacheManager.ShowItem<ReportPurchaseStoreProductControl>(this.doubleBufferPanelX1);
                    break;
                case ReportPurchaseSumType.门店日汇总:
                    ReportCacheManager.ShowItem<ReportPurchaseStoreDayControl>(this.doubleBufferPanelX1);
                    break;
                case ReportPurchaseSumType.门店类别汇总:
                    ReportCacheManager.ShowItem<ReportPurchaseStoreCategoryControl>(this.doubleBufferPanelX1);
                    break;
            }
        }

        #endregion

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // Shows the BusinessMenuItem menu at its 采购管理 entry in the parent; the as-cast yields
            // null for a parent that is not a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<Tabs.BusinessMenuItem>((this.Parent as DoubleBufferPanelX), PELLABEX.Core.MainMenuItem.采购管理);
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always calls the base class, which disposes the child controls added in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.tabItemControl = new PELLABEX.Component.TabItemControl();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // doubleBufferPanelX1
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 40);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(10);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(962, 641);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 25;
            // reportTopControl1
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 44);
            this.reportTopControl1.TabIndex = 32;
            this.reportTopControl1.Title = "";
            // panelMain
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMain.Controls.Add(this.doubleBufferPanelX1);
            this.panelMain.Controls.Add(this.tabItemControl);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(962, 681);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 33;
            this.panelMain.Text = "doubleBufferPanelX2";
            // tabItemControl
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tabItemControl.Columns = 1;
            this.tabItemControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabItemControl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItemControl.ItemHeight = 40;
            this.tabItemControl.ItemSpace = 0;
            this.tabItemControl.ItemWidth = 110;
            this.tabItemControl.Location = new System.Drawing.Point(0, 0);
            this.tabItemControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabItemControl.Name = "tabItemControl";
            this.tabItemControl.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tabItemControl.PageNumber = 0;
            this.tabItemControl.Rows = 1;
            this.tabItemControl.Size = new System.Drawing.Size(962, 40);
            this.tabItemControl.TabIndex = 32;
            // line1
            this.line1.Dock = System.Windows.Forms.DockStyle.Top;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(0, 44);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(962, 1);
            this.line1.TabIndex = 37;
            this.line1.Text = "line1";
            // ReportPurchaseSumParameter
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.line1);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ReportPurchaseSumParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        
    }
}
