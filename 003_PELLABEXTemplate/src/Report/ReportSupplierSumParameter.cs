/*
 * A tab page for supplier account reports that puts a two-item tab strip above a content panel and
 * shows a different report control in that panel for each item. The constructor builds the layout,
 * sets the title, wires the back button, applies the theme colors and subscribes to theme-change
 * messages so the colors are applied again. On load, the tab strip is filled with keys made from
 * enum names. Clicking an item parses its key back into the enum, updates the title and asks
 * ReportCacheManager to show the matching control. The back button shows the 报表 entry of the main
 * menu in the parent panel.
 */
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Component;
using PELLABEX.Common.EventsManager;
using System.Timers;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 供应商往来
    /// </summary>
    public class ReportSupplierSumParameter : AbstractTabItem
    {
        /// <summary>
        /// Base title; ShowMenu appends "—" and the selected tab name to it.
        /// </summary>
        string _titleName = "供应商往来帐款";
        public ReportSupplierSumParameter()
        {
            // Must run first, because the next lines use controls created here.
            InitializeComponent();
            this.reportTopControl1.Title = _titleName;
            this.reportTopControl1.BackToClick += new EventHandler(this.BackToTouchClick);
            RenderingBackColor();
            // The handler reapplies every color, so a theme switch repaints this page.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        private void RenderingBackColor()
        {
            // Each color is looked up for the current theme in the 报表 group; both gradient colors
            // of each panel get back_color, so the fill is solid.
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
            List<TabItem> tabs = new List<TabItem>();
            // Keys are enum member names so OnTabItemClick can turn them back into the enum with
            // Enum.TryParse.
            tabs.Add(new TabItem { Key = ReportSupplierSumType.往来账款明细.ToString() });
            tabs.Add(new TabItem { Key = ReportSupplierSumType.往来账款汇总.ToString() });
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(tabs);
            // Removing the handler before adding it keeps a single subscription if OnLoad runs
            // again.
            this.tabItemControl.TabItemClick -= this.OnTabItemClick;
            this.tabItemControl.TabItemClick += this.OnTabItemClick;
            this.tabItemControl.SetSelectedItem(ReportSupplierSumType.往来账款明细.ToString());
        }
        #region 左侧菜单
        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            TabItem item = e.Data;
            if (item != null)
            {
                string itemKey = item.Key;
                ReportSupplierSumType action = ReportSupplierSumType.None;
                // Keys come from the enum names set in OnLoad, so the parsed value matches one of
                // the ShowMenu cases.
                Enum.TryParse(itemKey, out action);
                this.ShowMenuBefore(action);
            }
        }
        private void ShowMenuBefore(ReportSupplierSumType action)
        {
            this.ShowMenu(action);
        }
        private void ShowMenu(ReportSupplierSumType action)
        {
            // For the detail tab, the title becomes "供应商往来帐款—往来账款明细". The title is set before the
            // switch, so it changes even in the default branch.
            reportTopControl1.Title = string.Concat(_titleName, "—", action.ToString());
            switch (action)
            {
                case ReportSupplierSumType.往来账款明细:
                    // Shows the detail control inside doubleBufferPanelX1, passing null as the
                    // extra argument.
                    ReportCacheManager.ShowItem<ReportSupplierPayDetailsControl>(this.doubleBufferPanelX1, null);
                    break;
                case ReportSupplierSumType.往来账款汇总:
                    ReportCacheManager.ShowItem<ReportSupplierPaySummaryControl>(this.doubleBufferPanelX1, null);
                    break;
                default:
                    break;
            }
        }
        #endregion
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Parent is cast with "as", so this page must sit in a DoubleBufferPanelX for the menu
            // to get its host panel.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>((Parent as DoubleBufferPanelX), MainMenuItem.报表, false, null);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top report bar, a one-pixel line and a main panel that holds the tab strip
        /// docked to the top and the content panel filling the rest.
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
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 44);
            this.reportTopControl1.TabIndex = 32;
            this.reportTopControl1.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.doubleBufferPanelX1);
            this.panelMain.Controls.Add(this.tabItemControl);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(962, 681);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.tabItemControl.ItemWidth = 150;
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
            // ReportSupplierSumParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.line1);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ReportSupplierSumParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Host panel where ShowMenu places the selected report control.
        /// </summary>
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.ReportTopControl reportTopControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private DevComponents.DotNetBar.Controls.Line line1;
        /// <summary>
        /// Tab strip whose item clicks drive ShowMenu.
        /// </summary>
        private PELLABEX.Component.TabItemControl tabItemControl;
    }
}
