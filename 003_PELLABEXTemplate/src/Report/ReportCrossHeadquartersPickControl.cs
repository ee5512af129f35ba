/*
 * Shows a paged report of pick records, filtered by deposit store, date range, phone number and
 * pick number, which are fetched from a sales service and listed in the grid above a pager. The
 * search button, Enter in either text box, a new store selection and a date change all start a
 * query at page 1 through OnQueryTouchClick. A pager page change queries the pager's current page
 * instead. DoQuery reads the filters on the UI thread and runs the service call on a task. Its
 * continuation formats the rows, binds them and copies the paging figures back into the pager
 * through UIControlSafeInvoke. The isSearch field is shared across these paths so that overlapping
 * requests are dropped.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Sales;
using PELLABEX.Template.Tabs;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class ReportCrossHeadquartersPickControl : AbstractTabItem
    {
        public ReportCrossHeadquartersPickControl()
        {
            InitializeComponent();
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps this pair from ever attaching it twice,
            // so each row gets only one separator line.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            this.txtPhone.CommandKeyDown += Txt_CommandKeyDown;
            this.txtTakeNo.CommandKeyDown += Txt_CommandKeyDown;
            //随主题色变化
            RenderingBackColor();
            // Subscribes to theme-change messages so the filter panel and grid backgrounds are
            // repainted whenever the theme changes.
            PELLABEX.Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null,false);
        }


        private void Txt_CommandKeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // The key arguments are not passed on; OnQueryTouchClick reads only the pager size
                // and never its arguments, so null is accepted.
                this.OnQueryTouchClick(sender,null);
            }
        }

        /// <summary>
        /// 返回
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the parent panel switches to the TransferReport menu item.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.TransferReport);
        }

        protected void ThemeChangeEventNotify(object sender, PELLABEX.Common.EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }


        /// <summary>
        /// 初始化界面
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, this.panelFilter, this.reportGrid, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer no store cache is loaded, so binding stops here.
            if (this.DesignMode)
                return;
            //绑定门店
            var param = new ComboxListParamer<StoreInfo>
            {
                CacheEnum = DataCacheEnum.MerchantStoreSourceCache,
                CmbEx = this.cmbDeposiStore,
                Entity = new StoreInfo() { Name = "全部寄存门店" },
                SelectIndexChanged = this.OnSelectedIndexChanged
            };
            // Fills the deposit-store combo from the cached merchant store list, with an extra
            // entry named for all deposit stores. A selection change triggers
            // OnSelectedIndexChanged and so a fresh query.
            PELLABEX.Common.Utils.ComboxExBindUtils.BindListSource(param);
        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                //绘制底部虚线,用以分割多条明细
                Rectangle rowFirst = row.FirstVisibleCell.ContentBounds;
                Rectangle rowLast = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                // The dotted line runs from the left of the first visible cell to the right of the
                // last visible cell. It sits at that cell's content bottom plus the post-detail
                // height, so with a bottom of 100 and a height of 0 it is drawn at y=100.
                e.Graphics.DrawLine(pen,
                    new Point(rowFirst.Left, rowLast.Bottom + row.EffectivePostDetailRowHeight),
                    new Point(rowLast.Right, rowLast.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }


        /// <summary>
        /// 查询事件
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1 and uses the pager's current page size, which
            // is 15 until a response overwrites it.
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            if (this.isSearch)
                return;

            var gridPanel = this.reportGrid.PrimaryGrid;
            try
            {
                //查询条件
                var storeDeposiId = this.cmbDeposiStore.SelectedValue as string;
                // Only the date part is sent, so the time of day of either end is dropped.
                var startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                var endDate = this.dateRange.End.ToString("yyyy-MM-dd");
                var phone = this.txtPhone.Text.Trim();
                var takeNo = this.txtTakeNo.Text.Trim();

                // The query runs on a worker task and the results are applied in the continuation.
                // Any exception thrown inside the task surfaces as res.IsFaulted there, not in the
                // catch below.
                // While this flag is true, further DoQuery calls return at once without
                // querying. It is cleared in the finally block, so a failing query does not
                // block later searches.
                this.isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // The toast is given a 10000 ms lifetime and is closed explicitly in the
                    // continuation.
                    this.ShowToastNotify(this, "查询中", 10000); //默认超时时间10秒
                    try
                    {
                        var param = new CrossPickParam
                        {
                            PageSize = pageSize,
                            PageNumber = pageNum,
                            StartTime = startDate,
                            EndTime = endDate,
                            TradeNo=takeNo,
                            DStoreId=storeDeposiId,
                            Mobile=phone,
                            TabSign= "self"
                        };

                        //服务之间通信，不要带SystemId，服务器端不建议切库
                        var salesUtil = SaleUtils.Instance;
                        // The result is a tuple: Item1 is the success flag, Item2 and Item3 make
                        // up the failure message, and Item4 holds the paged data.
                        return salesUtil.CrossPickRptQuery(param);
                    }
                    finally
                    {
                        this.isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // The toast is closed first, whatever the outcome.
                    this.CloseToastNotify(this);

                    if (res.IsFaulted)
                    {
                        // On failure the error is logged, the grid is cleared and an alert is shown.
                        base.LOGGER.Error(res.Exception, "跨店取货-异店存本店取查询列表异常");
                        // The continuation is not on the UI thread, so UI work goes through
                        // UIControlSafeInvoke, and it is skipped once the control is disposed or
                        // has no handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;
                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "跨店取货-异店存本店取查询列表异常");
                        });
                        return;
                    }

                    var response = res.Result;
                    // A service-reported failure is not an exception; it is handled in the else
                    // branch below.
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");

                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;

                        this.UIControlSafeInvoke(() =>
                        {
                            //格式化数据
                            if (data.ListData != null)
                            {
                                data.ListData.ForEach(x =>
                                {
                                    // Quantity and Price are strings; each is converted with
                                    // StringUtils.GetDecimal and rewritten with group separators
                                    // and two decimals, for example "1234.5" becomes "1,234.50" in
                                    // a culture using comma grouping.
                                    x.Quantity = string.Format("{0:N2}", StringUtils.GetDecimal(x.Quantity));
                                    x.Price = string.Format("{0:N2}", StringUtils.GetDecimal(x.Price));
                                });
                            }

                            gridPanel.DataSource = data.ListData;
                            // The pager takes every paging figure from the response, so
                            // RowsPerPage follows the server's PageSize for later queries.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                            return;

                        this.UIControlSafeInvoke(() =>
                        {
                            gridPanel.DataSource = null;
                            // Item2 is wrapped in angle brackets before Item3, so "500" and a
                            // message text give "<500>" followed by that text.
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch covers only failures before or while the task is started, such as
                // reading the controls. Clearing the flag here keeps later searches possible.
                this.isSearch = false;
                gridPanel.DataSource = null;
                base.LOGGER.Error(ex, "跨店取货-异店存本店取查询列表异常");
                DialogForm.ShowAlert(this, "操作提示", "跨店取货-异店存本店取查询列表异常");
            }
        }


        /// <summary>
        /// 翻页事件
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Unlike a new search, paging keeps the page number the pager has just moved to.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 选择框变化查询
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Any change of the date range re-runs the search from page 1.
            this.OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }
    }
}
