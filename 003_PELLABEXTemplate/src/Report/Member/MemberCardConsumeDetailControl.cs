/*
 * Shows a paged report of stored-value card consumption records. The filter panel (date range,
 * store multi-select, operator, ticket number and member keyword) feeds DoQuery. DoQuery checks
 * the date span, calls the member service on a background task, formats the amount fields and
 * binds the returned page to the grid and pager on the UI thread. A query starts from page 1 when
 * the user clicks search, presses Enter in either text box, changes the operator or changes the
 * dates; pager navigation asks for the pager's current page instead. The shared isSearch flag
 * drops a new query while one is running, and theme-change messages re-apply the background
 * colours.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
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
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report.Member
{
    public class MemberCardConsumeDetailControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// 查询标识
        /// </summary>
        private bool isSearch = false;

        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private PELLABEX.Component.DateNoTimeMainPickerEx dateRange;
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn memberNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn memberName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn cardNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn cardFaceNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn mobile;
        private DevComponents.DotNetBar.SuperGrid.GridColumn preAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn consumeAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn paidAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn giftAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn aftAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn shopName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn operateTime;
        private DevComponents.DotNetBar.SuperGrid.GridColumn tradeNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn outTradeNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn workerNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn description;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWorker;
        private PELLABEX.Component.TextBoxEx2 txtBusiNo;
        private PELLABEX.Component.TextBoxEx2 txtVipNo;
        private PELLABEX.Component.comboTree ctvStore;

        public MemberCardConsumeDetailControl()
        {
            InitializeComponent();
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing before adding leaves exactly one subscription of this handler on the grid.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;
            txtBusiNo.CommandKeyDown += CommandKeyDown;
            txtVipNo.CommandKeyDown += CommandKeyDown;
            // Colours are applied once here; the subscription below re-applies them on each later
            // theme change.
            this.RenderingBackColor();
            //订阅皮肤样式变化颜色值
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// Only Enter acts: from either the member keyword box or the ticket box it runs a fresh
        /// query from page 1. The event args are passed as null.
        /// </summary>
        private void CommandKeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid, null, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the store list and worker cache bindings are skipped.
            if (this.DesignMode)
                return;
            // The checked stores are read back later by GetComboxCheckList as the storeId filter
            // string.
            ControlExtendUtils.BindMultipleComboxList(this.ctvStore);//选择门店
            //选择操作员
            ComboxExBindUtils.BindListSource<Worker>(new ComboxListParamer<Worker>()
            {
                CacheEnum = DataCacheEnum.WORKER_CACHE,
                CmbEx = this.cmbWorker,
                Entity = new Worker() { Name = "全部操作员" },
                SelectIndexChanged = OnSelectedIndexChanged,
                ValueMember = "no"
            }, true);
        }

        /// <summary>
        /// 表格外边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Draws a dotted dark-gray line under each row, from the left edge of the first
            // visible cell to the right edge of the last one. The y position is the last cell's
            // bottom plus the post-detail row height; for example, a bottom of 70 and a height of
            // 0 give y = 70. The pen is disposed after each row.
            var gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                Rectangle firstRect = gridRow.FirstVisibleCell.ContentBounds; ;
                Rectangle lastRect = gridRow.LastVisibleCell.ContentBounds;
                Pen wallPen = new Pen(System.Drawing.Color.DarkGray);
                wallPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(wallPen, new Point(firstRect.Left, lastRect.Bottom + gridRow.EffectivePostDetailRowHeight), 
                                             new Point(lastRect.Right, lastRect.Bottom + gridRow.EffectivePostDetailRowHeight));
                wallPen.Dispose();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1 and keeps the pager's current rows-per-page.
            int pageSize = this.pagerControl1.RowsPerPage;
            //加载第1页数据
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // The panel is captured before the try so that both the catch and the continuation can
            // clear its data source.
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                if (isSearch)
                {
                    return;
                }
                // The filters are read on the UI thread before the task starts, and the task only
                // uses these copies. Dates are formatted yyyy-MM-dd, so any time of day is
                // dropped.
                string storeId = this.ctvStore.GetComboxCheckList();
                string workerNo = this.cmbWorker.SelectedValue as string;
                string ticketNo = this.txtBusiNo.Text.Trim();
                string memberKeyword = this.txtVipNo.Text.Trim();
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd");
                if (this.dateRange.Start > this.dateRange.End)
                {
                    isSearch = false;
                    this.ShowToastNotify(this, "开始日期不能大于结束日期");
                    return;
                }
                // If a member keyword, operator or ticket number is set, the range may be up to
                // one year; otherwise it may be at most three months. The store selection does not
                // widen the limit. Example: a start of Jan 31 plus three months gives Apr 30, so
                // an end of Apr 30 passes and May 1 is rejected.
                if (!string.IsNullOrWhiteSpace(memberKeyword) || !string.IsNullOrWhiteSpace(workerNo) || !string.IsNullOrWhiteSpace(ticketNo))
                {
                    if (this.dateRange.End > this.dateRange.Start.AddYears(1))
                    {
                        isSearch = false;
                        this.ShowToastNotify(this, "查询条件不能大于一年");
                        return;
                    }
                }
                else
                {
                    if (this.dateRange.End > this.dateRange.Start.AddMonths(3))
                    {
                        isSearch = false;
                        this.ShowToastNotify(this, "查询时间跨度不能大于3个月");
                        return;
                    }
                }
                // The isSearch flag is set before the background task starts; it is cleared in the
                // finally as soon as the service call returns, before the result is shown.
                isSearch = true;
                // From its use below, the tuple is read as (success flag, code, message, paged
                // data). Item2 and Item3 appear only in the failure alert.
                var task = Task<Tuple<bool, int, string, BasePagerResponseData<MemberCardConsumDetailList>>>.Factory
                    .StartNew(() =>
                    {
                        // The loading toast is raised from the background thread with a 10000
                        // duration argument. The continuation closes it.
                        this.ShowToastNotify(this, "查询中", 10000);

                        try
                        {
                            var memberUtils = MemberUtils.Instance;//会员接口实例

                            // The request carries the page number and size along with the filter
                            // copies taken on the UI thread.
                            MemberCardConsumDetailParam entity = new MemberCardConsumDetailParam();
                            entity.PageNumber = pageNum;
                            entity.PageSize = pageSize;
                            entity.StartTime = startDate;
                            entity.EndTime = endDate;
                            entity.StoreIds = storeId;
                            entity.TicketNo = ticketNo;
                            entity.MemberKeyword = memberKeyword;
                            entity.WorkerNo = workerNo;

                            return memberUtils.MemberAmountChangeDetailRptQuery(entity);
                        }
                        finally
                        {
                            isSearch = false;
                        }
                    }).ContinueWith(res =>
                    {
                        this.CloseToastNotify(this);//关闭提示框
                        // A faulted task is logged after closing the toast; the grid is cleared
                        // and an alert is shown.
                        if (res.IsFaulted)
                        {
                            this.LOGGER.Error(res.Exception, "储值卡消费明细列表异常");
                            // A disposed control or one without a handle cannot be marshalled to,
                            // so the UI update is skipped. The error is still logged.
                            if (this.IsDisposed || !this.IsHandleCreated)
                                return;
                            this.UIControlSafeInvoke(() =>
                            {
                                panel.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "储值卡消费明细列表异常", MessageBoxButtons.OK);
                            }, true, true);
                            return;//如遇到异常，直接跳出
                        }
                        // The task did not fault, so Result is read without throwing.
                        var response = res.Result;
                        //接口返回成功
                        if (response.Item1)
                        {
                            var data = response.Item4;
                            // The success toast is shown before the disposal check.
                            this.ShowToastNotify(this, "查询成功");

                            if (this.IsDisposed || !this.IsHandleCreated)
                                return;

                            //格式化数据格式
                            if (data.ListData != null)
                            {
                                // Each amount string is parsed to a decimal and rewritten with two
                                // decimals and group separators, for example "1234.5" becomes
                                // "1,234.50" under a culture that uses commas. This happens off
                                // the UI thread, before binding.
                                data.ListData.ForEach(x =>
                                {
                                    x.AftAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.AftAmount));
                                    x.AfterPaidAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.AfterPaidAmount));
                                    x.ConsumeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ConsumeAmount));
                                    x.GiftAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.GiftAmount));
                                    x.PaidAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.PaidAmount));
                                    x.PreAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.PreAmount));
                                });
                            }

                            //跨线程UI线程调用
                            this.UIControlSafeInvoke(() =>
                            {
                                // The pager takes its page count, current page, record count and
                                // page size from the response, not from the request.
                                panel.DataSource = data.ListData;//绑定数据
                                this.pagerControl1.TotalPage = data.PageCount;
                                this.pagerControl1.CurrentPage = data.PageNumber;
                                this.pagerControl1.RecordCount = data.TotalCount;
                                this.pagerControl1.RowsPerPage = data.PageSize;
                            }, true, true);
                        }
                        else
                        {
                            // A service-level failure clears the grid and shows the code in angle
                            // brackets before the message, for example code 500 and message "x"
                            // give "<500>x".
                            if (this.IsDisposed || !this.IsHandleCreated)
                                return;

                            //跨线程UI线程调用
                            this.UIControlSafeInvoke(() =>
                            {
                                panel.DataSource = null;
                                DialogForm.ShowAlert(this,
                                    "操作提示",
                                    "<" + response.Item2 + ">" + response.Item3,
                                    MessageBoxButtons.OK);
                            }, true, true);
                        }
                    });
            }
            catch (Exception ex)
            {
                // This catch only sees exceptions raised on the calling thread before the task
                // starts. Failures inside the task arrive through IsFaulted in the continuation
                // instead.
                isSearch = false;
                panel.DataSource = null;
                this.LOGGER.Error(ex, "储值卡消费明细列表异常");
                DialogForm.ShowAlert(this,
                                "操作提示",
                                "储值卡消费明细列表异常",
                                MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 分页跳转
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The filters are read again from the controls on each page change. Edits made to them
            // without clicking search therefore apply to the next page fetched.
            int pageNum = this.pagerControl1.CurrentPage;
            int pagesize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pagesize);
        }

        /// <summary>
        /// 切换选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the operator re-runs the query from page 1.
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 时间切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // A date change re-runs the query from page 1, and DoQuery's span checks still apply.
            OnQueryTouchClick(sender, null);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container disposes the parts registered with it, such as the binding
            // navigator, the two text boxes and the store tree, before the base control is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel docked at the top (73 px), the pager docked at the bottom (35
        /// px) and the grid filling the rest. AutoGenerateColumns is off, so only the 16 declared
        /// columns appear, each bound by DataPropertyName to a property of the result rows. The
        /// date picker's ValueChanged handler is wired here rather than in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.memberNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.memberName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cardNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cardFaceNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.mobile = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.preAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.consumeAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.paidAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.giftAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.aftAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.shopName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.operateTime = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.outTradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.workerNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.description = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbWorker = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtVipNo = new PELLABEX.Component.TextBoxEx2(this.components);
            this.txtBusiNo = new PELLABEX.Component.TextBoxEx2(this.components);
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.ctvStore = new PELLABEX.Component.comboTree(this.components);
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "YOUR-LICENSE-KEY";
            this.reportGrid.Location = new System.Drawing.Point(0, 73);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.memberNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.memberName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.cardNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.cardFaceNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.mobile);
            this.reportGrid.PrimaryGrid.Columns.Add(this.preAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.consumeAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.paidAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.giftAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.aftAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.shopName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.operateTime);
            this.reportGrid.PrimaryGrid.Columns.Add(this.tradeNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.outTradeNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.workerNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.description);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(1015, 527);
            this.reportGrid.TabIndex = 34;
            this.reportGrid.Text = "reportGrid1";
            // 
            // memberNo
            // 
            this.memberNo.DataPropertyName = "MemberNo";
            this.memberNo.HeaderText = "会员编号";
            this.memberNo.Name = "memberNo";
            this.memberNo.Width = 150;
            // 
            // memberName
            // 
            this.memberName.DataPropertyName = "MemberName";
            this.memberName.HeaderText = "会员姓名";
            this.memberName.Name = "memberName";
            this.memberName.Width = 120;
            // 
            // cardNo
            // 
            this.cardNo.DataPropertyName = "CardNo";
            this.cardNo.HeaderText = "会员卡号";
            this.cardNo.Name = "cardNo";
            this.cardNo.Width = 200;
            // 
            // cardFaceNo
            // 
            this.cardFaceNo.DataPropertyName = "CardFaceNo";
            this.cardFaceNo.HeaderText = "卡面号";
            this.cardFaceNo.Name = "cardFaceNo";
            this.cardFaceNo.Width = 200;
            // 
            // mobile
            // 
            this.mobile.DataPropertyName = "Mobile";
            this.mobile.HeaderText = "手机号";
            this.mobile.Name = "mobile";
            this.mobile.Width = 150;
            // 
            // preAmount
            // 
            this.preAmount.DataPropertyName = "PreAmount";
            this.preAmount.HeaderText = "消费前总余额";
            this.preAmount.Name = "preAmount";
            // 
            // consumeAmount
            // 
            this.consumeAmount.DataPropertyName = "ConsumeAmount";
            this.consumeAmount.HeaderText = "本次消费金额";
            this.consumeAmount.Name = "consumeAmount";
            // 
            // paidAmount
            // 
            this.paidAmount.DataPropertyName = "PaidAmount";
            this.paidAmount.HeaderText = "实收余额扣款";
            this.paidAmount.Name = "paidAmount";
            // 
            // giftAmount
            // 
            this.giftAmount.DataPropertyName = "GiftAmount";
            this.giftAmount.HeaderText = "赠送余额扣款";
            this.giftAmount.Name = "giftAmount";
            // 
            // aftAmount
            // 
            this.aftAmount.DataPropertyName = "AftAmount";
            this.aftAmount.HeaderText = "消费后总余额";
            this.aftAmount.Name = "aftAmount";
            // 
            // shopName
            // 
            this.shopName.DataPropertyName = "ShopName";
            this.shopName.HeaderText = "消费门店";
            this.shopName.Name = "shopName";
            // 
            // operateTime
            // 
            this.operateTime.DataPropertyName = "OperateTime";
            this.operateTime.HeaderText = "消费日期";
            this.operateTime.Name = "operateTime";
            this.operateTime.Width = 200;
            // 
            // tradeNo
            // 
            this.tradeNo.DataPropertyName = "TradeNo";
            this.tradeNo.HeaderText = "消费单号";
            this.tradeNo.Name = "tradeNo";
            this.tradeNo.Width = 200;
            // 
            // outTradeNo
            // 
            this.outTradeNo.DataPropertyName = "OutTradeNo";
            this.outTradeNo.HeaderText = "外部订单号";
            this.outTradeNo.Name = "outTradeNo";
            this.outTradeNo.Width = 250;
            // 
            // workerNo
            // 
            this.workerNo.DataPropertyName = "WorkerNo";
            this.workerNo.HeaderText = "操作员";
            this.workerNo.Name = "workerNo";
            // 
            // description
            // 
            this.description.DataPropertyName = "Description";
            this.description.HeaderText = "备注";
            this.description.Name = "description";
            this.description.Width = 300;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 600);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(1015, 35);
            this.pagerControl1.TabIndex = 25;
            this.pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator.CanOverflow = false;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator.Location = new System.Drawing.Point(140, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator.Size = new System.Drawing.Size(1, 0);
            this.bindingNavigator.TabIndex = 1;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cmbWorker);
            this.panelFilter.Controls.Add(this.ctvStore);
            this.panelFilter.Controls.Add(this.txtVipNo);
            this.panelFilter.Controls.Add(this.txtBusiNo);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1015, 73);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            // 
            // cmbWorker
            // 
            this.cmbWorker.DisplayMember = "Text";
            this.cmbWorker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWorker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorker.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbWorker.ForeColor = System.Drawing.Color.Black;
            this.cmbWorker.FormattingEnabled = true;
            this.cmbWorker.ItemHeight = 24;
            this.cmbWorker.Location = new System.Drawing.Point(403, 39);
            this.cmbWorker.Name = "cmbWorker";
            this.cmbWorker.Size = new System.Drawing.Size(193, 30);
            this.cmbWorker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWorker.TabIndex = 72;
            this.cmbWorker.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbWorker.WatermarkText = "选择操作员";
            // 
            // txtVipNo
            // 
            this.txtVipNo.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Border.Class = "TextBoxBorder";
            this.txtVipNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVipNo.ButtonCustom.Symbol = "\uF11C";
            this.txtVipNo.ButtonCustom.Visible = true;
            this.txtVipNo.ButtonCustom2.Symbol = "\uF11C";
            this.txtVipNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtVipNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtVipNo.ForeColor = System.Drawing.Color.Black;
            this.txtVipNo.Location = new System.Drawing.Point(5, 40);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.PreventEnterBeep = true;
            this.txtVipNo.Size = new System.Drawing.Size(225, 29);
            this.txtVipNo.TabIndex = 80;
            this.txtVipNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtVipNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtVipNo.WatermarkText = "姓名、卡号、手机号";
            // 
            // txtBusiNo
            // 
            this.txtBusiNo.BackColor = System.Drawing.Color.White;
            this.txtBusiNo.Border.Class = "TextBoxBorder";
            this.txtBusiNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBusiNo.ButtonCustom.Symbol = "\uF11C";
            this.txtBusiNo.ButtonCustom.Visible = true;
            this.txtBusiNo.ButtonCustom2.Symbol = "\uF11C";
            this.txtBusiNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtBusiNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBusiNo.ForeColor = System.Drawing.Color.Black;
            this.txtBusiNo.Location = new System.Drawing.Point(237, 40);
            this.txtBusiNo.Name = "txtBusiNo";
            this.txtBusiNo.PreventEnterBeep = true;
            this.txtBusiNo.Size = new System.Drawing.Size(160, 29);
            this.txtBusiNo.TabIndex = 76;
            this.txtBusiNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBusiNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBusiNo.WatermarkText = "业务单号";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(602, 39);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 1, 20, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(5, 2);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2021, 1, 20, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            this.dateRange.ValueChanged += new PELLABEX.Component.DateRangePickerEventHandler(this.OnDateValueChanged);
            // 
            // ctvStore
            // 
            this.ctvStore.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ctvStore.Location = new System.Drawing.Point(492, 2);
            this.ctvStore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctvStore.MinimumSize = new System.Drawing.Size(63, 0);
            this.ctvStore.Name = "ctvStore";
            this.ctvStore.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ctvStore.Size = new System.Drawing.Size(190, 29);
            this.ctvStore.TabIndex = 88;
            this.ctvStore.Text = "选择门店";
            // 
            // MemberCardConsumeDetailControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "MemberCardConsumeDetailControl";
            this.Size = new System.Drawing.Size(1015, 635);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
