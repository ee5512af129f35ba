/*
 * Builds the self-checkout cashier screen on top of CashierMenuBase. The constructor attaches
 * overlay controls to the grid, lays out the member labels and passes the controls to the base
 * through SetControls; after that, the base drives the cart and member display. OnLoad subscribes
 * the theme-change and click handlers, removing each one before adding it so a repeated load
 * cannot stack handlers. ApplyTheme recolours panels, labels and the cart, then redraws the cart.
 * PostRenderRow paints a delete button in each row's operate cell and records its position in
 * operatePoint and operateSize; gridControl_CellClick reads those fields to hit-test a tap before
 * calling MenuAction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Component;
using DevComponents.DotNetBar;
using System.Drawing.Imaging;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using PELLABEX.Core.Order;
using PELLABEX.Template.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    ///  自助结账（无人值守）收银界面
    /// </summary>
    public partial class CashierUnattendedMenuItem : CashierMenuBase
    {
        /// <summary>
        /// Cart model handed to the base through SetControls; ApplyTheme writes its HTML colour
        /// strings before the cart is redrawn.
        /// </summary>
        private UnattendedShoppingCart shoppingCart = new UnattendedShoppingCart();
        /// <summary>
        /// Top-left corner of the delete button from the most recent PostRenderRow call, shared
        /// with gridControl_CellClick for hit-testing.
        /// </summary>
        Point operatePoint = new Point(0, 0);
        /// <summary>
        /// Size of the delete button: 60x28 for normal rows and 58x26 for the active row. It is
        /// overwritten on every row paint.
        /// </summary>
        Size operateSize = new Size(60, 28);

        #region 构造函数
        public CashierUnattendedMenuItem()
        {
            InitializeComponent();
            this.txtSearchCode.ButtonCustom.Visible = false;
            // These three overlays start hidden; attaching them to the grid makes them draw over
            // the rows rather than under the grid.
            chkOutControl.Parent = gridControl;
            chkControl2.Parent = gridControl;
            this.changeAmountControl1.Parent = gridControl;
            this.txtSearchCode.IsCarshier = true;
            this.lblReceivableAmount.UnattendedMode = true;
            // Removing the handler before adding it keeps a single subscription.
            this.doubleBufferPanelX10.Resize -= CashierTopContentBack_Resize;
            this.doubleBufferPanelX10.Resize += CashierTopContentBack_Resize;
            // Lays the labels out once now, because a Resize event is not guaranteed before the
            // first paint.
            SettingHYLocation();
            // Arguments are positional, so their order must match the base signature. Each null
            // fills a slot this screen does not provide.
            SetControls(txtSearchCode, lblAmount, lblPosNo, lblCashier, lblSalesMan, lblMemberLevel, lblMemberName,
                           lblPoints, lblTotalQuantity, lblReceivableAmount, chkOutControl, chkControl2,
                           changeAmountControl1, gridControl, lblTotalNum, null, shoppingCart, lblCardNo,
                           null, null, null, null, null, null, keyboard, null, null, btnShoppingBag, btnCancelOrder, doubleBufferPanelX10, null, null, null, btnRecharge, lblHYNO);
        }

        #endregion
        private void CashierTopContentBack_Resize(object sender, EventArgs e)
        {
            this.SettingHYLocation();
        }
        /// <summary>
        /// Splits the member panel's width, minus the head image and a gap, between the card label
        /// and the number label. Example: width 371 gives 371-72-8=291, so lblCardNo sits at X=72
        /// with width 145 and lblHYNO at X=217 with width 146. On an odd width the extra pixel goes
        /// to lblHYNO.
        /// </summary>
        private void SettingHYLocation()
        {
            int lblHeadWidth = 72;
            int lblBarWidth = 8;
            int resetWidth = this.doubleBufferPanelX10.Width - lblHeadWidth - lblBarWidth;
            // A panel narrower than 80 pixels, for example before layout, leaves both labels
            // untouched.
            if (resetWidth <= 0)
                return;
            var cardWidth = resetWidth / 2;
            this.lblCardNo.Width = cardWidth;
            this.lblCardNo.Location = new Point(lblHeadWidth, this.lblCardNo.Location.Y);
            this.lblHYNO.Width = resetWidth - cardWidth;
            this.lblHYNO.Location = new Point(lblHeadWidth + cardWidth, this.lblHYNO.Location.Y);
}

        protected override void OnLoad(EventArgs e)
        {
            // The base loads first, so its setup is finished before these handlers are attached.
            base.OnLoad(e);
            // Remove-then-add keeps a single theme subscription across repeated loads; Dispose
            // removes it again.
            EventsManager.MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            // Applied right after subscribing, so the screen starts with the current theme and not
            // only the designer colours.
            this.ApplyTheme();
            this.lblReceivableAmount.Click -= LblReceivableAmount_Click;
            // The amount, total-count and total-quantity labels share one handler, so tapping any
            // of them acts the same.
            this.lblReceivableAmount.Click += LblReceivableAmount_Click;
            this.lblTotalNum.Click -= LblReceivableAmount_Click;
            this.lblTotalNum.Click += LblReceivableAmount_Click;
            this.lblTotalQuantity.Click -= LblReceivableAmount_Click;
            this.lblTotalQuantity.Click += LblReceivableAmount_Click;
            this.panelTip.Click -= Tip_Click;
            // The panel, its text and its icon all open the guide, so a tap anywhere on the tip
            // area works.
            this.panelTip.Click += Tip_Click;
            this.lblTip.Click -= Tip_Click;
            this.lblTip.Click += Tip_Click;
            this.picTip.Click -= Tip_Click;
            this.picTip.Click += Tip_Click;
            this.btnKeyboard.Click -= OnKeyboardShowClick;
            this.btnKeyboard.Click += OnKeyboardShowClick;

            //操作项
            this.gridControl.PostRenderRow -= GridControl_PostRenderRow;
            // Paints the delete button after each row is drawn. The button lives in the painting,
            // not in a child control.
            this.gridControl.PostRenderRow += GridControl_PostRenderRow;
        }
        /// <summary>
        /// 支付提示控件点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Tip_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses an already open guide form by its name and creates one only when none is
                // open.
                UnattendTipForm frm = (UnattendTipForm)Application.OpenForms["UnattendTipForm"];
                if (frm == null)
                {
                    frm = new UnattendTipForm();
                }
                // Shows the guide through TransparentForm behind a black overlay with 0.5 opacity.
                // Any exception is swallowed and the screen stays as it was.
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), frm, 0.5, null, null, null, null, "#000000");
            }
            catch (Exception)
            {
            }
        }

        #region 换肤逻辑

        private void ThemeChangeEventNotify(object sender, MsgEventArgs e)
        {
            this.ApplyTheme();
        }

        /// <summary>
        /// Walks the panel tree recursively. Each nested DoubleBufferPanelX gets the VIP back
        /// colour on its border and both backgrounds. Only TouchLabelX controls named in the list
        /// get the VIP fore colour. Labels inside containers of other types are not reached.
        /// </summary>
        private void SetBottomTheme(DoubleBufferPanelX panel)
        {
            List<string> nameLists = new List<string>() { "lblMemberLevel", "lblPoints", "lblAmount" };
            foreach (var c in panel.Controls)
            {
                var child = c as DoubleBufferPanelX;
                if (child != null)
                {
                    child.Style.BorderColor.Color = child.Style.BackColor2.Color = child.Style.BackColor1.Color = GetThemeColor("cashier_keyboard_vip_back_color");
                    SetBottomTheme(child);
                }
                else
                {
                    var lbl = c as TouchLabelX;
                    if (lbl != null && nameLists.Contains(lbl.Name))
                    {
                        lbl.ForeColor = GetThemeColor("cashier_keyboard_vip_fore_color");
                    }
                }
            }
        }

        public override void ApplyTheme()
        {
            // Base colours go first so the assignments below override them.
            base.ApplyTheme();
            // For lblMemberLevel, lblPoints and lblAmount the colour set here is replaced at the
            // later ForeColor assignment, which runs after it.
            this.SetBottomTheme(this.panelBottom);
            this.BackColor = this.GetThemeColor("BackColor");

            //设置结账小票标题
            this.shoppingCart.TitleColor = ColorTranslator.ToHtml(GetThemeColor("keyboard_grid_title_back_color"));
            this.shoppingCart.TitleForeColor = ColorTranslator.ToHtml(GetThemeColor("keyboard_grid_title_fore_color"));
            //商品行默认色和选中色
            this.shoppingCart.TextColorDefault = ColorTranslator.ToHtml(GetThemeColor("left_grid_font_color_default"));
            this.shoppingCart.TextColorSelect = ColorTranslator.ToHtml(GetThemeColor("left_grid_font_color_select"));
            //背景色和行背景色
            this.shoppingCart.BackColor = ColorTranslator.ToHtml(GetThemeColor("cashier_keboard_row_bg_color"));
            this.shoppingCart.BgSelect = ColorTranslator.ToHtml(GetThemeColor("left_grid_row_color_select"));
            // Must follow the cart colour assignments, or the grid would redraw with the old
            // colours.
            this.RefreshShoppingCart(this.shoppingCart, this.gridControl);

            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.Solid;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = GetThemeColor("keyboard_grid_title_back_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = LinePattern.Solid;
            this.gridControl.BackColor = this.GetThemeColor("cashier_keboard_bg_color");

            this.panelOperate.Style.BackColor1.Color = this.panelOperate.Style.BackColor2.Color = this.GetThemeColor("cashier_keboard_bg_color");

            // Runs after SetBottomTheme, so these canvas colours replace what the recursion set
            // for the same panels.
            this.doubleBufferPanelX10.CanvasColor = this.doubleBufferPanelX9.CanvasColor =
                this.doubleBufferPanelX1.CanvasColor = this.doubleBufferPanelX2.CanvasColor = doubleBufferPanelX2.Style.BackColor1.Color = doubleBufferPanelX2.Style.BackColor2.Color = doubleBufferPanelX1.Style.BackColor1.Color = doubleBufferPanelX1.Style.BackColor2.Color = this.panelBottom.Style.BackColor1.Color = this.panelBottom.Style.BackColor2.Color = this.GetThemeColor("left_bottom_total_back_color");

            //去除面板边框
            this.doubleBufferPanelX10.Style.Border = this.doubleBufferPanelX9.Style.Border = eBorderType.None;
            doubleBufferPanelX2.Style.Border = doubleBufferPanelX1.Style.Border = eBorderType.None;
            doubleBufferPanelX2.Style.BorderWidth = doubleBufferPanelX1.Style.BorderWidth = 0;
            this.doubleBufferPanelX10.Style.BorderWidth = this.doubleBufferPanelX9.Style.BorderWidth = 0;

            //设置搜索框
            this.txtSearchCode.Border.BorderColor = this.txtSearchCode.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.cashiermenu, "keyboard_bottom_search_border_color");
            this.touchLabelX12.ForeColor = this.touchLabelX9.ForeColor = this.touchLabelX10.ForeColor = this.touchLabelX6.ForeColor = this.touchLabelX2.ForeColor = this.touchLabelX1.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.cashiermenu, "keyboard_bottom_font_title_fore_color");
            this.lblCashier.ForeColor = this.lblSalesMan.ForeColor = this.lblPosNo.ForeColor = this.lblMemberLevel.ForeColor = this.lblPoints.ForeColor = this.lblAmount.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.cashiermenu, "keyboard_bottom_font_content_fore_color");
            this.lblCardNo.ForeColor =this.lblHYNO.ForeColor= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.cashiermenu, "cashier_keyboard_member_mobile_fore_color");
            this.line1.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.cashiermenu, "cashier_keyboard_bottom_split_line_fore_color");
            this.labelX10.BackColor = this.txtSearchCode.BackColor = this.txtSearchCode.BackgroundColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.cashiermenu, "keyboard_bottom_search_back_color");

            // These assignments replace the search box colours set on the line above. labelX10
            // keeps the SkinConfig value.
            this.txtSearchCode.BackgroundColor = GetThemeColor("keyboard_bottom_search_back_color");
            this.txtSearchCode.BackColor = GetThemeColor("keyboard_bottom_search_back_color");
            this.txtSearchCode.ForeColor = this.txtSearchCode.TextForeColor = GetThemeColor("keyboard_search_fore_color");
            this.txtSearchCode.Border.BackColor2 = this.txtSearchCode.Border.BackColor = GetThemeColor("keyboard_bottom_search_back_color");

            this.btnRecharge.BackColor1 = GetThemeColor("left_grid_title_back_color");
            this.btnRecharge.BackColor2 = GetThemeColor("left_grid_title_back_color");
        }

        #endregion 换肤逻辑

        /// <summary>
        ///     删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControl_PostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            //基本设置
            GridRow row = e.GridRow as GridRow;
            // Centres the button in the operate cell. Example: bounds Left 800, Width 100, Top 40,
            // Height 60 on an inactive row give posX=800+50-30=820 and posY=40+30-14=56.
            if (row != null)
            {

                //设置删除按钮
                //获取位置
                if (row.IsActive) {
                    // The active row gets a slightly smaller button, and the border drawn below is
                    // enlarged by one pixel.
                    operateSize.Width = 58;
                    operateSize.Height = 26;
                }
                else
                {
                    operateSize.Width = 60;
                    operateSize.Height = 28;
                }
                Rectangle rect = row["operate"].ContentBounds;
                int posX = rect.Left + rect.Width / 2 - operateSize.Width / 2;
                int posY = rect.Top + rect.Height / 2 - operateSize.Height / 2;
                if (row.Tag != null) {
                    var temp = row.Tag as OrderItem;
                    if (temp != null && temp.Promotions != null && temp.Promotions.Count > 0)
                    {
                        // Each promotion on the item pushes the button down 10 pixels; with 2
                        // promotions, 56 becomes 76.
                        posY = posY + 10 * temp.Promotions.Count;
                    }
                }
                // Only the last painted row's position survives here for the click test.
                operatePoint.X = posX;
                operatePoint.Y = posY;

                using (SolidBrush fill = new SolidBrush(Color.FromArgb(253, 254, 254)))
                {
                    Rectangle delRect = new Rectangle(posX, posY, operateSize.Width, operateSize.Height);
                    e.Graphics.FillRectangle(fill, delRect);
                    //边框
                    Pen borderPen = new Pen(Color.FromArgb(235, 235, 235));
                    int wh = 4;
                    // The active row gets an outer border one pixel larger and a text offset of 2
                    // instead of 4.
                    if (row.IsActive) {
                        delRect.X = delRect.X - 1;
                        delRect.Y = delRect.Y - 1;
                        delRect.Width = delRect.Width + 1;
                        delRect.Height = delRect.Height + 1;
                        wh = 2;
                    }
                    using (var roundPath = GraphisUtils.GetRoundedRectangle(delRect, 4))
                        e.Graphics.DrawPath(borderPen, roundPath);
                    borderPen.Dispose();
                    using (Font delFont = new Font("微软雅黑", 11, FontStyle.Regular))
                    using (SolidBrush delBrush = new SolidBrush(Color.FromArgb(247, 85, 89)))
                        e.Graphics.DrawString("删除", delFont, delBrush, posX + 15, posY + wh);
                }
            }
        }

        /// <summary>
        /// 处理列表点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Reacts only to a cell whose value is the text 删除, meaning the operate cell. Only the
            // X coordinate is checked against the last painted button, not Y.
            if (e.GridCell.Value != null && e.GridCell.Value.ToString() == "删除")
            {
                //计算操作列点击范围
                if (e.MouseEventArgs.X >= operatePoint.X && e.MouseEventArgs.X <= operatePoint.X + operateSize.Width)
                {
                    //确认删除
                    if (DialogForm.ShowConfirm(this, "提示", string.Format("确认删除商品【{0}】?", (gridControl.ActiveRow as GridRow).Cells[2].Value), null, true))
                    {
                        //删除
                        ModuleKeyCode kcode = ModuleKeyCode.Return;
                        // Deletion goes through MenuAction with the Return key code, passing its
                        // permission code or an empty string when the key has no entry. The
                        // confirm text names the product from cell 2 of the active row, which is
                        // the name column.
                        this.MenuAction(kcode, PermissionUtils.PermissionDic.ContainsKey(kcode) ? PermissionUtils.PermissionDic[kcode].Code : string.Empty, false);
                    }
                }
            }
        }

        /// <summary>
        /// 充值按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRechargeTouchClick(object sender, TouchButtonXEventArgs e)
        {
            ModuleKeyCode kcode = ModuleKeyCode.MembershipRecharge;
            // Same permission lookup as delete. Recharge runs through MenuAction with the
            // MembershipRecharge key code.
            this.MenuAction(kcode, PermissionUtils.PermissionDic.ContainsKey(kcode) ? PermissionUtils.PermissionDic[kcode].Code : string.Empty, false);
        }

    }
}
