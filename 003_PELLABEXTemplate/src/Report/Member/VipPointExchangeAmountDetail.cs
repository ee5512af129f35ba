/*
 * Runs a paged report of member exchange records, with each row's points used and amount. The
 * filter controls (date range, store tree, member level and keyword) feed DoQuery. DoQuery checks
 * the date span, fetches one page on a background task through MemberUtils, then on the UI thread
 * narrows the rows to the current worker's stores, formats Point and Amount, and binds the grid
 * and pager. The search button, a level change, a date change, Enter in the keyword box and a
 * pager page change all lead to DoQuery. The isSearch field is shared state that drops a query
 * while another is in flight, and a post-render handler draws a dotted separator under each row.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Utils;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report.Member
{
    public partial class VipPointExchangeAmountDetail : AbstractTabItem
    {
        /// <summary>
        /// Set just before the background fetch starts and cleared when that fetch returns or
        /// throws. DoQuery ignores calls while it is true.
        /// </summary>
        bool isSearch = false;

        public VipPointExchangeAmountDetail()
        {
            InitializeComponent();
            this.RenderingBackColor(this, panelFilter, reportGrid, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Stops here in the designer, so no cache binding or event wiring happens at design
            // time.
            if (this.DesignMode) return;

            //门店
            ControlExtendUtils.BindMultipleComboxList(ctvStore);

            //等级
            new ComboxListParamer<MemberLevel>()
            {
                CmbEx = cbxLevel, Entity = new MemberLevel(){ Name = "全部等级" },
                CacheEnum = DataCacheEnum.MemberLevel,
                SelectIndexChanged = OnSelectedIndexChanged
            }.BindListSource();

            this.txtKeyword.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtKeyword.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.dateRange.ValueChanged += OnDateValueChanged;
            this.cbxLevel.SelectedIndexChanged += OnSelectedIndexChanged;
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            // Unsubscribing first keeps a repeated OnLoad from attaching the row painter twice.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A fresh search always restarts at page 1 with the pager's current page size, which
            // is 15 as designed until a server reply replaces it.
            int pageSize = pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Paging reads the filters as the controls show them now. A filter edited without
            // pressing search is applied on the next page change.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;

            this.DoQuery(pageNum, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            var gridPanel = this.reportGrid.PrimaryGrid;
            try
            {
                // Only the date part is sent, because the format drops the time.
                var startTime = dateRange.Start.ToString("yyyy-MM-dd");
                var endTime = dateRange.End.ToString("yyyy-MM-dd");

                // A SelectedValue that is not a string becomes null here and counts as no level
                // filter in the span check below.
                var levelId = cbxLevel.SelectedValue as string;
                var keyword = txtKeyword.Text;

                var storeId = ControlExtendUtils.GetComboxCheckList(ctvStore);
                
                // Skips the request while a query is running. The flag is set before the
                // background task and cleared in its finally block.
                if (this.isSearch) return;

                // With a level or keyword the span may reach one year, otherwise three months. End
                // is compared with Start shifted by the limit, so an End exactly three months
                // after Start passes, while one day later is rejected unless a level or keyword is
                // set.
                if (!string.IsNullOrWhiteSpace(levelId) || !string.IsNullOrWhiteSpace(keyword))
                {
                    if (dateRange.End > dateRange.Start.AddYears(1))
                    {
                        isSearch = false;
                        this.ShowToastNotify(this, "查询条件不能大于一年");
                        return;
                    }
                }
                else
                {
                    if (dateRange.End > dateRange.Start.AddMonths(3))
                    {
                        isSearch = false;
                        this.ShowToastNotify(this, "查询时间跨度不能大于3个月");
                        return;
                    }
                }

                this.isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // The toast is shown from the worker thread with a 10000 duration, and the
                    // continuation closes it first whatever the outcome.
                    this.ShowToastNotify(this, "查询中", 10000);

                    try
                    {
                        // Item1 is the success flag, Item2 and Item3 are the status and message
                        // shown on failure, and Item4 holds the paged data.
                        return MemberUtils.Instance.PointExChangeAmountInfo(storeId, levelId, keyword, startTime, endTime, pageNum, pageSize);
                    }
                    finally
                    {
                        // Cleared before the continuation binds the grid, so a new query can start
                        // while this one's results are still being applied.
                        this.isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    base.CloseToastNotify(this);

                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, $"查询积分兑换储值明细列表异常");
                        // The continuation runs off the UI thread. Once the control is disposed or
                        // has no handle, the result is dropped instead of being marshalled.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"查询积分兑换储值明细列表异常");
                        }, true);
                        return;
                    }

                    var response = res.Result;

                    if (response.Item1)
                    {
                        BasePagerResponseData<MemberPointExchangeAmountDetail> data = response.Item4;

                        this.ShowToastNotify(this, "查询成功");

                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            if (data.ListData != null)
                            {
                                // If no store rules are cached, or none match the current worker,
                                // every row of the page is kept.
                                var ruleShops = DataCacheManager.GetCacheList<WorkerStoreRuleData>(DataCacheEnum.WorkerStoreRule, true);

                                if (ruleShops != null && ruleShops.Count > 0)
                                {
                                    var ShopIds = ruleShops.Where(x => x.WorkerId == Global.Instance.Worker.Id)?.Select(x => x.StoreId)?.ToList();

                                    if (ShopIds != null && ShopIds.Count > 0)
                                    {
                                        // Filtering happens after paging, so a page can show fewer
                                        // rows than PageSize while the pager still reports the
                                        // server's TotalCount.
                                        data.ListData = data.ListData.FindAll(x => ShopIds.Contains(x.ShopId));
                                    }
                                }

                                data.ListData.ForEach(x =>
                                {
                                    // Point and Amount are strings, each parsed and rewritten with
                                    // two decimals and group separators. For example, 1234.5
                                    // becomes 1,234.50 under a culture that uses a comma and a
                                    // dot.
                                    x.Point = string.Format("{0:N2}", StringUtils.GetDecimal(x.Point));
                                    x.Amount = string.Format("{0:N2}", StringUtils.GetDecimal(x.Amount));
                                });
                            }

                            gridPanel.DataSource = data.ListData;
                            // Pager values come from the reply, so RowsPerPage follows the
                            // returned PageSize on the next search.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            // The status goes in angle brackets before the message; status 500
                            // with message X shows as <500>X.
                            var status = $"<{response.Item2}>";
                            DialogForm.ShowAlert(this, "操作提示", $"{status}{response.Item3}");
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Reached only for exceptions raised on the UI thread before the task is
                // scheduled. Failures inside the task take the IsFaulted branch instead.
                this.isSearch = false;
                gridPanel.DataSource = null;
                LOGGER.Error(ex, $"查询积分兑换储值明细列表异常");

                DialogForm.ShowAlert(this, "操作提示", $"查询积分兑换储值明细列表异常");
            }
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Does nothing unless the sender is a TextBox.
            var txt = sender as TextBox;
            if (txt != null)
            {
                // Reuses an open keyboard form registered under this name, then toggles it. A
                // visible keyboard closes; otherwise it opens bound to this box and writes the
                // typed text back through the callback.
                FullKeyboardInputForm input = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (input == null) input = new FullKeyboardInputForm();
                if (input.VisibleStatus)
                {
                    input.CloseFullKeyboard();
                }
                else
                {
                    Action<string> text = new Action<string>((string args) =>
                    {
                        txt.Text = args;
                    });
                    input.ShowFullKeyboard(this, txt, text, txt.Text);
                }
            }
        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Only rows that are GridRow instances get the separator.
            var row = e.GridRow as GridRow;
            if (row != null)
            {
                // The line runs from the left of the first visible cell to the right of the last,
                // drawn at the last cell's content bottom plus the row's post-detail height.
                var firstCell = row.FirstVisibleCell.ContentBounds;
                var lastCell = row.LastVisibleCell.ContentBounds;

                {
                    Pen p = new Pen(Color.DarkGray);
                    p.DashStyle = DashStyle.Dot;

                    //绘制虚线分割线
                    e.Graphics.DrawLine(p, new Point(firstCell.Left, lastCell.Bottom + row.EffectivePostDetailRowHeight),
                        new Point(lastCell.Right, lastCell.Bottom + row.EffectivePostDetailRowHeight));

                    // A new pen is created on every row render, so it is released here each time.
                    p.Dispose();
                }
            }
        }
    }
}
