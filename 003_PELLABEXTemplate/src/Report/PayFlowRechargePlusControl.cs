/*
 * Shows a paged report of plus-member purchase records, filtered by keyword, day count, a date
 * range and optionally the current store. Every trigger (the button, Enter in either text box, a
 * date change, the store checkbox, a page change and Reload) goes through DoQuery. DoQuery runs
 * the request on a worker task and writes the result back to the grid and pager on the UI thread.
 * The isSearch flag and a one-second timer together lock the query button. It unlocks only after a
 * four-second countdown has ended and the request has finished. Rows get a light gray separator
 * line painted under them.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using NLog;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 权益流水
    /// </summary>
    public class PayFlowRechargePlusControl : Tabs.AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 定时器
        /// </summary>
        private Timer timer = new Timer();

        /// <summary>
        /// 验证码重试间隔时间
        /// </summary>
        private int seconds = 4;

        /// <summary>
        /// 是否能搜索
        /// </summary>
        private bool isSearch = true;

        /// <summary>
        /// 初始化
        /// </summary>
        public PayFlowRechargePlusControl()
        {
            // Must run first, since every control wired below is created here.
            InitializeComponent();
            //报表行格式
            this.reportGrid1.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            // Paired with the removal just above, so the row painter is attached at most once even
            // if this code runs again.
            this.reportGrid1.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);

            // Remove-then-add keeps a single CheckedChanged subscription.
            cbxBuyPlus.CheckedChanged -= OnCheckedChanged;
            cbxBuyPlus.CheckedChanged += OnCheckedChanged;

            // Theme change messages call ThemeChangeEventNotify, which recolors the panels and
            // swaps the checkbox images.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);

            // One tick per second; with seconds starting at 4, a query locks the button for at
            // least four ticks.
            timer.Interval = 1000;
            // Trace: ticks take seconds 4→3→2→1→0. At 0 the button resets only if isSearch is
            // true. While the request is still running, seconds stays 0 and the text reads
            // "搜索(0秒)" on each tick until a tick finds isSearch true.
            timer.Tick += (s, e) =>
            {
                if (seconds > 0)
                {
                    seconds--;
                }

                this.btnQuery.Text = string.Format("搜索({0}秒)", seconds);

                if (seconds == 0 && isSearch)
                {
                    this.btnQuery.Text = "搜索";
                    this.btnQuery.Enabled = true;
                    // Restores the countdown for the next query.
                    seconds = 4;
                    timer.Enabled = false;
                }
            };
            // All query triggers end in DoQuery, which applies the shared lock.
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            txtKeyWord.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtDays.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtKeyWord.ButtonCustomClick += OnTxtKeyBoardClick;
            txtDays.ButtonCustomClick += OnTxtKeyBoardClick;
        }

        /// <summary>
        /// 主题修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor(this, panelFilter, reportGrid1, null, false);
            // Dark theme uses its own checked image; any other theme uses the default one.
            cbxBuyPlus.CheckBoxImageChecked = Common.Global.Instance.Theme == PELLABEX.Entity.ThemeEnum.Dark ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
            cbxBuyPlus.CheckBoxImageUnChecked = Common.Global.Instance.Theme == PELLABEX.Entity.ThemeEnum.Dark ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;
        }

        /// <summary>
        /// 重新加载
        /// </summary>
        /// <param name="args"></param>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Only the value "1" checks the box; a missing setting defaults to "0", meaning all
            // stores.
            var showParam = Common.Global.Instance.GlobalConfigStringValue("show_only_store_plus", "0");
            cbxBuyPlus.Checked = showParam == "1";
            // If setting Checked above raised CheckedChanged, that query already started the
            // timer, and this call returns at DoQuery's guard.
            this.OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// A new date range always restarts at page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 查询操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;

            // Button, Enter and checkbox queries always fetch page 1 with the pager's current page
            // size.
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            // Requests made while a query is running or the countdown is active are dropped, not
            // queued.
            if (!isSearch || timer.Enabled)
            {
                return;
            }
            // The lock is set before the task starts, so a second trigger in the same UI turn is
            // already blocked.
            isSearch = false;
            this.btnQuery.Enabled = false;
            timer.Enabled = true;

            // Captured here so the continuation can set the grid's data source.
            GridPanel panel = this.reportGrid1.PrimaryGrid;

            try
            {
                // Inputs are read on the UI thread before the task starts, because the worker must
                // not touch controls.
                string keyword = this.txtKeyWord.Text.Trim();
                string validiteDays = this.txtDays.Text.Trim();
                string startDate = this.dpFinishDate.Start.ToString("yyyy-MM-dd");
                string endDate = this.dpFinishDate.End.ToString("yyyy-MM-dd");
                // An empty store id is sent when the checkbox is clear; the current store is sent
                // only when it is checked.
                string storeId = "";
                if (cbxBuyPlus.Checked)
                {
                    storeId = Common.Global.Instance.Authc.StoreId;
                }

                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中");
                    try
                    {
                        // The result tuple holds a success flag in Item1, two values for the alert
                        // text in Item2 and Item3, and the page data in Item4.
                        return PlusMemberRechargeOrderUtils.Instance.PayFlowRechargePlus(storeId, keyword, validiteDays, startDate, endDate, pageSize, pageNum);
                    }
                    finally
                    {
                        // In finally so that a throwing request still clears the flag; otherwise
                        // the timer would never unlock the button.
                        isSearch = true;
                    }
                }).ContinueWith(res =>
                {
                    // A faulted task is logged, the grid is cleared and an alert is shown; the
                    // button unlocks through the timer.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询plus会员购买记录异常");
                        // Invoking needs a live window handle, so UI work is skipped once the
                        // control is disposed or has no handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询plus会员购买记录异常", MessageBoxButtons.OK, null, null);
                        });
                    }
                    else
                    {
                        var response = res.Result;
                        if (response.Item1)
                        {
                            BasePagerResponseData<Object> data = response.Item4;
                            ShowToastNotify(this, "查询成功");
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                // Checked again because the control can be disposed between
                                // queuing the invoke and running it.
                                if (this.IsDisposed || !this.IsHandleCreated)
                                {
                                    return;
                                }
                                // Pager values come from the response rather than the request. For
                                // example, asking for page 3 of 15 rows and getting PageNumber 2
                                // and PageSize 20 leaves the pager showing page 2 with 20 rows.
                                panel.DataSource = data.ListData;
                                this.pagerControl1.TotalPage = data.PageCount;
                                this.pagerControl1.CurrentPage = data.PageNumber;
                                this.pagerControl1.RecordCount = data.TotalCount;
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
                                if (this.IsDisposed || !this.IsHandleCreated)
                                {
                                    return;
                                }
                                panel.DataSource = null;
                                // For example, Item2 = 500 and Item3 = "超时" show as "<500>超时"; the
                                // grid is cleared first.
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK, null, null);
                            });
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                // Catches only failures raised synchronously on the UI thread before the task
                // runs. Resetting isSearch lets the running timer unlock the button.
                isSearch = true;
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询plus会员购买记录异常");
                DialogForm.ShowAlert(this, "操作提示", "查询plus会员购买记录异常", MessageBoxButtons.OK, null, null);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Uses the page the pager has just moved to, with its current page size.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;

            DoQuery(pageNum, pageSize);
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // Queries first, then saves the choice under the key that Reload reads back.
            this.OnQueryTouchClick(sender, null);
            ConfigUtils.SaveConfig("operate_remember", "show_only_store_plus", this.cbxBuyPlus.Checked ? "1" : "0");
        }



        /// <summary>
        /// 绘制表格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Rows that are not GridRow instances get no line.
            GridRow row = e.GridRow as GridRow;
            if (null != row)
            {
                // The line runs from the left of the first visible cell to the grid's right edge,
                // at the last cell's bottom plus the post-detail height. For example, a bottom of
                // 120 and a post-detail height of 0 draw at y = 120.
                Rectangle start = row.FirstVisibleCell.ContentBounds;
                Rectangle end = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.LightGray);
                pen.DashStyle = DashStyle.Solid;
                e.Graphics.DrawLine(pen,
                new Point(start.Left, end.Bottom + row.EffectivePostDetailRowHeight),
                new Point(row.SuperGrid.Right, end.Bottom + row.EffectivePostDetailRowHeight));
                // A new pen is created and disposed for each painted row.
                pen.Dispose();
            }
        }

        /// <summary>
        /// 搜索框回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a query; other keys pass through untouched.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }


        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Works only for TextBoxX senders; any other sender is ignored.
            DevComponents.DotNetBar.Controls.TextBoxX txtValue = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (null != txtValue)
            {
                // Reuses an already open keyboard form by name, so both text boxes share one
                // keyboard window.
                FullKeyboardInputForm keyboardDlg = System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (null == keyboardDlg)
                {
                    keyboardDlg = new FullKeyboardInputForm();

                }
                // Clicking while the keyboard is shown acts as a toggle and closes it.
                if (keyboardDlg.VisibleStatus)
                {
                    keyboardDlg.CloseFullKeyboard();
                    return;
                }
                // Writes the typed text back into the box whose button opened the keyboard.
                Action<string> callback = (string args) =>
                {
                    txtValue.Text = args;
                };

                keyboardDlg.ShowFullKeyboard(this, txtValue, callback, txtValue.Text);
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; child controls are handled by the base
            // Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayFlowRechargePlusControl));
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn28 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn29 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cbxBuyPlus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDays = new PELLABEX.Component.TextBoxXEx();
            this.txtKeyWord = new PELLABEX.Component.TextBoxXEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dpFinishDate = new PELLABEX.Component.DatePickerEx();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGrid1
            // 
            this.reportGrid1.BackColor = System.Drawing.Color.White;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "YOUR-LICENSE-KEY";
            this.reportGrid1.Location = new System.Drawing.Point(0, 80);
            this.reportGrid1.Name = "reportGrid1";
            // 
            // reportGrid1.PrimaryGrid
            // 
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            ((DevComponents.DotNetBar.SuperGrid.GridTextRow)(this.reportGrid1.PrimaryGrid.Caption)).RowHeight = 35;
            ((DevComponents.DotNetBar.SuperGrid.GridTextRow)(this.reportGrid1.PrimaryGrid.Caption)).Text = "";
            ((DevComponents.DotNetBar.SuperGrid.GridTextRow)(this.reportGrid1.PrimaryGrid.Caption)).Visible = false;
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn28);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn29);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = ((DevComponents.DotNetBar.SuperGrid.Style.LinePattern)(-2));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.ActiveCell;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.MultiSelect = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.SelectCells;
            this.reportGrid1.Size = new System.Drawing.Size(942, 547);
            this.reportGrid1.TabIndex = 37;
            this.reportGrid1.Text = "reportGrid1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "operateTime";
            this.gridColumn5.HeaderText = "购买时间";
            this.gridColumn5.Name = "operateTime";
            this.gridColumn5.Width = 200;
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "storeName";
            this.gridColumn10.HeaderText = "购买门店名称";
            this.gridColumn10.Name = "storeName";
            this.gridColumn10.Width = 150;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "memberName";
            this.gridColumn23.HeaderText = "会员姓名";
            this.gridColumn23.Name = "memberName";
            this.gridColumn23.Width = 150;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "mobile";
            this.gridColumn1.HeaderText = "手机号";
            this.gridColumn1.Name = "mobile";
            this.gridColumn1.Width = 150;
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "plusDetailNo";
            this.gridColumn27.HeaderText = "权益详情编号";
            this.gridColumn27.Name = "plusDetailNo";
            this.gridColumn27.Width = 120;
            // 
            // gridColumn28
            // 
            this.gridColumn28.DataPropertyName = "plusDetailName";
            this.gridColumn28.HeaderText = "权益详情名称";
            this.gridColumn28.Name = "plusDetailName";
            this.gridColumn28.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "saleAmount";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn6.HeaderText = "售价金额";
            this.gridColumn6.Name = "saleAmount";
            // 
            // gridColumn29
            // 
            this.gridColumn29.DataPropertyName = "paidAmount";
            this.gridColumn29.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn29.HeaderText = "实付金额";
            this.gridColumn29.Name = "paidAmount";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "validiteDays";
            this.gridColumn9.HeaderText = "会员天数";
            this.gridColumn9.Name = "validiteDays";
            this.gridColumn9.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "programmeName";
            this.gridColumn8.HeaderText = "方案名称";
            this.gridColumn8.Name = "programmeName";
            this.gridColumn8.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "programmeNo";
            this.gridColumn4.HeaderText = "方案编号";
            this.gridColumn4.Name = "programmeNo";
            this.gridColumn4.Width = 220;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "startDate";
            this.gridColumn2.HeaderText = "生效开始时间";
            this.gridColumn2.Name = "startDate";
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "endDate";
            this.gridColumn3.HeaderText = "生效结束时间";
            this.gridColumn3.Name = "endDate";
            this.gridColumn3.Width = 200;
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
            this.pagerControl1.Location = new System.Drawing.Point(0, 627);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(942, 35);
            this.pagerControl1.TabIndex = 36;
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
            this.bindingNavigator.Location = new System.Drawing.Point(128, 0);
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
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cbxBuyPlus);
            this.panelFilter.Controls.Add(this.txtDays);
            this.panelFilter.Controls.Add(this.txtKeyWord);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dpFinishDate);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 80);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 4;
            // 
            // cbxBuyPlus
            // 
            // 
            // 
            // 
            this.cbxBuyPlus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxBuyPlus.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("cbxBuyPlus.CheckBoxImageChecked")));
            this.cbxBuyPlus.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("cbxBuyPlus.CheckBoxImageUnChecked")));
            this.cbxBuyPlus.FocusCuesEnabled = false;
            this.cbxBuyPlus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxBuyPlus.Location = new System.Drawing.Point(527, -1);
            this.cbxBuyPlus.Name = "cbxBuyPlus";
            this.cbxBuyPlus.Size = new System.Drawing.Size(215, 30);
            this.cbxBuyPlus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBuyPlus.TabIndex = 48;
            this.cbxBuyPlus.Tag = "";
            this.cbxBuyPlus.Text = "只显示本店购买的plus会员";
            // 
            // txtDays
            // 
            this.txtDays.BackColor = System.Drawing.Color.AliceBlue;
            this.txtDays.BackColor1 = System.Drawing.Color.White;
            this.txtDays.BorderColor = System.Drawing.Color.White;
            this.txtDays.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDays.Location = new System.Drawing.Point(212, 38);
            this.txtDays.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(160, 30);
            this.txtDays.TabIndex = 36;
            this.txtDays.WatermarkColor = System.Drawing.Color.Black;
            this.txtDays.WatermarkText = "购买天数";
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.BackColor = System.Drawing.Color.AliceBlue;
            this.txtKeyWord.BackColor1 = System.Drawing.Color.White;
            this.txtKeyWord.BorderColor = System.Drawing.Color.White;
            this.txtKeyWord.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyWord.Location = new System.Drawing.Point(19, 38);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Size = new System.Drawing.Size(160, 30);
            this.txtKeyWord.TabIndex = 32;
            this.txtKeyWord.WatermarkColor = System.Drawing.Color.Black;
            this.txtKeyWord.WatermarkText = "手机号、姓名";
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
            this.btnQuery.Location = new System.Drawing.Point(424, 39);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 29);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 2;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 11;
            this.btnQuery.Text = "搜索";
            // 
            // dpFinishDate
            // 
            this.dpFinishDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dpFinishDate.DayTitle = "今天";
            this.dpFinishDate.End = new System.DateTime(2021, 12, 24, 23, 59, 59, 0);
            this.dpFinishDate.ForeColor = System.Drawing.Color.Black;
            this.dpFinishDate.Location = new System.Drawing.Point(0, 0);
            this.dpFinishDate.Name = "dpFinishDate";
            this.dpFinishDate.ShowTitle = true;
            this.dpFinishDate.Size = new System.Drawing.Size(480, 29);
            this.dpFinishDate.Start = new System.DateTime(2021, 12, 24, 0, 0, 0, 0);
            this.dpFinishDate.TabIndex = 0;
            // 
            // PayFlowRechargePlusControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportGrid1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelFilter);
            this.Name = "PayFlowRechargePlusControl";
            this.Size = new System.Drawing.Size(942, 662);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the date range, keyword box, days box, store checkbox and query button, docked
        /// above the grid.
        /// </summary>
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private PELLABEX.Component.DatePickerEx dpFinishDate;
        /// <summary>
        /// Columns bind to properties of each ListData item by DataPropertyName, since
        /// AutoGenerateColumns is off.
        /// </summary>
        private PELLABEX.Component.ReportGrid reportGrid1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn27;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn28;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn29;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        /// <summary>
        /// RowsPerPage starts at 15, then follows the page size returned by each successful query.
        /// </summary>
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private PELLABEX.Component.TextBoxXEx txtKeyWord;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private PELLABEX.Component.TextBoxXEx txtDays;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxBuyPlus;

    }
}
