/*
 * A report screen offers four deposit queries as tabs and shows the report control for the chosen
 * tab inside one shared content panel. The constructor builds the layout, sets the header title,
 * wires the back button and subscribes to theme-change messages so the colours are re-read from
 * the skin configuration. OnLoad binds the four tab keys and attaches the click handler, and
 * Reload selects the first key. A tab click parses its key back into the enum, updates the header
 * title and asks ReportCacheManager to show the matching control in doubleBufferPanelX1.
 */
namespace PELLABEX.Template.Report.Sales
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using PELLABEX.Common;
    using PELLABEX.Common.EventsManager;
    using PELLABEX.Component;
    using PELLABEX.Core;
    using PELLABEX.Entity;
    using PELLABEX.Template.Tabs;
    using NPoco;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// ReportDepositQuerySummary
    /// </summary>
    public class ReportDepositQuerySummary : AbstractTabItem
    {
        #region 控件

        private IContainer components;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        private Line line1;
        private TabItemControl tabItemControl;

        #endregion

        #region 私有变量

        /// <summary>
        /// Base header title; ShowMenu appends "—" and the query name, so the take-out tab shows
        /// "寄存查询—取货记录".
        /// </summary>
        private string _titleName = "寄存查询"; 

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportDepositQuerySummary()
        {
            this.InitializeComponent();

            this.reportTopControl1.Title = this._titleName;
            this.reportTopControl1.BackToClick += this.BackToTouchClick;
            // Applied once here so the first paint uses the current theme instead of the designer
            // colours set in InitializeComponent.
            this.RenderingBackColor();

            // The handler re-runs RenderingBackColor whenever a THEME_CHANGE message arrives,
            // keeping an open screen in step with the selected theme.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }
        #endregion

        #region 通知事件

        /// <summary>
        /// 接收通知事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        private void RenderingBackColor()
        {
            // Every colour comes from the 日结 theme group; only the tab strip uses
            // module_back_color, and everything else uses back_color.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.日结, "back_color");

            this.tabItemControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.日结, "module_back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.日结, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.日结, "back_color");
            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.日结, "back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.日结, "back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.日结, "back_color");
        }

        #endregion

        #region 方法

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Each tab key is an enum name as a string, so OnTabItemClick can parse the clicked
            // key back into a ReportDepositQueryType.
            var items = new List<PELLABEX.Component.TabItem>();

            items.Add(new PELLABEX.Component.TabItem()
            {
                Key = ReportDepositQueryType.寄存记录.ToString()
            });

            items.Add(new PELLABEX.Component.TabItem()
            {
                Key = ReportDepositQueryType.取货记录.ToString()
            });

            items.Add(new PELLABEX.Component.TabItem()
            {
                Key = ReportDepositQueryType.寄存商品存取汇总.ToString()
            });

            items.Add(new PELLABEX.Component.TabItem()
            {
                Key = ReportDepositQueryType.商品寄存数量.ToString()
            });

            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BindDataSource(items);

            // Removing before adding keeps exactly one subscription if OnLoad runs again;
            // otherwise one click would show the report twice.
            this.tabItemControl.TabItemClick -= this.OnTabItemClick;
            this.tabItemControl.TabItemClick += this.OnTabItemClick;
        }

        /// <summary>
        /// Each open selects the first tab through OnTabItemClick, so the screen opens on the
        /// stored-goods records, queried anew.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            this.tabItemControl.SetSelectedItem(ReportDepositQueryType.寄存记录.ToString());
        }

        private void OnTabItemClick(object sender, TabItemEventArgs e)
        {
            var item = e.Data;
            if (item != null)
            {
                string key = item.Key;
                ReportDepositQueryType action = ReportDepositQueryType.None;
                
                // The return value is ignored; action holds whatever TryParse leaves in it, and
                // ShowMenu decides from that value alone.
                Enum.TryParse<ReportDepositQueryType>(key, out action);

                ShowMenuBefore(action);
            }
        }

        private void ShowMenuBefore(ReportDepositQueryType action)
        {
            this.ShowMenu(action);
        }

        private void ShowMenu(ReportDepositQueryType action)
        {
            // The title is set before the switch, so it changes even when no case matches and the
            // panel keeps its previous report.
            this.reportTopControl1.Title = this._titleName + "—" + action.ToString();
            switch (action)
            {
                case ReportDepositQueryType.取货记录:
                    // Each case differs only in the generic control type; every report goes into
                    // the same doubleBufferPanelX1 with no arguments.
                    ReportCacheManager.ShowItem<ReportDepositTakeHistoryControl>(this.doubleBufferPanelX1, null);
                    break;
                case ReportDepositQueryType.商品寄存数量:
                    ReportCacheManager.ShowItem<ReportDepositProductQtyControl>(this.doubleBufferPanelX1, null);
                    break;
                case ReportDepositQueryType.寄存商品存取汇总:
                    ReportCacheManager.ShowItem<ReportDepositProductSumControl>(this.doubleBufferPanelX1, null);
                    break;
                case ReportDepositQueryType.寄存记录:
                    ReportCacheManager.ShowItem<ReportDepositHistoryControl>(this.doubleBufferPanelX1, null);
                    break;
                default:

                    break;
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The parent is cast with "as", so a parent that is not a DoubleBufferPanelX reaches
            // ShowMainMenuItem as null.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.业务, false);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on the explicit-dispose path and only when it exists;
            // base disposal always runs afterwards.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        } 
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// The header is docked at the top (44 px) with a divider line under it. The main panel
        /// fills the rest and holds a 40 px tab strip at its top, with the report panel filling the
        /// area below.
        /// </summary>
        private void InitializeComponent()
        {
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.reportTopControl1 = new ReportTopControl();
            this.panelMain = new DoubleBufferPanelX();
            this.tabItemControl = new TabItemControl();
            this.line1 = new Line();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Fill;
            this.doubleBufferPanelX1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX1.Location = new Point(0, 40);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new Padding(10);
            this.doubleBufferPanelX1.Size = new Size(962, 641);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor2.Color = Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 25;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl1.Dock = DockStyle.Top;
            this.reportTopControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new Point(0, 0);
            this.reportTopControl1.Margin = new Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new Size(962, 44);
            this.reportTopControl1.TabIndex = 32;
            this.reportTopControl1.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = SystemColors.Control;
            this.panelMain.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.doubleBufferPanelX1);
            this.panelMain.Controls.Add(this.tabItemControl);
            this.panelMain.DisabledBackColor = Color.Empty;
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(962, 681);
            this.panelMain.Style.Alignment = StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelMain.Style.Border = eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 33;
            this.panelMain.Text = "doubleBufferPanelX2";
            // 
            // tabItemControl
            // 
            this.tabItemControl.AllowCheck = true;
            this.tabItemControl.BackColor = Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tabItemControl.Columns = 1;
            this.tabItemControl.Dock = DockStyle.Top;
            this.tabItemControl.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tabItemControl.ItemHeight = 40;
            this.tabItemControl.ItemSpace = 0;
            this.tabItemControl.ItemWidth = 140;
            this.tabItemControl.Location = new Point(0, 0);
            this.tabItemControl.Margin = new Padding(0);
            this.tabItemControl.Name = "tabItemControl";
            this.tabItemControl.Padding = new Padding(20, 0, 0, 0);
            this.tabItemControl.PageNumber = 0;
            this.tabItemControl.Rows = 1;
            this.tabItemControl.Size = new Size(962, 40);
            this.tabItemControl.TabIndex = 32;
            // 
            // line1
            // 
            this.line1.Dock = DockStyle.Top;
            this.line1.ForeColor = Color.Silver;
            this.line1.Location = new Point(0, 44);
            this.line1.Name = "line1";
            this.line1.Size = new Size(962, 1);
            this.line1.TabIndex = 37;
            this.line1.Text = "line1";
            // 
            // ReportDepositQuerySummary
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.line1);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ReportDepositQuerySummary";
            this.Size = new Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
