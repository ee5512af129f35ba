/*
 * Shows a paged report of per-store consume and refund amounts, filtered by a date range and a
 * checked list of stores. The search button, a date change and a pager page change all go through
 * DoQuery. DoQuery reads the filters on the UI thread and runs the MemberUtils service call on a
 * background task. A continuation then formats the amounts and marshals grid and pager updates
 * back through UIControlSafeInvoke. The isSearch flag is shared between the UI thread and the
 * worker so that queries do not overlap; row painting and theme-change handling only affect
 * appearance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Utils;

namespace PELLABEX.Template.Report.Member
{
    /// <summary>
    /// Tab item with a filter panel docked at the top, a pager docked at the bottom, and the report
    /// grid filling the space between them.
    /// </summary>
    public class MemberStoreConsumesummaryControl : AbstractTabItem
    {
        public MemberStoreConsumesummaryControl()
        {
            // Must run before the subscriptions below, because it creates the button, pager and
            // grid whose events they attach to.
            InitializeComponent();
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing before adding keeps exactly one PostRenderRow subscription even if this
            // handler was already attached.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;
            RenderingBackColor();
            // Theme-change messages re-run the same colouring applied just above, so the panel and
            // grid follow the current theme.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Hands the control, the filter panel and the grid to the base class's colouring
            // overload; the remaining two arguments are passed as null and false.
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid, null, false);
        }

        /// <summary>
        /// 加载后事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer there is no runtime data, so the store list is not bound there.
            if (this.DesignMode)
            {
                return;
            }
            
            ControlExtendUtils.BindMultipleComboxList(this.ctvStore);
        }

        /// <summary>
        /// 报表的商品行试下留白线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs e)
        {
            // The cast yields null for rows that are not GridRow, and those rows get no separator.
            var renderRow = e.GridRow as DevComponents.DotNetBar.SuperGrid.GridRow;
            if (renderRow != null)
            {
                // The line spans from the left edge of the first visible cell to the right edge of
                // the last one. Its height is the last cell's bottom plus the post-detail height;
                // for example, a bottom of 100 and a post-detail height of 0 puts the line at y =
                // 100.
                Rectangle rectLeftCell = renderRow.FirstVisibleCell.ContentBounds;
                Rectangle rectRightCell = renderRow.LastVisibleCell.ContentBounds;

                System.Drawing.Pen p = new Pen(Color.DarkGray);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p,
                                    new System.Drawing.Point(rectLeftCell.Left,
                                                             rectRightCell.Bottom +
                                                             renderRow.EffectivePostDetailRowHeight),
                                    new System.Drawing.Point(rectRightCell.Right,
                                                             rectRightCell.Bottom +
                                                             renderRow.EffectivePostDetailRowHeight));
                // A new pen is created for every painted row and released here after the line is
                // drawn.
                p.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            // A new search always restarts at page 1 while keeping the pager's current page size,
            // 15 until a response overwrites it.
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// 查询操作封装
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Captured before the try block so that both the catch block and the task continuation
            // can clear the same panel.
            DevComponents.DotNetBar.SuperGrid.GridPanel panel = this.reportGrid.PrimaryGrid;
            try
            {
                // A request that arrives while another is in flight is dropped, not queued.
                if (isSearch)
                {
                    return;
                }

                // The filter values are read on the UI thread and captured by the closure, so the
                // worker only sees plain strings.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd");

                string storeIds = ControlExtendUtils.GetComboxCheckList(this.ctvStore);

                // Set on the UI thread here and cleared in the worker's finally block, so the
                // guard lifts as soon as the service call returns or throws, before the grid is
                // updated.
                isSearch = true;
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        MemberUtils memberUtils = MemberUtils.Instance;
                        MemberStoreConsumeSummmaryParam req = new MemberStoreConsumeSummmaryParam();
                        req.PageNumber = pageNum;
                        req.PageSize = pageSize;
                        req.StartTime = startDate;
                        req.EndTime = endDate;
                        req.StoreIds = storeIds;
                        // The result is a tuple: Item1 is the success flag, Item2 and Item3 are
                        // the code and message, and Item4 is the page data.
                        return memberUtils.MemberStoreConsumeSummaryRptQuery(req);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                }).ContinueWith((res) =>
                {
                    // This continuation runs off the UI thread by default, which is why every
                    // control update below goes through UIControlSafeInvoke.
                    this.CloseToastNotify(this);
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "储值卡消费查询列表异常");
                        // Skips marshalling to a control that is already disposed or has no window
                        // handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "储值卡消费查询列表异常");
                        }, true, true);
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this,"查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        
                        //数据格式化
                        data.ListData.ForEach(x =>
                        {
                            // Each amount is rewritten in place with two decimals and group
                            // separators; for example, 1234.5 becomes 1,234.50 under a culture
                            // that uses comma grouping.
                            x.ConsumeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ConsumeAmount));
                            x.ReturnAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ReturnAmount));
                        });

                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = data.ListData;
                            // All pager state comes from the server's reply, including
                            // RowsPerPage, which then sets the page size for later searches.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            //提示结果信息
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        }, true, true);
                    }
                });
            }
            catch (Exception e)
            {
                // This block catches only exceptions thrown while preparing or starting the task;
                // failures inside the task arrive through IsFaulted instead.
                panel.DataSource = null;
                LOGGER.Error(e, "储值卡消费查询列表异常");
                DialogForm.ShowAlert(this, "操作提示", "储值卡消费查询列表异常");
            }
        }

        /// <summary>
        /// 翻页事件处理
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // By the time this runs, the pager already holds the newly chosen page.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Changing the date range triggers a fresh search from page 1; the null event args are
            // ignored by the callee.
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 文本输入框触摸弹出键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var textBox = sender as DevComponents.DotNetBar.Controls.TextBoxX;

            if (textBox != null)
            {
                FullKeyboardInputForm frmFullKeyboard =
                    (FullKeyboardInputForm) Application.OpenForms["FullKeyboardInputForm"];
                if (frmFullKeyboard == null)
                {
                    frmFullKeyboard = new FullKeyboardInputForm();
                }

                if (frmFullKeyboard.VisibleStatus)
                {
                    frmFullKeyboard.CloseFullKeyboard();
                    return;
                }

                Action<string> superCallback = (args) => { textBox.Text = args; };
                frmFullKeyboard.ShowFullKeyboard(this, textBox, superCallback, textBox.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding navigator and the store picker, because
            // both were constructed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 设计器代码

        /// <summary>
        /// 设计器需要的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 =
                new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 =
                new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.storeAreaName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.storeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.storeName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.consumeAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.returnAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ctvStore = new PELLABEX.Component.comboTree(this.components);
            this.panelFilter.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.bindingNavigator)).BeginInit();
            this.SuspendLayout();
            //
            // panelFilter
            //
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int) (((byte) (221)))), ((int) (((byte) (223)))),
                ((int) (((byte) (227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.ctvStore);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1015, 41);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int) (((byte) (221)))),
                ((int) (((byte) (223)))), ((int) (((byte) (227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int) (((byte) (221)))),
                ((int) (((byte) (223)))), ((int) (((byte) (227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int) (((byte) (221)))),
                ((int) (((byte) (223)))), ((int) (((byte) (227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 9;
            //
            // btnQuery
            //
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (165)))),
                ((int) (((byte) (228)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (165)))),
                ((int) (((byte) (228)))));
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(729, 5);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int) (((byte) (48)))),
                ((int) (((byte) (165)))), ((int) (((byte) (228)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int) (((byte) (48)))),
                ((int) (((byte) (165)))), ((int) (((byte) (228)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int) (((byte) (48)))),
                ((int) (((byte) (165)))), ((int) (((byte) (228)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            //
            // dateRange
            //
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (221)))), ((int) (((byte) (223)))),
                ((int) (((byte) (227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 1, 14, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(15, 6);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2021, 1, 14, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            this.dateRange.ValueChanged +=
                new PELLABEX.Component.DateRangePickerEventHandler(this.OnDateValueChanged);
            //
            // pagerControl1
            //
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))), ((int) (((byte) (244)))),
                ((int) (((byte) (247)))));
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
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
            this.bindingNavigator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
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
            this.reportGrid.LicenseKey = "YOUR-LICENSE-KEY";
            this.reportGrid.Location = new System.Drawing.Point(0, 41);
            this.reportGrid.Name = "reportGrid";
            // 
            // 
            // 
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior =
                DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.storeAreaName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.storeNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.storeName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.consumeAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.returnAmount);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment =
                DevComponents.DotNetBar.SuperGrid.Style.Alignment
                    .MiddleLeft;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font =
                new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment =
                DevComponents.DotNetBar.SuperGrid.Style.Alignment
                    .MiddleLeft;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font =
                new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment =
                DevComponents.DotNetBar.SuperGrid.Style.Alignment
                    .MiddleLeft;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font =
                new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment =
                DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            background4.Color1 = System.Drawing.Color.FromArgb(((int) (((byte) (213)))), ((int) (((byte) (234)))),
                ((int) (((byte) (255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int) (((byte) (213)))), ((int) (((byte) (234)))),
                ((int) (((byte) (255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font =
                new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment =
                DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            background5.Color1 = System.Drawing.Color.FromArgb(((int) (((byte) (213)))), ((int) (((byte) (234)))),
                ((int) (((byte) (255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int) (((byte) (213)))), ((int) (((byte) (234)))),
                ((int) (((byte) (255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font =
                new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor =
                System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background =
                background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background =
                background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background =
                background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background =
                background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment =
                DevComponents.DotNetBar.SuperGrid.Style.Alignment
                    .MiddleLeft;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font =
                new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                    ((byte) (134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor =
                System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font =
                new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                    ((byte) (134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor =
                System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font =
                new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                    ((byte) (134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor =
                System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background =
                background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font =
                new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                    ((byte) (134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor =
                System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font =
                new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                    ((byte) (134)));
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
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern =
                DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern =
                DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor =
                System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern =
                DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor =
                System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern =
                DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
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
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background =
                background18;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment =
                DevComponents.DotNetBar.SuperGrid.Style.Alignment
                    .MiddleLeft;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font =
                new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Default;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.AllRowsAllColumns;
            this.reportGrid.Size = new System.Drawing.Size(1015, 559);
            this.reportGrid.TabIndex = 34;
            this.reportGrid.Text = "reportGrid1";
            //
            // storeAreaName
            //
            this.storeAreaName.DataPropertyName = "StoreAreaName";
            this.storeAreaName.HeaderText = "门店区域";
            this.storeAreaName.Name = "storeAreaName";
            //
            // storeNo
            //
            this.storeNo.DataPropertyName = "StoreNo";
            this.storeNo.HeaderText = "门店编码";
            this.storeNo.Name = "storeNo";
            this.storeNo.Width = 120;
            //
            // storeName
            //
            this.storeName.DataPropertyName = "StoreName";
            this.storeName.HeaderText = "门店名称";
            this.storeName.Name = "storeName";
            this.storeName.Width = 180;
            //
            // consumeAmount
            //
            this.consumeAmount.DataPropertyName = "ConsumeAmount";
            this.consumeAmount.HeaderText = "消费金额";
            this.consumeAmount.Name = "consumeAmount";
            //
            // returnAmount
            //
            this.returnAmount.DataPropertyName = "ReturnAmount";
            this.returnAmount.HeaderText = "退款金额";
            this.returnAmount.Name = "returnAmount";
            //
            // ctvStore
            //
            this.ctvStore.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ctvStore.Location = new System.Drawing.Point(502, 5);
            this.ctvStore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctvStore.MinimumSize = new System.Drawing.Size(63, 0);
            this.ctvStore.Name = "ctvStore";
            this.ctvStore.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ctvStore.Size = new System.Drawing.Size(220, 29);
            this.ctvStore.TabIndex = 142;
            this.ctvStore.Text = "选择门店";
            //
            // MemberStoreConsumesummaryControl
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "MemberStoreConsumesummaryControl";
            this.Size = new System.Drawing.Size(1015, 635);
            this.panelFilter.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.bindingNavigator)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards against overlapping queries; it is written from both the UI thread and the worker
        /// thread.
        /// </summary>
        private bool isSearch = false;
        private System.ComponentModel.IContainer components;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private PELLABEX.Component.DateNoTimeMainPickerEx dateRange;
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn storeAreaName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn storeNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn storeName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn consumeAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn returnAmount;
        /// <summary>
        /// Filled with selectable stores in OnLoad, and its checked items become the StoreIds
        /// filter.
        /// </summary>
        private comboTree ctvStore;
    }
}
