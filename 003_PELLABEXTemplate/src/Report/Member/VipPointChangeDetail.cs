/*
 * Shows a paged report of member point changes. A filter panel for date range, stores, member
 * level, change source, business number and keyword feeds DoQuery. DoQuery checks the dates, calls
 * MemberUtils.Instance.PointChangeInfo on a background task, and binds the returned page to the
 * grid and pager on the UI thread. Date, level and source changes, Enter in a text box and the
 * search button all restart at page 1, while the pager asks for its current page. The isSearch
 * flag and a one-second timer together throttle queries, and OnLoad must wire every handler before
 * any query can run.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report.Member
{

    /// <summary>
    ///  积分变动明细
    /// </summary>
    public class VipPointChangeDetail : AbstractTabItem
    {
        #region private Member
        /// <summary>
        /// timer
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// 按钮时间
        /// </summary>
        private int seconds = 4;

        /// <summary>
        /// 查询按钮是否可点击
        /// </summary>
        private bool isSearch = true;
        #endregion

        #region Constructor
        /// <summary>
        /// 构造函数 默认无参
        /// </summary>
        public VipPointChangeDetail()
        {
            // InitializeComponent has to run first because the tick handler below writes to
            // btnQuery, which is created there.
            InitializeComponent();

            // 创建定时器设置查询按钮可用状态
            timer.Interval = 1000;
            // Each tick counts seconds down and shows the count on the button. The button comes
            // back only when the count is zero and isSearch is true. If the request is still
            // running at zero, ticking continues with 搜索(0秒) until a later tick sees isSearch
            // restored. For example, a six-second request re-enables the button at the sixth or
            // seventh tick, not the fourth.
            timer.Tick += (s, e) =>
            {
                // 计数器方式处理判断查询按钮的可用
                if (seconds > 0)
                {
                    // This guard keeps seconds from dropping below zero while the timer waits for
                    // isSearch.
                    seconds--;
                }

                // 按钮文本状态变更
                btnQuery.Text = string.Format("搜索({0}秒)", seconds);

                // 时间已到 && 查询已经完成 则 更新按钮状态可用
                if (seconds == 0 && isSearch)
                {
                    // 按钮文本状态变更
                    btnQuery.Text = "搜索";
                    // Resetting seconds to 4 here readies the next countdown, because DoQuery only
                    // enables the timer and never sets seconds itself.
                    btnQuery.Enabled = true;
                    //按钮时间重置
                    seconds = 4;
                    // 关闭定时器
                    timer.Enabled = false;
                }
            };
        }

        /// <summary>
        /// 重写OnLoad方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer nothing below runs, since it fetches data from the service and
            // attaches runtime handlers.
            if (DesignMode) { return; }

            //皮肤化  
            RenderingBackColor(this, panelFilter, reportGrid, null, false);

            //初始化门店列表
            ControlExtendUtils.BindMultipleComboxList(ctvStore);

            //初始化会员等级列表
            ComboxExBindUtils.BindListSource<MemberLevel>(new ComboxListParamer<MemberLevel>()
            {
                CacheEnum = DataCacheEnum.MemberLevel,
                CmbEx = cbxLevel,
                Entity = new MemberLevel()
                {
                    Name = "全部等级"
                },
                SelectIndexChanged = OnSelectedIndexChanged
            });

            //初始化积分变动来源
            this.MemberBusinessTypeList();

            //下拉来源列表
            cbxSource.SelectedIndexChanged -= this.OnSelectedIndexChanged;
            // The handler is attached only after MemberBusinessTypeList has bound the list, so
            // filling the list does not start a query.
            cbxSource.SelectedIndexChanged += this.OnSelectedIndexChanged;

            //添加弹出软键盘
            this.txtTradeNo.ButtonCustomClick += this.OnTxtKeyBoardClick;
            // Both text boxes share one handler, which uses sender to decide which box the
            // keyboard fills.
            this.txtKeyword.ButtonCustomClick += this.OnTxtKeyBoardClick;

            //文本框回车事件
            this.txtTradeNo.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            // Only Enter starts a search, and the handler ignores other keys.
            this.txtKeyword.CommandKeyDown += this.OnTxtValueCommandKeyDown;

            // 日期选择事件
            dateRange.ValueChanged += this.OnDateValueChanged;

            //查询条件改变事件
            this.cbxLevel.SelectedIndexChanged += this.OnSelectedIndexChanged;
            this.cbxSource.SelectedIndexChanged += this.OnSelectedIndexChanged;

            //搜索事件
            btnQuery.TouchClick += OnQueryTouchClick;

            // 分页实现
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            //报表格控件行渲染事件
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            // The handler draws the dotted row separator, and the -= first keeps a second OnLoad
            // from attaching it twice.
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
        }
        #endregion

        #region 获取积分变化来源 系统+自定义
        /// <summary>
        /// 获取积分变动来源
        /// </summary>
        private void MemberBusinessTypeList()
        {
            try
            {
                Tuple<bool, string, List<MemberBusinessType>> response;

                // Item1 reports success, Item2 carries the message shown on failure, and Item3
                // holds the business types requested with "point".
                response = MemberUtils.Instance.MemberCardBusinessTypeList("point");

                if (response.Item1)
                {
                    //绑定来源下拉列表
                    //绑定数据
                    List<MemberBusinessType> typeList = response.Item3;
                    // If the list is null on success, cbxSource stays unbound, so its
                    // SelectedValue is null and DoQuery sends no source filter.
                    if (typeList != null)
                    {
                        // The "所有" placeholder goes into this copy, not into response.Item3.
                        List<MemberBusinessType> list = ObjectUtils.Copy<List<MemberBusinessType>>(typeList);
                        // The placeholder's empty Sign means no source filter, because DoQuery's
                        // IsNullOrWhiteSpace checks skip it and it does not widen the allowed date
                        // span.
                        list.Insert(0, new MemberBusinessType() { Sign = "", Desc = "所有" });
                        this.cbxSource.DataSource = list;
                        this.cbxSource.ValueMember = "sign";
                        this.cbxSource.DisplayMember = "desc";
                    }
                }
                else
                {
                    this.ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the screen stays usable with an unbound source
                // list.
                LOGGER.Error(ex, "获取积分变动来源发生异常");
            }
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 点击搜索重新第一页查询
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            //获取分页控件默认的每页多少行
            int pageSize = pagerControl1.RowsPerPage;

            //重新搜索设置为第一页
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// 下拉列表改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Passing null event args works because OnQueryTouchClick never reads its arguments.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 查询分页
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            //当前页数
            int pageNum = pagerControl1.CurrentPage;

            //每页条数，不能超过总条数
            int pageSize = pagerControl1.RowsPerPage;

            //查询处理
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            //避免重复点击 判断查询按钮是否可用可以 计数器 和 状态处理
            if (!isSearch || timer.Enabled)
            {
                // While a query is running or the countdown is active, clicks, filter changes and
                // page turns are dropped here, not queued.
                return;
            }

            //设置搜索按键可点击状态
            isSearch = false;//开关锁定
            btnQuery.Enabled = false;
            // The lock is set before validation. A rejected range restores isSearch but leaves the
            // timer running, so the button still waits out the countdown.
            timer.Enabled = true;

            //获取报表控件
            GridPanel gPanel = reportGrid.PrimaryGrid;

            //为保证线程安全，主线程操作获取UI控件的值
            try
            {
                //开始日期
                string start_time = this.dateRange.Start.ToString("yyyy-MM-dd");

                //结束日期
                string end_time = this.dateRange.End.ToString("yyyy-MM-dd");

                //会员等级ID
                string levelId = cbxLevel.SelectedValue as string;

                //多门店ID
                string storeId = ControlExtendUtils.GetComboxCheckList(ctvStore);

                // 来源
                string sourceSign = cbxSource.SelectedValue as string;

                //交易单号
                string tradeNO = this.txtTradeNo.Text;

                //手机号/会员姓名/会员号
                string keyword = txtKeyword.Text;
                #region 日期校验
                if (isSearch)
                {
                    return;
                }

                // Start and End are compared as full DateTime values, while only their yyyy-MM-dd
                // text is sent.
                if (dateRange.Start > dateRange.End)
                {
                    // Every rejection restores isSearch so that the timer can re-enable the
                    // button.
                    isSearch = true;
                    this.ShowToastNotify(this, "开始日期不能大于结束日期");
                    return;
                }
                // Any of level, source, keyword or business number widens the allowed span from 3
                // months to one year, and the store selection does not count. For example, 1 Jan
                // to 2 Apr fails with no filters (2 Apr > 1 Apr) but passes with a keyword.
                if (!string.IsNullOrWhiteSpace(levelId) || !string.IsNullOrWhiteSpace(sourceSign) || !string.IsNullOrWhiteSpace(keyword) || !string.IsNullOrWhiteSpace(tradeNO))
                {
                    // The bound is inclusive, so an end exactly one year after the start passes.
                    if (dateRange.End > dateRange.Start.AddYears(1))
                    {
                        isSearch = true;
                        this.ShowToastNotify(this, "查询条件不能大于一年");
                        return;
                    }
                }
                else if (dateRange.End > dateRange.Start.AddMonths(3))
                {
                    // This branch runs only when no text or combo filter is set.
                    isSearch = true;
                    this.ShowToastNotify(this, "查询时间跨度不能大于3个月");
                    return;
                }
                #endregion
                // The task gets every filter value from locals read above on the UI thread, so it
                // reads no control values itself.
                Task.Factory.StartNew((() =>
                {
                    this.ShowToastNotify(this, "查询中", 10 * 1000);

                    //请求，获取返回值
                    try
                    {
                        // The returned tuple becomes res.Result, holding success, a code, a
                        // message and the page. The finally below restores isSearch whether this
                        // call returns or throws, so the timer can release the button in both
                        // cases.
                        return MemberUtils.Instance.PointChangeInfo(storeId,levelId,sourceSign,tradeNO,keyword,start_time,end_time,pageNum,pageSize);
                    }
                    finally
                    {
                        //释放，避免死锁，重复请求
                        isSearch = true;
                    }

                })).ContinueWith((res =>
                {
                    //关闭提示
                    this.CloseToastNotify(this);

                    // ContinueWith runs on fault as well, so the fault is checked before
                    // res.Result, which would rethrow the exception.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询积分变动明细列表异常");
                        // UI updates run only while the control exists and has a handle. A tab
                        // closed mid-query just gets the log entry.
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                // Clearing DataSource stops the old rows from passing as the
                                // failed query's result.
                                gPanel.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "查询积分变动明细列表异常", MessageBoxButtons.OK, null);
                            }, true, true);
                        }
                        return;
                    }

                    //返回值进行解析
                    Tuple<bool, int, string, BasePagerResponseData<MemberPointChangeDetail>> response = res.Result;

                    //成功
                    if (response.Item1)
                    {
                        //分页数据
                        BasePagerResponseData<MemberPointChangeDetail> data = response.Item4;

                        this.ShowToastNotify(this, "查询成功");

                        // 控件未释放  &&  IntPtr创建 执行UI组件安全的跨线程调用
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                //结果处理
                                if (data.ListData != null)
                                {
                                    // Point values arrive as strings and are rewritten in place as
                                    // N2 text after GetDecimal. For example, 1234.5 becomes
                                    // "1,234.50" under a culture that groups thousands with
                                    // commas.
                                    data.ListData.ForEach(x =>
                                    {
                                        x.Point = string.Format("{0:N2}", x.Point.GetDecimal());//保存2位小数
                                        x.PreTotalPoint = string.Format("{0:N2}", x.PreTotalPoint.GetDecimal());//保存2位小数
                                        x.AftTotalPoint = string.Format("{0:N2}", x.AftTotalPoint.GetDecimal());//保存2位小数
                                    });
                                }
                                //查询数据显示
                                gPanel.DataSource = data.ListData;
                                //-- 分页按钮处理--
                                pagerControl1.TotalPage = data.PageCount;
                                // The pager takes page number, count and size from the reply, not
                                // from the values requested, so it follows whatever the server
                                // returned.
                                pagerControl1.CurrentPage = data.PageNumber;
                                pagerControl1.RecordCount = data.TotalCount;
                                pagerControl1.RowsPerPage = data.PageSize;
                            }, true, true);
                        }
                    }
                    else
                    {
                        // 控件未释放  &&  IntPtr创建 执行UI组件安全的跨线程调用
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                gPanel.DataSource = null;
                                // The alert puts the code in angle brackets before the message, so
                                // code 12 with message X shows as <12>X.
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK, null);
                            }, true, true);
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                // This catch is reached only for exceptions on the UI thread before or while
                // starting the task. The timer keeps running, so the button returns after the
                // countdown.
                isSearch = true;
                gPanel.DataSource = null;
                LOGGER.Error(ex, "查询积分变动明细列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询积分变动明细列表异常", MessageBoxButtons.OK, null);
            }
        }
        #endregion

        #region 日期时间回车事件
        /// <summary>
        /// 日期改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Any change of the date range restarts the search at page 1, subject to DoQuery's
            // throttle.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 文本框回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter searches from page 1, just as the button does.
                this.OnQueryTouchClick(sender, null);
            }
        }
        #endregion

        #region 软键盘输入

        /// <summary>
        /// 触发软键盘输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is TextBox ctr)
            {
                // One keyboard form is reused. It is looked up by name among the open forms and
                // created only when none is found.
                FullKeyboardInputForm full = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (full == null)
                {
                    full = new FullKeyboardInputForm();
                }
                // Clicking while the keyboard is visible closes it instead, so the text box button
                // toggles the keyboard.
                if (full.VisibleStatus == true)
                {
                    full.CloseFullKeyboard();
                    return;
                }
                // The callback writes the typed text back into the box that was clicked, and that
                // box's current text is passed in as the starting value.
                void callFunc(string args)
                {
                    ctr.Text = args;
                }
                //软键盘相关处理
                full.ShowFullKeyboard(this, ctr, callFunc, ctr.Text);
            }
        }

        #endregion

        #region 报表格控件行渲染后绘制分割线
        /// <summary>
        /// 报表格控件行渲染后绘制分割线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var gridRow = ((GridRowEventArgs)(e)).GridRow as GridRow;
            // Only rows that cast to GridRow get a separator, and the rest are skipped.
            if (gridRow != null)
            {
                //获取第一列的宽度
                Rectangle fccBounds = gridRow.FirstVisibleCell.ContentBounds;
                //获取最后一列的宽度
                Rectangle pccBounds = gridRow.LastVisibleCell.ContentBounds;
                //设置分割线的样式
                Pen pen = new Pen(Color.DarkGray);
                // The dotted line runs from the first visible cell's left edge to the last visible
                // cell's right edge, below the content by EffectivePostDetailRowHeight.
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                //添加分割线
                e.Graphics.DrawLine(pen, new Point(fccBounds.Left, pccBounds.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(pccBounds.Right, pccBounds.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A pen is created and disposed for every rendered row.
                pen.Dispose();
            }
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on managed disposal, while base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.ctvStore = new PELLABEX.Component.comboTree(this.components);
            this.txtTradeNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.cbxLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(0, 80);
            this.reportGrid.Name = "reportGrid";
            // 
            // 
            // 
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn13);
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
            background11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background11.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.White;
            background12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.White;
            background13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background13.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.White;
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = ((DevComponents.DotNetBar.SuperGrid.Style.LinePattern)(-2));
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
            background17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background17.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background18;
            background19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background19.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background19;
            background20.Color1 = System.Drawing.Color.White;
            background20.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background20;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background21.Color1 = System.Drawing.Color.White;
            background21.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background21;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.reportGrid.Size = new System.Drawing.Size(942, 547);
            this.reportGrid.TabIndex = 4;
            this.reportGrid.Text = "reportGrid";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "MemberNo";
            this.gridColumn3.HeaderText = "会员编号";
            this.gridColumn3.Name = "memberNo";
            this.gridColumn3.Width = 150;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "MemberName";
            this.gridColumn1.HeaderText = "会员姓名";
            this.gridColumn1.Name = "memberName";
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "MemberLevelName";
            this.gridColumn2.HeaderText = "会员等级";
            this.gridColumn2.Name = "memberLevelName";
            this.gridColumn2.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "OpenAccountShopName";
            this.gridColumn6.HeaderText = "开户门店";
            this.gridColumn6.Name = "openAccountShopName";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "Mobile";
            this.gridColumn4.HeaderText = "手机号";
            this.gridColumn4.Name = "mobile";
            this.gridColumn4.Width = 120;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "SubjectRealmName";
            this.gridColumn5.HeaderText = "积分变动来源";
            this.gridColumn5.Name = "subjectRealmName";
            this.gridColumn5.Width = 140;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "ShopName";
            this.gridColumn8.HeaderText = "积分来源门店";
            this.gridColumn8.Name = "shopName";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "SubjectId";
            this.gridColumn7.HeaderText = "业务单号";
            this.gridColumn7.Name = "subjectId";
            this.gridColumn7.Width = 220;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "Point";
            this.gridColumn9.HeaderText = "变动积分";
            this.gridColumn9.Name = "point";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "PreTotalPoint";
            this.gridColumn10.HeaderText = "变动前剩余积分";
            this.gridColumn10.Name = "preTotalPoint";
            this.gridColumn10.Width = 120;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "AftTotalPoint";
            this.gridColumn11.HeaderText = "变动后剩余积分";
            this.gridColumn11.Name = "aftTotalPoint";
            this.gridColumn11.Width = 120;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "OperateTime";
            this.gridColumn12.HeaderText = "业务日期";
            this.gridColumn12.Name = "operateTime";
            this.gridColumn12.Width = 180;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "WorkerNo";
            this.gridColumn13.HeaderText = "操作员";
            this.gridColumn13.Name = "workerNo";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 627);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(942, 35);
            this.pagerControl1.TabIndex = 5;
            this.pagerControl1.TotalPage = 0;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.ctvStore);
            this.panelFilter.Controls.Add(this.txtTradeNo);
            this.panelFilter.Controls.Add(this.txtKeyword);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.cbxLevel);
            this.panelFilter.Controls.Add(this.cbxSource);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 80);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 0;
            // 
            // ctvStore
            // 
            this.ctvStore.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ctvStore.Location = new System.Drawing.Point(493, 1);
            this.ctvStore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctvStore.MinimumSize = new System.Drawing.Size(63, 0);
            this.ctvStore.Name = "ctvStore";
            this.ctvStore.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ctvStore.Size = new System.Drawing.Size(190, 29);
            this.ctvStore.TabIndex = 250;
            this.ctvStore.Text = "选择门店";
            // 
            // txtTradeNo
            // 
            this.txtTradeNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTradeNo.Border.Class = "TextBoxBorder";
            this.txtTradeNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTradeNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTradeNo.ButtonCustom.Visible = true;
            this.txtTradeNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTradeNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTradeNo.ForeColor = System.Drawing.Color.Black;
            this.txtTradeNo.Location = new System.Drawing.Point(495, 40);
            this.txtTradeNo.Name = "txtTradeNo";
            this.txtTradeNo.PreventEnterBeep = true;
            this.txtTradeNo.Size = new System.Drawing.Size(265, 29);
            this.txtTradeNo.TabIndex = 246;
            this.txtTradeNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtTradeNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTradeNo.WatermarkText = "业务单号";
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtKeyword.Border.Class = "TextBoxBorder";
            this.txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyword.ButtonCustom.Symbol = "\uF11C";
            this.txtKeyword.ButtonCustom.Visible = true;
            this.txtKeyword.DisabledBackColor = System.Drawing.Color.White;
            this.txtKeyword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyword.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword.Location = new System.Drawing.Point(177, 40);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.PreventEnterBeep = true;
            this.txtKeyword.Size = new System.Drawing.Size(303, 29);
            this.txtKeyword.TabIndex = 17;
            this.txtKeyword.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtKeyword.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyword.WatermarkText = "会员手机号、卡号、姓名、会员编号";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.Teal;
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(779, 38);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.ThinLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "搜索";
            // 
            // cbxLevel
            // 
            this.cbxLevel.DisplayMember = "Text";
            this.cbxLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLevel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxLevel.ForeColor = System.Drawing.Color.Black;
            this.cbxLevel.FormattingEnabled = true;
            this.cbxLevel.ItemHeight = 24;
            this.cbxLevel.Location = new System.Drawing.Point(713, 0);
            this.cbxLevel.Name = "cbxLevel";
            this.cbxLevel.Size = new System.Drawing.Size(160, 30);
            this.cbxLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxLevel.TabIndex = 6;
            this.cbxLevel.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.cbxLevel.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxLevel.WatermarkText = "选择会员等级";
            // 
            // cbxSource
            // 
            this.cbxSource.DisplayMember = "Text";
            this.cbxSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSource.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSource.ForeColor = System.Drawing.Color.Black;
            this.cbxSource.FormattingEnabled = true;
            this.cbxSource.ItemHeight = 24;
            this.cbxSource.Location = new System.Drawing.Point(3, 38);
            this.cbxSource.Name = "cbxSource";
            this.cbxSource.Size = new System.Drawing.Size(160, 30);
            this.cbxSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxSource.TabIndex = 5;
            this.cbxSource.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.cbxSource.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSource.WatermarkText = "选择来源";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 1, 22, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 30);
            this.dateRange.Start = new System.DateTime(2021, 1, 22, 0, 0, 0, 0);
            this.dateRange.TabIndex = 0;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "Group";
            this.gridColumn14.HeaderText = "分组";
            this.gridColumn14.Name = "group";
            this.gridColumn14.Width = 150;
            // 
            // VipPointChangeDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "VipPointChangeDetail";
            this.Size = new System.Drawing.Size(942, 662);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Private Variables

        /// <summary>
        /// 报表数据列表
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        /// <summary>
        /// pagerControl1 supplies the page and size for each query and is rewritten from each
        /// successful reply.
        /// </summary>
        private PagerControl pagerControl1;
        private IContainer components;
        private DoubleBufferPanelX panelFilter;
        private ReportGrid reportGrid;
        /// <summary>
        /// dateRange's Start and End go through DoQuery's order and span checks before any request.
        /// </summary>
        private DateNoTimeMainPickerEx dateRange;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSource;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxLevel;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private TouchButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKeyword;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTradeNo;
        /// <summary>
        /// ctvStore's checked stores are read through ControlExtendUtils.GetComboxCheckList. It has
        /// no change handler, so changing stores alone does not start a query.
        /// </summary>
        private comboTree ctvStore;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        #endregion

    }
}
