/*
 * Hosts a report page whose tab strip switches between three kinds of summary, each shown as a
 * report control inside one content panel. The constructor builds the layout, sets the header
 * text, wires the back button, and applies the current theme colours. It also subscribes to the
 * theme-change message, so the colours are applied again whenever the theme changes. When the page
 * loads, OnLoad fills the tab strip with one item per summary kind. A tab click parses the item
 * key back into the enum and passes it through ShowMenuBefore to ShowMenu, which asks
 * ReportCacheManager to show the matching control in doubleBufferPanelX1 and then refreshes it.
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
using PELLABEX.Entity;
using System.Collections.Generic;

namespace PELLABEX.Template.Tabs
{
    public class AskGoodsSummaryParameter : AbstractTabItem
    {

        public AskGoodsSummaryParameter()
        {
            this.InitializeComponent();

            this.reportTopControl1.Text = "要货汇总";
            // Back navigation goes through the overridden BackToTouchClick below, so the base
            // handling runs before the main menu is shown.
            this.reportTopControl1.BackToClick += this.BackToTouchClick;
            this.RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);


        }

        /// <summary>
        /// Called by the message subscription made in the constructor; it only repeats the colour
        /// pass.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }
        /// <summary>
        /// Reads each colour for the current theme from SkinConfig, using the "back_color" and
        /// "module_back_color" keys, so the designer colours in InitializeComponent hold only until
        /// this first runs.
        /// </summary>
        private void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
            tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "module_back_color");
            doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
            doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
            doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Style, "back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Each tab key is the exact enum member name, because OnTabItemClick turns the key
            // back into the enum with Enum.TryParse.
            List<TabItem> data = new List<TabItem>();
            data.Add(new TabItem() { Key = AskGoodsSummaryType.商品汇总.ToString() });
            data.Add(new TabItem() { Key = AskGoodsSummaryType.品类汇总.ToString() });
            data.Add(new TabItem() { Key = AskGoodsSummaryType.品牌汇总.ToString() });
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(data);
            // The handler is removed before it is added, so the page keeps a single subscription
            // even if OnLoad runs more than once.
            this.tabItemControl.TabItemClick -= this.OnTabItemClick;
            this.tabItemControl.TabItemClick += this.OnTabItemClick;

            this.tabItemControl.SetSelectedItem(AskGoodsSummaryType.商品汇总.ToString());
        }

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            TabItem args = e.Data;
            // A click that carries no item is ignored.
            if (args != null)
            {
                string key = args.Key;
                AskGoodsSummaryType action = AskGoodsSummaryType.None;
                // If the key does not parse, TryParse overwrites action with the enum's zero value
                // rather than keeping None.
                Enum.TryParse<AskGoodsSummaryType>(key, out action);
                this.ShowMenuBefore(action);
            }
        }

        private void ShowMenuBefore(AskGoodsSummaryType action)
        {
            this.ShowMenu(action);
        }

        private void ShowMenu(AskGoodsSummaryType action)
        {
            // An action with no case shows nothing and leaves whatever control was already in the
            // panel.
            switch (action)
            {
                case AskGoodsSummaryType.商品汇总:
                    // ShowItem returns the control that ReportCacheManager places in
                    // doubleBufferPanelX1; RefreshUi is then called on it each time its tab is
                    // chosen.
                    var goodsControl = ReportCacheManager.ShowItem<Report.AskGoodsSummaryGoodsControl>(doubleBufferPanelX1);
                    goodsControl.RefreshUi();
                    break;
                case AskGoodsSummaryType.品类汇总:
                    var categoryControl = ReportCacheManager.ShowItem<Report.AskGoodsSummaryCategoryControl>(doubleBufferPanelX1);
                    categoryControl.RefreshUi();
                    break;
                case AskGoodsSummaryType.品牌汇总:
                    var brandControl = ReportCacheManager.ShowItem<Report.AskGoodsSummaryBrandControl>(doubleBufferPanelX1);
                    brandControl.RefreshUi();
                    break;
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // The `as` cast yields null when the parent is not a DoubleBufferPanelX, and that null
            // is what ShowMainMenuItem then receives.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.统计模块, false);
        }

        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is released only during an explicit dispose and only when it exists; the
            // base class handles the rest.
            if (disposing && (components != null))
            {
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
            this.tabItemControl = new Component.TabItemControl();
            this.line1 = new Line();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 85);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(10);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(962, 640);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.doubleBufferPanelX1.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 25;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.White;
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 44);
            this.reportTopControl1.TabIndex = 34;
            this.reportTopControl1.Title = "";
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
            this.tabItemControl.Location = new System.Drawing.Point(0, 45);
            this.tabItemControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabItemControl.Name = "tabItemControl";
            this.tabItemControl.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tabItemControl.PageNumber = 0;
            this.tabItemControl.Rows = 1;
            this.tabItemControl.Size = new System.Drawing.Size(962, 40);
            this.tabItemControl.TabIndex = 35;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Top;
            this.line1.ForeColor = System.Drawing.Color.Gainsboro;
            this.line1.Location = new System.Drawing.Point(0, 44);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(962, 1);
            this.line1.TabIndex = 36;
            this.line1.Text = "line1";
            // 
            // AskGoodsSummaryParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.tabItemControl);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "AskGoodsSummaryParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private Component.DoubleBufferPanelX doubleBufferPanelX1;
        private Component.ReportTopControl reportTopControl1;
        private Component.TabItemControl tabItemControl;
        private Line line1;
    }
}
