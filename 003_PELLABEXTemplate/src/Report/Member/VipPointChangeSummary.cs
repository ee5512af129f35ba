/*
 * Shows a paged summary of member point changes per store for a chosen date range. OnLoad binds
 * the store tree and wires the date picker, search button and pager to DoQuery, plus a row-render
 * hook that draws separators. DoQuery checks isSearch and the timer, disables the button, starts a
 * one-second countdown, runs the remote call on a background task, then marshals results to the UI
 * thread to format point values and fill the grid and pager. The timer re-enables the button only
 * after the countdown hits zero and the finished query has set isSearch back to true.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Utils;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report.Member
{
    public partial class VipPointChangeSummary : AbstractTabItem
    {
        /// <summary>
        /// 定时器
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// 定时器循环 4 秒
        /// </summary>
        private int seconds = 4;

        /// <summary>
        /// 查询控制
        /// </summary>
        private bool isSearch = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public VipPointChangeSummary()
        {
            // InitializeComponent must run first so panelFilter, reportGrid and btnQuery exist
            // before they are styled or touched by the timer handler.
            InitializeComponent();
            //渲染panel背景色
            RenderingBackColor(this, panelFilter, reportGrid);
            // One tick per second; with seconds starting at 4 the button stays disabled for at
            // least four ticks after each search starts.
            timer.Interval = 1000;
            timer.Tick += (s, e) =>
            {
                // Keeps seconds at zero rather than negative while a slow query is still running,
                // so each further tick shows "搜索(0秒)".
                if (seconds > 0)
                {
                    seconds--;
                }

                this.btnQuery.Text = string.Format("搜索({0}秒)", seconds);
                // Both conditions are needed: a query finishing in 2 seconds reopens the button on
                // the 4th tick, while one taking 7 seconds keeps the timer ticking at zero until
                // isSearch becomes true, then resets the count to 4 and stops.
                if (seconds == 0 && isSearch)
                {
                    this.btnQuery.Text = "搜索";
                    this.btnQuery.Enabled = true;
                    seconds = 4;
                    timer.Enabled = false;
                }
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no store binding or event wiring happens, so no data calls are made.
            if (DesignMode)
            {
                return;
            }

            //绑定门店信息
            ControlExtendUtils.BindMultipleComboxList(ctvStore);

            //绑定事件
            this.dateRange.ValueChanged += OnDateValueChanged;
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            // Removing before adding leaves a single PostRenderRow subscription even if OnLoad
            // runs again.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
        }

        /// <summary>
        /// 搜索按钮触发查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // This holds the page size, not a page number; a button search always restarts at page
            // 1 with the pager's current size.
            var curPage = pagerControl1.RowsPerPage;
            DoQuery(1, curPage);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Routes through the button path, so it also restarts at page 1.
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 分页控件触发查询
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Page number and size both come from the pager, so paging keeps the current page
            // size.
            var pageNum = pagerControl1.CurrentPage;
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="pageNum">页码</param>
        /// <param name="pageSize">每页条数</param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // A false isSearch means a query is in flight; an enabled timer means the last
            // countdown hasn't finished. Either case drops the request without notice.
            if (!isSearch)
            {
                return;
            }

            if (timer.Enabled)
            {
                return;
            }

            //查询控制
            isSearch = false;
            //查询按钮变灰色
            this.btnQuery.Enabled = false;
            //启动定时器
            timer.Enabled = true;
            // Captured on the UI thread so the continuation closures all refer to the same grid
            // panel.
            var panel = this.reportGrid.PrimaryGrid;

            try
            {
                // Only the date part is sent; time of day is dropped from both ends.
                string startTime = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endTime = this.dateRange.End.ToString("yyyy-MM-dd");
                var storeId = ControlExtendUtils.GetComboxCheckList(ctvStore);

                if (isSearch)
                {
                    return;
                }

                // The remote call runs off the UI thread, so every control update in the
                // continuation goes through UIControlSafeInvoke.
                Task.Factory.StartNew(() =>
                {
                    //Loading数据
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        return MemberUtils.Instance.PointChangeSummary(storeId, startTime, endTime, pageNum, pageSize);
                    }
                    finally
                    {
                        // Runs whether the call returns or throws, so a failure never blocks later
                        // searches; the timer still holds the button until its countdown ends.
                        isSearch = true;
                    }
                }).ContinueWith((res) =>
                {
                    CloseToastNotify(this);
                    // A faulted task is logged, the grid is cleared and an error dialog is shown.
                    // isSearch was already reset in finally, so the next search can still run.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询积分变动汇总列表异常");
                        // Skips the invoke when the control was closed or has no handle while the
                        // query was running.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询积分变动汇总列表异常", MessageBoxButtons.OK, null, null);
                        });
                        return;
                    }

                    var response = res.Result;
                    // Item1 is the success flag, Item4 the paged result, and Item2 and Item3
                    // supply the code and message shown on failure.
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            if (data.ListData != null)
                            {
                                // Each point field is a string; it is parsed as decimal and
                                // rewritten with two decimals and group separators in the current
                                // culture, e.g. "1234.5" becomes "1,234.50" under a comma-grouping
                                // culture.
                                data.ListData.ForEach(x =>
                                {
                                    x.AddChangePoint = String.Format("{0:N2}", StringUtils.GetDecimal(x.AddChangePoint));
                                    x.ConsumePoint = String.Format("{0:N2}", StringUtils.GetDecimal(x.ConsumePoint));
                                    x.ExchageAmountPoint = String.Format("{0:N2}", StringUtils.GetDecimal(x.ExchageAmountPoint));
                                    x.ExchageGiftPoint = String.Format("{0:N2}", StringUtils.GetDecimal(x.ExchageGiftPoint));
                                    x.PayPoint = String.Format("{0:N2}", StringUtils.GetDecimal(x.PayPoint));
                                    x.RechargePoint = String.Format("{0:N2}", StringUtils.GetDecimal(x.RechargePoint));
                                    x.ReduceChangePoint = String.Format("{0:N2}", StringUtils.GetDecimal(x.ReduceChangePoint));
                                    x.ReturnConsumePont = String.Format("{0:N2}", StringUtils.GetDecimal(x.ReturnConsumePont));
                                    x.TjPoint = String.Format("{0:N2}", StringUtils.GetDecimal(x.TjPoint));
                                });
                            }
                            // Pager state is replaced with the server's values, so RowsPerPage
                            // follows the returned PageSize.
                            panel.DataSource = data.ListData;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            // Error text is shown as "<code>message".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK, null, null);
                        });
                    }
                });

            }
            catch (Exception ex)
            {
                //查询控制
                isSearch = true;
                // Reached only for exceptions raised before the task is scheduled; isSearch is
                // reset above, and the running timer re-enables the button once its countdown
                // completes.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询积分变动汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询积分变动汇总列表异常", MessageBoxButtons.OK, null, null);
            }
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Any date change reruns the search from page 1, subject to the same gates.
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys pass through.
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }


        /// <summary>
        /// 文本框键盘点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var txt = sender as System.Windows.Forms.TextBox;
            if (txt != null)
            {
                // Reuses an already open keyboard form found by name; a click while it is visible
                // closes it instead, making the click a toggle.
                var keyBoard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyBoard == null)
                {
                    keyBoard = new FullKeyboardInputForm();
                }
                //如果是显示状态
                if (keyBoard.VisibleStatus)
                {
                    keyBoard.CloseFullKeyboard();
                    return;
                }

                // The callback writes the chosen text back into the text box that opened the
                // keyboard.
                var callBack = new Action<string>((args) =>
                {
                    txt.Text = args;
                });
                keyBoard.ShowFullKeyboard(this, txt, callBack, txt.Text);
            }
        }

        /// <summary>
        /// 绘制行底部分隔线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            DevComponents.DotNetBar.SuperGrid.GridRow row = e.GridRow as DevComponents.DotNetBar.SuperGrid.GridRow;
            // Rows that are not GridRow instances get no separator.
            if (row != null)
            {
                Rectangle rect = row.FirstVisibleCell.ContentBounds;
                Rectangle rectLast = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // The dotted line spans from the first visible cell's left edge to the last
                // visible cell's right edge, placed below the last cell plus any post-detail
                // height; the pen is created and disposed for every row.
                e.Graphics.DrawLine(pen, new Point(rect.Left, rectLast.Bottom + row.EffectivePostDetailRowHeight), new Point(rectLast.Right, rectLast.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

    }
}
