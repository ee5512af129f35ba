/*
 * Shows a paged report of stored-value card balance changes, filtered by date range, store, change
 * source, worker, member text and business ticket number. The search button, Enter in a text box,
 * a combo or date change, and a page change all lead to DoQuery. DoQuery checks the date span,
 * runs MemberUtils.Instance.MemberAmountChangeDetail on a background task, and binds the result
 * into reportGrid and pagerControl1 on the UI thread. The isSearch flag and a one-second timer
 * together throttle queries. The change-source list loaded in OnLoad is kept in _typeList so that
 * codes returned in rows can be shown as descriptions.
 */
using DevComponents.DotNetBar.Controls;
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
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report.Member
{
    /// <summary>
    /// Tab item that hosts the filter panel, the result grid and the pager. InitializeComponent
    /// must run before the constructor wires events, because every handler refers to the controls
    /// it creates.
    /// </summary>
    public class MemberAmountChangeDetailControl : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Business types returned by the server, without the added first entry that the combo
        /// gets. Used to turn each row's SubjectRealm code into its Desc. It stays null if loading
        /// failed, and rows then keep the raw code.
        /// </summary>
        private List<MemberBusinessType> _typeList;

        /// <summary>
        /// Designer container; ctvStore and bindingNavigator are created with it and are released
        /// by Dispose through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX panelFilter;
        private TouchButtonX btnQuery;
        private DateNoTimeMainPickerEx dateRange;
        private PagerControl pagerControl1;
        private BindingNavigator bindingNavigator;
        private ReportGrid reportGrid;
        private TextBoxX txtMember;
        private TextBoxX txtTicketNo;
        /// <summary>
        /// Grid columns are bound by DataPropertyName to MemberAmountChangeDetail properties in
        /// InitializeComponent.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn15;
        private GridColumn gridColumn17;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private ComboBoxEx cmbWorker;
        private ComboBoxEx cmbSource;
        private GridColumn gridColumn8;
        private comboTree ctvStore;

        /// <summary>
        /// 查询间隔计时器
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Ticks left before the search button unlocks. The tick handler resets it to 4 after each
        /// unlock, so every query locks the button for at least four one-second ticks.
        /// </summary>
        private int seconds = 4;

        /// <summary>
        /// 是否可以查询
        /// </summary>
        private bool isSearch = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberAmountChangeDetailControl()
            : base()
        {
            InitializeComponent();
            this.btnQuery.TouchClick += new TouchButtonX.EventHandler(this.OnQueryTouchClick);
            this.pagerControl1.PageChangeWithObject += this.OnQueryPageChangeWithObject;

            // Removing the handler before adding it leaves a single subscription even if this code
            // runs again.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;
            // Enter in either text box runs a page-1 search; their custom buttons toggle the
            // on-screen keyboard.
            this.txtTicketNo.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtMember.CommandKeyDown += this.OnTxtValueCommandKeyDown;
            this.txtTicketNo.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtMember.ButtonCustomClick += this.OnTxtKeyBoardClick;

            // 改变背景色
            this.RenderingBackColor();

            //订阅主题变更消息
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);

            //设置计时器
            timer.Interval = 1000;
            // Each tick counts seconds down to zero and shows the count on the button. The button
            // unlocks only when the count is 0 and isSearch is true. If the request is still
            // running when the count hits 0, the timer keeps ticking with the label at 0, and the
            // first tick after the request finishes unlocks it. From 4, a quick query therefore
            // unlocks on the fourth tick.
            timer.Tick += (s, e) =>
            {
                if (this.seconds > 0)
                {
                    this.seconds -= 1;
                }
                this.btnQuery.Text = $"搜索({this.seconds}秒)";
                if (this.seconds == 0 && this.isSearch)
                {
                    this.btnQuery.Text = "搜索";
                    this.btnQuery.Enabled = true;
                    this.seconds = 4;
                    timer.Enabled = false;
                }
            };
        }

        /// <summary>
        /// 主题变更通知
        /// </summary>
        /// <param name="sender">消息发送者</param>
        /// <param name="args">样式参数</param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 改变背景色
        /// </summary>
        public void RenderingBackColor()
        {
            // Hands this control, the filter panel and the grid to the base-class overload that
            // applies the theme colours.
            RenderingBackColor(this, this.panelFilter, this.reportGrid);
        }

        /// <summary>
        /// Filter lists are filled here rather than in the constructor, and not at all in design
        /// mode.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }

            // Fills the store tree combo; the stores checked in it later become the storeId
            // filter.
            ControlExtendUtils.BindMultipleComboxList(ctvStore);

            //员工列表
            StockUtils.Instance.LoadWorkers(new Common.Utils.ComboxListParamer<Worker>()
            {
                DisplayMember = "name",
                ValueMember = "no",
                CmbEx = this.cmbWorker,
                Entity = new Worker()
                {
                    Name = "全部员工",
                },
                SelectIndexChanged = this.OnSelectedIndexChanged
            });

            // 余额变动来源
            this.MemberBusinessTypeList();
            // The source combo is subscribed only after MemberBusinessTypeList has set its
            // DataSource, so filling the list does not start a query.
            this.cmbSource.SelectedIndexChanged -= this.OnSelectedIndexChanged;
            this.cmbSource.SelectedIndexChanged += this.OnSelectedIndexChanged;
        }

        /// <summary>
        /// 加载余额变动来源
        /// </summary>
        private void MemberBusinessTypeList()
        {
            try
            {
                //储值卡 
                Tuple<bool, string, List<MemberBusinessType>> response = MemberUtils.Instance.MemberCardBusinessTypeList("amount");
                // Item1 is the success flag, Item2 the message toasted on failure, and Item3 the
                // list.
                if (response.Item1)
                {
                    var result = response.Item3;
                    if (result != null)
                    {
                        _typeList = result;

                        // The combo gets a copy that has an extra first entry with an empty Sign.
                        // An empty SelectedValue then counts as no source filter in DoQuery's span
                        // rule.
                        var items = ObjectUtils.Copy<List<MemberBusinessType>>(result);
                        var item = new MemberBusinessType();
                        item.Sign = "";
                        item.Desc = "所有";
                        items.Insert(0, item);

                        this.cmbSource.DataSource = items;
                        this.cmbSource.ValueMember = "sign";
                        this.cmbSource.DisplayMember = "desc";
                    }
                }
                else
                {
                    this.ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception e)
            {
                // Failures are only logged, so the combo stays empty and _typeList stays null.
                logger.Error(e, "获取余额变动来源发生异常");
            }
        }

        /// <summary>
        /// 渲染行样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Draws a dotted DarkGray line under each row, from the left of the first visible cell
            // to the right of the last one. The line is moved down by the row's post-detail
            // height.
            var row = e.GridRow as GridRow;
            if (row != null)
            {
                // 绘制行底部的虚线
                Rectangle cornerRect = row.FirstVisibleCell.ContentBounds;
                Rectangle destRect = row.LastVisibleCell.ContentBounds;

                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(cornerRect.Left, destRect.Bottom + row.EffectivePostDetailRowHeight), new Point(destRect.Right, destRect.Bottom + row.EffectivePostDetailRowHeight));
                // 释放资源
                pen.Dispose();
            }
        }

        /// <summary>
        /// 搜索事件
        /// </summary>
        /// <param name="sender">输入框</param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {


            // A new search always starts at page 1 and keeps the pager's current page size.
            var pageSize = pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);

        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // The query runs only when no request is in flight and the countdown has finished;
            // otherwise the call does nothing.
            if (this.isSearch && !timer.Enabled)
            {
                // Locks before validation. A validation failure resets isSearch, but the timer
                // still runs out its countdown before the button returns.
                this.isSearch = false;
                this.btnQuery.Enabled = false;
                timer.Enabled = true;

                // The primary grid is captured here so the continuations can clear or rebind it.
                var siw = this.reportGrid.PrimaryGrid;
                try
                {
                    var storeId = ControlExtendUtils.GetComboxCheckList(this.ctvStore);
                    // "as string" gives null when the selected value is not a string; null and
                    // empty both count as no filter below.
                    var businessType = this.cmbSource.SelectedValue as string; //余额变动来源
                    var workerNo = this.cmbWorker.SelectedValue as string; // 员工
                    var member = this.txtMember.Text.Trim(); // 会员：姓名、手机号、卡号
                    var ticketNo = this.txtTicketNo.Text.Trim(); // 业务单号
                    // Only the date part is sent, in yyyy-MM-dd form.
                    var startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                    var endDate = this.dateRange.End.ToString("yyyy-MM-dd");

                    if (isSearch)
                    {
                        return;
                    }

                    // A start after the end is rejected with a toast.
                    if (this.dateRange.Start > dateRange.End)
                    {
                        isSearch = true;
                        this.ShowToastNotify(this, "开始日期不能大于结束日期");
                        return;
                    }

                    // If any of source, worker, member or ticket number is set, the range may span
                    // up to one year; otherwise it may span up to three months. With no text
                    // filters, an end exactly three months after the start passes, and one day
                    // later is rejected.
                    if (!string.IsNullOrWhiteSpace(businessType) || !string.IsNullOrWhiteSpace(workerNo) || !string.IsNullOrWhiteSpace(member) || !string.IsNullOrWhiteSpace(ticketNo))
                    {
                        if (this.dateRange.End > this.dateRange.Start.AddYears(1))
                        {
                            isSearch = true;
                            this.ShowToastNotify(this, "查询条件不能大于一年");
                            return;
                        }
                    }
                    else
                    {
                        if (this.dateRange.End > this.dateRange.Start.AddMonths(3))
                        {
                            isSearch = true;
                            this.ShowToastNotify(this, "查询时间跨度不能大于3个月");
                            return;
                        }
                    }

                    // 执行查询
                    Task.Factory.StartNew(
                           () =>
                           {
                               // The busy toast is shown from the worker task, before the request,
                               // with 10000 as its duration argument.
                               this.ShowToastNotify(this, "查询中", 10000);
                               try
                               {
                                   return MemberUtils.Instance.MemberAmountChangeDetail(businessType, storeId, workerNo, member, ticketNo, startDate, endDate, pageNum, pageSize);
                               }
                               finally
                               {
                                   // Runs whether the request returns or throws, so the timer can
                                   // unlock the button in either case.
                                   isSearch = true;
                               }
                           }
                           ).ContinueWith(res =>
                           {
                               // The busy toast is closed first on every outcome.
                               this.CloseToastNotify(this);
                               if (res.IsFaulted)
                               {
                                   this.LOGGER.Error(res.Exception, "查询储值卡余额变动明细列表异常");
                                   // UI updates go through UIControlSafeInvoke, and only while the
                                   // control is undisposed and has a handle, since the tab may
                                   // have closed while the request ran.
                                   if (!this.IsDisposed && this.IsHandleCreated)
                                   {
                                       this.UIControlSafeInvoke(() =>
                                       {
                                           siw.DataSource = null;
                                           DialogForm.ShowAlert(this, "操作提示", "查询储值卡余额变动明细列表异常");
                                       }, true);
                                   }
                               }
                               else
                               {
                                   var response = res.Result;

                                   // Item1 is success and Item4 the paged data. On failure the
                                   // alert shows Item2 in angle brackets followed by Item3.
                                   if (response.Item1)
                                   {
                                       BasePagerResponseData<MemberAmountChangeDetail> data = response.Item4;
                                       this.ShowToastNotify(this, "查询成功");
                                       if (!this.IsDisposed && this.IsHandleCreated)
                                       {
                                           this.UIControlSafeInvoke(() =>
                                           {
                                               if (data.ListData != null && data.ListData.Count > 0)
                                               {
                                                   data.ListData.ForEach(delegate (MemberAmountChangeDetail x)
                                                   {
                                                       if(_typeList != null)
                                                       {
                                                           // A code that has no match in _typeList becomes
                                                           // null, which shows as an empty cell.
                                                           x.SubjectRealm = _typeList.FirstOrDefault(y => y.Sign == x.SubjectRealm)?.Desc;
                                                       }

                                                       // Amounts are rewritten as N2 text, for example
                                                       // 1234.5 becomes 1,234.50 under a culture that uses
                                                       // comma grouping.
                                                       x.Amount = $"{StringUtils.GetDecimal(x.Amount):N2}";
                                                       x.AftTotalAmount = $"{StringUtils.GetDecimal(x.AftTotalAmount):N2}";
                                                       x.PreTotalAmount = $"{StringUtils.GetDecimal(x.PreTotalAmount):N2}";
                                                   });
                                               }

                                               // The pager takes page count, page number, record
                                               // count and page size from the server reply, so
                                               // later page changes follow the server's paging.
                                               siw.DataSource = data.ListData;
                                               this.pagerControl1.TotalPage = data.PageCount;
                                               this.pagerControl1.CurrentPage = data.PageNumber;
                                               this.pagerControl1.RecordCount = data.TotalCount;
                                               this.pagerControl1.RowsPerPage = data.PageSize;
                                           }, true);
                                       }
                                   }
                                   else
                                   {
                                       if (!this.IsDisposed && this.IsHandleCreated)
                                       {
                                           this.UIControlSafeInvoke(() =>
                                           {
                                               siw.DataSource = null;
                                               DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                                           }, true);
                                       }
                                   }
                               }
                           });
                }
                catch (Exception e)
                {
                    // Covers only failures raised before or while starting the task. It clears the
                    // grid and alerts, and leaves the timer to finish its countdown.
                    isSearch = true;
                    siw.DataSource = null;
                    this.LOGGER.Error(e, "查询储值卡余额变动明细列表异常");
                    DialogForm.ShowAlert(this, "操作提示", "查询储值卡余额变动明细列表异常");
                }
            }
        }
        
        /// <summary>
        /// 翻页事件
        /// </summary>
        /// <param name="obj">翻页数据对象</param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // 执行查询
            var pageNum = this.pagerControl1.CurrentPage;
            // A page change keeps the pager's current page and size instead of resetting to page
            // 1.
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 下拉选择改变
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Any combo change runs a fresh page-1 search, subject to the same throttle.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 时间范围改变
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Wired to dateRange.ValueChanged in InitializeComponent; it also searches from page
            // 1.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 键盘回车
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 打开小键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var txt = sender as TextBoxX;
            if (txt != null)
            {
                // Reuses an already open keyboard form found by name, otherwise creates one; each
                // click toggles it between shown and closed.
                var form = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (form == null)
                {
                    form = new FullKeyboardInputForm();
                }
                if (form.VisibleStatus)
                {
                    form.CloseFullKeyboard();
                }
                else
                {
                    // Callback that writes the typed text back into the text box that was clicked.
                    Action<string> toUpper = (args) => { txt.Text = args; };
                    form.ShowFullKeyboard(this, txt, toUpper, txt.Text);
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: filter panel docked top, pager docked bottom, grid filling the rest.
        /// AutoGenerateColumns is off, so only the 16 columns added here appear, each bound by
        /// DataPropertyName to a MemberAmountChangeDetail property.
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
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.ctvStore = new PELLABEX.Component.comboTree(this.components);
            this.cmbSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbWorker = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTicketNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMember = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.ctvStore);
            this.panelFilter.Controls.Add(this.cmbSource);
            this.panelFilter.Controls.Add(this.cmbWorker);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.txtMember);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1015, 75);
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
            // ctvStore
            // 
            this.ctvStore.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ctvStore.Location = new System.Drawing.Point(520, 4);
            this.ctvStore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctvStore.MinimumSize = new System.Drawing.Size(63, 0);
            this.ctvStore.Name = "ctvStore";
            this.ctvStore.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ctvStore.Size = new System.Drawing.Size(190, 29);
            this.ctvStore.TabIndex = 251;
            // 
            // cmbSource
            // 
            this.cmbSource.DisplayMember = "Text";
            this.cmbSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSource.ForeColor = System.Drawing.Color.Black;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.ItemHeight = 24;
            this.cmbSource.Location = new System.Drawing.Point(619, 40);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(185, 30);
            this.cmbSource.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSource.TabIndex = 112;
            this.cmbSource.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSource.WatermarkText = "余额变动来源";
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
            this.cmbWorker.Location = new System.Drawing.Point(758, 3);
            this.cmbWorker.Name = "cmbWorker";
            this.cmbWorker.Size = new System.Drawing.Size(160, 30);
            this.cmbWorker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWorker.TabIndex = 111;
            this.cmbWorker.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbWorker.WatermarkText = "员工";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(334, 40);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(258, 29);
            this.txtTicketNo.TabIndex = 110;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTicketNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "业务单号";
            // 
            // txtMember
            // 
            this.txtMember.BackColor = System.Drawing.Color.White;
            this.txtMember.Border.Class = "TextBoxBorder";
            this.txtMember.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMember.ButtonCustom.Symbol = "\uF11C";
            this.txtMember.ButtonCustom.Visible = true;
            this.txtMember.DisabledBackColor = System.Drawing.Color.White;
            this.txtMember.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMember.ForeColor = System.Drawing.Color.Black;
            this.txtMember.Location = new System.Drawing.Point(15, 40);
            this.txtMember.Name = "txtMember";
            this.txtMember.PreventEnterBeep = true;
            this.txtMember.Size = new System.Drawing.Size(302, 29);
            this.txtMember.TabIndex = 109;
            this.txtMember.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMember.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMember.WatermarkText = "请输入姓名、手机号、卡号";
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
            this.btnQuery.Location = new System.Drawing.Point(830, 40);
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
            this.dateRange.End = new System.DateTime(2022, 6, 7, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(15, 3);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2022, 6, 7, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            this.dateRange.ValueChanged += new PELLABEX.Component.DateRangePickerEventHandler(this.OnDateValueChanged);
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
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "SUPERGRID-LICENSE-KEY";
            this.reportGrid.Location = new System.Drawing.Point(0, 75);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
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
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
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
            this.reportGrid.Size = new System.Drawing.Size(1015, 525);
            this.reportGrid.TabIndex = 34;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "ShopNo";
            this.gridColumn1.HeaderText = "门店编码";
            this.gridColumn1.Name = "shopNo";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "ShopName";
            this.gridColumn5.HeaderText = "门店名称";
            this.gridColumn5.Name = "shopName";
            this.gridColumn5.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "OperateTime";
            this.gridColumn6.HeaderText = "业务时间";
            this.gridColumn6.Name = "operateTime";
            this.gridColumn6.Width = 180;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "MemberNo";
            this.gridColumn7.HeaderText = "会员编号";
            this.gridColumn7.Name = "memberNo";
            this.gridColumn7.Width = 150;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "CardNo";
            this.gridColumn15.HeaderText = "卡号";
            this.gridColumn15.Name = "cardNo";
            this.gridColumn15.Width = 200;
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "CardFaceNo";
            this.gridColumn17.HeaderText = "卡面号";
            this.gridColumn17.Name = "cardFaceNo";
            this.gridColumn17.Width = 150;
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "MemberName";
            this.gridColumn19.HeaderText = "会员姓名";
            this.gridColumn19.Name = "memberName";
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "Mobile";
            this.gridColumn20.HeaderText = "手机号";
            this.gridColumn20.Name = "mobile";
            this.gridColumn20.Width = 120;
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "SubjectRealm";
            this.gridColumn21.HeaderText = "业务类型";
            this.gridColumn21.Name = "subjectRealm";
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "SubjectId";
            this.gridColumn22.HeaderText = "业务单号";
            this.gridColumn22.Name = "subjectId";
            this.gridColumn22.Width = 240;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "WorkerNo";
            this.gridColumn23.HeaderText = "操作员";
            this.gridColumn23.Name = "workerNo";
            // 
            // gridColumn24
            // 
            this.gridColumn24.DataPropertyName = "AccountType";
            this.gridColumn24.HeaderText = "账号类型";
            this.gridColumn24.Name = "accountType";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "PreTotalAmount";
            this.gridColumn2.HeaderText = "变动前卡内总余额";
            this.gridColumn2.Name = "preTotalAmount";
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "Amount";
            this.gridColumn3.HeaderText = "变动金额";
            this.gridColumn3.Name = "amount";
            this.gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "AftTotalAmount";
            this.gridColumn4.HeaderText = "变动后卡内总余额";
            this.gridColumn4.Name = "aftTotalAmount";
            this.gridColumn4.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "Description";
            this.gridColumn8.HeaderText = "描述";
            this.gridColumn8.Name = "description";
            this.gridColumn8.Width = 200;
            // 
            // MemberAmountChangeDetailControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "MemberAmountChangeDetailControl";
            this.Size = new System.Drawing.Size(1015, 635);
            this.panelFilter.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
