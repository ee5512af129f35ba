/*
 * Shows a list of orders in the upper grid and the chosen order's line items in the lower grid,
 * and hands the chosen order back through OnAcceptButtonClick. A caller passes orders in through
 * BindDataSource. Activating a row looks the order up by trade number in that same list, keeps it
 * in _orderObject and binds its Items to the detail grid. Enter or the accept button sends that
 * order with an Accept action. Escape, the title-bar close and the cancel button send a Close
 * action with an empty string. Each of these exits then calls CloseForm; a theme-change message
 * recolors panels and buttons.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Core.Order;
using PELLABEX.Core;
using PELLABEX.Component;
using PELLABEX.Common.EventsManager;

namespace PELLABEX.Template.Forms
{
    public partial class OrderListDialogForm : BaseForm
    {
        /// <summary>
        /// Set by each row activation that has a non-blank trade number: the matching order, or
        /// null when no order matches. While it is null, Accept returns without closing the form.
        /// </summary>
        private OrderObject _orderObject = null;
        
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// BindDataSource replaces this with the caller's own list, and row activation searches it,
        /// so it must be the same list that is bound to orderGrid.
        /// </summary>
        List<OrderObject> orderList = new List<OrderObject>();

        /// <summary>
        /// Each -= before its += keeps a handler from being attached twice. The detail grid shares
        /// the order grid's post-render handler.
        /// </summary>
        public OrderListDialogForm()
        {
            InitializeComponent();
            newTopControl1.Title = "选择订单信息";
            newTopControl1.CloseClick += OnTopCloseClick;
            orderGrid.PostRenderRow -= OnOrderGridPostRenderRow;
            orderGrid.PostRenderRow += OnOrderGridPostRenderRow;
            orderGrid.CellClick -= OnOrderGridCellClick;
            orderGrid.CellClick += OnOrderGridCellClick;
            orderGrid.RowActivated += OnOrderGridActivated;
            orderDetailGrid.PostRenderRow -= OnOrderGridPostRenderRow;
            orderDetailGrid.PostRenderRow += OnOrderGridPostRenderRow;

            //订阅皮肤更换事件
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// The key goes to DoCmdKey first and is then still passed to the base class, so it is not
        /// consumed here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            DoCmdKey(keyData);

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// keyData carries modifier bits, so Shift+Enter does not equal Keys.Return and falls
        /// through to default. Up and Down only move focus to the order grid.
        /// </summary>
        void DoCmdKey(Keys keyData)
        {
            switch (keyData)
            {
                //按下【Esc】键：
                case Keys.Escape:
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Close, null, ""));
                    CloseForm();
                    break;
                case Keys.Return:
                    Accept();
                    break;
                case Keys.Down:
                    orderGrid.Focus();
                    break;
                case Keys.Up:
                    orderGrid.Focus();
                    break;
                default:

                    break;
            }
        }

        void OnOrderGridCellClick(object sender, GridCellClickEventArgs e)
        {
        }

        /// <summary>
        /// Enter with no activated order returns here and leaves the dialog open.
        /// </summary>
        void Accept()
        {
            if (_orderObject == null)
            {
                return;
            }
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, null, _orderObject));
            CloseForm();
        }

        /// <summary>
        /// The lookup uses the cell named "tradeNo". List.Find returns the first match, so when two
        /// orders share a trade number the first one wins. A blank number keeps the earlier
        /// selection. A number with no match sets _orderObject to null but leaves the old items in
        /// the detail grid.
        /// </summary>
        void OnOrderGridActivated(object sender, GridRowActivatedEventArgs e)
        {
            string tradeNo = (orderGrid.ActiveRow as GridRow)?.Cells["tradeNo"].Value?.ToString();
            if (!string.IsNullOrWhiteSpace(tradeNo))
            {
                _orderObject = orderList.Find(f => f.TradeNo == tradeNo);
                if (_orderObject != null)
                {
                    orderDetailGrid.PrimaryGrid.DataSource = _orderObject.Items;
                }

            }
        }

        void OnTopCloseClick(object sender, EventArgs e)
        {
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Close, null, ""));
            CloseForm();
        }

        /// <summary>
        /// Does not clear _orderObject, so an order activated before a rebind can still be accepted
        /// until another row is activated.
        /// </summary>
        public void BindDataSource(List<OrderObject> orders)
        {
            this.orderList = orders;
            orderGrid.PrimaryGrid.DataSource = orders;
        }

        /// <summary>
        /// Closes the owner form, if there is one, before closing this dialog.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// Both checks read the column's Tag, not the row's cell value, so each one applies to
        /// every row of a grid or to none. With the designer's values, the detail grid's underline
        /// column has Tag "1" and its bold column has Tag "0". So every detail row gets a dotted
        /// line, and the bold branch does not run.
        /// </summary>
        private void OnOrderGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                var firstCell = row.FirstVisibleCell.ContentBounds;
                var lastCell = row.LastVisibleCell.ContentBounds;
                if (row["underline"] != null && row["underline"].GridColumn.Tag != null && "1".Equals(row["underline"].GridColumn.Tag.ToString()))
                {
                    var pen = new Pen(Color.DarkGray);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    // The line is drawn at the last cell's bottom plus the post-detail row height.
                    // It starts at the first visible cell's left edge and spans orderGrid's width,
                    // even when the detail grid is the one being drawn.
                    e.Graphics.DrawLine(pen, new Point(firstCell.Left, lastCell.Bottom + row.EffectivePostDetailRowHeight), new Point(firstCell.Left + orderGrid.Width, lastCell.Bottom + row.EffectivePostDetailRowHeight));
                    pen.Dispose();
                }
                // Sets the row height to 25 and the bold font for all four cell states, so the row
                // stays bold on hover and when selected.
                if (row["bold"] != null && row["bold"].GridColumn.Tag != null && "1".Equals(row["bold"].GridColumn.Tag.ToString()))
                {
                    foreach (var item in row.Cells)
                    {
                        (item as GridCell).GridRow.RowHeight=25;
                        (item as GridCell).CellStyles.Default.Font = Constant.NORMAL_FONT_BOLD;
                        (item as GridCell).CellStyles.MouseOver.Font = Constant.NORMAL_FONT_BOLD;
                        (item as GridCell).CellStyles.Selected.Font = Constant.NORMAL_FONT_BOLD; 
                        (item as GridCell).CellStyles.SelectedMouseOver.Font = Constant.NORMAL_FONT_BOLD; 
                    }
                }
            }
        }

        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            Accept();
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            DoCmdKey(e.KeyCode);
        }

        /// <summary>
        /// Each color is read from SkinConfig by key under the Trans group of the current theme.
        /// The panel borders take the module background color, so they blend into the panels.
        /// </summary>
        public void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "top_back_color");

            panelLeft.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "module_back_color");
            panelLeft.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "module_back_color");
            panelLeft.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "module_back_color");
            panelLeft.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "module_back_color");

            panelRight.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "module_back_color");
            panelRight.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "module_back_color");
            panelRight.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "module_back_color");
            panelRight.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "module_back_color");

            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "btn_cancel_border_color");
            btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

            btnAccept.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "btn_accept_color");
            btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "btn_accept_color");
            btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "btn_accept_color");
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.Trans, "font_white_color");

            
        }

        /// <summary>
        /// Cancel closes the dialog the same way as Escape and the title-bar close.
        /// </summary>
        private void touchButtonX2_Click(object sender, EventArgs e)
        {
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Close, null, ""));
            CloseForm();
        }
    }
}
