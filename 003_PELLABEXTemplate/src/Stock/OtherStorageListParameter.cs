/*
 * Lists other-storage tickets for one direction, outbound or inbound as held in _ticketType, in a
 * paged grid, and lets the user add, edit, delete and confirm them. Reload sets the direction and
 * fills the reason filter, then RefreshUi runs DoQuery. DoQuery reads the filter controls on the
 * UI thread, fetches one page through StockUtils on a background task, and marshals the result
 * back into the grid and pager. The search button, filter changes and paging all lead to DoQuery,
 * and _querySeq lets only the newest query touch the screen. Edit, delete and confirm find the
 * selected ticket through the hidden id column; delete and confirm act only when its Status is 0.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    public class OtherStorageListParameter : AbstractTabItem
    {

        private IContainer components;
        private DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbReason;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbConfirmStatus;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTicketNo;
        /// <summary>
        /// Confirm button; OnConfirmTouchClick disables it while a confirm runs, and Reload enables
        /// it again.
        /// </summary>
        private TouchButtonX touchButtonX5;
        private TouchButtonX touchButtonX4;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX1;
        /// <summary>
        /// Date filter; OnLoad sets it to a 30-day window and DoQuery sends its Start and End as
        /// "yyyy-MM-dd HH:mm:ss" strings.
        /// </summary>
        private DatePickerEx dateRange;
        private SuperGridControl superGridControl1;
        /// <summary>
        /// Pager whose CurrentPage and RowsPerPage feed RefreshUi; a successful query overwrites
        /// all four of its counters with the server's values.
        /// </summary>
        private PagerControl pagerControl1;
        private GridColumn gridColumn27;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn2;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        private GridColumn gridColumn3;

        /// <summary>
        /// Data source for cmbConfirmStatus. DoQuery turns the second and third entries into 0 and
        /// 1; the first entry falls to the default branch and becomes -1, which means no status
        /// filter.
        /// </summary>
        private string[] _status = new string[] { "全部审核状态", "未审核", "已审核" };
        /// <summary>
        /// Direction of the tickets shown; it selects the title, the reason parameter group, and
        /// which StockUtils list, delete and update calls are used.
        /// </summary>
        private OtherStorageTypeEnum _ticketType = OtherStorageTypeEnum.Out;
        /// <summary>
        /// Counts DoQuery calls; each query captures its own number, and a result whose number no
        /// longer matches is dropped, so a slow older query cannot overwrite a newer one.
        /// </summary>
        private int _querySeq;

        public OtherStorageListParameter()
        {
            InitializeComponent();
            // This title is provisional; Reload replaces it with a fixed text chosen by
            // _ticketType.
            reportTopControl1.Title = _ticketType.Name();
            reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();
            // Re-applies the theme colours each time a theme-change message arrives.
            Common.EventsManager.MsgEvent.Receive(Common.Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Base-class theming for the whole control and the grid, then the two panels get their
            // colours from the current theme's Common group.
            this.RenderingBackColor(this, null, null, this.superGridControl1, false);

            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "back_color");


            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "module_back_color");
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (base.DesignMode)
            {
                return;
            }
            // End of the window is today at 23:59:59 and start is midnight 30 days earlier, so the
            // default range covers today plus the 30 days before it.
            DateTime end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            DateTime start = end.Date.AddDays(-30);
            dateRange.Start = start;
            dateRange.End = end;
            dateRange.RefereshTimeText();
            this.cmbConfirmStatus.DataSource = _status;
            // Handlers are attached only after the date range and status list have their first
            // values, so those first assignments do not start queries through these handlers.
            this.dateRange.ValueChanged += this.OnDateValueChanged;
            this.cmbConfirmStatus.SelectedValueChanged += this.OnConfirmStatusSelectedValueChanged;
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, returns to the stock report menu inside the parent panel.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.StockReportPanel);
        }

        public override void RefreshUi()
        {
            // Re-queries the page the pager is showing, keeping its page size; the search button
            // instead starts again from page 1.
            int pageIndex = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageIndex, pageSize);
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            if (args != null)
            {
                // The argument's text is parsed as an OtherStorageTypeEnum name. If parsing fails,
                // TryParse sets ticketType to the enum's zero value, so the Out initializer above
                // does not survive a failed parse.
                string strOtherStorageTypeEnum = args.ToString();
                OtherStorageTypeEnum ticketType = OtherStorageTypeEnum.Out;
                Enum.TryParse(strOtherStorageTypeEnum, out ticketType);
                _ticketType = ticketType;
            }

            if (_ticketType == OtherStorageTypeEnum.Out)
            {
                this.reportTopControl1.Title = "其他出库";
            }
            else
            {
                this.reportTopControl1.Title = "其他入库";
            }

            // Enables the confirm button again in case it was left disabled.
            touchButtonX5.Enabled = true;
            // Outbound tickets read reasons from the "stockOutType" group and inbound from
            // "stockInType".
            List<Baseparameter> detailReasonList =
                PELLABEX.Core.Utils.BaseParameterUtils.GetDetailReason(_ticketType == OtherStorageTypeEnum.Out ? "stockOutType" : "stockInType");
            if (detailReasonList != null)
            {
                // The placeholder goes into the result of ObjectUtils.Copy, not into the list
                // GetDetailReason returned. Its empty Code makes the first choice send an empty
                // reason, meaning all reasons; when the list is null the combo is unbound and the
                // reason read in DoQuery is null.
                detailReasonList = ObjectUtils.Copy<List<Entity.Baseparameter>>(detailReasonList);
                Baseparameter falgBaseparameter = new Baseparameter();
                falgBaseparameter.Code = string.Empty;
                falgBaseparameter.Name = "全部原因";
                falgBaseparameter.Id = string.Empty;
                detailReasonList.Insert(0, falgBaseparameter);
            }
            this.cmbReason.DataSource = detailReasonList;
            this.cmbReason.DisplayMember = "name";
            this.cmbReason.ValueMember = "code";
            // Runs a query at once with the new direction and reason list.
            this.RefreshUi();
        }

        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (_ticketType == OtherStorageTypeEnum.Out)
            {
                // The add screen opens under a different menu item for each direction; both are
                // called in Add mode with no ticket.
                var addUi = CacheManager.ShowOtherItem<OtherStorageAddParameter>(this, MainMenuItem.StockReportPanel_OtherStorageOut_Add);
                addUi.RefreshUi(ADUQEnum.Add, _ticketType, null);
            }
            else
            {
                var addUi = CacheManager.ShowOtherItem<OtherStorageAddParameter>(this, MainMenuItem.StockReportPanel_OtherStorage_Add);
                addUi.RefreshUi(ADUQEnum.Add, _ticketType, null);
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            // A new search always starts at page 1 with the current page size.
            this.DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            string tips = _ticketType == OtherStorageTypeEnum.Out ? "其他出库单" : "其他入库单";

            GridPanel panel = this.superGridControl1.PrimaryGrid;
            try
            {
                // All filter values are read here, on the UI thread, before the task starts,
                // because the task body runs off the UI thread and must not touch these controls.
                var ticketNo = this.txtTicketNo.Text.Trim();
                var confirmStatusName = this.cmbConfirmStatus.SelectedValue as string;
                var confirmStatus = -1;
                switch (confirmStatusName)
                {
                    case "未审核":
                        confirmStatus = 0;
                        break;
                    case "已审核":
                        confirmStatus = 1;
                        break;
                    default:
                        confirmStatus = -1;
                        break;
                }

                var startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                var endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                var reason = this.cmbReason.SelectedValue as string;
                // Increments before the task starts; every continuation compares this captured seq
                // with the field again on the UI thread.
                int seq = ++_querySeq;

                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中");
                    if (_ticketType == OtherStorageTypeEnum.Out)
                    {
                        // Item1 of the returned tuple marks success, Item2 and Item3 hold a code
                        // and message shown on failure, and Item4 holds the page data.
                        return StockUtils.Instance.OtherStorageOutTicketLists(ticketNo, confirmStatus, reason, pageNum, pageSize, startDate, endDate);
                    }
                    return StockUtils.Instance.OtherStorageTicketLists(ticketNo, confirmStatus, reason, pageNum, pageSize, startDate, endDate);
                }).ContinueWith((res) =>
                {
                    // A fault in the query task is logged with its exception, the grid is
                    // cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        // The log entry is written even when the control is gone; only the UI work
                        // is skipped.
                        this.LOGGER.Error(res.Exception, string.Format("查询{0}列表异常", tips));
                        // The result may arrive after the control was closed or before it has a
                        // window handle, and invoking onto it then is skipped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            if (seq != _querySeq)
                            {
                                return;
                            }
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("查询{0}列表异常", tips), MessageBoxButtons.OK);
                        });
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            if (seq != _querySeq)
                            {
                                return;
                            }
                            // The grid and pager both take the server's values, so paging past the
                            // last page is corrected by the PageNumber and PageCount that come
                            // back.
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
                            if (seq != _querySeq)
                            {
                                return;
                            }
                            panel.DataSource = null;
                            // Server failure: shown as "<code>message" from Item2 and Item3, and
                            // the grid is cleared.
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception exception)
            {
                // Only covers errors thrown while building the query or starting the task; errors
                // inside the task reach the IsFaulted branch above.
                panel.DataSource = null;
                this.LOGGER.Error(exception, string.Format("查询{0}列表异常", tips));
                DialogForm.ShowAlert(this, "操作提示", string.Format("查询{0}列表异常", tips), MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Page changes re-query using the pager's new CurrentPage.
            this.RefreshUi();
        }

        private void OnCellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // Double-clicking a row does the same as the edit button.
            this.OnEditTouchClick(sender, null);
        }

        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            GridPanel panel = this.superGridControl1.PrimaryGrid;
            GridRow row = panel.ActiveRow as GridRow;
            if (row != null)
            {
                // The ticket object comes from the bound list, matched on the value in the hidden
                // "id" column, not from the row cells; if the grid holds another type nothing
                // happens.
                var lists = panel.DataSource as List<OtherStorageTicketLists>;
                if (lists != null)
                {
                    var id = row.Cells["id"].Value as string;
                    var ticket = lists.Where(x => x.Id.Equals(id)).FirstOrDefault();
                    if (ticket != null)
                    {
                        // Any ticket opens here; Status 0 opens it for update, any other status
                        // opens it read-only in Query mode.
                        OtherStorageAddParameter next = CacheManager.ShowOtherItem<OtherStorageAddParameter>(this, MainMenuItem.StockReportPanel_OtherStorageOut_Add);
                        if (ticket.Status != 0)
                        {
                            next.RefreshUi(ADUQEnum.Query, _ticketType, ticket);
                        }
                        else
                        {
                            next.RefreshUi(ADUQEnum.Update, _ticketType, ticket);
                        }
                    }
                }
            }
            else
            {
                this.ShowToastNotify(this, "请选择要编辑的单据");
            }
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.RefreshUi();
        }

        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshUi();
        }

        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            string tips = _ticketType == OtherStorageTypeEnum.Out ? "其他出库单" : "其他入库单";
            GridPanel panel = this.superGridControl1.PrimaryGrid;
            GridRow row = panel.ActiveRow as GridRow;
            if (row != null)
            {
                var lists = panel.DataSource as List<OtherStorageTicketLists>;
                if (lists != null)
                {
                    var id = row.Cells["id"].Value as string;
                    // The ticket number comes from the "no" column and is only used in the prompt
                    // and result messages.
                    var no = row.Cells["no"].Value as string;
                    var ticket = lists.Where(x => x.Id.Equals(id)).FirstOrDefault();
                    if (ticket != null)
                    {
                        // Only tickets with Status 0 may be deleted; others get a toast and no
                        // request is sent.
                        if (ticket.Status != 0)
                        {
                            this.ShowToastNotify(this, "只有新建状态的单据才可以删除");
                            return;
                        }

                        if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要删除{0}<{1}>?", tips, no)))
                        {
                            Tuple<bool, int, string> response = null;
                            if (_ticketType == OtherStorageTypeEnum.Out)
                            {
                                // The delete call runs on the UI thread and blocks until it
                                // returns; on success the current page is queried again.
                                response = StockUtils.Instance.OtherStorageOutTicketDelete(id);
                            }
                            else
                            {
                                response = StockUtils.Instance.OtherStorageTicketDelete(id);
                            }

                            if (response != null && response.Item1)
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>删除成功!", no), MessageBoxButtons.OK);
                                this.RefreshUi();
                            }
                            else
                            {
                                // A null response gets a generic failure text; otherwise the
                                // server's code and message are shown.
                                DialogForm.ShowAlert(this, "操作提示", response != null ? string.Format("<{0}>{1}", response.Item2, response.Item3) : string.Format("单据<{0}>删除失败!", no), MessageBoxButtons.OK);
                            }
                        }
                    }
                }
            }
            else
            {
                this.ShowToastNotify(this, "请选择要删除的单据");
            }
        }

        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Disabled before any checks; the finally block enables it again on every path,
            // including the early return for a confirmed ticket.
            touchButtonX5.Enabled = false;
            try
            {
                string opName = "审核";
                string tips = _ticketType == OtherStorageTypeEnum.Out ? "其他出库单" : "其他入库单";
                GridPanel panel = this.superGridControl1.PrimaryGrid;
                GridRow row = panel.ActiveRow as GridRow;
                if (row != null)
                {
                    var lists = panel.DataSource as List<OtherStorageTicketLists>;
                    if (lists != null)
                    {
                        var id = row.Cells["id"].Value as string;
                        var no = row.Cells["no"].Value as string;
                        var ticket = lists.Where(x => x.Id.Equals(id)).FirstOrDefault();
                        if (ticket != null)
                        {
                            if (ticket.Status != 0)
                            {
                                this.ShowToastNotify(this, "只有新建状态的单据才可以审核");
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要" + opName + "{0}<{1}>?", tips, no)))
                            {
                                Tuple<bool, int, string> response = null;
                                if (_ticketType == OtherStorageTypeEnum.Out)
                                {
                                    // Sends status 1, the same value DoQuery uses to filter
                                    // confirmed tickets.
                                    response = StockUtils.Instance.OtherStorageOutTicketUpdate(id, 1);
                                }
                                else
                                {
                                    response = StockUtils.Instance.OtherStorageTicketUpdate(id, 1);
                                }

                                if (response.Item1)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>" + opName + "成功!", no), MessageBoxButtons.OK);
                                    this.RefreshUi();
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                                }
                            }
                        }
                    }
                }
                else
                {
                    this.ShowToastNotify(this, "请选择要" + opName + "的单据");
                }
            }
            finally
            {
                touchButtonX5.Enabled = true;
            }

        }

        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            // Reuses a keyboard form already open under that name, or creates one. A second click
            // while it is visible closes it instead.
            var fullKeyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (fullKeyboardInputForm == null)
            {
                fullKeyboardInputForm = new FullKeyboardInputForm();
            }
            if (fullKeyboardInputForm.VisibleStatus)
            {
                fullKeyboardInputForm.CloseFullKeyboard();
            }
            else
            {
                Action<string> inputCompleteAction = delegate (string args)
                {
                    // The text typed on the on-screen keyboard replaces the ticket number box's
                    // content.
                    this.txtTicketNo.Text = args;
                };
                fullKeyboardInputForm.ShowFullKeyboard(this, this.txtTicketNo, inputCompleteAction, this.txtTicketNo.Text);
            }
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// The grid column Names "id" and "no" are the keys OnEditTouchClick, OnDeleteTouchClick
        /// and OnConfirmTouchClick read from the active row, and the "id" column is hidden. The
        /// pager starts at page 1 with 15 rows, and its page-change event calls RefreshUi.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbReason = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbConfirmStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTicketNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.touchButtonX5 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX4 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX3 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelFilter.Controls.Add(this.cmbReason);
            this.panelFilter.Controls.Add(this.cmbConfirmStatus);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.touchButtonX5);
            this.panelFilter.Controls.Add(this.touchButtonX4);
            this.panelFilter.Controls.Add(this.touchButtonX3);
            this.panelFilter.Controls.Add(this.touchButtonX2);
            this.panelFilter.Controls.Add(this.touchButtonX1);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 132);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 5;
            // 
            // cmbReason
            // 
            this.cmbReason.DisplayMember = "Text";
            this.cmbReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReason.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbReason.ForeColor = System.Drawing.Color.Black;
            this.cmbReason.FormattingEnabled = true;
            this.cmbReason.ItemHeight = 24;
            this.cmbReason.Location = new System.Drawing.Point(679, 3);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(160, 30);
            this.cmbReason.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.cmbReason.TabIndex = 84;
            this.cmbReason.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbReason.WatermarkText = "原因";
            // 
            // cmbConfirmStatus
            // 
            this.cmbConfirmStatus.DisplayMember = "Text";
            this.cmbConfirmStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConfirmStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfirmStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbConfirmStatus.ForeColor = System.Drawing.Color.Black;
            this.cmbConfirmStatus.FormattingEnabled = true;
            this.cmbConfirmStatus.ItemHeight = 24;
            this.cmbConfirmStatus.Location = new System.Drawing.Point(497, 1);
            this.cmbConfirmStatus.Name = "cmbConfirmStatus";
            this.cmbConfirmStatus.Size = new System.Drawing.Size(160, 30);
            this.cmbConfirmStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.cmbConfirmStatus.TabIndex = 68;
            this.cmbConfirmStatus.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbConfirmStatus.WatermarkText = "审核状态";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(0, 40);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(268, 29);
            this.txtTicketNo.TabIndex = 52;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTicketNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "单据编号";
            this.txtTicketNo.ButtonCustomClick += new System.EventHandler(this.OnTicketNoKeyBoardClick);
            // 
            // touchButtonX5
            // 
            this.touchButtonX5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.KeyCode = "";
            this.touchButtonX5.Location = new System.Drawing.Point(575, 82);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Size = new System.Drawing.Size(100, 40);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.touchButtonX5.Style.BorderWidth = 2;
            this.touchButtonX5.Style.CornerDiameter = 4;
            this.touchButtonX5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 36;
            this.touchButtonX5.Text = "审核";
            this.touchButtonX5.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnConfirmTouchClick);
            // 
            // touchButtonX4
            // 
            this.touchButtonX4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.KeyCode = "";
            this.touchButtonX4.Location = new System.Drawing.Point(420, 82);
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.Size = new System.Drawing.Size(100, 40);
            this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.touchButtonX4.Style.BorderWidth = 2;
            this.touchButtonX4.Style.CornerDiameter = 4;
            this.touchButtonX4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX4.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0F;
            this.touchButtonX4.TabIndex = 32;
            this.touchButtonX4.Text = "删除";
            this.touchButtonX4.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDeleteTouchClick);
            // 
            // touchButtonX3
            // 
            this.touchButtonX3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.KeyCode = "";
            this.touchButtonX3.Location = new System.Drawing.Point(265, 82);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Size = new System.Drawing.Size(100, 40);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.touchButtonX3.Style.BorderWidth = 2;
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 28;
            this.touchButtonX3.Text = "修改";
            this.touchButtonX3.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnEditTouchClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "";
            this.touchButtonX2.Location = new System.Drawing.Point(730, 82);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new System.Drawing.Size(100, 40);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.touchButtonX2.Style.BorderWidth = 2;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 24;
            this.touchButtonX2.Text = "搜索";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(110, 82);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(100, 40);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.touchButtonX1.Style.BorderWidth = 2;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 15;
            this.touchButtonX1.Text = "新增";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAddTouchClick);
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2020, 12, 30, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2020, 12, 30, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(10, 142);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background4;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background5;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstCell;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.StartWithClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.SelectAll;
            this.superGridControl1.Size = new System.Drawing.Size(942, 498);
            this.superGridControl1.TabIndex = 19;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.OnCellDoubleClick);
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "Id";
            this.gridColumn27.HeaderText = "单据ID";
            this.gridColumn27.Name = "id";
            this.gridColumn27.Visible = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn15.DataPropertyName = "No";
            this.gridColumn15.HeaderText = "单号";
            this.gridColumn15.Name = "no";
            this.gridColumn15.Width = 240;
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.DataPropertyName = "WarehouseNo";
            this.gridColumn3.HeaderText = "仓库编码";
            this.gridColumn3.Name = "warehouseNo";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.DataPropertyName = "WarehouseName";
            this.gridColumn2.HeaderText = "仓库名称";
            this.gridColumn2.Name = "warehouseName";
            this.gridColumn2.Width = 180;
            // 
            // gridColumn16
            // 
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn16.DataPropertyName = "StatusStr";
            this.gridColumn16.HeaderText = "审核状态";
            this.gridColumn16.Name = "status";
            // 
            // gridColumn22
            // 
            this.gridColumn22.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn22.DataPropertyName = "SetMan";
            this.gridColumn22.HeaderText = "制单人";
            this.gridColumn22.Name = "setMan";
            // 
            // gridColumn23
            // 
            this.gridColumn23.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn23.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn23.DataPropertyName = "SetDateStr";
            this.gridColumn23.HeaderText = "制单时间";
            this.gridColumn23.Name = "setDateStr";
            this.gridColumn23.Width = 180;
            // 
            // gridColumn24
            // 
            this.gridColumn24.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn24.DataPropertyName = "ConfirmUser";
            this.gridColumn24.HeaderText = "审核人";
            this.gridColumn24.Name = "confirmUser";
            // 
            // gridColumn25
            // 
            this.gridColumn25.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn25.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn25.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn25.DataPropertyName = "ConfirmDateStr";
            this.gridColumn25.HeaderText = "审核时间";
            this.gridColumn25.Name = "confirmDateStr";
            this.gridColumn25.Width = 180;
            // 
            // gridColumn26
            // 
            this.gridColumn26.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn26.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn26.DataPropertyName = "Description";
            this.gridColumn26.HeaderText = "备注";
            this.gridColumn26.Name = "description";
            this.gridColumn26.Width = 180;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 690);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(962, 35);
            this.pagerControl1.TabIndex = 23;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl1.TabIndex = 43;
            this.reportTopControl1.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2010;
            this.panelMain.Controls.Add(this.superGridControl1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 650);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // OtherStorageListParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "OtherStorageListParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
