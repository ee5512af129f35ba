/*
 * Hosts the stored-value card consumption reports in one tab page: a header bar on top, then a row
 * of three tabs over a content panel. On load, the tabs are built from
 * ReportVipAmountConsumChangeType names and the detail tab is selected. Each tab click parses its
 * key back to the enum, sets the header title to that name and asks ReportCacheManager to show the
 * matching report control in the content panel. Reload can preselect a tab by the same name. Theme
 * colors are applied at construction and again on every THEME_CHANGE message, and the header's
 * back button leads to the member report menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Entity;
using NPoco;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Report.Member
{
    /// <summary>
    /// Tab keys, header titles and switch cases all come from the same enum names, so renaming an
    /// enum member changes the visible text and the strings Reload expects.
    /// </summary>
    public class VipAmountConsumSummaryItems : PELLABEX.Template.Tabs.AbstractTabItem
    {
        #region 控件

        private IContainer components;
        private DoubleBufferPanelX doubleBufferPanelX1;
        /// <summary>
        /// Header bar whose Title starts as _titleName and is replaced by the selected report's
        /// enum name in ShowMenu.
        /// </summary>
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        private Line line1;
        private TabItemControl tabItemControl;
        #endregion

        #region 变量

        //标题
        private string _titleName = "储值卡消费查询";
            
        #endregion

        #region 自动生成代码

        public VipAmountConsumSummaryItems()
        {
            // Must run first, since the lines below use the controls it creates.
            InitializeComponent();
            this.reportTopControl1.Title = this._titleName;
            this.reportTopControl1.BackToClick += new System.EventHandler(this.BackToTouchClick);
            this.RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        private void RenderingBackColor()
        {
            // Colors are looked up for the current Global theme on each call, so a later call
            // picks up a new palette; the content panel gets back_color as canvas and both
            // gradient stops, so it paints flat.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_FORM, "back_color");
            this.tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_FORM, "module_back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_FORM, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_FORM, "back_color");

            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_FORM, "back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_FORM, "back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAIN_FORM, "back_color");
        }

        #endregion


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //菜单
			List<PELLABEX.Component.TabItem> Tabs = new List<PELLABEX.Component.TabItem>();
            Tabs.Add(new PELLABEX.Component.TabItem() { Key = ReportVipAmountConsumChangeType.储值卡消费明细.ToString() });
            Tabs.Add(new PELLABEX.Component.TabItem() { Key = ReportVipAmountConsumChangeType.储值卡消费汇总.ToString() });
            Tabs.Add(new PELLABEX.Component.TabItem() { Key = ReportVipAmountConsumChangeType.门店储值卡消费汇总.ToString() });
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(Tabs);
            // Removing before adding keeps a single subscription if OnLoad runs again, so one
            // click is not handled twice.
            this.tabItemControl.TabItemClick -= OnTabItemClick;
            this.tabItemControl.TabItemClick += OnTabItemClick;
            this.tabItemControl.SetSelectedItem(ReportVipAmountConsumChangeType.储值卡消费明细.ToString());
        }

        /// <summary>
        /// 页面被加载（被打开）时调用
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Only a non-empty string selects a tab; null or any other argument type keeps the
            // current tab. The string must equal a tab key, for example 储值卡消费汇总.
            string openBefor = args as string;
            if (openBefor != null && !string.IsNullOrEmpty(openBefor))
            {
                this.tabItemControl.SetSelectedItem(openBefor);
            }
        }

        #region tabitem事件方法

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            PELLABEX.Component.TabItem data = e.Data;
            if (data != null)
            {
                string key = data.Key;
                ReportVipAmountConsumChangeType openKey = ReportVipAmountConsumChangeType.None;
                // The result is not checked, so a key that is no enum name still goes on with the
                // value TryParse leaves on failure, the enum's default.
                Enum.TryParse<ReportVipAmountConsumChangeType>(key, out openKey);
                this.ShowMenuBefore(openKey);
            }
        }

        private void ShowMenuBefore(ReportVipAmountConsumChangeType action)
        {
            this.ShowMenu(action);
        }

        private void ShowMenu(ReportVipAmountConsumChangeType action)
        {
            this.reportTopControl1.Title = action.ToString();

            // Each listed value shows its own report control type in doubleBufferPanelX1; other
            // values only rename the header.
            switch (action)
            {
                case ReportVipAmountConsumChangeType.储值卡消费明细:
                    ReportCacheManager.ShowItem<MemberCardConsumeDetailControl>(doubleBufferPanelX1,null);
                    break;
                case ReportVipAmountConsumChangeType.储值卡消费汇总:
                    ReportCacheManager.ShowItem<MemberCardConsumeSummmaryControl>(doubleBufferPanelX1, null);
                    break;
                case ReportVipAmountConsumChangeType.门店储值卡消费汇总:
                    ReportCacheManager.ShowItem<MemberStoreConsumesummaryControl>(doubleBufferPanelX1, null);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// 返回键
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Shows the member report menu in the parent panel; the as cast yields null when the
            // parent is not a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<PELLABEX.Template.Tabs.VipReportControl>
                (this.Parent as DoubleBufferPanelX, MainMenuItem.会员报表, false);
        }

        /// <summary>
        /// 获清理垃圾
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成的代码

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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            this.tabItemControl.ItemWidth = 200;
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
            // ReportVipAmountChangeParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.line1);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ReportVipAmountChangeParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
