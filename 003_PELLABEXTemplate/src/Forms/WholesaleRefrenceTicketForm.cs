/*
 * Shows a paged list of wholesale orders for one store and customer, filtered by a keyword, and
 * lets the user pick one order to reference. RefreshUi stores the store, customer and referencing
 * ticket ids in fields and runs the first query. The search button, the Enter key and the pager
 * all go through DoQuery, which loads the data on a background task and marshals the result back
 * to the grid and pager. A double-click checks on the server whether the chosen order is already
 * referenced. If it is not, the order is handed to the caller through the accept event and the
 * window closes.
 */
#region

using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity.Wholesale;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 批发订单引用选择窗口
    /// </summary>
    public partial class WholesaleRefrenceTicketForm : BaseForm
    {
        /// <summary>
        /// Id of the ticket that is doing the referencing. RefreshUi turns a blank id into "0", and
        /// the double-click check sends it as ticketId.
        /// </summary>
        private string _wholesaleTicketId = "";
        /// <summary>
        /// Null until RefreshUi sets it. DoQuery converts the customer and store ids with -1L as
        /// the fallback value.
        /// </summary>
        private string _customerId = null;
        private string _storeId = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public WholesaleRefrenceTicketForm()
        {
            // This must run before the handlers are attached, because the control fields are only
            // created inside InitializeComponent.
            InitializeComponent();
            //按钮事件
            btnQuery.TouchClick += OnQueryTouchClick;
            newTopControl1.CloseClick += OnTopCloseClick;
            //翻页事件
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            //grid相关事件
            reportGrid.CellDoubleClick += ReportGrid_CellDoubleClick;
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            // Pressing Enter in the keyword box runs the same first-page query as the search
            // button.
            txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;

            // The custom button on the text box, set visible by the designer, toggles the
            // on-screen keyboard.
            txtTicketNo.ButtonCustomClick += OnTxtKeyBoardClick;
        }

        /// <summary>
        /// 加载时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// 刷新画面数据
        /// </summary>
        /// <param name="ticketId">单据id</param>
        /// <param name="customerId">客户</param>
        /// <param name="storeId">门店</param>
        public void RefreshUi(string ticketId, string customerId, string storeId)
        {
            // A blank id becomes "0", so the later ToLong conversion sees a numeric string, for
            // example "" becomes "0" and then 0L.
            if (string.IsNullOrWhiteSpace(ticketId))
            {
                ticketId = "0";
            }

            _customerId = customerId;
            _storeId = storeId;
            _wholesaleTicketId = ticketId;
            // The query starts at once with the new filters. The null event argument is fine
            // because OnQueryTouchClick never reads it.
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 报表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportGrid_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // The quote check is a remote call, so it is skipped while offline.
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络", DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                return;
            }

            // Only rows bound to a WholeSaleResponse react, and double-clicks on other rows do
            // nothing.
            if (e.GridCell.GridRow.DataItem is WholeSaleResponse response)
            {
                //根据refTicketId ticketId 检查是否被引用
                var refTicketId = response.id;
                // The tuple holds a success flag in Item1, a code in Item2 and a dictionary in
                // Item3. That dictionary can carry "flag", which is true when the order is already
                // referenced, and "data", the referencing sell ticket.
                var flag = WholesableUtils.CheckQuotedOnce(new CheckQuotedOnceParam
                {
                    refTicketId = TryConvertUtil.ToLong(refTicketId, 0L),
                    ticketId = TryConvertUtil.ToLong(_wholesaleTicketId, 0L)
                });
                // Item1 is false only when the check itself failed. In that case the alert shows
                // Item2 in angle brackets, followed by Item3.
                if (flag.Item1)
                {
                    //检查没问题，回传数据
                    if (flag.Item3 != null && flag.Item3.TryGetValue("flag", out var quotaFlag) &&
                        TryConvertUtil.ToBool(quotaFlag))
                    {
                        // This generic text stays when "data" is missing or deserializes to null.
                        // Otherwise the message names both the order and the referencing ticket.
                        string message = "单据已被引用";
                        if (flag.Item3.TryGetValue("data", out var tempData))
                        {
                            var data = JsonUtils.Deserialize<WholesaleSellInfo>(tempData.ToString());
                            if (data != null)
                            {
                                message = $"单据{response.no}已被批发出库单据{data.no}引用";
                            }
                        }

                        DialogForm.ShowAlert(this, "操作提示", message, MessageBoxButtons.OK);
                    }
                    else
                    {
                        // The selected order travels to the caller as the event payload, with the
                        // Search_Ticket_Success action.
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Search_Ticket_Success,
                            null, response));
                        // The overridden CloseForm also closes the Owner.
                        CloseForm();
                    }
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", $"引用单据校验错误:<{flag.Item2}>{flag.Item3}", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 表格查询翻页事件
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already updated CurrentPage when it raises the event, so the query
            // fetches that page at the current page size.
            var currentPage = pagerControl1.CurrentPage;
            var rowsPerPage = pagerControl1.RowsPerPage;
            DoQuery(currentPage, rowsPerPage);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1, keeping the page size last reported by the
            // server.
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        ///报表后更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            if (e.GridRow is GridRow row)
            {
                // Draws a dotted separator under each row, running from the first to the last
                // visible cell and shifted down by the post-detail row height.
                Rectangle rFirst = row.FirstVisibleCell.ContentBounds, rLast = row.LastVisibleCell.ContentBounds;

                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;

                e.Graphics.DrawLine(pen,
                    new Point(rFirst.Left, rLast.Bottom + row.EffectivePostDetailRowHeight),
                    new Point(rLast.Right, rLast.Bottom + row.EffectivePostDetailRowHeight));

                // A new pen is created for every painted row, so it is disposed here each time.
                pen.Dispose();
            }
        }

        /// <summary>
        ///走job——>DB 的查询
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            // The grid panel is captured on the UI thread so the continuation can use it after
            // marshalling.
            GridPanel panel = reportGrid.PrimaryGrid;

            try
            {
                // The keyword is read on the UI thread before the task starts, because the task
                // body must not touch the text box.
                var keywordText = txtTicketNo.Text.Trim();
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中", DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                    // The customer filter is a list holding the single customer id.
                    var result = WholesableUtils.GetWholesaleOrderList(new WholesaleOrderParam
                    {
                        pageNumber = pageNum,
                        pageSize = pageSize,
                        storeId = TryConvertUtil.ToLong(_storeId, -1L),
                        customerIds = new List<long>
                        {
                            TryConvertUtil.ToLong(_customerId, -1L)
                        },
                        keyword = keywordText
                    });
                    return result;
                }).ContinueWith((res) =>
                {
                    // A faulted query is logged with its exception, the grid is cleared and the
                    // user sees an alert.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询批发订单列表异常");
                        // A query can finish after the window has closed. The error is still
                        // logged, but the UI update is skipped.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询批发订单列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }

                    var response = res.Result;
                    // On success, the pager takes its total pages, page number, record count and
                    // page size from the server response, not from local values.
                    if (response.Item1)
                    {
                        BasePagerResponseData<WholeSaleResponse> data = response.Item3;
                        // The success toast is shown before the disposal check, unlike the grid
                        // update.
                        ShowToastNotify(this, "查询成功", DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }

                        // On a failed query the grid is cleared, and the alert shows the code and
                        // message from the response.
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}",
                                MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception eee)
            {
                // This catch only covers exceptions thrown while starting the task. Failures
                // inside the task reach the IsFaulted branch instead.
                panel.DataSource = null;
                LOGGER.Error(eee, "查询批发订单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询批发订单列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// 重写关闭逻辑
        /// </summary>
        protected override void CloseForm()
        {
            // Closing this picker also closes the form that owns it, before closing itself.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }

        /// <summary>
        /// 回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 打开键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.Controls.TextBoxX tb)
            {
                // An already open keyboard window is found by name in OpenForms and reused, so
                // only one exists at a time.
                FullKeyboardInputForm keyboard =
                    (FullKeyboardInputForm)System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"] ??
                    new FullKeyboardInputForm();
                // Clicking again while the keyboard is visible hides it instead of opening a
                // second one.
                if (keyboard.VisibleStatus)
                {
                    keyboard.CloseFullKeyboard();
                }
                else
                {
                    // The callback only writes the typed text into the box. It does not start a
                    // query.
                    System.Action<string> act = (args) => { tb.Text = args; };
                    keyboard.ShowFullKeyboard(this, tb, act, tb.Text);
                }
            }
        }
    }
}
