/*
 * Hosts a report page whose tabs switch between six views, one detail view and five summaries, all
 * shown inside a content panel that is nested under panelMain. The constructor builds the layout,
 * puts the fixed title from _titleName into the header, wires the back button, and applies the
 * theme colours, both now and whenever the theme-change message arrives. When the page loads,
 * OnLoad fills the tab strip with enum-named keys and selects the first summary. Each tab click is
 * parsed back into the enum and handed to ShowMenu, which rewrites the header title and asks
 * ReportCacheManager to show the matching control in doubleBufferPanelX1.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Template.Report;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;
using PELLABEX.Entity;

namespace PELLABEX.Template.Tabs
{
    public class InventoryVarianceReportParameter : AbstractTabItem
    {
        /// <summary>
        /// 标题名称
        /// </summary>
        private string _titleName = "盘点差异";

        public InventoryVarianceReportParameter()
        {
            this.InitializeComponent();

            this.reportTopControl1.Title = this._titleName;
            this.reportTopControl1.BackToClick += this.BackToTouchClick;
            this.RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);


        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// Besides the tab strip and content panel, this also recolours panelMain, which wraps both
        /// of them, so all three layers follow the active theme.
        /// </summary>
        private void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
            tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
            doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
            doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
            doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The six keys are the enum member names, in the order the tabs appear; OnTabItemClick
            // depends on them parsing back with Enum.TryParse.
            List<TabItem> data = new List<TabItem>();
            data.Add(new TabItem() { Key = InventoryVarianceReportType.商品汇总.ToString() });
            data.Add(new TabItem() { Key = InventoryVarianceReportType.商品明细.ToString() });
            data.Add(new TabItem() { Key = InventoryVarianceReportType.品类汇总.ToString() });
            data.Add(new TabItem() { Key = InventoryVarianceReportType.品牌汇总.ToString() });
            data.Add(new TabItem() { Key = InventoryVarianceReportType.门店汇总.ToString() });
            data.Add(new TabItem() { Key = InventoryVarianceReportType.仓库汇总.ToString() });
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(data);
            // Removing the handler first keeps exactly one subscription if OnLoad repeats.
            this.tabItemControl.TabItemClick -= this.OnTabItemClick;
            this.tabItemControl.TabItemClick += this.OnTabItemClick;

            this.tabItemControl.SetSelectedItem(InventoryVarianceReportType.商品汇总.ToString());
        }

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            TabItem args = e.Data;
            // Clicks without item data do nothing, and the title stays unchanged.
            if (args != null)
            {
                string key = args.Key;
                InventoryVarianceReportType action = InventoryVarianceReportType.None;
                // On a failed parse, action becomes the enum's zero value, not necessarily None,
                // and ShowMenu still runs with it.
                Enum.TryParse<InventoryVarianceReportType>(key, out action);
                this.ShowMenuBefore(action);
            }
        }

        private void ShowMenuBefore(InventoryVarianceReportType action)
        {
            this.ShowMenu(action);
        }

        private void ShowMenu(InventoryVarianceReportType action)
        {
            // The title is set before the switch, so any action, including one with no case,
            // changes it; for example, choosing 品牌汇总 gives "盘点差异—品牌汇总".
            this.reportTopControl1.Title = this._titleName + "—" + action.ToString();
            switch (action)
            {
                
                // Only the detail control gets RefreshUi after being shown; the five summary cases
                // only call ShowItem and leave the returned control as it is.
                case InventoryVarianceReportType.商品明细:
                    var detailControl = ReportCacheManager.ShowItem<Report.InventoryVarianceGoodsDetailControl>(doubleBufferPanelX1);
                    detailControl.RefreshUi();
                    break;
                case InventoryVarianceReportType.商品汇总:
                    ReportCacheManager.ShowItem<Report.InventoryVarianceGoodsSummaryControl>(doubleBufferPanelX1);
                    break;
                case InventoryVarianceReportType.品类汇总:
                    ReportCacheManager.ShowItem<Report.InventoryVarianceCategorySummaryControl>(doubleBufferPanelX1);
                    break;
                case InventoryVarianceReportType.品牌汇总:
                    ReportCacheManager.ShowItem<Report.InventoryVarianceBrandSummaryControl>(doubleBufferPanelX1);
                    break;
                case InventoryVarianceReportType.门店汇总:
                    ReportCacheManager.ShowItem<Report.InventoryVarianceStoreSummaryControl>(doubleBufferPanelX1);
                    break;
                case InventoryVarianceReportType.仓库汇总:
                    ReportCacheManager.ShowItem<Report.InventoryVarianceWarehouseSummaryControl>(doubleBufferPanelX1);
                    break;
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // Returns to the statistics section of the business menu in the parent panel; a parent
            // that is not a DoubleBufferPanelX becomes null through the `as` cast.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.统计模块, false);
        }

        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container is released only on an explicit dispose and only when it was
                // created.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new Component.DoubleBufferPanelX();
            this.reportTopControl1 = new Component.ReportTopControl();
            this.panelMain = new Component.DoubleBufferPanelX();
            this.tabItemControl = new Component.TabItemControl();
            this.line1 = new Line();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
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
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 44);
            this.reportTopControl1.TabIndex = 32;
            this.reportTopControl1.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.panelMain.Controls.Add(this.doubleBufferPanelX1);
            this.panelMain.Controls.Add(this.tabItemControl);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(962, 681);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ControlText;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 33;
            this.panelMain.Text = "doubleBufferPanelX2";
            // 
            // tabItemControl
            // 
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tabItemControl.Columns = 1;
            this.tabItemControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabItemControl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItemControl.ItemHeight = 40;
            this.tabItemControl.ItemSpace = 0;
            this.tabItemControl.ItemWidth = 120;
            this.tabItemControl.Location = new System.Drawing.Point(0, 0);
            this.tabItemControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabItemControl.Name = "tabItemControl";
            this.tabItemControl.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tabItemControl.PageNumber = 0;
            this.tabItemControl.Rows = 1;
            this.tabItemControl.Size = new System.Drawing.Size(962, 40);
            this.tabItemControl.TabIndex = 32;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Top;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(0, 44);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(962, 1);
            this.line1.TabIndex = 37;
            this.line1.Text = "line1";
            // 
            // InventoryVarianceReportParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.line1);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "InventoryVarianceReportParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;
        private Component.ReportTopControl reportTopControl1;
        /// <summary>
        /// Outer panel that holds tabItemControl and doubleBufferPanelX1, placed beneath the
        /// header.
        /// </summary>
        private Component.DoubleBufferPanelX panelMain;
        private DevComponents.DotNetBar.Controls.Line line1;
        private Component.TabItemControl tabItemControl;
    }
}
