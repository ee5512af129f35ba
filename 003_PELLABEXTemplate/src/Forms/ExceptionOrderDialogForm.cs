/*
 * A dialog that lists exception orders in two modes, sales and member recharge, each with its own
 * panel and grid, plus a detail grid. The constructor builds the controls, applies theme colors,
 * wires both mode tabs to one click handler and subscribes to a count message that rewrites the
 * title. Switching mode, by a tab click or by F2, sets exceptionOrderType and then calls
 * ShowOrderType, which empties the matching grid, swaps the visible panel and rebinds its list.
 * ProcessCmdKey sends keys to DoCmdKey, which works on whichever grid the current mode selects.
 * Colors are read from SkinConfig under the 异常表格 group and are applied again whenever a
 * theme-change message arrives.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Component;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Layout;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 异常订单处理
    /// </summary>
    public partial class ExceptionOrderDialogForm : BaseForm
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The current mode. BtnOrder_Click and the F2 shortcut write it. ShowOrderType uses it to
        /// decide which panel to show and which list to bind. DoCmdKey uses it to pick the grid
        /// that arrow keys move through and to gate the C and T shortcuts.
        /// </summary>
        private ExceptionOrderType exceptionOrderType;
        private OrderObject Order;
        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX bottomContainer;
        private DoubleBufferPanelX panelMain;
        private TouchButtonX btnCancel;
        private TouchButtonX btnCheck;
        private TouchButtonX btnDel;
        private LayoutControlItem layoutControlItem18;
        private DoubleBufferPanelX panelOrder;
        private SuperGridControl gridControl;
        private GridColumn DiscountAmount;
        private GridColumn OrderNo;
        private GridColumn Amount;
        private GridColumn TradeNo;
        private GridColumn ReceivableAmount;
        private GridColumn PayType;
        private GridColumn PayStatus;
        private GridColumn Id;
        private newTopControl newTopControl1;
        private LabelX lblTips;
        private DoubleBufferPanelX panelContent;
        private LabelX labelX2;
        private DoubleBufferPanelX panelLeftBottom;
        private LabelX labelX4;
        private GridColumn gridColumn1;
        private TouchButtonX btnCopyNewOrder;
        private SuperGridControl gridDetail;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn TotalReceivableAmonut;
        private GridColumn gridColumn12;
        private GridColumn SpecName;
        private GridColumn ItemJson;
        private DoubleBufferPanelX panelMemberRecharge;
        private SuperGridControl gridRecharge;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private PanelEx panelEx1;
        private PanelEx btnMemberRecharge;
        private PanelEx btnOrder;
        private GridColumn OnlinePayLogId;
        private GridColumn OrderJson;
        private GridColumn GiftAmount;
        private GridColumn CardNo;
        private GridColumn Mobile;
        private GridColumn WorkerName;
        private TouchButtonX btnOrinOrder;
        /// <summary>
        /// The top-left position given to whichever list panel is showing. The constructor and both
        /// branches of ShowOrderType use this same point, so the two panels open in the same place.
        /// </summary>
        private Point originLocation = new Point(10, 42);
        private bool isComplate = true;

        public ExceptionOrderDialogForm()
        {
            // InitializeComponent must run first because every later line touches designer-created
            // controls, starting with RenderingBackColor.
            InitializeComponent();
            RenderingBackColor();
            newTopControl1.Title = "异常订单";
            newTopControl1.CloseClick += OnCloseClick;
            this.Name = "ExchangeGoodsDialogForm";
            this.InitializeGrid();
            // Removing the handler before adding it keeps the handler attached only once, even if
            // it was already attached. Both tab panels share this handler, and it tells them apart
            // by control Name.
            btnOrder.Click -= BtnOrder_Click;
            btnOrder.Click += BtnOrder_Click;
            btnMemberRecharge.Click -= BtnOrder_Click;
            btnMemberRecharge.Click += BtnOrder_Click;
            gridControl.Dock = DockStyle.Fill;
            // The form opens showing the sales panel. The constructor does not call ShowOrderType,
            // so no list is bound here.
            panelMemberRecharge.Visible = false;
            panelOrder.Visible = true;
            Size = new Size(1100, 713);
            panelOrder.Location = originLocation;
            // Each OrderExceptionCount message overwrites the title with its Data in brackets. For
            // example, Data 3 gives "异常订单(3)". Until the first message arrives, the plain title
            // set above stays.
            EventsManager.MsgEvent.Receive(Constant.OrderExceptionCount, (s, e1) =>
            {
                newTopControl1.Title = string.Format("异常订单({0})", e1.Data);
            }, null);
        }
        /// <summary>
        /// 同时订单类型切换
        /// </summary>
        private void BtnOrder_Click(object sender, EventArgs e)
        {
            // Both tabs lose their bottom border first, so after the next lines only the clicked
            // tab shows the underline.
            btnOrder.Style.BorderSide = btnMemberRecharge.Style.BorderSide = eBorderSide.None;

            var btn = sender as DevComponents.DotNetBar.PanelEx;
            // The clicked panel gets the main_color underline, and its canvas and both background
            // colors get back_color.
            btn.Style.BorderColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "main_color");
            btn.Style.BorderSide = eBorderSide.Bottom;
            btn.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            btn.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            btn.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            var button = (sender as DevComponents.DotNetBar.PanelEx);
            if (button != null)
            {
                // The mode is chosen by control Name. Only a sender named "btnOrder" selects Sale,
                // and any other PanelEx sender selects MemberRecharge. Renaming the tab controls
                // therefore changes which mode they open.
                if (button.Name == "btnOrder")
                {
                    this.exceptionOrderType = ExceptionOrderType.Sale;
                }
                else
                {
                    this.exceptionOrderType = ExceptionOrderType.MemberRecharge;
                }

            }
            // Passing the sender makes ShowOrderType skip its own highlighting block, because this
            // handler has already styled the clicked tab.
            ShowOrderType(sender);
        }
        /// <summary>
        /// 渲染切换
        /// </summary>
        private void ShowOrderType(object sender = null)
        {
            if (exceptionOrderType == ExceptionOrderType.Sale)
            {
                // The sales grid is emptied before BindSaleList fills it again. The panel is
                // docked to the top, and copying to a new order is enabled only in this mode.
                gridControl.PrimaryGrid.Rows.Clear();
                panelOrder.Visible = true;
                panelOrder.Location = originLocation;
                panelMemberRecharge.Visible = false;
                panelOrder.Dock = DockStyle.Top;
                btnCopyNewOrder.Enabled = true;
                BindSaleList();
                panelOrder.Focus();
            }
            else
            {
                // In recharge mode the recharge grid is cleared and rebound instead. The copy
                // button is disabled, which matches DoCmdKey ignoring C outside sales mode.
                gridRecharge.PrimaryGrid.Rows.Clear();
                panelOrder.Visible = false;
                panelMemberRecharge.Dock = DockStyle.Top;
                panelMemberRecharge.Visible = true;
                panelMemberRecharge.Location = originLocation;
                btnCopyNewOrder.Enabled = false;
                BindMemberRechargeList();
                panelMemberRecharge.Focus();
            }
            // A null sender means the call came from the F2 shortcut and no tab click ran. The tab
            // for the current mode is therefore underlined and recolored here, the same way
            // BtnOrder_Click does it.
            if (sender == null)
            {
                btnOrder.Style.BorderSide = btnMemberRecharge.Style.BorderSide = eBorderSide.None;
                var btn = exceptionOrderType == ExceptionOrderType.Sale ? btnOrder : btnMemberRecharge;
                btn.Style.BorderColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "main_color");
                btn.Style.BorderSide = eBorderSide.Bottom;
                btn.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
                btn.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
                btn.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every command key goes to DoCmdKey first and is then always passed to the base
            // class. The shortcuts below do not stop the normal key handling.
            DoCmdKey(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 快捷键
        /// </summary>
        protected void DoCmdKey(Keys keyData)
        {
            // Arrow-key navigation works on the sales grid in Sale mode and on the recharge grid
            // in any other mode.
            var grid = gridControl.PrimaryGrid;
            if (exceptionOrderType != ExceptionOrderType.Sale)
            {
                grid = gridRecharge.PrimaryGrid;
            }
            var activeRow = grid.ActiveRow as GridRow;
            // While the active row's fifth cell (index 4) is an editor cell, every shortcut is
            // skipped, Escape included. This line needs the active row to have at least five
            // cells.
            if (activeRow != null && activeRow.Cells[4].IsEditorCell)
                return;
            switch (keyData)
            {
                case Keys.Escape:
                    CloseForm();
                    break;
                case Keys.Up:
                case Keys.Down:
                    {
                        // Arrow handling is skipped until the window handle exists, so nothing is
                        // selected on a form that has not been created yet.
                        if (!this.IsHandleCreated)
                            break;

                        if (activeRow != null)
                        {
                            // The new index is clamped to the grid. With 5 rows and the active row
                            // at 4, Down checks 4+1<5, which is false, so the index stays 4 and
                            // the same row is deselected and then reselected. With the active row
                            // at 0, Up also stays at 0.
                            int index = activeRow.RowIndex;
                            if (keyData == Keys.Up && activeRow.RowIndex > 0)
                                index--;
                            else if (keyData == Keys.Down && activeRow.RowIndex + 1 < grid.Rows.Count)
                                index++;
                            var nextRow = grid.Rows[index] as GridRow;
                            grid.SetSelected(activeRow, false);
                            grid.SetSelected(nextRow, true);
                            nextRow.ScrollToBottom();
                            grid.SetActiveRow(nextRow);
                        }
                        else if (grid.Rows.Count > 0)
                        {
                            // With no active row, both Up and Down select and activate the first
                            // row, but only when the grid has rows.
                            var firstRow = grid.Rows.FirstOrDefault() as GridRow;
                            grid.SetSelected(firstRow, true);
                            grid.SetActiveRow(firstRow);
                        }
                        break;
                    }
                case Keys.Enter:
                    // Enter acts like pressing the check button and passes btnCheck as the sender.
                    OnButtonAcceptClick(btnCheck, null);
                    break;
                // The letter cases match only the bare key. Ctrl+C, for example, arrives as Keys.C
                // combined with Keys.Control, does not equal Keys.C and falls to default. C copies
                // only in sales mode.
                case Keys.C:
                    if (exceptionOrderType == ExceptionOrderType.Sale)
                        btnCopyNewOrder_Click(null, null);
                    break;
                case Keys.F2:
                    // F2 switches between the two modes. Any other mode value is left unchanged,
                    // but the view is still refreshed.
                    switch (exceptionOrderType)
                    {
                        case ExceptionOrderType.Sale:
                            exceptionOrderType = ExceptionOrderType.MemberRecharge;
                            break;
                        case ExceptionOrderType.MemberRecharge:
                            exceptionOrderType = ExceptionOrderType.Sale;
                            break;
                        default:
                            break;
                    }
                    // ShowOrderType is called without a sender so that it underlines the tab for
                    // the new mode itself.
                    ShowOrderType();
                    break;
                case Keys.D:
                    // D runs the delete handler in both modes, with null sender and args.
                    btnDel_Click(null, null);
                    break;
                case Keys.T:
                    // T runs the original-order handler only in sales mode, with the button as
                    // sender.
                    if (exceptionOrderType == ExceptionOrderType.Sale)
                    {
                        btnOrinOrder_Click(btnOrinOrder, null);
                    }
                    break;
                // These function keys, like every unlisted key, have no shortcut here. F2 is
                // handled above.
                case Keys.F1:
                case Keys.F3:
                case Keys.F4:
                case Keys.F5:
                case Keys.F6:
                case Keys.F7:
                case Keys.F8:
                case Keys.F9:
                case Keys.F10:
                case Keys.F11:
                case Keys.F12:
                default:
                    break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The theme-change subscription is made after the base load and is skipped in the
            // designer, so design-time loading never registers it.
            base.OnLoad(e);
            if (this.DesignMode)
                return;
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }
        /// <summary>
        /// 收到皮肤切换事件通知，就触发
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Colors are applied again from the newly current theme. RenderingBackColor sets tab
            // colors but not BorderSide, so the active tab keeps its underline across a theme
            // change.
            RenderingBackColor();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeGrid()
        {
            // Both list grids use 30-pixel rows and the detail grid uses 28. All three share the
            // same default cell font.
            var orderGridPanal = gridControl.PrimaryGrid;
            orderGridPanal.DefaultRowHeight = 30;
            orderGridPanal.GridPanel.DefaultVisualStyles.CellStyles.Default.Font = PELLABEX.Common.Constant.NORMAL_FONT;
            var memberGridPanal = gridRecharge.PrimaryGrid;
            memberGridPanal.DefaultRowHeight = 30;
            memberGridPanal.GridPanel.DefaultVisualStyles.CellStyles.Default.Font = PELLABEX.Common.Constant.NORMAL_FONT;
            gridDetail.PrimaryGrid.DefaultRowHeight = 28;
            gridDetail.PrimaryGrid.GridPanel.DefaultVisualStyles.CellStyles.Default.Font = PELLABEX.Common.Constant.NORMAL_FONT;
        }
        /// <summary>
        /// 渲染颜色
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            // Each color is looked up by key in the 异常表格 group of the current theme. Here both
            // tabs get main_color as their border color and back_color for canvas and both
            // backgrounds, while their border sides are left as they were.
            btnOrder.Style.BorderColor.Color = btnMemberRecharge.Style.BorderColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "main_color");
            btnOrder.CanvasColor = btnMemberRecharge.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            btnOrder.Style.BackColor1.Color = btnMemberRecharge.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            btnOrder.Style.BackColor2.Color = btnMemberRecharge.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            // The outer containers use back_color with no border. The bottom-left tips area and
            // its label use module_back_color so they stand apart from the rest.
            this.panelEx1.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelEx1.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelEx1.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelEx1.Style.Border = eBorderType.None;
            this.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_trans_color");
            newTopControl1.NewBackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "top_back_color");
            this.panelMain.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelMain.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelMain.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelMain.Style.Border = eBorderType.None;
            this.panelContent.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelContent.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelContent.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelContent.Style.Border = eBorderType.None;
            this.panelOrder.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelOrder.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelOrder.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.panelOrder.Style.Border = eBorderType.None;
            this.panelLeftBottom.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "module_back_color");
            this.panelLeftBottom.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "module_back_color");
            this.panelLeftBottom.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "module_back_color");
            this.panelLeftBottom.Style.Border = eBorderType.None;
            this.lblTips.ForeColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "font_color");
            this.lblTips.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "module_back_color");
            this.lblTips.BackgroundStyle.BackColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "module_back_color");
            this.lblTips.BackgroundStyle.BackColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "module_back_color");
            this.bottomContainer.CanvasColor = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.bottomContainer.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.bottomContainer.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "back_color");
            this.bottomContainer.Style.Border = eBorderType.None;
            // The delete button uses btn_all_color and the check button uses btn_accept_color,
            // both with white text. The cancel button gets a two-color background and a
            // single-line border in its own colors.
            this.btnDel.BackColor1 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_all_color");
            this.btnDel.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_all_color");
            this.btnDel.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_all_color");
            this.btnDel.Style.ForeColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "font_white_color");

            this.btnCheck.BackColor1 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_accept_color");
            this.btnCheck.Style.BackColor1.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_accept_color");
            this.btnCheck.Style.BackColor2.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_accept_color");
            this.btnCheck.Style.ForeColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "font_white_color");
            this.btnCancel.Style.ForeColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_cancel_fore_color");

            this.btnCancel.BackColor1 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_cancel_color");
            this.btnCancel.BackColor2 = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = PELLABEX.Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.异常表格, "btn_cancel_border_color");
            this.btnCancel.Style.Border = eBorderType.SingleLine;
            // All three grids, sales, detail and recharge, get the same grid styling through
            // RendGridStyle after the panel and button colors are set.
            this.RendGridStyle(this.gridControl);
            this.RendGridStyle(this.gridDetail);
            this.RendGridStyle(this.gridRecharge);
        }
    }
}
