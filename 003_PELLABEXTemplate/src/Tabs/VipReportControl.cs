/*
 * Shows the member-report landing tab: a title bar above a centered panel holding three groups of
 * touch labels, where each label opens one report. OnBeforeClick is wired to each label's
 * TouchBeforeClick and paints the label in the accent color. OnSimpleItemClick then parses the
 * label's Tag into a ModuleKeyCode, passes it to AuthzUtils for a permission check and restores
 * the label's normal colors. ShowMenu, which opens the report, runs only from that check's accept
 * callback. Every themed color is read from SkinConfig for Global.Instance.Theme, so RenderingBack
 * repaints on load and again on each THEME_CHANGE message.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Template.Report.Member;
using PELLABEX.Template.Tabs.BrowserTab;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The Back button on the title bar replaces this tab with the member menu item. Group header
    /// labels are told apart from report labels only by their Tag differing from their Text.
    /// </summary>
    public class VipReportControl : AbstractTabItem
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fills the area under the title bar; OnResize centers mainPanel inside it.
        /// </summary>
        private DoubleBufferPanelX panelContetn;
        /// <summary>
        /// Holds the three group panels, which are its only direct children as built in
        /// InitializeComponent.
        /// </summary>
        private DoubleBufferPanelX mainPanel;
        /// <summary>
        /// Group panels: X4 holds the stored-value labels, X5 the points labels and X1 the
        /// count-based labels, and X1 starts hidden.
        /// </summary>
        private DoubleBufferPanelX doubleBufferPanelX5;
        private TouchLabelX touchLabelX12;
        private TouchLabelX touchLabelX9;
        private TouchLabelX touchLabelX10;
        private TouchLabelX touchLabelX8;
        private TouchLabelX touchLabelX7;
        private TouchLabelX touchLabelX3;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private TouchLabelX touchLabelX14;
        private TouchLabelX touchLabelX13;
        private TouchLabelX touchLabelX11;
        private TouchLabelX touchLabelX4;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private TouchLabelX touchLabelX5;
        private TouchLabelX touchLabelX6;
        private TouchLabelX touchLabelX15;
        private TouchLabelX touchLabelX16;
        private TouchLabelX touchLabelX17;
        private TouchLabelX touchLabelX20;
        private TouchLabelX touchLabelX19;
        /// <summary>
        /// Title bar whose BackToClick is routed to BackToTouchClick. Its height is subtracted when
        /// centering mainPanel.
        /// </summary>
        private ReportTopControl reportTopControl;
        /// <summary>
        /// Docked below reportTopControl and padded by 10 on every side around panelContetn.
        /// </summary>
        private DoubleBufferPanelX panelMain;

        /// <summary>
        /// Constructor
        /// </summary>
        public VipReportControl()
        {
            InitializeComponent();
        }

        #region Overried Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, skip wiring events and reading the skin, because both depend on
            // runtime singletons.
            if (DesignMode) return;
            this.reportTopControl.BackToClick += this.BackToTouchClick;
            this.Resize += OnResize;
            //主题切换时触发
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
            // Paints once with the theme that is current at load time; later changes arrive
            // through ThemeChangeEventNotify.
            RenderingBack();
        }

        #endregion

        /// <summary>
        /// 事件触发  这个方法主要是为了修改皮肤
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Repaints everything from the skin, because colors are pulled from SkinConfig rather
            // than bound to it.
            RenderingBack();
        }
        /// <summary>
        /// 重置大小的事件
        /// </summary>
        private void OnResize(object sender, EventArgs e)
        {
            // Integer division centers the panel horizontally and centers it vertically in the
            // height left after the title bar. With the designer sizes 942×665, 670×639 and a
            // height of 40, x = (942−670)/2 = 136 and y = (665−639−40)/2 = −7.
            this.mainPanel.Location = new Point((this.panelContetn.Width - this.mainPanel.Width) / 2, (this.panelContetn.Height - this.mainPanel.Height - this.reportTopControl.Height) / 2);
            this.UIControlSafeInvoke(() =>
            {
                // Runs after the panel has been repositioned.
                RefreshUi();
            });
        }
        //会员报表
        #region 点击实践
        /// <summary>
        /// 点击按钮显示详细的信息
        /// </summary>
        private void OnSimpleItemClick(object sender, EventArgs e)
        {
            TouchLabelX label = sender as TouchLabelX;
            if (label != null)
            {
                // Every label wired here sets Tag in InitializeComponent; a label with a null Tag
                // would throw at this line.
                string tag = label.Tag.ToString();
                ModuleKeyCode keyCode = 0;
                // The return value is ignored, so a Tag that does not parse leaves keyCode at 0,
                // and that 0 still goes to the permission check.
                Enum.TryParse<ModuleKeyCode>(tag, out keyCode);
                ShowMenuBefore(keyCode);
                // The hover colors applied by OnBeforeClick are cleared here whatever the
                // permission outcome.
                RecoverUi(sender);
            }
        }
        #endregion
        #region 各个方法显示按钮
        private void ShowMenuBefore(ModuleKeyCode action)
        {
            // The tuple passed by the authorization check is ignored; the callback only forwards
            // the key code captured from this call.
            Action<Tuple<Decimal, Decimal, List<String>, Worker>> acceptAction =
                    (Tuple<Decimal, Decimal, List<String>, Worker> args) =>
                    {
                        this.ShowMenu(action);
                    };
            // The required permission is looked up per key code. ShowMenu runs only if CheckAuthz
            // invokes acceptAction, so a denied check opens nothing.
            AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), FindForm(),
                                action, PermissionUtils.GetModulePermission(action), null, acceptAction, null);
        }
        private void ShowMenu(ModuleKeyCode keyCode)
        {
            // Each case opens one report item under the member menu. Some cases pass a report-type
            // name as a string, others pass true or null, and any key code not listed falls
            // through and does nothing.
            switch (keyCode)
            {
                case ModuleKeyCode.会员报表_积分兑换明细:
                    CacheManager.ShowOtherItem<ReportVipPointExChangeParameter>(this, MainMenuItem.会员,  ReportVipPointExChangeType.积分兑换礼品明细.ToString());
                    break;
                case ModuleKeyCode.会员报表_积分变动明细:
                    CacheManager.ShowOtherItem<ReportVipPointChangeParameter>(this, MainMenuItem.会员, ReportVipPointChangeType.积分变动明细.ToString());
                    break;
                case ModuleKeyCode.会员报表_积分调整查询:
                    CacheManager.ShowOtherItem<VipPointAdjustInfoItem>(this, MainMenuItem.会员, true);
                    break;
                case ModuleKeyCode.会员报表_储值卡充值明细:
                    CacheManager.ShowOtherItem<ReportVipAmountChangeParameter>(this, MainMenuItem.会员,  ReportVipAmountChangeType.储值余额变动明细.ToString());
                    break;
                case ModuleKeyCode.会员报表_门店储值:
                    CacheManager.ShowOtherItem<ReportVipAmountStoreParameter>(this, MainMenuItem.会员, null);
                    break;
                case ModuleKeyCode.会员报表_个人储值:
                    CacheManager.ShowOtherItem<ReportVipPeopleAmountParameter>(this, MainMenuItem.会员, null);
                    break;
                case ModuleKeyCode.会员报表_储值卡充值汇总:
                    CacheManager.ShowOtherItem<VipAmountRechargeSummaryItem>(this, MainMenuItem.会员,  ReportVipAmountRecargeChangeType.储值卡充值明细.ToString());
                    break;
                case ModuleKeyCode.会员报表_储值卡消费汇总:
                    CacheManager.ShowOtherItem<VipAmountConsumSummaryItems>(this, MainMenuItem.会员,  ReportVipAmountConsumChangeType.储值卡消费明细.ToString());
                    break;
                case ModuleKeyCode.会员报表_计次充值汇总:
                    CacheManager.ShowOtherItem<VipTimesRechargeSumItem>(this, MainMenuItem.会员, true);
                    break;
                case ModuleKeyCode.会员报表_计次消费汇总:
                    CacheManager.ShowOtherItem<VipTimesConsumSumItem>(this, MainMenuItem.会员, true);
                    break;
                case ModuleKeyCode.会员报表_计次消费明细:
                    CacheManager.ShowOtherItem<VipTimesConsumInfoItem>(this, MainMenuItem.会员, true);
                    break;
                case ModuleKeyCode.会员报表_计次充值明细:
                    CacheManager.ShowOtherItem<VipTimesRechargeInfoItem>(this, MainMenuItem.会员, true);
                    break;
                case ModuleKeyCode.会员报表_会员个人积分:
                    CacheManager.ShowOtherItem<VipPeoplePointItem>(this, MainMenuItem.会员, true);
                    break;
                case ModuleKeyCode.会员报表_商品积分:
                    CacheManager.ShowOtherItem<ReportVipProductExChangeParameter>(this, MainMenuItem.会员, ReportVipProductExChangeType.商品积分明细.ToString());
                    break;
            }
        }
        #endregion
        #region 按钮颜色恢复
        /// <summary>
        /// Restores a label after it has been highlighted. Labels whose Tag differs from their Text
        /// (the group headers X3, X4 and X17) get the accent text and main symbol color. Report
        /// labels, where Tag equals Text, get fixed dark gray text. Both get a fixed light gray
        /// border.
        /// </summary>
        private void RecoverUi(object sender)
        {
            TouchLabelX label = sender as TouchLabelX;
            if (label != null)
            {
                label.BackColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme,(ThemeGroupEnum) 3,"module_back_color");
                label.BackColor1 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "module_back_color");
                label.BackColor2 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "module_back_color");
                if (!label.Tag.ToString().Equals(label.Text))
                {
                    label.ForeColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "btn_accept_color");
                    label.SymbolColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "main_color");
                }
                else
                {
                    label.ForeColor = ColorTranslator.FromHtml("#4D4D4D");
                }
                label.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                label.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
            }
        }
        #endregion
        #region BackToTouchClick

        public override void BackToTouchClick(Object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // If Parent is not a DoubleBufferPanelX, the `as` cast passes null as the host panel.
            CacheManager.ShowMainMenuItem<VipMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.会员, false);
        }
        #endregion
        #region 鼠标效果
        /// <summary>
        /// Pressed look: the accent color fills the background and border, and white is used for
        /// text and symbol.
        /// </summary>
        private void OnBeforeClick(object sender, EventArgs e)
        {
            TouchLabelX label = sender as TouchLabelX;
            if (label != null)
            {
                label.BackColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "btn_accept_color");
                label.BackColor1 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "btn_accept_color");
                label.BackColor2 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "btn_accept_color");
                label.ForeColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "font_white_color");
                label.SymbolColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "font_white_color");
                label.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "btn_accept_color");
                label.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum)3, "btn_accept_color");
            }
        }
        private void OnMouseLeave(object sender, EventArgs e)
        {
            RecoverUi(sender);
        }
        #endregion
        #region 会员报表切换皮肤
        /// <summary>
        /// 按当前主题设置颜色
        /// </summary>
        public void RenderingBack()
        {
            // Theme group 3 and the named keys select colors from the skin. The outer panels take
            // back_color and the three group panels take module_back_color.
            this.BackColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme,(ThemeGroupEnum) 3,"back_color");
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"back_color");
            this.panelContetn.CanvasColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"back_color");
            this.panelContetn.Style.BackColor1.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"back_color");
            this.panelContetn.Style.BackColor2.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"back_color");
            this.mainPanel.CanvasColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"back_color");
            this.mainPanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"back_color");
            this.mainPanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"back_color");
            this.doubleBufferPanelX5.CanvasColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.doubleBufferPanelX5.Style.BackColor1.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.doubleBufferPanelX5.Style.BackColor2.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.doubleBufferPanelX4.CanvasColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.doubleBufferPanelX4.Style.BackColor1.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.doubleBufferPanelX4.Style.BackColor2.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");

            // Walks two levels: labels placed directly in mainPanel get the header style, while
            // labels inside a group panel get the report style with dark gray text. Hidden labels
            // and hidden panels are repainted too.
            foreach (Control item in this.mainPanel.Controls)
            {
                TouchLabelX touchLabelX = item as TouchLabelX;
                if (touchLabelX != null)
                {
                    touchLabelX.BackColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
                    touchLabelX.BackColor1 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
                    touchLabelX.BackColor2 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
                    touchLabelX.ForeColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"btn_accept_color");
                    touchLabelX.SymbolColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"main_color");
                    touchLabelX.BackgroundStyle.BorderColor = System.Drawing.ColorTranslator.FromHtml("#D1D1D1");
                    touchLabelX.BackgroundStyle.BorderColor2 = System.Drawing.ColorTranslator.FromHtml("#D1D1D1");
                }
                else
                {
                    DoubleBufferPanelX panelx = item as DoubleBufferPanelX;
                    if (panelx != null)
                    {
                        foreach (Control item2 in panelx.Controls)
                        {
                            TouchLabelX touchLabelX2 = item2 as TouchLabelX;
                            if (touchLabelX2 != null)
                            {
                                touchLabelX2.BackColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
                                touchLabelX2.BackColor1 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
                                touchLabelX2.BackColor2 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
                                touchLabelX2.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4D4D4D");
                                touchLabelX2.BackgroundStyle.BorderColor = System.Drawing.ColorTranslator.FromHtml("#D1D1D1");
                                touchLabelX2.BackgroundStyle.BorderColor2 = System.Drawing.ColorTranslator.FromHtml("#D1D1D1");
                            }
                        }
                    }
                }
                
                
            }
            // Runs after the loop because the loop has just given the three header labels the gray
            // report text. These lines put back their accent text and symbol color, while keeping
            // the border set by the loop. Moving them above the loop would leave the headers gray.
            this.touchLabelX3.BackColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.touchLabelX3.BackColor1 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.touchLabelX3.BackColor2 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.touchLabelX3.ForeColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"btn_accept_color");
            this.touchLabelX3.SymbolColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"main_color");
            this.touchLabelX4.BackColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.touchLabelX4.BackColor1 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.touchLabelX4.BackColor2 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"module_back_color");
            this.touchLabelX4.ForeColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"btn_accept_color");
            this.touchLabelX4.SymbolColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3,"main_color");
            this.touchLabelX17.BackColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3, "module_back_color");
            this.touchLabelX17.BackColor1 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3, "module_back_color");
            this.touchLabelX17.BackColor2 = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3, "module_back_color");
            this.touchLabelX17.ForeColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3, "btn_accept_color");
            this.touchLabelX17.SymbolColor = SkinConfig.Instance.GetColor((int)Global.Instance.Theme, (ThemeGroupEnum) 3, "main_color");
        }
        #endregion

        /// <summary>
        /// Frees designer components only on explicit disposal and then lets the base class release
        /// its handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with layout suspended until the end. Each label's Tag is the text
        /// parsed as a ModuleKeyCode, while Text is what is shown, and both TouchClick and
        /// TouchBeforeClick are wired for every label. The count-based group and the labels X10 and
        /// X12 start invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelContetn = new PELLABEX.Component.DoubleBufferPanelX();
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX5 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX15 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX16 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX17 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX5 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX12 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX9 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX10 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX8 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX7 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX3 = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX4 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX20 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX19 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX14 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX13 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX11 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX4 = new PELLABEX.Component.TouchLabelX();
            this.reportTopControl = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelContetn.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX5.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContetn
            // 
            this.panelContetn.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelContetn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelContetn.Controls.Add(this.mainPanel);
            this.panelContetn.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelContetn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContetn.Location = new System.Drawing.Point(10, 10);
            this.panelContetn.Name = "panelContetn";
            this.panelContetn.Size = new System.Drawing.Size(942, 665);
            this.panelContetn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelContetn.Style.BackColor1.Alpha = ((byte)(0));
            this.panelContetn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelContetn.Style.BackColor2.Alpha = ((byte)(0));
            this.panelContetn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelContetn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelContetn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelContetn.Style.GradientAngle = 90;
            this.panelContetn.TabIndex = 31;
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.doubleBufferPanelX1);
            this.mainPanel.Controls.Add(this.doubleBufferPanelX5);
            this.mainPanel.Controls.Add(this.doubleBufferPanelX4);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Location = new System.Drawing.Point(137, 14);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(670, 639);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.mainPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 24;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX5);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX6);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX15);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX16);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX17);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(19, 392);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(4);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(300, 221);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 21;
            this.doubleBufferPanelX1.Visible = false;
            // 
            // touchLabelX5
            // 
            this.touchLabelX5.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX5.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX5.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX5.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX5.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX5.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX5.KeyCode = "";
            this.touchLabelX5.Location = new System.Drawing.Point(156, 129);
            this.touchLabelX5.Name = "touchLabelX5";
            this.touchLabelX5.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX5.TabIndex = 5;
            this.touchLabelX5.Tag = "计次消费汇总";
            this.touchLabelX5.Text = "计次消费汇总";
            this.touchLabelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX5.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX5.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX6.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX6.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX6.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX6.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX6.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(19, 129);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX6.TabIndex = 4;
            this.touchLabelX6.Tag = "计次消费明细";
            this.touchLabelX6.Text = "计次消费明细";
            this.touchLabelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX6.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX6.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX15
            // 
            this.touchLabelX15.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX15.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX15.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX15.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX15.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            this.touchLabelX15.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX15.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX15.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX15.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX15.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX15.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX15.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX15.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX15.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX15.KeyCode = "";
            this.touchLabelX15.Location = new System.Drawing.Point(156, 76);
            this.touchLabelX15.Name = "touchLabelX15";
            this.touchLabelX15.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX15.TabIndex = 3;
            this.touchLabelX15.Tag = "计次充值汇总";
            this.touchLabelX15.Text = "计次充值汇总";
            this.touchLabelX15.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX15.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX15.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX16
            // 
            this.touchLabelX16.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX16.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX16.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX16.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX16.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX16.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX16.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX16.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX16.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX16.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX16.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX16.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX16.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX16.KeyCode = "";
            this.touchLabelX16.Location = new System.Drawing.Point(19, 76);
            this.touchLabelX16.Name = "touchLabelX16";
            this.touchLabelX16.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX16.TabIndex = 2;
            this.touchLabelX16.Tag = "计次充值明细";
            this.touchLabelX16.Text = "计次充值明细";
            this.touchLabelX16.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX16.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX16.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX17
            // 
            this.touchLabelX17.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX17.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX17.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX17.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX17.Dock = System.Windows.Forms.DockStyle.Top;
            this.touchLabelX17.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX17.ForeColor = System.Drawing.Color.FromArgb(74, 179, 253);
            this.touchLabelX17.KeyCode = "";
            this.touchLabelX17.Location = new System.Drawing.Point(4, 4);
            this.touchLabelX17.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX17.Name = "touchLabelX17";
            this.touchLabelX17.PaddingLeft = 76;
            this.touchLabelX17.Size = new System.Drawing.Size(292, 47);
            this.touchLabelX17.Symbol = "\uf009";
            this.touchLabelX17.SymbolSize = 15F;
            this.touchLabelX17.TabIndex = 1;
            this.touchLabelX17.Tag = "计次充值明细";
            this.touchLabelX17.Text = "计次报表";
            this.touchLabelX17.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX17.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // doubleBufferPanelX5
            // 
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX12);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX9);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX10);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX8);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX7);
            this.doubleBufferPanelX5.Controls.Add(this.touchLabelX3);
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(351, 23);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Padding = new System.Windows.Forms.Padding(4);
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(300, 350);
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.doubleBufferPanelX5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.doubleBufferPanelX5.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX5.Style.CornerDiameter = 4;
            this.doubleBufferPanelX5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 4;
            // 
            // touchLabelX12
            // 
            this.touchLabelX12.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX12.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX12.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX12.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX12.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX12.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX12.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX12.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX12.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX12.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX12.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX12.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX12.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX12.KeyCode = "";
            this.touchLabelX12.Location = new System.Drawing.Point(19, 226);
            this.touchLabelX12.Name = "touchLabelX12";
            this.touchLabelX12.Size = new System.Drawing.Size(257, 36);
            this.touchLabelX12.TabIndex = 6;
            this.touchLabelX12.Tag = "会员个人积分详情";
            this.touchLabelX12.Text = "会员个人积分详情";
            this.touchLabelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX12.Visible = false;
            this.touchLabelX12.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX12.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX9
            // 
            this.touchLabelX9.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX9.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX9.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX9.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX9.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX9.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX9.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX9.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX9.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX9.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX9.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX9.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX9.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX9.KeyCode = "";
            this.touchLabelX9.Location = new System.Drawing.Point(19, 122);
            this.touchLabelX9.Name = "touchLabelX9";
            this.touchLabelX9.Size = new System.Drawing.Size(257, 36);
            this.touchLabelX9.TabIndex = 5;
            this.touchLabelX9.Tag = "商品积分详情";
            this.touchLabelX9.Text = "商品积分详情";
            this.touchLabelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX9.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX9.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX10
            // 
            this.touchLabelX10.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX10.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX10.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX10.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX10.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX10.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX10.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX10.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX10.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX10.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX10.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX10.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX10.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX10.KeyCode = "";
            this.touchLabelX10.Location = new System.Drawing.Point(19, 174);
            this.touchLabelX10.Name = "touchLabelX10";
            this.touchLabelX10.Size = new System.Drawing.Size(257, 36);
            this.touchLabelX10.TabIndex = 4;
            this.touchLabelX10.Tag = "积分调整查询";
            this.touchLabelX10.Text = "积分调整查询";
            this.touchLabelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX10.Visible = false;
            this.touchLabelX10.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX10.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX8
            // 
            this.touchLabelX8.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX8.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX8.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderBottomColor = System.Drawing.Color.LightGray;
            this.touchLabelX8.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX8.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(156, 70);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX8.TabIndex = 3;
            this.touchLabelX8.Tag = "积分兑换查询";
            this.touchLabelX8.Text = "积分兑换查询";
            this.touchLabelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX8.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX8.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX7
            // 
            this.touchLabelX7.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX7.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX7.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX7.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX7.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX7.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX7.KeyCode = "";
            this.touchLabelX7.Location = new System.Drawing.Point(19, 70);
            this.touchLabelX7.Name = "touchLabelX7";
            this.touchLabelX7.Size = new System.Drawing.Size(120, 36);
            this.touchLabelX7.TabIndex = 2;
            this.touchLabelX7.Tag = "积分变动查询";
            this.touchLabelX7.Text = "积分变动查询";
            this.touchLabelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX7.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX7.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX3.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX3.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.touchLabelX3.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX3.ForeColor = System.Drawing.Color.FromArgb(74, 179, 253);
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new System.Drawing.Point(4, 4);
            this.touchLabelX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.PaddingLeft = 76;
            this.touchLabelX3.Size = new System.Drawing.Size(292, 47);
            this.touchLabelX3.Symbol = "\uf009";
            this.touchLabelX3.SymbolSize = 15F;
            this.touchLabelX3.TabIndex = 1;
            this.touchLabelX3.Tag = "积分变动查询";
            this.touchLabelX3.Text = "积分报表";
            this.touchLabelX3.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX3.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX20);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX19);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX14);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX13);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX11);
            this.doubleBufferPanelX4.Controls.Add(this.touchLabelX4);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(19, 23);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Padding = new System.Windows.Forms.Padding(4);
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(300, 350);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.doubleBufferPanelX4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.doubleBufferPanelX4.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX4.Style.CornerDiameter = 4;
            this.doubleBufferPanelX4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 4;
            // 
            // touchLabelX20
            // 
            this.touchLabelX20.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX20.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX20.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX20.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX20.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX20.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX20.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX20.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX20.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX20.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX20.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX20.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX20.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX20.KeyCode = "";
            this.touchLabelX20.Location = new System.Drawing.Point(20, 279);
            this.touchLabelX20.Name = "touchLabelX20";
            this.touchLabelX20.Size = new System.Drawing.Size(256, 36);
            this.touchLabelX20.TabIndex = 7;
            this.touchLabelX20.Tag = "储值卡消费查询";
            this.touchLabelX20.Text = "储值卡消费查询";
            this.touchLabelX20.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX20.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX20.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX19
            // 
            this.touchLabelX19.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX19.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX19.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX19.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX19.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX19.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX19.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX19.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX19.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX19.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX19.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX19.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX19.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX19.KeyCode = "";
            this.touchLabelX19.Location = new System.Drawing.Point(20, 226);
            this.touchLabelX19.Name = "touchLabelX19";
            this.touchLabelX19.Size = new System.Drawing.Size(256, 36);
            this.touchLabelX19.TabIndex = 6;
            this.touchLabelX19.Tag = "储值卡充值查询";
            this.touchLabelX19.Text = "储值卡充值查询";
            this.touchLabelX19.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX19.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX19.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX14
            // 
            this.touchLabelX14.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX14.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX14.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX14.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX14.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX14.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX14.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX14.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX14.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX14.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX14.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX14.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX14.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX14.KeyCode = "";
            this.touchLabelX14.Location = new System.Drawing.Point(20, 174);
            this.touchLabelX14.Name = "touchLabelX14";
            this.touchLabelX14.Size = new System.Drawing.Size(256, 36);
            this.touchLabelX14.TabIndex = 5;
            this.touchLabelX14.Tag = "门店储值详情汇总";
            this.touchLabelX14.Text = "门店储值详情汇总";
            this.touchLabelX14.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX14.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX14.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX13
            // 
            this.touchLabelX13.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX13.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX13.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX13.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX13.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX13.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX13.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX13.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX13.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX13.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX13.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX13.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX13.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX13.KeyCode = "";
            this.touchLabelX13.Location = new System.Drawing.Point(20, 122);
            this.touchLabelX13.Name = "touchLabelX13";
            this.touchLabelX13.Size = new System.Drawing.Size(256, 36);
            this.touchLabelX13.TabIndex = 4;
            this.touchLabelX13.Tag = "个人储值详情汇总";
            this.touchLabelX13.Text = "个人储值详情汇总";
            this.touchLabelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX13.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX13.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX11
            // 
            this.touchLabelX11.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX11.BackColor1 = System.Drawing.Color.FromArgb(239, 244, 247);
            this.touchLabelX11.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.touchLabelX11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX11.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX11.BackgroundStyle.BorderColor = System.Drawing.Color.LightGray;
            this.touchLabelX11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX11.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX11.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX11.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX11.ForeColor = System.Drawing.Color.FromArgb(37, 76, 118);
            this.touchLabelX11.KeyCode = "";
            this.touchLabelX11.Location = new System.Drawing.Point(20, 70);
            this.touchLabelX11.Name = "touchLabelX11";
            this.touchLabelX11.Size = new System.Drawing.Size(256, 36);
            this.touchLabelX11.TabIndex = 3;
            this.touchLabelX11.Tag = "储值余额变动查询";
            this.touchLabelX11.Text = "储值余额变动查询";
            this.touchLabelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX11.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX11.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // touchLabelX4
            // 
            this.touchLabelX4.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX4.BackColor2 = System.Drawing.Color.SteelBlue;
            this.touchLabelX4.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchLabelX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.touchLabelX4.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX4.ForeColor = System.Drawing.Color.FromArgb(74, 179, 253);
            this.touchLabelX4.KeyCode = "";
            this.touchLabelX4.Location = new System.Drawing.Point(4, 4);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.PaddingLeft = 91;
            this.touchLabelX4.Size = new System.Drawing.Size(292, 47);
            this.touchLabelX4.Symbol = "\uf09d";
            this.touchLabelX4.SymbolSize = 15F;
            this.touchLabelX4.TabIndex = 2;
            this.touchLabelX4.Tag = "储值余额变动查询";
            this.touchLabelX4.Text = "储值报表";
            this.touchLabelX4.TouchClick += new System.EventHandler(this.OnSimpleItemClick);
            this.touchLabelX4.TouchBeforeClick += new System.EventHandler(this.OnBeforeClick);
            // 
            // reportTopControl
            // 
            this.reportTopControl.BackColor = System.Drawing.Color.White;
            this.reportTopControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl.ForeColor = System.Drawing.Color.Transparent;
            this.reportTopControl.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl.Name = "reportTopControl";
            this.reportTopControl.ShowBtnReferesh = false;
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl.TabIndex = 35;
            this.reportTopControl.Title = "会员报表";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.panelContetn);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 685);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 36;
            this.panelMain.Text = "doubleBufferPanelX2";
            // 
            // VipReportControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl);
            this.Name = "VipReportControl";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelContetn.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
