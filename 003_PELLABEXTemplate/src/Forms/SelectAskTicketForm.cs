/*
 * Lets the user pick either a direct-transfer ask ticket or a transfer variance ticket and hand it
 * back to the caller. The two radio-style checkboxes choose the list: chkDD selects tab 0
 * (reportGrid, pagerControl1, filled by DoQuery), and otherwise tab 1 is shown (reportGrid2,
 * pagerControl2, filled by DoQuery2). Each query runs on a background task, and its continuation
 * pushes the data into the grid and pager through UIControlSafeInvoke. A double-click or the
 * confirm button sends the chosen row to RefrenceTicket. That method checks whether a dispatch
 * ticket already exists for the row's number; if none exists, it raises the accept event and
 * closes the form. Skin colors are applied on load and again on each theme-change message.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 选择要货单
    /// </summary>
    public partial class SelectAskTicketForm : BaseForm
    {
        /// <summary>
        /// Set only by RefreshUi and passed only to the ask-ticket query in DoQuery; it stays null
        /// until RefreshUi runs.
        /// </summary>
        private string _storeId;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectAskTicketForm()
        {
            // The designer code sets chkDD checked before its CheckedChanged handler is attached,
            // so building the form runs no query; the first query comes from RefreshUi or from a
            // user action.
            InitializeComponent();
            btnQuery.TouchClick += OnQueryTouchClick;
            newTopControl1.CloseClick += OnTopCloseClick;
            // Each pager's page changes feed back into a query for the newly selected page.
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            pagerControl2.PageChangeWithObject += OnQueryPageChangeWithObject2;

            // Double-clicking a row in either grid takes the same path as the confirm button and
            // references that row's bound item.
            reportGrid.CellDoubleClick += ReportGrid_CellDoubleClick;
            reportGrid2.CellDoubleClick += ReportGrid_CellDoubleClick;


            // Removing the handler before adding it keeps it attached at most once per grid.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            reportGrid2.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid2.PostRenderRow += OnReportGridPostRenderRow;

            // Enter in the ticket box runs the search; the box's custom button toggles the
            // on-screen keyboard.
            txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTicketNo.ButtonCustomClick += OnTxtKeyBoardClick;
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the message subscription and the skin lookups are skipped.
            if (DesignMode)
            {
                return;
            }

            // Re-applies the colors whenever a theme-change message arrives while the form is
            // open.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);

            RenderingBackColor();
        }
        /// <summary>
        /// 主题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Reads each color from SkinConfig for the current theme's Normal group and applies it to
        /// both buttons, the form background and the header; each button's Style colors use the
        /// same keys as its BackColor1/BackColor2.
        /// </summary>
        private void RenderingBackColor()
        {
            this.touchButtonX1.BackColor1 = this.touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Normal, "vip_btn_search_color");
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Normal, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Normal, "top_back_color");
            btnQuery.ForeColor = touchButtonX1.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Normal, "font_white_color");
            btnQuery.BackColor1 = touchButtonX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Normal, "btn_accept_color");
            btnQuery.BackColor2 = touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Normal, "btn_accept_color2");
            btnQuery.Style.BackColor1.Color = touchButtonX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Normal, "btn_accept_color");
            btnQuery.Style.BackColor2.Color = touchButtonX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Normal, "btn_accept_color2");
            btnQuery.Style.BorderColor.Color = touchButtonX1.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Normal, "btn_accept_color");
        }

        /// <summary>
        /// 页面刷新
        /// </summary>
        /// <param name="storeId"></param>
        public void RefreshUi(string storeId)
        {
            // The store id is stored first because DoQuery reads _storeId when it builds the
            // request; the search then starts at page 1 of whichever list is selected.
            _storeId = storeId;
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 选择要货单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportGrid_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // DataItem is the list object bound to the clicked row.
            RefrenceTicket(e.GridCell.GridRow.DataItem);
        }

        /// <summary>
        /// Handles only the two list types; any other item falls through both branches and nothing
        /// happens.
        /// </summary>
        private void RefrenceTicket(object dataItem)
        {
            if (dataItem is DispatchAskgoodsTicketLists askRow)
            {
                string id = askRow.Id;
                string no = askRow.No;
                // Asks for dispatch tickets of the current store with this ticket number, at page
                // 1 with page size 1, because only TotalCount is read. For example, if one
                // dispatch ticket already carries this number, TotalCount is 1, the "already
                // referenced" alert appears and the form stays open.
                var resp = StockUtils.Instance.DispatchTicketLists(null, Global.Instance.Authc.StoreId, "-1", null,
                    null,
                    no, 1, 1, 0, -1, null, null);
                if (!resp.Item1)
                {
                    // On a failed check, the alert shows Item2 in angle brackets followed by
                    // Item3, and nothing is referenced.
                    DialogForm.ShowAlert(this, "操作提示", string.Format("引用单据校验错误:<{0}>{1}", resp.Item2, resp.Item3),
                    MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    if (resp.Item4.TotalCount > 0)
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("单据已被引用"),
                        MessageBoxButtons.OK);
                        return;
                    }
                }

                // The selected row goes out as the event payload before CloseForm runs.
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AcceptAction, null, askRow));
                CloseForm();
            }
            else if (dataItem is DispatchVarianceLists varRow)
            {
                string id = varRow.Id;
                string no = varRow.No;
                // The same duplicate check as the ask-ticket branch, run against the variance
                // ticket's number.
                var resp = StockUtils.Instance.DispatchTicketLists(null, Global.Instance.Authc.StoreId, "-1", null,
                    null,
                    no, 1, 1, 0, -1, null, null);
                if (!resp.Item1)
                {
                    DialogForm.ShowAlert(this, "操作提示", string.Format("引用单据校验错误:<{0}>{1}", resp.Item2, resp.Item3),
                    MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    if (resp.Item4.TotalCount > 0)
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("单据已被引用"),
                        MessageBoxButtons.OK);
                        return;
                    }
                }

                // Here the variance row itself is the payload.
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AcceptAction, null, varRow));
                CloseForm();
            }
        }
        /// <summary>
        /// 翻页查询
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject2(object obj)
        {
            // Page number and size come from pagerControl2; the list to query is still chosen by
            // chkDD.
            int pageNum = pagerControl2.CurrentPage;
            int pageSize = pagerControl2.RowsPerPage;
            if (chkDD.Checked)
            {
                DoQuery(pageNum, pageSize);
            }
            else
            {
                DoQuery2(pageNum, pageSize);

            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Page number and size come from pagerControl1; the list to query is chosen by chkDD.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            if (chkDD.Checked)
            {
                DoQuery(pageNum, pageSize);
            }
            else
            {
                DoQuery2(pageNum, pageSize);

            }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A search always restarts at page 1. pagerControl1's page size is used for both
            // lists, and after a DoQuery it holds the server's returned PageSize.
            int pSize = pagerControl1.RowsPerPage;
            if (chkDD.Checked)
            {
                DoQuery(1, pSize);
            }
            else
            {
                DoQuery2(1, pSize);

            }
        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                // The first and last visible cells give the row's horizontal extent. The line sits
                // at the last cell's content bottom plus EffectivePostDetailRowHeight; for
                // example, a bottom of 100 with no detail height draws it at y = 100. The designer
                // turns GridLines off, so this dotted line is the only separator between rows.
                var leftBounds = row.FirstVisibleCell.ContentBounds;
                var rightBounds = row.LastVisibleCell.ContentBounds;
                Pen p = new Pen(Color.DarkGray);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, new Point(leftBounds.Left, rightBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(rightBounds.Right, rightBounds.Bottom + row.EffectivePostDetailRowHeight));
                // A pen is created for each rendered row and disposed right after drawing.
                p.Dispose();
            }
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            // The grid panel is captured on the UI thread for use inside the continuation.
            var reportPanel = reportGrid.PrimaryGrid;
            try
            {
                // The text is read before the task starts, so the background work never touches
                // the text box.
                string ticketNo = txtTicketNo.Text.Trim();
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中");
                    // Passes the current store id, the id given to RefreshUi, type "DD", the
                    // trimmed ticket number and the requested page and size.
                    return StockUtils.Instance.DispatchAskgoodsTicketLists(Global.Instance.Store.Id, _storeId, "DD", null, ticketNo, pageNum, pageSize, 1, 10, null, null);
                }).ContinueWith(res =>
                {
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询待发货要货单列表异常");
                        if (this.IsDisposed)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            reportPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询待发货要货单列表异常",
                                MessageBoxButtons.OK);
                        }, true);
                        return;
                    }
                    // The result is a tuple: Item1 is success, Item2 and Item3 appear in the
                    // failure alert, and Item4 holds the paged data.
                    var response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<DispatchAskgoodsTicketLists> data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        // The form may have been closed while the request was in flight; touching
                        // disposed controls would throw, so the result is dropped. One not shown yet
                        // (its overlay shows it once activated) takes it when its handle is made.
                        if (this.IsDisposed)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // The pager takes its page count, page number, total and page size
                            // from the server, so later paging and searches follow those values.
                            reportPanel.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, true);
                    }
                    else
                    {
                        // A server-reported failure clears the grid and shows the returned code
                        // and message.
                        if (this.IsDisposed)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            reportPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3),
                                MessageBoxButtons.OK);
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch sees only exceptions raised while starting the task; errors inside
                // the task reach the continuation through IsFaulted.
                reportPanel.DataSource = null;
                LOGGER.Error(ex, "查询待发货要货单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询待发货要货单列表异常",
                    MessageBoxButtons.OK);
            }
        }

        private void DoQuery2(int pageNum, int pageSize)
        {
            // Same flow as DoQuery, but it fills reportGrid2 and pagerControl2.
            var reportPanel = reportGrid2.PrimaryGrid;
            try
            {
                string ticketNo = txtTicketNo.Text.Trim();
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中");
                  // Unlike the direct transfer query, this call passes no store id; the ticket
                  // number box narrows the list as it does there.
                  return StockUtils.Instance.DispatchVarianceLists(1,1,"over", null, ticketNo, pageNum, pageSize, 10, null, null);
                }).ContinueWith(res =>
                {
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询待发货配送差异单列表异常");
                        // Unlike DoQuery, this also returns when the form's handle does not exist
                        // yet, so such a result is dropped without touching the controls.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            reportPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询待发货配送差异单列表异常",
                                MessageBoxButtons.OK);
                        }, true);
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<DispatchVarianceLists> data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // pagerControl2 is updated from the server's paging values in the same
                            // way as pagerControl1 in DoQuery.
                            reportPanel.DataSource = data.ListData;
                            pagerControl2.TotalPage = data.PageCount;
                            pagerControl2.CurrentPage = data.PageNumber;
                            pagerControl2.RecordCount = data.TotalCount;
                            pagerControl2.RowsPerPage = data.PageSize;
                        }, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            reportPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3),
                                MessageBoxButtons.OK);
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // As in DoQuery, only exceptions raised while starting the task are handled here.
                reportPanel.DataSource = null;
                LOGGER.Error(ex, "查询待发货要货单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询待发货配送差异单列表异常",
                    MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closing Owner also closes this form, since Windows Forms closes owned forms with their
        /// owner; this.Close covers the case where no owner is set.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            this.Close();
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only Enter triggers a search, starting at page 1; other keys are ignored here.
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 全键盘赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is TextBoxX txt1)
            {
                // Reuses a keyboard form already open under that name, or creates one, so repeated
                // clicks toggle a single instance.
                FullKeyboardInputForm fullKeyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"] ?? new FullKeyboardInputForm();
                if (fullKeyboardInputForm.VisibleStatus)
                {
                    fullKeyboardInputForm.CloseFullKeyboard();
                }
                else
                {
                    // The callback writes the typed text back into the box whose button was
                    // clicked, starting from its current text.
                    Action<string> callBackFun = args => { txt1.Text = args; };
                    fullKeyboardInputForm.ShowFullKeyboard(this, txt1, callBackFun, txt1.Text);
                }
            }
        }

        /// <summary>
        /// 单据类型变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTypeCheckedChanged(object sender, EventArgs e)
        {
            RefreshTypeDisplay();
        }

        private void RefreshTypeDisplay()
        {
            // Tab 0 holds reportGrid and tab 1 holds reportGrid2. The tab headers are hidden, so
            // this is the only place the visible list changes.
            if (chkDD.Checked)
            {
                superTabControl1.SelectedTabIndex = 0;
            }
            else
            {
                superTabControl1.SelectedTabIndex = 1;

            }
            // Every check change re-runs the search from page 1 for the newly shown list.
            OnQueryTouchClick(this, null);
        }

        private void touchButtonX1_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Only the active row of the grid for the selected list is used.
            if (chkDD.Checked && reportGrid.ActiveRow != null)
            {
                RefrenceTicket((reportGrid.ActiveRow as GridRow).DataItem);
            }
            else if (!chkDD.Checked && reportGrid2.ActiveRow != null)
            {
                RefrenceTicket((reportGrid2.ActiveRow as GridRow).DataItem);

            }
            else
            {
                // No active row in the grid for the selected list, so only a toast is shown.
                this.ShowToastNotify(this, "请选择要引入的单据");
            }
        }
    }
}
