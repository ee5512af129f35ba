/*
 * Shows a searchable, paged list of receive tickets and hands the one the user picks back to the
 * caller. RefreshUi sets the ticket type and queries the first page. DoQuery fetches on a
 * background task, then moves the rows and paging figures onto the grid and pager on the UI
 * thread. A double-click or the confirm button sends the chosen row to RefrenceTicket. That method
 * checks whether another ticket already references it, then raises the accept event and closes the
 * form and its owner.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class SelectReceiveTicketForm : BaseForm
    {
        /// <summary>
        /// The kind of ticket the caller is building. DoQuery uses it to pick the type filter, and
        /// RefrenceTicket uses it to pick which reference check to run. It stays RECEIVE until
        /// RefreshUi changes it.
        /// </summary>
        private DispatchTicketTypeEnum _ticketType = DispatchTicketTypeEnum.RECEIVE;

        /// <summary>
        /// Handlers are attached after InitializeComponent, because the controls they hook only
        /// exist once it has run.
        /// </summary>
        public SelectReceiveTicketForm()
        {
            InitializeComponent();
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.newTopControl1.Title = "引用收货单据";
            this.newTopControl1.CloseClick += OnTopCloseClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            this.reportGrid.CellDoubleClick += ReportGrid_CellDoubleClick;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            this.txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtTicketNo.ButtonCustomClick += OnTxtKeyBoardClick;
        }
        /// <summary>
        /// Stores the type before querying, so the first page is already filtered for it.
        /// </summary>
        public void RefreshUi(DispatchTicketTypeEnum type)
        {
            _ticketType = type;
            this.OnQueryTouchClick(this, null);
        }
        /// <summary>
        /// A new search always restarts at page 1 with the pager's current page size, so new search
        /// text never lands on a leftover page number.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }
        /// <summary>
        /// Returns at once; rows arrive later through the continuation. The grid panel and search
        /// text are read here, on the calling thread, so the task body never reads controls.
        /// </summary>
        public void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = this.reportGrid.PrimaryGrid;
            string ticketNo = this.txtTicketNo.Text;
           
            try
            {
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中...", eToastPosition.MiddleCenter);

                    // Maps the ticket type to the list filter: DISPATCH or RETURN gives 0, RECEIVE
                    // or EXCHANGE gives 1, and any other type stays -1. For example,
                    // RefreshUi(RETURN) queries with type 0.
                    int type = -1;
                    if (this._ticketType == DispatchTicketTypeEnum.DISPATCH || this._ticketType == DispatchTicketTypeEnum.RETURN)
                    {
                        type = 0;
                    }
                    else if (this._ticketType == DispatchTicketTypeEnum.RECEIVE || this._ticketType == DispatchTicketTypeEnum.EXCHANGE)
                    {
                        type = 1;
                    }
                    // From its use below, Item1 is the success flag, Item2 and Item3 are the code
                    // and message shown on failure, and Item4 is the paged data.
                    return StockUtils.Instance.DispatchReceiveTicketLists(null, type, null, ticketNo, null, pageNum, pageSize);
                }).ContinueWith(res =>
                {
                    // A faulted task is logged and reported here; Result would rethrow, and the catch
                    // block below never sees exceptions thrown inside the task.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询收货单列表异常");
                        // The form may close while the query runs, so nothing is marshalled to a
                        // disposed form or one without a window handle.
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                panel.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "查询收货单列表异常");
                            });
                        }
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功", eToastPosition.MiddleCenter);
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        // All four pager values come from the response rather than the request, so
                        // the pager shows the page, size and counts the server actually returned.
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = data.ListData;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $@"<{response.Item2}>{response.Item3}");
                        });

                    }
                });
            }
            catch (Exception ex)
            {
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询收货单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询收货单列表异常");
            }
        }
        /// <summary>
        /// Uses the pager's CurrentPage and RowsPerPage as they stand when the event fires, unlike
        /// a fresh search, which resets to page 1.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// Enter in the ticket-number box acts like the search button and restarts at page 1.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //点击查询事件
                this.OnQueryTouchClick(sender, null);
            }
        }
        /// <summary>
        /// Reuses an open on-screen keyboard form found by its name, or creates one. It only shows
        /// the keyboard when VisibleStatus is true, and the callback writes the typed text back
        /// into the box. If the sender is not a TextBox, nothing happens.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var txt = sender as TextBox;
            if (txt != null)
            {
                FullKeyboardInputForm keyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyboard == null)
                {
                    keyboard = new FullKeyboardInputForm();
                }
                if (keyboard.VisibleStatus)
                {
                    Action<string> action = (args) =>
                    {
                        txt.Text = args;
                    };
                    keyboard.ShowFullKeyboard(this, txt, action, txt.Text);
                }
            }
        }
        /// <summary>
        /// Double-clicking any cell picks the whole row's bound item.
        /// </summary>
        private void ReportGrid_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            this.RefrenceTicket(e.GridCell.GridRow.DataItem);
        }
        /// <summary>
        /// Runs on the UI thread and waits for the check query before deciding. It does nothing if
        /// the item is not a DispatchReceiveTicketLists. Each rejection shows an alert and returns,
        /// leaving the form open.
        /// </summary>
        private void RefrenceTicket(object dataItem)
        {
            var model = dataItem as DispatchReceiveTicketLists;
            if (model != null)
            {
                var no = model.No;
                //检查收货单是否被退货单引用
                switch (_ticketType)
                {
                    // For return and exchange, it asks for one row: a return ticket of the
                    // matching return type in the current store that carries this number. The
                    // selection is refused when that ticket has CheckStatus 0 or the selected row
                    // has RefStatus 3. For example, a match with CheckStatus 1 on a row with
                    // RefStatus 2 does not block.
                    case DispatchTicketTypeEnum.RETURN:
                    case DispatchTicketTypeEnum.EXCHANGE:
                        {
                            // The first value is only a starting default; the inner switch
                            // overwrites it for both cases that reach here.
                            string type = DispatchReturnTypeEnum.RETURN.Name();
                            switch (_ticketType)
                            {
                                case DispatchTicketTypeEnum.RETURN:
                                    type = DispatchReturnTypeEnum.RETURN.Name();
                                    break;
                                case DispatchTicketTypeEnum.EXCHANGE:
                                    type = DispatchReturnTypeEnum.EXCHANGE.Name();
                                    break;
                            }
                            Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketLists>> response = StockUtils.Instance.DispatchReturnTicketLists(null, Common.Global.Instance.Store.Id, type, null, null, no, 1, 1);
                            if (response.Item1)
                            {
                                if (response.Item4.TotalCount > 0)
                                {
                                    var returnTicket = response.Item4.ListData[0];
                                    if (returnTicket != null && (returnTicket.CheckStatus == 0 || model.RefStatus == 3))
                                    {
                                        var refNo = returnTicket.No;
                                        DialogForm.ShowAlert(this, "操作提示", "单据已被退货单<" + refNo + ">引用");
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", $@"引用单据校验错误：<{response.Item2}>{response.Item3}");
                                return;
                            }
                        }
                        break;
                    // For every other type, any dispatch ticket in the current store that carries
                    // this number, queried with status "-1", blocks the selection.
                    default:
                        {
                            Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>> response = StockUtils.Instance.DispatchTicketLists(null, Common.Global.Instance.Store.Id, "-1", null, null, no, 1, 1);
                            if (response.Item1)
                            {
                                if (response.Item4.TotalCount > 0)
                                {
                                    var refTicket = response.Item4.ListData[0];
                                    var refNo = refTicket.No;
                                    DialogForm.ShowAlert(this, "操作提示", "单据已被发货单<" + refNo + ">引用");
                                    return;
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", $@"引用单据校验错误：<{response.Item2}>{response.Item3}");
                                return;
                            }
                        }
                        break;
                }

                // The accept event carries the selected model with the NEXT action, and the form
                // closes only after the event has been raised.
                this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.NEXT, null, model));
                this.CloseForm();
            }
        }
        /// <summary>
        /// Draws a dotted dark-gray line under each row. It runs from the first visible cell's left
        /// edge to the last visible cell's right edge, shifted down by the post-detail row height.
        /// A new pen is made and disposed for every row.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle start = row.FirstVisibleCell.ContentBounds;
                Rectangle end = row.LastVisibleCell.ContentBounds;
                Pen p = new Pen(Color.DarkGray);
                p.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(p, new Point(start.Left, end.Bottom + row.EffectivePostDetailRowHeight), new Point(end.Right, end.Bottom + row.EffectivePostDetailRowHeight));
                p.Dispose();
            }
        }
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// Closes the owner first and then this form, so closing the picker also closes the window
        /// that owns it.
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            base.Close();
        }

        /// <summary>
        /// Uses the active row, not the selection; nothing happens when no row is active.
        /// </summary>
        private void touchButtonX1_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (this.reportGrid.ActiveRow != null)
            {
                this.RefrenceTicket((this.reportGrid.ActiveRow as GridRow).DataItem);
            }
        }
    }
}
