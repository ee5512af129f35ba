/*
 * Shows a paged, filterable list of deposit pick-up records in a grid, with a filter panel above
 * and a pager below. The search button, Enter in any filter text box, a store or worker selection
 * change, a date range change and Reload all start a query for page 1, while a pager change asks
 * for the pager's current page; every path ends in DoQuery. DoQuery copies the filter values on
 * the UI thread and sends the request on a background task. A continuation then puts the rows, or
 * an error alert, back on the UI thread through UIControlSafeInvoke. The shared isSearch flag
 * drops any query asked for while a request is running, and theme-change messages repaint the
 * background colours.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Deposit;
using NLog;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report.Sales
{
    public partial class ReportDepositTakeHistoryControl : Tabs.AbstractTabItem
    {
        #region ===Constructors===

        public ReportDepositTakeHistoryControl()
        {
            InitializeComponent();

            btnQuery.TouchClick += this.OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += this.OnQueryPageChangeWithObject;

            // Removing the handler before adding it leaves a single subscription even if the
            // handler was already attached, so each row gets only one dotted line.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;

            // All five filter text boxes share one Enter handler and one keyboard-button handler,
            // so a new filter text box needs both subscriptions and a read in DoQuery.
            this.txtBarCode.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtPhone.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtName.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtTakeNo.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtDepositNo.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtBarCode.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtPhone.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtName.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtTakeNo.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtDepositNo.ButtonCustomClick += this.OnTxtKeyBoardClick;
            // Colours are applied once here and again on each THEME_CHANGE message received
            // through the subscription on the next line.
            RenderingBackColor();
            Common.EventsManager.MsgEvent.Receive(Common.Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }

        #endregion ===Constructors===

        #region ===Members===

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set just before the background request starts and cleared when the request returns or
        /// throws, or in DoQuery's catch; while it is true DoQuery returns at once, so a filter
        /// change made during a request is ignored rather than queued.
        /// </summary>
        private bool isSearch = false;

        #endregion ===Members===

        protected void ThemeChangeEventNotify(object sender, Common.EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 渲染背景色
        /// </summary>
        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid, null, false);
        }

        #region ===Method===

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Nothing is loaded into the combo boxes in the designer, so loading stops right after
            // base.OnLoad.
            if (this.DesignMode)
            {
                return;
            }

            // Fills the store combo from the cached store list plus an extra entry named "all
            // stores"; changing the selection re-runs the query through OnSelectedIndexChanged.
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>()
            {
                CacheEnum = DataCacheEnum.CACHE_STORE_INFO,
                CmbEx = this.cmbStore,
                Entity = new StoreInfo() { Name = "全部门店" },
                SelectIndexChanged = OnSelectedIndexChanged
            }, true);

            // ValueMember "no" makes cmbWorker.SelectedValue the worker number that DoQuery sends
            // as workerNo.
            StockUtils.Instance.LoadWorkers(new ComboxListParamer<Worker>()
            {
                DisplayMember = "name",
                ValueMember = "no",
                CmbEx = this.cmbWorker,
                Entity = new Worker() { Name = "全部员工" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
        }

        /// <summary>
        /// 明细每条数据后面渲染一条虚线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow detailRow = e.GridRow as GridRow;
            if (detailRow != null)
            {
                // The dotted line runs from the left of the first visible cell to the right of the
                // last one, drawn below the content by the post-detail height; for example, a
                // content bottom of 30 and a post-detail height of 5 put the line at y = 35.
                Rectangle cellRect = detailRow.FirstVisibleCell.ContentBounds;
                Rectangle lastCellRect = detailRow.LastVisibleCell.ContentBounds;
                Pen p = new Pen(Color.DarkGray);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, new Point(cellRect.Left, lastCellRect.Bottom + detailRow.EffectivePostDetailRowHeight), new Point(lastCellRect.Right, lastCellRect.Bottom + detailRow.EffectivePostDetailRowHeight));
                p.Dispose();
            }
        }

        /// <summary>
        /// 每次打开时按当前筛选条件查询
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Reloading always starts again at page 1 and keeps whatever filters are currently
            // entered.
            this.OnQueryTouchClick(this, null);
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A successful query overwrites RowsPerPage with the PageSize the server returned, so
            // later queries use that size.
            var pageSize = pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                // All filter values are copied into locals here, so the background lambda works
                // only on these copies and not on the controls.
                string productNo = this.txtBarCode.Text.Trim();
                string phone = this.txtPhone.Text.Trim();
                string name = this.txtName.Text.Trim();
                string takeNo = this.txtTakeNo.Text.Trim();
                string depositNo = this.txtDepositNo.Text.Trim();

                // A selection whose value is not a string, or no selection at all, is sent as
                // null.
                string workerNo = this.cmbWorker.SelectedValue as string;
                string storeId = this.cmbStore.SelectedValue as string;

                // Only the calendar date is sent and any time of day is dropped, so a start at
                // 00:00 and an end at 23:59:59 on the same day both become that day's yyyy-MM-dd
                // string.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = dateRange.End.ToString("yyyy-MM-dd");
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        return DepositOrderUtils.Instance.DepositTakeHistory(storeId, takeNo, depositNo, workerNo, phone, productNo, name, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // The flag is cleared as soon as the request finishes, before the
                        // continuation has filled the grid.
                        isSearch = false;
                    }
                }).ContinueWith((res) =>
                {
                    this.CloseToastNotify(this);
                    // A faulted request is logged. The toast is already closed; the grid is cleared
                    // and an alert is shown.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询寄存查询-取货记录异常");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询寄存查询-取货记录异常");
                        });
                        return;
                    }
                    // Item1 is the success flag and Item4 holds the paged data; on failure, Item2
                    // and Item3 are shown in the alert as "<Item2>Item3".
                    var response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<PELLABEX.Entity.Deposit.DepositTakeInfo> data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        // When the control is disposed or has no window handle, there is nothing
                        // to marshal the UI update to, so the result is dropped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // Each quantity string is parsed and rewritten with three decimals and
                            // group separators; for example, "1234.5" becomes "1,234.500" under an
                            // English culture.
                            if (data.ListData != null && data.ListData.Count > 0)
                            {
                                data.ListData.ForEach(x =>
                                {
                                    x.Aquantity = string.Format("{0:N3}", StringUtils.GetDecimal(x.Aquantity));
                                    x.Quantity = string.Format("{0:N3}", StringUtils.GetDecimal(x.Quantity));
                                    x.AfterRquantity = string.Format("{0:N3}", StringUtils.GetDecimal(x.AfterRquantity));
                                    x.Cquantity = string.Format("{0:N3}", StringUtils.GetDecimal(x.Cquantity));
                                });
                            }

                            panel.DataSource = data.ListData;
                            // The pager is set from the server's paging values, so the page count,
                            // current page and total shown match the returned rows.
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        // This branch covers a request that succeeded at transport level but
                        // reported failure: the grid is emptied and the server's code and message
                        // are shown.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });                        
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch handles failures before or while the task is started, so it runs on
                // the UI thread; it clears the flag so the next query is not blocked.
                isSearch = false;
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询寄存查询-取货记录列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询采寄存查询-取货记录列表异常");
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // The page to load is read from the pager's CurrentPage when the pager raises its
            // change event.
            var nexPage = pagerControl1.CurrentPage;
            var pageSize = pagerControl1.RowsPerPage;
            this.DoQuery(nexPage, pageSize);
        }

        /// <summary>
        /// Both the store and worker combo boxes use this handler, so a new selection always
        /// queries from page 1.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Only Enter starts a search; other keys are left to the text box.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            //弹出软键盘
            DevComponents.DotNetBar.Controls.TextBoxX textBox = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (textBox != null)
            {
                // An already open keyboard form is found by its form name and reused; otherwise a
                // new one is created.
                FullKeyboardInputForm fullKeyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullKeyboardInputForm == null)
                {
                    fullKeyboardInputForm = new FullKeyboardInputForm();
                }
                //当前软键盘打开状态下再次点击调用者隐藏软键盘
                if (fullKeyboardInputForm.VisibleStatus)
                {
                    fullKeyboardInputForm.CloseFullKeyboard();
                }
                else
                {
                    // The callback replaces the whole text of the box that was clicked, and the
                    // box's current text is passed in as the keyboard's starting value.
                    Action<string> callback = (string args) =>
                    {
                        textBox.Text = args;
                    };
                    fullKeyboardInputForm.ShowFullKeyboard(this, textBox, callback, textBox.Text);
                }
            }
        }

        #endregion ===Method===
    }
}
