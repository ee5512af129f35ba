/*
 * Builds one cashier screen: a shopping-cart grid, a code search box and a bottom bar with member
 * details, totals and a recharge button. All of these are passed to the base class through
 * SetControls, so shared cashier logic fills and drives them while this class handles layout and
 * colours. The member rows are laid out again whenever their panel resizes or the balance text
 * changes. Load subscribes to THEME_CHANGE and "menu:changed" messages and applies the theme once.
 * InitializeComponent must run before any designer field is touched.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

#endregion

namespace PELLABEX.Template.Tabs
{
    public class CashierWhiteMenuItem : CashierMenuBase
    {
        private IContainer components;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl;
        private DevComponents.DotNetBar.SuperGrid.GridColumn order;
        private DevComponents.DotNetBar.SuperGrid.GridColumn name;
        private DevComponents.DotNetBar.SuperGrid.GridColumn quantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn price;
        private DevComponents.DotNetBar.SuperGrid.GridColumn amount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn unit;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn flavor;
        private DevComponents.DotNetBar.SuperGrid.GridColumn group;
        private DevComponents.DotNetBar.SuperGrid.GridColumn parent;
        private DevComponents.DotNetBar.SuperGrid.GridColumn underline;
        private DevComponents.DotNetBar.SuperGrid.GridColumn give;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private TextBoxEx2 txtSearchCode;
        private LabelX labelX10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private CheckoutControl chkOutControl;
        private CheckoutControl chkControl2;
        private DoubleBufferPanelX doubleBufferPanelX10;
        private LabelX lblHead;
        private TouchLabelX lblAmount;
        private TouchLabelX lblPoints;
        private TouchLabelX lblMemberLevel;
        private TouchLabelX touchLabelX12;
        private TouchLabelX touchLabelX10;
        private TouchLabelX touchLabelX9;
        private DevComponents.DotNetBar.Controls.Line line1;
        private TouchLabelX lblMemberName;
        private DoubleBufferPanelX doubleBufferPanelX9;
        private TouchLabelX lblSalesMan;
        private TouchLabelX touchLabelX6;
        private TouchLabelX lblCashier;
        private TouchLabelX lblPosNo;
        private TouchLabelX touchLabelX2;
        private TouchLabelX touchLabelX1;
        private TouchLabelX lblCardNo;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private LabelX lblTotalNum;
        private AmountLabel lblReceivableAmount;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DoubleBufferPanelX panelBottom;
        private LabelX lblTotalQuantity;
        private DoubleBufferPanelX panelOtherMenuControl;
        private OtherMenuControl otherMenuControl;
        /// <summary>
        /// Created at field initialization rather than in InitializeComponent, so the constructor
        /// can configure it first; it is later moved onto the grid.
        /// </summary>
        private ChangeAmountControl changeAmountControl1 = new ChangeAmountControl();
        /// <summary>
        /// Receives its colours as HTML strings in ApplyTheme and is handed to both SetControls and
        /// RefreshShoppingCart.
        /// </summary>
        private ScanWhiteShoppingCart shoppingCart = new ScanWhiteShoppingCart();
        private TouchButtonX btnRecharge;
        private TouchLabelX lblHYNO;

        /// <summary>
        /// Every designer field is null until InitializeComponent runs, so all wiring below has to
        /// follow that call.
        /// </summary>
        public CashierWhiteMenuItem()
        {
            //
            // changeAmountControl1
            //

            this.changeAmountControl1.Anchor = AnchorStyles.Top;
            this.changeAmountControl1.BackColor = Color.Transparent;
            this.changeAmountControl1.ForeColor = Color.Transparent;
            this.changeAmountControl1.Location = new System.Drawing.Point(271, 190);
            this.changeAmountControl1.Margin = new System.Windows.Forms.Padding(0);
            this.changeAmountControl1.Name = "changeAmountControl1";
            this.changeAmountControl1.Size = new System.Drawing.Size(264, 280);
            this.changeAmountControl1.TabIndex = 84;
            this.changeAmountControl1.Visible = false;
            //
            // CashierWhiteMenuItem
            //
            InitializeComponent();
            // Added to this control first, then reparented two lines below; its final parent is
            // gridControl, alongside the two checkout overlays.
            Controls.Add(this.changeAmountControl1);
            txtSearchCode.ButtonCustom.Visible = false;
            // The hidden overlays become children of the grid, so their designer locations are
            // taken relative to the grid area.
            chkOutControl.Parent = gridControl;
            chkControl2.Parent = gridControl;
            changeAmountControl1.Parent = gridControl;
            txtSearchCode.IsCarshier = true;
            // Removing before adding keeps a single subscription if this code runs again; OnLoad
            // and the menu wiring use the same pattern.
            doubleBufferPanelX10.Resize -= CashierTopContentBack_Resize;
            doubleBufferPanelX10.Resize += CashierTopContentBack_Resize;
            // The balance width is measured from its text, so every text change re-runs the
            // bottom-row layout.
            lblAmount.TextChanged += (s, e) => { SettingBottomRowLocation(); };
            // These first calls use the panel's designer width of 451; the Resize handler repeats
            // them later.
            SettingHYLocation();
            SettingBottomRowLocation();
            // Controls are matched by position, and null fills each slot this screen lacks, so the
            // argument order must follow the base method's parameter list exactly.
            SetControls(txtSearchCode, lblAmount, lblPosNo, lblCashier, lblSalesMan,
                lblMemberLevel, lblMemberName, lblPoints, lblTotalQuantity, lblReceivableAmount,
                chkOutControl, chkControl2, changeAmountControl1, gridControl, lblTotalNum,
                null, shoppingCart, lblCardNo, null, panelOtherMenuControl, null, null, otherMenuControl,
                null, null, null, null, null, null, doubleBufferPanelX10, null, null, null, btnRecharge,lblHYNO);
            otherMenuControl.MenuMouseDown -= OnMenuMouseDown;
            otherMenuControl.MenuMouseDown += OnMenuMouseDown;
        }

        /// <summary>
        /// Both layout passes depend only on doubleBufferPanelX10.Width, so they are rerun whenever
        /// it resizes.
        /// </summary>
        private void CashierTopContentBack_Resize(object sender, System.EventArgs e)
        {
            SettingHYLocation();
            SettingBottomRowLocation();
        }

        /// <summary>
        /// 页面右侧信息
        /// </summary>
        private void SettingHYLocation()
        {
            // Splits the width right of a 72-pixel left column, less a 4-pixel margin, between
            // lblCardNo and lblHYNO. At width 451 the remainder is 375, so lblCardNo gets x 72 and
            // width 187, and lblHYNO gets x 259 and width 188. The odd pixel goes to lblHYNO, and
            // Y positions are left unchanged.
            int labelWidth = 72;
            int margin = 4;

            int remainingWidth = doubleBufferPanelX10.Width - labelWidth - margin;
            // A panel 76 pixels wide or narrower leaves both labels where they are.
            if (remainingWidth <= 0)
                return;

            int w1 = remainingWidth / 2;
            lblCardNo.Width = w1;
            lblCardNo.Location = new System.Drawing.Point(labelWidth, lblCardNo.Location.Y);

            lblHYNO.Width = remainingWidth - w1;
            lblHYNO.Location = new System.Drawing.Point(labelWidth + w1, lblHYNO.Location.Y);
        }

        /// <summary>
        /// 页面右侧最近一行标签排布
        /// </summary>
        private void SettingBottomRowLocation()
        {
            // Lays out the row at y 78 in three equal segments: level on the left, points centred
            // in the middle and balance flush right. At width 451 each segment is 150, and the
            // level value lands at 9 + 33 + 2 = 44.
            int totalWidth = doubleBufferPanelX10.Width;

            // ====== 第三行 三等分 ======
            int segmentWidth = totalWidth / 3;
            int y3 = 78;

            // 左：等级
            int leftX = 9;
            int rightMargin = 4;

            touchLabelX9.Location = new Point(leftX, y3);
            lblMemberLevel.Location = new Point(
                leftX + touchLabelX9.Width + 2, y3);

            // 中：剩余积分
            int middleX = segmentWidth;

            // The title, a 2-pixel gap and the value are centred as one group. With the designer
            // widths, 68 + 2 + 98 = 168, which is wider than the 150 segment. The offset (150 −
            // 168) / 2 truncates to −9, so the group starts at 141, left of the segment.
            int pointsTotalWidth =
                touchLabelX10.Width +
                2 +
                lblPoints.Width;

            int pointsStartX =
                middleX + (segmentWidth - pointsTotalWidth) / 2;

            touchLabelX10.Location = new Point(pointsStartX, y3);

            lblPoints.Location = new Point(
                pointsStartX + touchLabelX10.Width + 2, y3);


            // 右：余额（靠右）
            int rightX = totalWidth - rightMargin;

            int amountWidth = lblAmount.Width;

            // 如果有文字，自动计算 Label 实际宽度
            if (!string.IsNullOrEmpty(lblAmount.Text))
            {
                // The measured text width plus 6 pixels replaces the stored width, and Math.Max
                // keeps it at 50 or more. Empty text keeps the current width, 107 by default,
                // which places the value at 447 − 107 = 340.
                amountWidth = TextRenderer.MeasureText(
                                  lblAmount.Text,
                                  lblAmount.Font).Width + 6;

                amountWidth = Math.Max(amountWidth, 50);
            }

            lblAmount.Width = amountWidth;

            lblAmount.Location = new Point(
                rightX - amountWidth, y3);

            // The balance title sits 2 pixels left of the value, so it moves whenever the value
            // width changes; by default it lands at 340 − 36 − 2 = 302.
            touchLabelX12.Location = new Point(
                lblAmount.Location.X -
                touchLabelX12.Width - 2,
                y3);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Hidden on every load, whatever the designer or earlier state set.
            panelOtherMenuControl.Visible = false;
            // Unsubscribing first stops repeated loads from registering the handler twice.
            MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            ApplyTheme();
            lblReceivableAmount.Click -= LblReceivableAmount_Click;
            lblReceivableAmount.Click += LblReceivableAmount_Click;
            // Clicking the total count, the total quantity or the receivable amount all run the
            // same handler.
            lblTotalNum.Click -= LblReceivableAmount_Click;
            lblTotalNum.Click += LblReceivableAmount_Click;
            lblTotalQuantity.Click -= LblReceivableAmount_Click;
            lblTotalQuantity.Click += LblReceivableAmount_Click;
            MsgEvent.RemoveListener("menu:changed", MenuChangedEventNotify);
            MsgEvent.Receive("menu:changed", MenuChangedEventNotify);
            CashierLoadChangeMode();
        }

        /// <summary>
        /// Returns early when there is no window handle or the control is disposed, because
        /// marshalling onto the UI thread needs a live handle. Otherwise OrderExceptionDestory runs
        /// through UIControlSafeInvoke.
        /// </summary>
        protected void MenuChangedEventNotify(object sender, MsgEventArgs args)
        {
            if (!IsHandleCreated || IsDisposed)
                return;
            this.UIControlSafeInvoke(() =>
            {
                OrderExceptionDestory(args);
            }, true);
        }

        private void ThemeChangeEventNotify(object sender, MsgEventArgs e)
        {
            ApplyTheme();
        }

        /// <summary>
        /// Walks the panel tree recursively. Each nested DoubleBufferPanelX gets the VIP back
        /// colour on both gradient stops and its border, and then its own children are visited.
        /// Among labels, only TouchLabelX controls whose Name is in the list change colour.
        /// </summary>
        private void SetBottomTheme(DoubleBufferPanelX panel)
        {
            var names = new List<string>
            {
                "lblMemberLevel",
                "lblPoints",
                "lblAmount"
            };
            foreach (var control in panel.Controls)
            {
                var doubleBufferPanelX = control as DoubleBufferPanelX;
                if (doubleBufferPanelX != null)
                {
                    // One chained assignment gives the border and both gradient stops the same
                    // colour.
                    doubleBufferPanelX.Style.BackColor2.Color = doubleBufferPanelX.Style.BorderColor.Color = doubleBufferPanelX.Style.BackColor1.Color = GetThemeColor("cashier_keyboard_vip_back_color");
                    SetBottomTheme(doubleBufferPanelX);
                }
                else
                {
                    var touchLabelX = control as TouchLabelX;
                    // Matching uses the Name strings set in InitializeComponent, not the field
                    // names.
                    if (touchLabelX != null && names.Contains(touchLabelX.Name))
                    {
                        touchLabelX.ForeColor = GetThemeColor("cashier_keyboard_vip_fore_color");
                    }
                }
            }
        }

        /// <summary>
        /// Runs the base theme first, then the bottom panel, then the rest. Several colours set by
        /// SetBottomTheme are reassigned further down, so the later values are the ones shown.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            SetBottomTheme(panelBottom);
            otherMenuControl.ApplyTheme();

            BackColor = GetThemeColor("BackColor");
            // The cart stores colours as HTML strings produced by ColorTranslator.ToHtml, not as
            // Color values.
            shoppingCart.TitleColor = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("keyboard_grid_title_back_color"));
            shoppingCart.TitleForeColor = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("keyboard_grid_title_fore_color"));
            shoppingCart.TextColorDefault = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("left_grid_font_color_default"));
            shoppingCart.TextColorSelect = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("left_grid_font_color_select"));
            shoppingCart.BackColor = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("cashier_keboard_row_bg_color"));
            shoppingCart.BgSelect = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("left_grid_row_color_select"));
            // Comes after all cart colour assignments so the grid redraws with the new values.
            RefreshShoppingCart(shoppingCart, gridControl);
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = GetThemeColor("keyboard_grid_title_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            gridControl.BackColor = GetThemeColor("cashier_keboard_bg_color");
            // Copies gridControl.BackColor, so it must follow the assignment just above.
            panelOtherMenuControl.Style.BackColor2.Color = panelOtherMenuControl.Style.BackColor1.Color = gridControl.BackColor;
            panelOtherMenuControl.CanvasColor = gridControl.BackColor;
            otherMenuControl.BackColor = gridControl.BackColor;
            // One chained assignment gives the canvas and gradient colours of these panels a
            // single theme colour.
            doubleBufferPanelX9.CanvasColor = doubleBufferPanelX10.CanvasColor = doubleBufferPanelX1.CanvasColor = doubleBufferPanelX2.CanvasColor = doubleBufferPanelX2.Style.BackColor1.Color = doubleBufferPanelX2.Style.BackColor2.Color = doubleBufferPanelX1.Style.BackColor1.Color = doubleBufferPanelX1.Style.BackColor2.Color = panelBottom.Style.BackColor2.Color = panelBottom.Style.BackColor1.Color = GetThemeColor("left_bottom_total_back_color");
            doubleBufferPanelX10.Style.Border = doubleBufferPanelX9.Style.Border = doubleBufferPanelX2.Style.Border = doubleBufferPanelX1.Style.Border = eBorderType.None;
            doubleBufferPanelX2.Style.BorderWidth = doubleBufferPanelX1.Style.BorderWidth = 0;
            doubleBufferPanelX10.Style.BorderWidth = doubleBufferPanelX9.Style.BorderWidth = 0;
            // Some colours come from SkinConfig's KeyboardGroup for Global.Instance.Theme and
            // others from GetThemeColor, and the two lookups can differ.
            txtSearchCode.Border.BorderColor = txtSearchCode.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.KeyboardGroup, "keyboard_bottom_search_border_color");
            var cashierTitle = touchLabelX2;
            var posTitle = touchLabelX1;
            var salesManTitle = touchLabelX6;
            var pointsTitle = touchLabelX10;
            var levelTitle = touchLabelX9;
            touchLabelX12.ForeColor = levelTitle.ForeColor = pointsTitle.ForeColor = salesManTitle.ForeColor = cashierTitle.ForeColor = posTitle.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.KeyboardGroup, "keyboard_bottom_font_title_fore_color");
            var cashier = lblCashier;
            var salesMan = lblSalesMan;
            var posNo = lblPosNo;
            var memberLevel = lblMemberLevel;
            var points = lblPoints;
            lblAmount.ForeColor = points.ForeColor = memberLevel.ForeColor = posNo.ForeColor = cashier.ForeColor = salesMan.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.KeyboardGroup, "keyboard_bottom_font_content_fore_color");
            lblCardNo.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.KeyboardGroup, "cashier_keyboard_member_mobile_fore_color");
            lblHYNO.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.KeyboardGroup, "cashier_keyboard_member_mobile_fore_color");
            line1.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.KeyboardGroup, "cashier_keyboard_bottom_split_line_fore_color");
            var searchIcon = labelX10;
            var searchBox = txtSearchCode;
            // The two lines below assign BackgroundColor and BackColor again from GetThemeColor,
            // and those later values are the ones kept.
            txtSearchCode.BackColor = searchIcon.BackColor = searchBox.BackgroundColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.KeyboardGroup, "keyboard_bottom_search_back_color");
            txtSearchCode.BackgroundColor = GetThemeColor("keyboard_bottom_search_back_color");
            txtSearchCode.BackColor = GetThemeColor("keyboard_bottom_search_back_color");
            txtSearchCode.ForeColor = txtSearchCode.TextForeColor = GetThemeColor("keyboard_search_fore_color");
            txtSearchCode.Border.BackColor2 = txtSearchCode.Border.BackColor = GetThemeColor("keyboard_bottom_search_back_color");

            // Giving both gradient stops the same colour draws the button as a flat fill.
            btnRecharge.BackColor1 = GetThemeColor("left_grid_title_back_color");
            btnRecharge.BackColor2 = GetThemeColor("left_grid_title_back_color");
        }

        /// <summary>
        /// Wired to TouchClick in InitializeComponent. It looks up the permission code for
        /// VipAmount and passes an empty string when PermissionDic has no entry, then calls
        /// MenuAction with false and null.
        /// </summary>
        private void OnRechargeTouchClick(object sender, TouchButtonXEventArgs e)
        {
            ModuleKeyCode moduleKey = ModuleKeyCode.VipAmount;

            MenuAction(
                moduleKey,
                PermissionUtils.PermissionDic.ContainsKey(moduleKey)
                    ? PermissionUtils.PermissionDic[moduleKey].Code
                    : "",
                false,
                null);
        }


        /// <summary>
        /// When disposing, this removes the theme listener, then disposes the components container
        /// that txtSearchCode was registered with, then calls the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, suspending layout for the whole build and resuming it at the end.
        /// The grid receives 17 columns in display order, and many are hidden. Several column
        /// fields are known by different Name strings, such as gridColumn1 as "discount",
        /// gridColumn2 as "scheme" and gridColumn3 as "salePrice", so code that looks up cells by
        /// name must use those strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BackColorBlend backColorBlend1 = new DevComponents.DotNetBar.SuperGrid.Style.BackColorBlend();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.chkOutControl = new PELLABEX.Component.CheckoutControl();
            this.chkControl2 = new PELLABEX.Component.CheckoutControl();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.order = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.price = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.amount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.unit = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.flavor = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.group = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.parent = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.underline = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.give = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblTotalQuantity = new DevComponents.DotNetBar.LabelX();
            this.lblTotalNum = new DevComponents.DotNetBar.LabelX();
            this.lblReceivableAmount = new PELLABEX.Component.AmountLabel();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.doubleBufferPanelX9 = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblSalesMan = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX6 = new PELLABEX.Component.TouchLabelX();
            this.lblCashier = new PELLABEX.Component.TouchLabelX();
            this.lblPosNo = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX10 = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnRecharge = new PELLABEX.Component.TouchButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.touchLabelX12 = new PELLABEX.Component.TouchLabelX();
            this.lblHead = new DevComponents.DotNetBar.LabelX();
            this.lblAmount = new PELLABEX.Component.TouchLabelX();
            this.lblPoints = new PELLABEX.Component.TouchLabelX();
            this.lblMemberLevel = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX10 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX9 = new PELLABEX.Component.TouchLabelX();
            this.lblCardNo = new PELLABEX.Component.TouchLabelX();
            this.lblMemberName = new PELLABEX.Component.TouchLabelX();
            this.txtSearchCode = new PELLABEX.Component.TextBoxEx2(this.components);
            this.panelOtherMenuControl = new PELLABEX.Component.DoubleBufferPanelX();
            this.otherMenuControl = new PELLABEX.Component.OtherMenuControl();
            this.lblHYNO = new PELLABEX.Component.TouchLabelX();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivableAmount)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.doubleBufferPanelX9.SuspendLayout();
            this.doubleBufferPanelX10.SuspendLayout();
            this.panelOtherMenuControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkOutControl
            // 
            this.chkOutControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkOutControl.BackColor = System.Drawing.Color.Transparent;
            this.chkOutControl.Location = new System.Drawing.Point(433, 149);
            this.chkOutControl.Name = "chkOutControl";
            this.chkOutControl.ShowText = "已结账";
            this.chkOutControl.Size = new System.Drawing.Size(162, 74);
            this.chkOutControl.TabIndex = 76;
            this.chkOutControl.Visible = false;
            // 
            // chkControl2
            // 
            this.chkControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkControl2.BackColor = System.Drawing.Color.Transparent;
            this.chkControl2.Location = new System.Drawing.Point(433, 77);
            this.chkControl2.Name = "chkControl2";
            this.chkControl2.ShowText = "练习模式";
            this.chkControl2.Size = new System.Drawing.Size(162, 74);
            this.chkControl2.TabIndex = 80;
            this.chkControl2.Visible = false;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.Transparent;
            this.gridControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gridControl.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background1.Color1 = System.Drawing.Color.Moccasin;
            background1.Color2 = System.Drawing.Color.Moccasin;
            this.gridControl.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            background2.Color1 = System.Drawing.Color.Moccasin;
            background2.Color2 = System.Drawing.Color.Moccasin;
            this.gridControl.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.gridControl.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            this.gridControl.DefaultVisualStyles.FooterStyles.Default.BorderColor = borderColor1;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.Background = background3;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderColor2.Bottom = System.Drawing.Color.Red;
            this.gridControl.DefaultVisualStyles.HeaderStyles.Default.BorderColor = borderColor2;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.HScrollBarVisible = false;
            this.gridControl.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.Name = "gridControl";
            // 
            // 
            // 
            this.gridControl.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.Image;
            this.gridControl.PrimaryGrid.AllowEdit = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Adjacent;
            this.gridControl.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Disabled;
            this.gridControl.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.gridControl.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.Columns.Add(this.order);
            this.gridControl.PrimaryGrid.Columns.Add(this.name);
            this.gridControl.PrimaryGrid.Columns.Add(this.quantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.price);
            this.gridControl.PrimaryGrid.Columns.Add(this.amount);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.gridControl.PrimaryGrid.Columns.Add(this.unit);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.gridControl.PrimaryGrid.Columns.Add(this.flavor);
            this.gridControl.PrimaryGrid.Columns.Add(this.group);
            this.gridControl.PrimaryGrid.Columns.Add(this.parent);
            this.gridControl.PrimaryGrid.Columns.Add(this.underline);
            this.gridControl.PrimaryGrid.Columns.Add(this.give);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.gridControl.PrimaryGrid.DefaultRowHeight = 0;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.White;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderPattern = borderPattern1;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background4;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            backColorBlend1.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent};
            background5.BackColorBlend = backColorBlend1;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background5;
            borderColor3.Bottom = System.Drawing.Color.Transparent;
            borderColor3.Left = System.Drawing.Color.Transparent;
            borderColor3.Right = System.Drawing.Color.Transparent;
            borderColor3.Top = System.Drawing.Color.Transparent;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor3;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(98)))), ((int)(((byte)(96)))));
            this.gridControl.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.PrimaryGrid.Footer.RowHeight = 30;
            this.gridControl.PrimaryGrid.Footer.Text = "合计";
            this.gridControl.PrimaryGrid.Footer.Visible = false;
            this.gridControl.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.LastRow;
            this.gridControl.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.F2Only;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.DoubleClick;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.gridControl.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.ShowInsertRowImage = false;
            this.gridControl.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.All;
            this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
            this.gridControl.Size = new System.Drawing.Size(979, 489);
            this.gridControl.TabIndex = 56;
            this.gridControl.Text = "                     ";
            // 
            // order
            // 
            this.order.AllowEdit = false;
            this.order.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.order.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.order.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.order.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.order.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.order.FillWeight = 40;
            this.order.HeaderText = "序";
            this.order.MinimumWidth = 40;
            this.order.Name = "order";
            this.order.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.order.Visible = false;
            this.order.Width = 40;
            // 
            // name
            // 
            this.name.AllowEdit = false;
            this.name.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.name.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.name.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            padding1.Left = 10;
            this.name.CellStyles.Default.Padding = padding1;
            this.name.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.name.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.name.FillWeight = 120;
            this.name.HeaderText = "品名";
            this.name.MinimumWidth = 120;
            this.name.Name = "name";
            this.name.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.name.Width = 120;
            // 
            // quantity
            // 
            this.quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.quantity.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.quantity.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.quantity.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.quantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.quantity.FillWeight = 55;
            this.quantity.HeaderText = "数量";
            this.quantity.MinimumWidth = 55;
            this.quantity.Name = "quantity";
            this.quantity.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.quantity.Width = 55;
            // 
            // price
            // 
            this.price.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.price.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.price.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.price.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.price.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.price.FillWeight = 60;
            this.price.HeaderText = "售价";
            this.price.MinimumWidth = 60;
            this.price.Name = "price";
            this.price.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.price.Width = 60;
            // 
            // amount
            // 
            this.amount.AllowEdit = false;
            this.amount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.amount.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.amount.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.amount.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.amount.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.amount.FillWeight = 75;
            this.amount.HeaderText = "小计";
            this.amount.MinimumWidth = 75;
            this.amount.Name = "amount";
            this.amount.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.amount.Width = 75;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn2.FillWeight = 30;
            this.gridColumn2.HeaderText = "";
            this.gridColumn2.MinimumWidth = 30;
            this.gridColumn2.Name = "scheme";
            this.gridColumn2.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.gridColumn2.Visible = false;
            this.gridColumn2.Width = 30;
            // 
            // unit
            // 
            this.unit.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.unit.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.unit.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.unit.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.unit.FillWeight = 50;
            this.unit.HeaderText = "单位";
            this.unit.MinimumWidth = 50;
            this.unit.Name = "unit";
            this.unit.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.unit.Visible = false;
            this.unit.Width = 50;
            // 
            // gridColumn1
            // 
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn1.HeaderText = "优惠";
            this.gridColumn1.Name = "discount";
            this.gridColumn1.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.gridColumn1.Visible = false;
            // 
            // flavor
            // 
            this.flavor.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.flavor.FillWeight = 0;
            this.flavor.HeaderText = "是否包含口味";
            this.flavor.MinimumWidth = 0;
            this.flavor.Name = "flavor";
            this.flavor.NullString = "0";
            this.flavor.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.flavor.Visible = false;
            this.flavor.Width = 0;
            // 
            // group
            // 
            this.group.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.group.FillWeight = 0;
            this.group.HeaderText = "归属组名称";
            this.group.MinimumWidth = 0;
            this.group.Name = "group";
            this.group.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.group.Visible = false;
            this.group.Width = 0;
            // 
            // parent
            // 
            this.parent.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.parent.FillWeight = 0;
            this.parent.HeaderText = "父记录行序号";
            this.parent.MinimumWidth = 0;
            this.parent.Name = "parent";
            this.parent.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.parent.Visible = false;
            this.parent.Width = 0;
            // 
            // underline
            // 
            this.underline.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.underline.FillWeight = 0;
            this.underline.HeaderText = "是否下划线";
            this.underline.MinimumWidth = 0;
            this.underline.Name = "underline";
            this.underline.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.Disabled;
            this.underline.Visible = false;
            this.underline.Width = 0;
            // 
            // give
            // 
            this.give.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.give.HeaderText = "赠量";
            this.give.Name = "give";
            this.give.NullString = "0";
            this.give.Visible = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn3.HeaderText = "原价";
            this.gridColumn3.Name = "salePrice";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn4.HeaderText = "规格";
            this.gridColumn4.Name = "spec";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn5.HeaderText = "折扣";
            this.gridColumn5.Name = "discountRate";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn6.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn6.HeaderText = "条码";
            this.gridColumn6.Name = "barCode";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX1);
            this.doubleBufferPanelX2.Controls.Add(this.panelBottom);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 596);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(979, 129);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 64;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(670, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(309, 129);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 413;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX3.Controls.Add(this.lblTotalQuantity);
            this.doubleBufferPanelX3.Controls.Add(this.lblTotalNum);
            this.doubleBufferPanelX3.Controls.Add(this.lblReceivableAmount);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(5, 10);
            this.doubleBufferPanelX3.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(298, 110);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(178)))), ((int)(((byte)(177)))));
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(178)))), ((int)(((byte)(177)))));
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.CornerDiameter = 4;
            this.doubleBufferPanelX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.StyleMouseDown.BorderWidth = 2;
            this.doubleBufferPanelX3.TabIndex = 405;
            // 
            // lblTotalQuantity
            // 
            this.lblTotalQuantity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(178)))), ((int)(((byte)(177)))));
            // 
            // 
            // 
            this.lblTotalQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalQuantity.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalQuantity.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblTotalQuantity.ForeColor = System.Drawing.Color.White;
            this.lblTotalQuantity.Location = new System.Drawing.Point(142, 0);
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            this.lblTotalQuantity.PaddingLeft = 2;
            this.lblTotalQuantity.Size = new System.Drawing.Size(156, 48);
            this.lblTotalQuantity.TabIndex = 16;
            this.lblTotalQuantity.Tag = "总件数:{0}件";
            this.lblTotalQuantity.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(178)))), ((int)(((byte)(177)))));
            // 
            // 
            // 
            this.lblTotalNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotalNum.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblTotalNum.ForeColor = System.Drawing.Color.White;
            this.lblTotalNum.Location = new System.Drawing.Point(0, 0);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.PaddingLeft = 2;
            this.lblTotalNum.Size = new System.Drawing.Size(143, 48);
            this.lblTotalNum.TabIndex = 14;
            this.lblTotalNum.Tag = "总数量:{0}";
            this.lblTotalNum.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblReceivableAmount
            // 
            this.lblReceivableAmount.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblReceivableAmount.AmountText = "";
            this.lblReceivableAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(190)))), ((int)(((byte)(189)))));
            this.lblReceivableAmount.BorderColor = System.Drawing.Color.Black;
            this.lblReceivableAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblReceivableAmount.DrawContainDot = false;
            this.lblReceivableAmount.DrawSmallDigit = false;
            this.lblReceivableAmount.DrawSmallSize = 5F;
            this.lblReceivableAmount.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceivableAmount.FontSize = 12F;
            this.lblReceivableAmount.ForeColor = System.Drawing.Color.White;
            this.lblReceivableAmount.Location = new System.Drawing.Point(0, 48);
            this.lblReceivableAmount.Name = "lblReceivableAmount";
            this.lblReceivableAmount.NeedDrawBackLine = true;
            this.lblReceivableAmount.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.lblReceivableAmount.Size = new System.Drawing.Size(298, 62);
            this.lblReceivableAmount.TabIndex = 15;
            this.lblReceivableAmount.TabStop = false;
            this.lblReceivableAmount.Tag = "￥{0}";
            this.lblReceivableAmount.Text = "￥";
            this.lblReceivableAmount.UnattendedFontSize = 10F;
            this.lblReceivableAmount.UnattendedMode = false;
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelBottom.Controls.Add(this.doubleBufferPanelX9);
            this.panelBottom.Controls.Add(this.labelX10);
            this.panelBottom.Controls.Add(this.doubleBufferPanelX10);
            this.panelBottom.Controls.Add(this.txtSearchCode);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottom.Location = new System.Drawing.Point(0, 0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(979, 129);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelBottom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 409;
            // 
            // doubleBufferPanelX9
            // 
            this.doubleBufferPanelX9.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX9.Controls.Add(this.lblSalesMan);
            this.doubleBufferPanelX9.Controls.Add(this.touchLabelX6);
            this.doubleBufferPanelX9.Controls.Add(this.lblCashier);
            this.doubleBufferPanelX9.Controls.Add(this.lblPosNo);
            this.doubleBufferPanelX9.Controls.Add(this.touchLabelX2);
            this.doubleBufferPanelX9.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX9.Location = new System.Drawing.Point(9, 58);
            this.doubleBufferPanelX9.Name = "doubleBufferPanelX9";
            this.doubleBufferPanelX9.Size = new System.Drawing.Size(257, 61);
            this.doubleBufferPanelX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX9.Style.CornerDiameter = 4;
            this.doubleBufferPanelX9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX9.Style.GradientAngle = 90;
            this.doubleBufferPanelX9.TabIndex = 401;
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesMan.BackColor1 = System.Drawing.Color.Transparent;
            this.lblSalesMan.BackColor2 = System.Drawing.Color.Transparent;
            this.lblSalesMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSalesMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSalesMan.FontBold = true;
            this.lblSalesMan.KeyCode = "";
            this.lblSalesMan.Location = new System.Drawing.Point(182, 31);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(70, 23);
            this.lblSalesMan.TabIndex = 5;
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX6.FontBold = true;
            this.touchLabelX6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new System.Drawing.Point(125, 31);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.Size = new System.Drawing.Size(61, 23);
            this.touchLabelX6.TabIndex = 4;
            this.touchLabelX6.Tag = "theme";
            this.touchLabelX6.Text = "导购员：";
            this.touchLabelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblCashier
            // 
            this.lblCashier.BackColor = System.Drawing.Color.Transparent;
            this.lblCashier.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCashier.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCashier.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCashier.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCashier.FontBold = true;
            this.lblCashier.KeyCode = "";
            this.lblCashier.Location = new System.Drawing.Point(53, 31);
            this.lblCashier.Name = "lblCashier";
            this.lblCashier.Size = new System.Drawing.Size(70, 22);
            this.lblCashier.TabIndex = 3;
            // 
            // lblPosNo
            // 
            this.lblPosNo.BackColor = System.Drawing.Color.Transparent;
            this.lblPosNo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblPosNo.BackColor2 = System.Drawing.Color.Transparent;
            this.lblPosNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPosNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPosNo.FontBold = true;
            this.lblPosNo.KeyCode = "";
            this.lblPosNo.Location = new System.Drawing.Point(55, 6);
            this.lblPosNo.Name = "lblPosNo";
            this.lblPosNo.Size = new System.Drawing.Size(185, 23);
            this.lblPosNo.TabIndex = 2;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX2.FontBold = true;
            this.touchLabelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(2, 31);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(68, 23);
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.Tag = "theme";
            this.touchLabelX2.Text = "收银员：";
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX1.FontBold = true;
            this.touchLabelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(1, 6);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(71, 23);
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.Tag = "theme";
            this.touchLabelX1.Text = "POS机：";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Image = PELLABEX.Template.Properties.Resources.search;
            this.labelX10.ImageTextSpacing = 6;
            this.labelX10.Location = new System.Drawing.Point(14, 13);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(28, 31);
            this.labelX10.TabIndex = 11;
            // 
            // doubleBufferPanelX10
            // 
            this.doubleBufferPanelX10.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX10.Controls.Add(this.lblHYNO);
            this.doubleBufferPanelX10.Controls.Add(this.btnRecharge);
            this.doubleBufferPanelX10.Controls.Add(this.line1);
            this.doubleBufferPanelX10.Controls.Add(this.touchLabelX12);
            this.doubleBufferPanelX10.Controls.Add(this.lblHead);
            this.doubleBufferPanelX10.Controls.Add(this.lblAmount);
            this.doubleBufferPanelX10.Controls.Add(this.lblPoints);
            this.doubleBufferPanelX10.Controls.Add(this.lblMemberLevel);
            this.doubleBufferPanelX10.Controls.Add(this.touchLabelX10);
            this.doubleBufferPanelX10.Controls.Add(this.touchLabelX9);
            this.doubleBufferPanelX10.Controls.Add(this.lblCardNo);
            this.doubleBufferPanelX10.Controls.Add(this.lblMemberName);
            this.doubleBufferPanelX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX10.Location = new System.Drawing.Point(272, 9);
            this.doubleBufferPanelX10.Name = "doubleBufferPanelX10";
            this.doubleBufferPanelX10.Size = new System.Drawing.Size(451, 110);
            this.doubleBufferPanelX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.doubleBufferPanelX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX10.Style.BorderColor.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX10.Style.CornerDiameter = 4;
            this.doubleBufferPanelX10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX10.Style.GradientAngle = 90;
            this.doubleBufferPanelX10.TabIndex = 397;
            // 
            // btnRecharge
            // 
            this.btnRecharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecharge.BackColor1 = Color.FromArgb(255, 175, 2);
            this.btnRecharge.BackColor2 = Color.FromArgb(255, 175, 2);
            this.btnRecharge.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnRecharge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnRecharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecharge.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnRecharge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.KeyCode = "";
            this.btnRecharge.Location = new System.Drawing.Point(399, 12);
            this.btnRecharge.Lock = false;
            this.btnRecharge.LockSize = new System.Drawing.Size(26, 26);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Notify = false;
            this.btnRecharge.NotifyColor = System.Drawing.Color.White;
            this.btnRecharge.NotifySize = new System.Drawing.Size(30, 16);
            this.btnRecharge.NotifyText = "99+";
            this.btnRecharge.Size = new System.Drawing.Size(48, 24);
            this.btnRecharge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnRecharge.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnRecharge.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 175, 2);
            this.btnRecharge.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnRecharge.Style.CornerDiameter = 4;
            this.btnRecharge.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnRecharge.Style.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnRecharge.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnRecharge.Style.GradientAngle = 90;
            this.btnRecharge.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnRecharge.SymbolSize = 0F;
            this.btnRecharge.TabIndex = 408;
            this.btnRecharge.Text = "充值";
            this.btnRecharge.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnRechargeTouchClick);
            // 
            // line1
            // 
            this.line1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(226)))));
            this.line1.Location = new System.Drawing.Point(-4, 61);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(474, 10);
            this.line1.TabIndex = 397;
            // 
            // touchLabelX12
            // 
            this.touchLabelX12.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX12.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX12.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX12.FontBold = true;
            this.touchLabelX12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX12.KeyCode = "";
            this.touchLabelX12.Location = new System.Drawing.Point(304, 78);
            this.touchLabelX12.Name = "touchLabelX12";
            this.touchLabelX12.Size = new System.Drawing.Size(36, 20);
            this.touchLabelX12.TabIndex = 400;
            this.touchLabelX12.Tag = "";
            this.touchLabelX12.Text = "余额";
            // 
            // lblHead
            // 
            // 
            // 
            // 
            this.lblHead.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblHead.BackgroundStyle.BorderBottomWidth = 1;
            this.lblHead.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.lblHead.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblHead.BackgroundStyle.BorderLeftWidth = 1;
            this.lblHead.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblHead.BackgroundStyle.BorderRightWidth = 1;
            this.lblHead.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblHead.BackgroundStyle.BorderTopWidth = 1;
            this.lblHead.BackgroundStyle.CornerDiameter = 24;
            this.lblHead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblHead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.lblHead.Image = PELLABEX.Template.Properties.Resources.头像;
            this.lblHead.Location = new System.Drawing.Point(5, 2);
            this.lblHead.Margin = new System.Windows.Forms.Padding(5, 2, 0, 0);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(52, 69);
            this.lblHead.TabIndex = 404;
            // 
            // lblAmount
            // 
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.BackColor1 = System.Drawing.Color.Transparent;
            this.lblAmount.BackColor2 = System.Drawing.Color.Transparent;
            this.lblAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAmount.FontBold = true;
            this.lblAmount.KeyCode = "";
            this.lblAmount.Location = new System.Drawing.Point(340, 78);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(107, 20);
            this.lblAmount.TabIndex = 403;
            this.lblAmount.Tag = "{0}";
            // 
            // lblPoints
            // 
            this.lblPoints.BackColor = System.Drawing.Color.Transparent;
            this.lblPoints.BackColor1 = System.Drawing.Color.Transparent;
            this.lblPoints.BackColor2 = System.Drawing.Color.Transparent;
            this.lblPoints.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPoints.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPoints.FontBold = true;
            this.lblPoints.KeyCode = "";
            this.lblPoints.Location = new System.Drawing.Point(206, 78);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(98, 20);
            this.lblPoints.TabIndex = 402;
            this.lblPoints.Tag = "{0}";
            // 
            // lblMemberLevel
            // 
            this.lblMemberLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberLevel.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMemberLevel.BackColor2 = System.Drawing.Color.Transparent;
            this.lblMemberLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberLevel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberLevel.FontBold = true;
            this.lblMemberLevel.KeyCode = "";
            this.lblMemberLevel.Location = new System.Drawing.Point(42, 78);
            this.lblMemberLevel.Name = "lblMemberLevel";
            this.lblMemberLevel.Size = new System.Drawing.Size(76, 20);
            this.lblMemberLevel.TabIndex = 401;
            this.lblMemberLevel.Tag = "{0}";
            // 
            // touchLabelX10
            // 
            this.touchLabelX10.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX10.FontBold = true;
            this.touchLabelX10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX10.KeyCode = "";
            this.touchLabelX10.Location = new System.Drawing.Point(138, 78);
            this.touchLabelX10.Name = "touchLabelX10";
            this.touchLabelX10.Size = new System.Drawing.Size(68, 20);
            this.touchLabelX10.TabIndex = 399;
            this.touchLabelX10.Tag = "";
            this.touchLabelX10.Text = "剩余积分";
            // 
            // touchLabelX9
            // 
            this.touchLabelX9.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.touchLabelX9.FontBold = true;
            this.touchLabelX9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(129)))), ((int)(((byte)(134)))));
            this.touchLabelX9.KeyCode = "";
            this.touchLabelX9.Location = new System.Drawing.Point(9, 78);
            this.touchLabelX9.Name = "touchLabelX9";
            this.touchLabelX9.Size = new System.Drawing.Size(33, 20);
            this.touchLabelX9.TabIndex = 398;
            this.touchLabelX9.Tag = "";
            this.touchLabelX9.Text = "等级";
            this.touchLabelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblCardNo
            // 
            this.lblCardNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblCardNo.BackColor2 = System.Drawing.Color.Transparent;
            this.lblCardNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCardNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblCardNo.FontBold = true;
            this.lblCardNo.KeyCode = "";
            this.lblCardNo.Location = new System.Drawing.Point(72, 38);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(142, 18);
            this.lblCardNo.TabIndex = 3;
            // 
            // lblMemberName
            // 
            this.lblMemberName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMemberName.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberName.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMemberName.BackColor2 = System.Drawing.Color.Transparent;
            this.lblMemberName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberName.FontBold = true;
            this.lblMemberName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.lblMemberName.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.lblMemberName.KeyCode = "";
            this.lblMemberName.Location = new System.Drawing.Point(72, 15);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(374, 17);
            this.lblMemberName.TabIndex = 2;
            this.lblMemberName.Tag = "";
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.BackgroundColor = System.Drawing.Color.Empty;
            this.txtSearchCode.Border.BackColor = System.Drawing.Color.White;
            this.txtSearchCode.Border.BackColor2 = System.Drawing.Color.White;
            this.txtSearchCode.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSearchCode.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txtSearchCode.Border.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txtSearchCode.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSearchCode.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSearchCode.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtSearchCode.Border.Class = "TextBoxBorder";
            this.txtSearchCode.Border.CornerDiameter = 4;
            this.txtSearchCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtSearchCode.Border.PaddingLeft = 30;
            this.txtSearchCode.Border.PaddingTop = 5;
            this.txtSearchCode.CheckValidation = false;
            this.txtSearchCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtSearchCode.FocusHighlightColor = System.Drawing.Color.White;
            this.txtSearchCode.Font = new System.Drawing.Font("微软雅黑", 13.75F);
            this.txtSearchCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSearchCode.IsCarshier = false;
            this.txtSearchCode.IsShortcutEnable = true;
            this.txtSearchCode.Location = new System.Drawing.Point(9, 9);
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.owner = null;
            this.txtSearchCode.PreventEnterBeep = true;
            this.txtSearchCode.Size = new System.Drawing.Size(257, 39);
            this.txtSearchCode.TabIndex = 4;
            this.txtSearchCode.TextForeColor = System.Drawing.Color.Empty;
            this.txtSearchCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSearchCode.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(203)))), ((int)(((byte)(203)))));
            this.txtSearchCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearchCode.WatermarkText = "条码/自编码/助记码";
            this.txtSearchCode.WordWrap = false;
            // 
            // panelOtherMenuControl
            // 
            this.panelOtherMenuControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOtherMenuControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelOtherMenuControl.Controls.Add(this.otherMenuControl);
            this.panelOtherMenuControl.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelOtherMenuControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOtherMenuControl.Location = new System.Drawing.Point(0, 489);
            this.panelOtherMenuControl.Name = "panelOtherMenuControl";
            this.panelOtherMenuControl.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.panelOtherMenuControl.Size = new System.Drawing.Size(979, 107);
            this.panelOtherMenuControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOtherMenuControl.Style.BackColor1.Alpha = ((byte)(0));
            this.panelOtherMenuControl.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelOtherMenuControl.Style.BackColor2.Alpha = ((byte)(0));
            this.panelOtherMenuControl.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelOtherMenuControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOtherMenuControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOtherMenuControl.Style.GradientAngle = 90;
            this.panelOtherMenuControl.TabIndex = 97;
            this.panelOtherMenuControl.Visible = false;
            // 
            // otherMenuControl
            // 
            this.otherMenuControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(24)))), ((int)(((byte)(35)))));
            this.otherMenuControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherMenuControl.Location = new System.Drawing.Point(0, 4);
            this.otherMenuControl.Name = "otherMenuControl";
            this.otherMenuControl.Padding = new System.Windows.Forms.Padding(3);
            this.otherMenuControl.Size = new System.Drawing.Size(979, 103);
            this.otherMenuControl.TabIndex = 42;
            // 
            // lblHYNO
            // 
            this.lblHYNO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHYNO.BackColor = System.Drawing.Color.Transparent;
            this.lblHYNO.BackColor1 = System.Drawing.Color.Transparent;
            this.lblHYNO.BackColor2 = System.Drawing.Color.Transparent;
            this.lblHYNO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHYNO.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHYNO.FontBold = true;
            this.lblHYNO.KeyCode = "";
            this.lblHYNO.Location = new System.Drawing.Point(224, 38);
            this.lblHYNO.Name = "lblHYNO";
            this.lblHYNO.Size = new System.Drawing.Size(142, 18);
            this.lblHYNO.TabIndex = 412;
            this.lblHYNO.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // CashierWhiteMenuItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.Controls.Add(this.chkOutControl);
            this.Controls.Add(this.chkControl2);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelOtherMenuControl);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "CashierWhiteMenuItem";
            this.Size = new System.Drawing.Size(979, 725);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivableAmount)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.doubleBufferPanelX9.ResumeLayout(false);
            this.doubleBufferPanelX10.ResumeLayout(false);
            this.panelOtherMenuControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
