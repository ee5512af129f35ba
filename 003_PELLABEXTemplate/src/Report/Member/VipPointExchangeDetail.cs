/*
 * Shows paged records of gifts that members exchanged for points, fetched through
 * MemberUtils.Instance.PointExChangeInfo and filtered by store, member level, keyword and date
 * range. The date picker, the level box, Enter in the keyword box and the search button all go to
 * OnQueryTouchClick, which restarts at page 1, while the pager's page change asks for the chosen
 * page; both paths end in DoQuery. DoQuery checks the date span, calls the server on a background
 * task, and a continuation moves the result onto the UI thread to bind the grid and update the
 * pager. The isSearch flag is shared by these steps so that a new query is dropped while one is in
 * flight. OnLoad must run before any of this, because it wires the handlers and fills the store
 * and level lists.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Utils;
using PELLABEX.Core.Utils;
using System.Drawing;

namespace PELLABEX.Template.Report.Member
{
    /// <summary>
    /// 积分兑换礼品明细
    /// </summary>
    public class VipPointExchangeDetail: AbstractTabItem
    {
        /// <summary>
        /// 是否在搜索
        /// </summary>
        private bool isSearch = false;

        #region 设计器生成    

        /// <summary>
        /// Container handed to the ctvStore constructor in InitializeComponent and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DoubleBufferPanelX panelFilter;
        private ReportGrid reportGrid;

        /// <summary>
        /// DoQuery reads Start and End here and sends them formatted as yyyy-MM-dd, so any time of
        /// day is dropped.
        /// </summary>
        private DateNoTimeMainPickerEx dateRange;
        private ComboBoxEx cbxLevel;
        /// <summary>
        /// Each column binds a MemberPointExchangeDetail property through DataPropertyName. Num
        /// (gridColumn8) and TotalPoint (gridColumn13) show the strings that DoQuery reformats.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        /// <summary>
        /// RowsPerPage starts at 15 from the designer, but each successful response overwrites all
        /// four pager figures.
        /// </summary>
        private PagerControl pagerControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private TouchButtonX btnQuery;
        private TextBoxX txtKeyword;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private comboTree ctvStore;


        #endregion

        public VipPointExchangeDetail()
        {
            // InitializeComponent must run first, because it creates the panel and grid passed on
            // the next line.
            InitializeComponent();
            RenderingBackColor(this, panelFilter, reportGrid, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // At design time there are no caches or services, so binding and event wiring are
            // skipped.
            if (this.DesignMode)
            {
                return;
            }

            this.ctvStore.BindMultipleComboxList();
            // Fills the level box from the MEMBER_LEVEL cache, with an extra MemberLevel entry
            // whose Name is set here, and passes OnSelectedIndexChanged as the selection callback.
            ComboxExBindUtils.BindListSource(new ComboxListParamer<MemberLevel>
            {
                Entity = new MemberLevel()
                {
                    Name = "全部等级"
                },
                CacheEnum = DataCacheEnum.MEMBER_LEVEL,
                CmbEx = cbxLevel,
                SelectIndexChanged = OnSelectedIndexChanged
            });

            txtKeyword.ButtonCustomClick += OnTxtKeyBoardClick;
            txtKeyword.CommandKeyDown += OnTxtValueCommandKeyDown;
            dateRange.ValueChanged += OnDateValueChanged;
            cbxLevel.SelectedIndexChanged += OnSelectedIndexChanged;
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            // Removing the handler before adding it leaves a single row painter even if OnLoad
            // runs again.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always starts at page 1 but keeps the current page size.
            int pageNum = pagerControl1.RowsPerPage;
            DoQuery(1, pageNum);
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of level re-runs the search from the first page.
            this.OnQueryTouchClick(sender, null);
        }

        private void OnQueryPageChangeWithObject(Object obj)
        {
            // Unlike a new search, paging keeps the filters and asks for the page the pager now
            // shows.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel grid = this.reportGrid.PrimaryGrid;
            try
            {
                // 开始时间
                string startTime = dateRange.Start.ToString("yyyy-MM-dd");
                // 结束时间
                string endTime = dateRange.End.ToString("yyyy-MM-dd");
                // 门店
                string storeId = this.ctvStore.GetComboxCheckList();
                // 会员等级
                string levelId = cbxLevel.SelectedValue as string;
                // 查询条件
                string keyword = this.txtKeyword.Text;

                // 正在查询  不允许在查询
                if (this.isSearch)
                {
                    // A request made while a query is in flight is dropped, not queued.
                    return;
                }

                // 选择会员等级和输入查询内容的时候  才校验日期范围
                // 只选中时间的时候  还是限制日期范围  否则后台查询太慢了
                if (!string.IsNullOrWhiteSpace(levelId) || !string.IsNullOrWhiteSpace(keyword))
                {
                    if (dateRange.End > dateRange.Start.AddYears(1))
                {
                        this.isSearch = false;
                        this.ShowToastNotify(this, "查询条件不能大于一年");
                        return;
                    }
                }
                else
                {
                    if (dateRange.End > dateRange.Start.AddMonths(3))
                    {
                        this.isSearch = false;
                        this.ShowToastNotify(this, "查询时间跨度不能大于3个月");
                        return;
                    }
                }
               
                // The flag is set before the task starts, so a second click during the call
                // returns at the guard above.
                this.isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中",10000);
                    try
                    {
                        return MemberUtils.Instance.PointExChangeInfo(storeId, levelId, keyword, startTime, endTime, pageNum, pageSize);
                    }
                    finally
                    {
                        // The flag is cleared as soon as the server call returns or throws, which
                        // happens before the continuation binds the result.
                        this.isSearch = false;
                    }
                }).ContinueWith((Task<Tuple<bool, int, string, BasePagerResponseData<MemberPointExchangeDetail>>> res) =>
                {
                    this.CloseToastNotify(this);
                    // A fault means PointExChangeInfo threw; the exception reaches here through
                    // the task rather than the outer catch.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询积分兑换礼品明细列表异常");
                        // The tab may have been closed while the query ran; invoking onto a
                        // disposed control or one without a handle would fail.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            grid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询积分兑换礼品明细列表异常");
                        });
                        return;
                    }

                    // In the tuple, Item1 is the success flag, Item2 and Item3 are the code and
                    // message shown on failure, and Item4 holds the page of data.
                    var response = res.Result;
                    if (response.Item1)
                    {
                        // 返回数据
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            if (data.ListData != null)
                            {
                                // 工作人员门店权限
                                var workerStoreCacheList = DataCacheManager.GetCacheList<WorkerStoreRuleData>(DataCacheEnum.WORKER_STORE_RULE);
                                if (workerStoreCacheList != null && workerStoreCacheList.Count > 0)
                                {
                                    // Rows are kept only for stores that the cached rules grant
                                    // the current worker. When the worker has no rules, the page
                                    // is shown unfiltered. The pager figures below still come from
                                    // the server response.
                                    var ShopIds = workerStoreCacheList.Where(x => x.WorkerId == Global.Instance.Worker.Id)?.Select(x => x.StoreId)?.ToList();
                                    if (ShopIds != null && ShopIds.Count > 0)
                                    {
                                        data.ListData = data.ListData.FindAll(x => ShopIds.Contains(x.ShopId));
                                    }
                                }
                                data.ListData.ForEach(x =>
                                {
                                    // Both values are parsed through StringUtils.GetDecimal and
                                    // written back with two decimals, so a stored 1500 shows as
                                    // 1,500.00 under a culture that groups digits with commas.
                                    x.TotalPoint = string.Format("{0:N2}", StringUtils.GetDecimal(x.TotalPoint));
                                    x.Num = string.Format("{0:N2}", StringUtils.GetDecimal(x.Num));
                                });
                            }
                            // A null ListData is bound as is, which leaves the grid empty while
                            // the pager still updates.
                            grid.DataSource = data.ListData;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            // The page size comes from the server, so it may differ from what the
                            // pager asked for.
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
                            grid.DataSource = null;
                            // The server's code and message are shown as "<code>message"; for
                            // example, Item2 = 500 and Item3 = "error" give "<500>error".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });

            }
            catch (Exception ex)
            {
                // This catch covers only the synchronous part: reading the controls, the span
                // check and starting the task.
                this.isSearch = false;
                grid.DataSource = null;
                LOGGER.Error(ex, "查询积分兑换礼品明细列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询积分兑换礼品明细列表异常");
            }

        }

        /// <summary>
        /// 查询日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 查询输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 查询输入框键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // A sender that is not a TextBox does nothing.
            var textBox = sender as TextBox;
            if (textBox != null)
            {
                // The on-screen keyboard is looked up by form name so that one open instance is
                // reused.
                FullKeyboardInputForm inputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (inputForm == null)
                {
                    inputForm = new FullKeyboardInputForm();
                }
                // The button toggles the keyboard: it closes the keyboard if shown, otherwise
                // opens it with the current text and a setter that writes the typed result back
                // into the box.
                if (inputForm.VisibleStatus)
                {
                    inputForm.CloseFullKeyboard();
                }
                else
                {
                    var setter = new Action<string>(args =>
                    {
                        textBox.Text = args;
                    });
                    inputForm.ShowFullKeyboard(this, textBox, setter, textBox.Text);
                }
            }
        }

        /// <summary>
        /// 画线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                Rectangle firstBounds = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle lastBounds = gridRow.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // Draws a dotted dark-gray line from the left edge of the first visible cell to
                // the right edge of the last one, at the content bottom plus the post-detail row
                // height, below each row.
                e.Graphics.DrawLine(pen, new Point(firstBounds.Left, lastBounds.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(lastBounds.Right, lastBounds.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A new pen is made and disposed for every painted row.
                pen.Dispose();
            }
        }

        #region 组件设计器生成的代码         
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed container is disposed, and only on an explicit dispose; the base
            // class then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background22 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background23 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background24 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background25 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new DoubleBufferPanelX();
            this.ctvStore = new comboTree(this.components);
            this.txtKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new TouchButtonX();
            this.cbxLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateRange = new DateNoTimeMainPickerEx();
            this.reportGrid = new ReportGrid();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PagerControl();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // panelFilter
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.ctvStore);
            this.panelFilter.Controls.Add(this.txtKeyword);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.cbxLevel);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 80);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 0;
            // ctvStore
            this.ctvStore.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ctvStore.Location = new System.Drawing.Point(493, 1);
            this.ctvStore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctvStore.MinimumSize = new System.Drawing.Size(63, 0);
            this.ctvStore.Name = "ctvStore";
            this.ctvStore.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ctvStore.Size = new System.Drawing.Size(190, 29);
            this.ctvStore.TabIndex = 251;
            this.ctvStore.Text = "选择门店";
            // txtKeyword
            this.txtKeyword.BackColor = System.Drawing.Color.White;
            this.txtKeyword.Border.Class = "TextBoxBorder";
            this.txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyword.ButtonCustom.Symbol = "\uF11C";
            this.txtKeyword.ButtonCustom.Visible = true;
            this.txtKeyword.DisabledBackColor = System.Drawing.Color.White;
            this.txtKeyword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyword.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword.Location = new System.Drawing.Point(0, 40);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.PreventEnterBeep = true;
            this.txtKeyword.Size = new System.Drawing.Size(375, 29);
            this.txtKeyword.TabIndex = 17;
            this.txtKeyword.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtKeyword.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyword.WatermarkText = "会员手机号、卡号、姓名、会员编号";
            // btnQuery
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.Teal;
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(387, 40);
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
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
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
            // cbxLevel
            this.cbxLevel.DisplayMember = "Text";
            this.cbxLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLevel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxLevel.ForeColor = System.Drawing.Color.Black;
            this.cbxLevel.FormattingEnabled = true;
            this.cbxLevel.ItemHeight = 24;
            this.cbxLevel.Location = new System.Drawing.Point(707, 0);
            this.cbxLevel.Name = "cbxLevel";
            this.cbxLevel.Size = new System.Drawing.Size(160, 30);
            this.cbxLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxLevel.TabIndex = 6;
            this.cbxLevel.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxLevel.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxLevel.WatermarkText = "选择会员等级";
            // dateRange
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 1, 19, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 30);
            this.dateRange.Start = new System.DateTime(2021, 1, 19, 0, 0, 0, 0);
            this.dateRange.TabIndex = 0;
            // reportGrid
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(0, 80);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Disabled;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.Disabled;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn17);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.White;
            background5.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding5.Bottom = 3;
            padding5.Left = 3;
            padding5.Right = 3;
            padding5.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background6;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background7;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background8.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background8;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background9.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background10;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background11;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background12;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background14;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background15.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background15.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background15;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.White;
            background16.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background16.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background16;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.White;
            background17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background17.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background17;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.White;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background18;
            borderColor4.Bottom = System.Drawing.Color.DarkGray;
            borderColor4.Left = System.Drawing.Color.DarkGray;
            borderColor4.Right = System.Drawing.Color.DarkGray;
            borderColor4.Top = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor4;
            borderPattern4.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern4.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern4.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern4.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background19;
            background20.Color1 = System.Drawing.Color.White;
            background20.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background20;
            background21.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background21.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background21;
            background22.Color1 = System.Drawing.Color.White;
            background22.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background22;
            background23.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background23.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background23;
            background24.Color1 = System.Drawing.Color.White;
            background24.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background24;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background25.Color1 = System.Drawing.Color.White;
            background25.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background25;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.First;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.Disabled;
            this.reportGrid.Size = new System.Drawing.Size(942, 547);
            this.reportGrid.TabIndex = 4;
            this.reportGrid.Text = "reportGrid";
            // gridColumn14
            this.gridColumn14.DataPropertyName = "OperateTime";
            this.gridColumn14.HeaderText = "业务日期";
            this.gridColumn14.Name = "operateTime";
            this.gridColumn14.Width = 200;
            // gridColumn7
            this.gridColumn7.DataPropertyName = "TicketNo";
            this.gridColumn7.HeaderText = "业务单号";
            this.gridColumn7.Name = "ticketNo";
            this.gridColumn7.Width = 200;
            // gridColumn3
            this.gridColumn3.DataPropertyName = "ShopName";
            this.gridColumn3.HeaderText = "发生业务门店";
            this.gridColumn3.Name = "shopName";
            // gridColumn1
            this.gridColumn1.DataPropertyName = "MemberName";
            this.gridColumn1.HeaderText = "会员名称";
            this.gridColumn1.Name = "memberName";
            this.gridColumn1.Width = 120;
            // gridColumn2
            this.gridColumn2.DataPropertyName = "LevelName";
            this.gridColumn2.HeaderText = "会员等级";
            this.gridColumn2.Name = "levelName";
            // gridColumn4
            this.gridColumn4.DataPropertyName = "Mobile";
            this.gridColumn4.HeaderText = "手机号";
            this.gridColumn4.Name = "mobile";
            this.gridColumn4.Width = 140;
            // gridColumn5
            this.gridColumn5.DataPropertyName = "CardNo";
            this.gridColumn5.HeaderText = "默认卡号";
            this.gridColumn5.Name = "cardNo";
            this.gridColumn5.Width = 200;
            // gridColumn6
            this.gridColumn6.DataPropertyName = "GiftName";
            this.gridColumn6.HeaderText = "兑换礼品";
            this.gridColumn6.Name = "giftName";
            this.gridColumn6.Width = 200;
            // gridColumn8
            this.gridColumn8.DataPropertyName = "Num";
            this.gridColumn8.HeaderText = "兑换数量";
            this.gridColumn8.Name = "num";
            // gridColumn13
            this.gridColumn13.DataPropertyName = "TotalPoint";
            this.gridColumn13.HeaderText = "使用积分";
            this.gridColumn13.Name = "totalPoint";
            // gridColumn15
            this.gridColumn15.DataPropertyName = "PostWay";
            this.gridColumn15.HeaderText = "配送方式";
            this.gridColumn15.Name = "postWay";
            // gridColumn16
            this.gridColumn16.DataPropertyName = "DeliveryCode";
            this.gridColumn16.HeaderText = "提货码";
            this.gridColumn16.Name = "deliveryCode";
            // gridColumn17
            this.gridColumn17.DataPropertyName = "ReceiveAddress";
            this.gridColumn17.HeaderText = "收货地址";
            this.gridColumn17.Name = "receiveAddress";
            // gridColumn18
            this.gridColumn18.DataPropertyName = "ReceiveName";
            this.gridColumn18.HeaderText = "收货人";
            this.gridColumn18.Name = "receiveName";
            // gridColumn19
            this.gridColumn19.DataPropertyName = "ReceiveMobile";
            this.gridColumn19.HeaderText = "收货人电话";
            this.gridColumn19.Name = "receiveMobile";
            // gridColumn12
            this.gridColumn12.DataPropertyName = "WorkerNo";
            this.gridColumn12.HeaderText = "操作员";
            this.gridColumn12.Name = "workerNo";
            this.gridColumn12.Width = 120;
            // pagerControl1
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
            // VipPointExchangeDetail
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "VipPointExchangeDetail";
            this.Size = new System.Drawing.Size(942, 662);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
