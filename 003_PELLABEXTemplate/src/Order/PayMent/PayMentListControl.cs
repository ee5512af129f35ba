/*
 * Shows a paged, filterable list of payment orders (缴款单) and lets the user add, edit, delete and
 * audit them. DoQuery collects the filters from the date pickers, amount boxes, ticket box and
 * audit combo. It calls SaleUtils.PayMentOrderList on a background task and hands the reformatted
 * rows and paging data to the grid and pager through UIControlSafeInvoke. Pager clicks, date and
 * status changes, Reload and a successful delete or audit all re-run the query at the pager's
 * current page, while the search button starts again from page 1. Edit, delete and audit find the
 * record through the selected row's hidden "id" cell and check its display status.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Sales;
using PELLABEX.Template.Order;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Order.PayMent
{
    /// <summary>
    /// 缴款单管理页面
    /// </summary>
    public class PayMentListControl : AbstractTabItem
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        private AskGoodsTypeEnum _askType;

        /// <summary>
        /// Designer container; Dispose releases it, along with the components registered in it such
        /// as txtTicketNo.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX panelFilter;
        private DatePickerEx dateRange;
        private TouchButtonX btnSave;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAudit;
        private TouchButtonX btnQuery;
        private TouchButtonX btnUpdate;
        private TouchButtonX btnDelete;
        private TouchButtonX btnAudit;
        private SuperGridControl superGridControl1;
        private GridColumn gridColumn27;
        private GridColumn tradeNo;
        private GridColumn gridColumn16;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn21;
        private GridColumn setMan;
        private GridColumn setDate;
        private GridColumn confirmUser;
        private GridColumn confirmDate;
        private GridColumn gridColumn26;
        private TextBoxEx2 txtTicketNo;
        private DoubleBufferPanelX panelMain;
        private GridColumn storeNo;
        private DateNoTimeMainPickerEx dtSals;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private NumericTextBox txtMinAmount;
        private DevComponents.DotNetBar.LabelX labelX1;
        private NumericTextBox txtMaxAmount;
        private ReportTopControl reportTopControl1;
        private PagerControl pagerControl1;

        /// <summary>
        /// 审核状态
        /// </summary>
        private String[] _status = new string[] { "全部审核状态", "未审核", "已审核" };

        #region 视图

        /// <summary>
        /// InitializeComponent must run first, because every control field used below is created
        /// there.
        /// </summary>
        public PayMentListControl()
        {
            this.InitializeComponent();

            this.reportTopControl1.Title = "缴款单";

            this.reportTopControl1.BackToClick += new System.EventHandler(this.BackToTouchClick);

            this.RenderingBackColor();

            // Subscribes to the theme-change message so the panel colours are applied again each
            // time the theme switches.
            EventsManager.MsgEvent.Receive(Common.Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);

            //注册金额框的事件
            txtMinAmount.ButtonCustomClick += ButtonCustomClick;
            // Both amount boxes share one handler, which uses the sender to decide which box the
            // on-screen keypad edits.
            txtMaxAmount.ButtonCustomClick += ButtonCustomClick;

            //注册分页控件页码切换的处理事件
            this.pagerControl1.PageChangeWithObject += pagerControl1_PageChangeWithObject;
        }

        /// <summary>
        /// 点击分页控件返回当前页并查询数据
        /// </summary>
        /// <param name="obj"></param>
        private void pagerControl1_PageChangeWithObject(object obj)
        {
            // Re-queries the page the pager has just moved to, keeping the current page size.
            var pageNum = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 文字框自定义符号操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonCustomClick(object sender, EventArgs e)
        {
            
            // The handler is attached only to NumericTextBox instances, so any other sender does
            // nothing.
            NumericTextBox textBox = sender as NumericTextBox;
            if (textBox != null)
            {
                // Reuses a NumericDialogForm that is already open, found by form name, and creates
                // a new one only when none is open.
                NumericDialogForm dialogForm = (NumericDialogForm)System.Windows.Forms.Application.OpenForms["NumericDialogForm"];
                if (dialogForm == null)
                {
                    dialogForm = new NumericDialogForm();
                }
                // Each key name from the keypad is turned into an edit of the target box's text.
                Action<string> callback = key =>
                {
                    switch (key)
                    {
                        case "clear":
                            // Clear sets the box to "0" rather than leaving it empty.
                            textBox.Text = "0";
                            break;
                        case "back":
                            if (textBox.Text.Length > 0)
                            {
                                // Backspace drops the last character, so "12.5" becomes "12."; an
                                // empty box is left as it is.
                                textBox.Text = textBox.Text.Substring(0, textBox.Text.Length - 1);
                            }
                            break;
                        // The period key arrives as "oem_period" and is mapped to a decimal point.
                        case "oem_period":
                            textBox.Text += ".";
                            break;
                        default:
                            textBox.Text += key;
                            break;
                    }
                };

                // Opens the keypad over this control, with the callback bound to the clicked box.
                dialogForm.ShowFullKeyboard(this, textBox, callback, "");
            }
        }

        #endregion

        #region 主题背景色变换

        protected void ThemeChangeEventNotify(object sender, Common.EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 主题背景变化
        /// </summary>
        public void RenderingBackColor()
        {
            // Applies the shared colouring for the control and grid, then sets the two panels to
            // skin colours from the current theme.
            this.RenderingBackColor(this, null, null, this.superGridControl1, false);

            // The canvas and both gradient stops get the same colour, so the main panel paints as
            // a flat fill.
            this.panelMain.CanvasColor = Common.SkinConfig.Instance.GetColor(Common.Global.Instance.Theme, ThemeGroupEnum.CashierMenu, "back_color");
            this.panelMain.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierMenu, "back_color");
            this.panelMain.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierMenu, "back_color");

            // The filter panel uses the separate module_back_color key so it stands out from the
            // main background.
            this.panelFilter.CanvasColor = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierMenu, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierMenu, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierMenu, "module_back_color");
        }

        #endregion

        /// <summary>
        /// 控件加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the date setup and event wiring below are skipped.
            if (this.DesignMode)
            {
                return;
            }

            Int32 currentYear = System.DateTime.Now.Year;
            Int32 currentMonth = System.DateTime.Now.Month;
            Int32 currentDay = System.DateTime.Now.Day;

            // End of the creation-time filter is today at 23:59:59.
            DateTime date_end = new DateTime(currentYear, currentMonth, currentDay, 23, 59, 59);
            // Start is midnight 30 days earlier, so the default range covers today plus the 30
            // previous days, 31 calendar days in all.
            DateTime date_start = date_end.Date.AddDays(-30);
            this.dateRange.Start = date_start;
            this.dateRange.End = date_end;
            this.dateRange.RefereshTimeText();
            // The combo is bound to _status before its change handler is attached, so this binding
            // does not start a query.
            this.cmbAudit.DataSource = this._status;

            // The handlers are attached only after the defaults are set, so the default values
            // above do not each start a query.
            this.dateRange.ValueChanged += OnDateValueChanged;
            this.dtSals.ValueChanged += OnDateValueChanged;
            this.cmbAudit.SelectedValueChanged += OnRefStatusSelectedValueChanged;
        }


        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // After the base back handling, the cashier main-menu item is shown inside the parent
            // panel.
            CacheManager.ShowMainMenuItem<CashierMenuItem>(this.Parent as DoubleBufferPanelX, Core.MainMenuItem.MAIN_MENU, false);
        }

        public override void RefreshUi()
        {
            var dataGridView1 = this.superGridControl1.PrimaryGrid;
            var pageNum = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            // Re-runs the query at the pager's current page and size, so a refresh keeps the
            // user's position.
            this.DoQuery(pageNum, pageSize);
        }

        public override void Reload(Object args = null)
        {
            base.Reload(args);

            // The title is set again on every reload, then the list is re-queried.
            this.reportTopControl1.Title = "缴款单";

            this.RefreshUi();
        }

        #region 事件处理

        /// <summary>
        /// 新增缴款单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            PayMentAddControl userPanel = CacheManager.ShowOtherItem<PayMentAddControl>(this, Core.OtherMenuItem.PayMentAddControl, null);
            // Opens the add/edit page in Add mode, passing this page's _askType along.
            userPanel.RefreshUi(ADUQEnum.Add, this._askType);
        }

        /// <summary>
        /// 单据查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var pageSize = this.pagerControl1.RowsPerPage;
            // A new search always starts from page 1 because changed filters can change how many
            // pages there are.
            this.DoQuery(1, pageSize);
        }

        private void DoQuery(Int32 pageNum, Int32 pageSize)
        {
            // Text that cannot be read as a number counts as 0, so an empty box means 0.
            decimal minAmount = this.txtMinAmount.Text.GetDecimal(0);
            // An empty max box also reads as 0, so a min of 50 with a blank max fails the check
            // below and no query is sent.
            decimal maxAmount = StringUtils.GetDecimal(txtMaxAmount.Text, 0);
            // Creation-time bounds are sent with seconds; sale dates below are sent as whole days
            // only.
            String startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
            String endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
            String saleStartDate = this.dtSals.Start.ToString("yyyy-MM-dd");
            String saleEndDate = this.dtSals.End.ToString("yyyy-MM-dd");
            String ticketNo = this.txtTicketNo.Text;
            if (maxAmount < minAmount)
            {
                this.ShowToastNotify(this, "金额区间不正确\r\n最大金额不能小于最小金额！");
                return;
            }

            // The grid is captured here so the continuation can clear or rebind it later.
            var dataGridView1 = this.superGridControl1.PrimaryGrid;

            try
            {
                String tradeNo = this.txtTicketNo.Text.Trim();
                String refStatus = this.cmbAudit.SelectedValue as String;

                // Maps the combo text to the status code: 未审核 gives 0, 已审核 gives 1, and "全部审核状态"
                // or no selection gives -1.
                int confirmStatus = -1;
                switch (refStatus)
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

                // The list request runs on a background task; the continuation sends every UI
                // update through UIControlSafeInvoke instead of touching controls directly.
                Task.Factory.StartNew<Tuple<bool, int, string, BasePagerResponseData<PayMentListInfo>>>(
                () =>
                {
                    // The "querying" toast stays up until CloseToastNotify at the start of the
                    // continuation.
                    this.ShowToastNotify(this, "查询中", 10000);

                    SaleUtils saleUtils = SaleUtils.Instance;

                    PayMentParam param = new PayMentParam()
                    {
                        PageSize = pageSize,
                        PageNumber = pageNum,
                        EndTime = endDate,
                        StartTime = startDate,
                        SaleEndDate = saleEndDate,
                        SaleStartDate = saleStartDate,
                        AmountStart = minAmount,
                        AmountEnd = maxAmount,
                        Status = confirmStatus,
                        TradeNo = tradeNo,
                    };
                    // The result tuple holds a success flag, a code, a message and the paged data,
                    // in that order.
                    return saleUtils.PayMentOrderList(param);
                }).ContinueWith(
                (res) =>
                {
                    this.CloseToastNotify(this);

                    // A fault inside the task arrives here rather than in the catch below. It is
                    // logged, the grid is cleared and the user is told the query failed.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询缴款单列表异常");
                        // If the control has been disposed or has no window handle, it cannot be
                        // updated, so the result is dropped after logging.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        // The final true arguments run the update synchronously, as the trailing
                        // note says, so the grid is cleared before the alert is shown.
                        this.UIControlSafeInvoke(() =>
                        {
                            dataGridView1.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", "查询缴款单列表异常");
                        }, true, true); //使用同步操作
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        // The same disposed-or-no-handle guard is applied before any row is
                        // touched.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        // A null list skips reformatting; the grid is then bound to null, which
                        // shows it empty.
                        if (data.ListData != null)
                        {
                            data.ListData.ForEach(x =>
                            {
                                // Blank dates become ""; any other value is parsed and rewritten
                                // in the yyyy-MM-dd HH:mm:ss format.
                                x.ConfirmDate = string.IsNullOrWhiteSpace(x.ConfirmDate) ? "" : Convert.ToDateTime(x.ConfirmDate).ToString("yyyy-MM-dd HH:mm:ss");
                                x.SetDate = string.IsNullOrWhiteSpace(x.SetDate) ? "" : Convert.ToDateTime(x.SetDate).ToString("yyyy-MM-dd HH:mm:ss");
                                // Amount is reformatted with two decimals, so "1234.5" shows as
                                // "1,234.50" under a culture that groups with commas.
                                x.Amount = string.Format("{0:N2}", x.Amount.GetDecimal());
                                // Status is replaced by display text: "1" becomes 已审核 and any
                                // other value 未审核. Edit, delete and audit later compare against
                                // this 未审核 text.
                                x.Status = x.Status == "1" ? "已审核" : "未审核";
                            });
                        }
                        // Pager values are taken from the server reply, so the page number and
                        // size shown always match the rows that were returned.
                        this.UIControlSafeInvoke(() =>
                        {
                            dataGridView1.DataSource = data.ListData;

                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true); //使用同步操作
                       
                    }
                    else
                    {
                        // A reply marked as failed clears the grid and shows the returned code and
                        // message as "<code>message".
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            dataGridView1.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", String.Format("<{0}>{1}", response.Item2, response.Item3));
                        }, true, true); //使用同步操作
                    }
                });
            }
            catch (Exception ne)
            {
                // Catches only exceptions raised on the calling thread, such as while starting the
                // task; faults inside the task go through the continuation.
                dataGridView1.DataSource = null;
                LOGGER.Error(ne, "查询缴款单列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "查询缴款单列表异常");
            }
        }

        /// <summary>
        /// 双击单元格编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // The event args are not used by the edit handler, so passing null is enough.
            OnEditTouchClick(sender, null);
        }

        /// <summary>
        /// 编辑缴款单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var dataGridView1 = this.superGridControl1.PrimaryGrid;
            // The grid allows only single-row selection, so the active row is the one the user
            // picked.
            GridRow selectedRow = dataGridView1.ActiveRow as GridRow;
            if (selectedRow == null)
            {
                this.ShowToastNotify(this, "请选择要编辑的单据");
                return;
            }

            // A grid with no bound list, for example after a failed query cleared it, makes the
            // action do nothing.
            var dataSource = dataGridView1.DataSource as List<PayMentListInfo>;
            if (dataSource == null)
            {
                return;
            }

            // "id" is the Name of the hidden column bound to Id; the record is then looked up in
            // the bound list by that value.
            string id = selectedRow.Cells["id"].Value as string;
            PayMentListInfo userInfo = dataSource.FirstOrDefault(x => x.Id.Equals(id));
            if (userInfo != null)
            {
                PayMentAddControl userPanel = CacheManager.ShowOtherItem<PayMentAddControl>(this, Core.OtherMenuItem.PayMentAddControl, null);
                //已审核
                if (userInfo.Status != "未审核")
                {
                    // Any status other than 未审核 opens the record read-only in Query mode; 未审核
                    // opens it in Edit mode.
                    userPanel.RefreshUi(ADUQEnum.Query, this._askType, userInfo);
                }
                else
                {
                    //未审核
                    userPanel.RefreshUi(ADUQEnum.Edit, this._askType, userInfo);
                }
            }
        }

        /// <summary>
        /// 日期变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // A change to either date picker re-runs the query at the pager's current page.
            this.RefreshUi();
        }

        /// <summary>
        /// 查询状态变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefStatusSelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the audit-status filter also re-queries at the current page.
            this.RefreshUi();
        }

        /// <summary>
        /// 删除缴款单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var dataGridView1 = this.superGridControl1.PrimaryGrid;
            GridRow selectedRow = dataGridView1.ActiveRow as GridRow;
            if (selectedRow == null)
            {
                this.ShowToastNotify(this, "请选择要删除的单据");
                return;
            }

            var dataSource = dataGridView1.DataSource as List<PayMentListInfo>;
            if (dataSource == null)
            {
                return;
            }

            string id = selectedRow.Cells["id"].Value as string;
            // The trade number is read only for the confirmation and result messages.
            string tradeNo = selectedRow.Cells["tradeNo"].Value as string;
            PayMentListInfo info = dataSource.FirstOrDefault(x => x.Id.Equals(id));
            if (info != null)
            {
                // Deletion is allowed only for records whose display status is 未审核, the text set
                // during the query.
                if (info.Status != "未审核")
                {
                    this.ShowToastNotify(this, "只有未审核状态的单据才可以删除");
                    return;
                }

                if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要删除缴款单<{0}>?", tradeNo)))
                {
                    // The delete call runs synchronously on the UI thread, after the user
                    // confirms.
                    var res = SaleUtils.Instance.PayMentOrderDelete(id);
                    if (res.Item1)
                    {
                        NewDialogForm.ShowAlert(this, "操作成功", string.Format("单据<{0}>删除成功!", tradeNo));
                        // After a successful delete, the current page is queried again so the
                        // removed row disappears.
                        this.RefreshUi();
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "操作失败", String.Format("<{0}>{1}", res.Item2, res.Item3));
                    }
                }
            }
        }

        /// <summary>
        /// 单据确认操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The audit button stays disabled while the confirm dialog and the audit call run. The
            // finally block enables it again on every exit, including early returns and
            // exceptions.
            this.btnAudit.Enabled = false;
            try
            {
                String operName = "审核";

                var dataGridView1 = this.superGridControl1.PrimaryGrid;
                GridRow selectedRow = dataGridView1.ActiveRow as GridRow;
                if (selectedRow == null)
                {
                    this.ShowToastNotify(this, "请选择要" + operName + "的单据");
                    return;
                }

                var dataSource = dataGridView1.DataSource as List<PayMentListInfo>;
                if (dataSource == null)
                {
                    return;
                }

                string id = selectedRow.Cells["id"].Value as string;
                string tradeNo = selectedRow.Cells["tradeNo"].Value as string;
                PayMentListInfo info = dataSource.FirstOrDefault(x => x.Id.Equals(id));
                if (info != null)
                {
                    // As with delete, only 未审核 records can be audited.
                    if (info.Status != "未审核")
                    {
                        this.ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                        return;
                    }

                    if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要" + operName + "缴款单<{0}>?", tradeNo)))
                    {
                        // The audit runs synchronously; on success, the list is re-queried so the
                        // row shows its new status.
                        var res = SaleUtils.Instance.PayMentOrderAudit(id);
                        if (res.Item1)
                        {
                            NewDialogForm.ShowAlert(this, "操作成功", string.Format("单据<{0}>" + operName + "成功!", tradeNo));
                            this.RefreshUi();
                        }
                        else
                        {
                            NewFailDialogForm.ShowAlert(this, "操作失败", String.Format("<{0}>{1}", res.Item2, res.Item3));
                        }
                    }
                }
            }
            finally
            {
                this.btnAudit.Enabled = true;
            }
        }

        #endregion

        #region 组件设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // Designer disposal pattern: the components container is released only on an explicit
            // Dispose, never from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in three parts: the grid fills the space below the filter panel, which
        /// is docked at the top, and the pager is docked at the bottom. Grid columns bind to
        /// PayMentListInfo properties through DataPropertyName; their Names "id" and "tradeNo" are
        /// the keys the handlers read cells by. The buttons, and a double-click on a cell, are
        /// wired to the add, edit, delete, audit and search handlers. The pager starts at 5 rows
        /// per page until a query reply overwrites it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor4 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor5 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor6 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor7 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.storeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.setMan = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.setDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.confirmUser = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.confirmDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.txtMaxAmount = new PELLABEX.Component.NumericTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtMinAmount = new PELLABEX.Component.NumericTextBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.dtSals = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.txtTicketNo = new PELLABEX.Component.TextBoxEx2(this.components);
            this.btnAudit = new PELLABEX.Component.TouchButtonX();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.btnUpdate = new PELLABEX.Component.TouchButtonX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.cmbAudit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSave = new PELLABEX.Component.TouchButtonX();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.panelMain.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.superGridControl1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(1085, 725);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(10, 232);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.tradeNo);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.storeNo);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.setMan);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.setDate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.confirmUser);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.confirmDate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            background1.Color1 = System.Drawing.Color.Transparent;
            background1.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background1;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            borderColor1.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderColor = borderColor1;
            background2.Color1 = System.Drawing.Color.Transparent;
            background2.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            borderColor2.Bottom = System.Drawing.Color.Black;
            borderColor2.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.BorderColor = borderColor2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background4;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.BorderHighlightColor = System.Drawing.Color.Transparent;
            background5.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background5;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.BorderHighlightColor = System.Drawing.Color.Silver;
            background6.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background6;
            borderColor3.Bottom = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor3;
            borderColor4.Bottom = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.BorderColor = borderColor4;
            background7.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background7;
            borderColor5.Right = System.Drawing.Color.Transparent;
            borderColor5.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor5;
            background8.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Background = background8;
            borderColor6.Bottom = System.Drawing.Color.Transparent;
            borderColor6.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.BorderColor = borderColor6;
            background9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            background9.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Selected.Background = background9;
            borderColor7.Top = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Selected.BorderColor = borderColor7;
            background10.Color1 = System.Drawing.Color.Transparent;
            background10.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background10;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.Transparent;
            background11.Color1 = System.Drawing.Color.Transparent;
            background11.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background11;
            background12.Color1 = System.Drawing.Color.Transparent;
            background12.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background12;
            background13.Color1 = System.Drawing.Color.Transparent;
            background13.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background13;
            background14.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background14;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.FirstRow;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(1065, 483);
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
            // tradeNo
            // 
            this.tradeNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.tradeNo.DataPropertyName = "TradeNo";
            this.tradeNo.HeaderText = "单据编号";
            this.tradeNo.Name = "tradeNo";
            this.tradeNo.Width = 240;
            // 
            // storeNo
            // 
            this.storeNo.DataPropertyName = "StoreNo";
            this.storeNo.HeaderText = "门店编号";
            this.storeNo.Name = "storeNo";
            // 
            // gridColumn18
            // 
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn18.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn18.DataPropertyName = "StoreName";
            this.gridColumn18.HeaderText = "门店名称";
            this.gridColumn18.Name = "storeName";
            this.gridColumn18.Width = 180;
            // 
            // gridColumn16
            // 
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn16.DataPropertyName = "Status";
            this.gridColumn16.HeaderText = "单据状态";
            this.gridColumn16.Name = "status";
            // 
            // gridColumn19
            // 
            this.gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn19.DataPropertyName = "Amount";
            this.gridColumn19.HeaderText = "单据金额";
            this.gridColumn19.Name = "amount";
            // 
            // gridColumn21
            // 
            this.gridColumn21.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn21.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn21.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn21.DataPropertyName = "SaleDate";
            this.gridColumn21.HeaderText = "销售日期";
            this.gridColumn21.Name = "saleDate";
            this.gridColumn21.Width = 200;
            // 
            // setMan
            // 
            this.setMan.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.setMan.DataPropertyName = "SetMan";
            this.setMan.HeaderText = "制单人";
            this.setMan.Name = "setMan";
            // 
            // setDate
            // 
            this.setDate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.setDate.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.setDate.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.setDate.DataPropertyName = "SetDate";
            this.setDate.HeaderText = "制单时间";
            this.setDate.Name = "setDate";
            this.setDate.Width = 200;
            // 
            // confirmUser
            // 
            this.confirmUser.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.confirmUser.DataPropertyName = "ConfirmUser";
            this.confirmUser.HeaderText = "审核人";
            this.confirmUser.Name = "confirmUser";
            // 
            // confirmDate
            // 
            this.confirmDate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.confirmDate.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.confirmDate.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.confirmDate.DataPropertyName = "ConfirmDate";
            this.confirmDate.HeaderText = "审核时间";
            this.confirmDate.Name = "confirmDate";
            this.confirmDate.Width = 200;
            // 
            // gridColumn26
            // 
            this.gridColumn26.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn26.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn26.DataPropertyName = "Description";
            this.gridColumn26.HeaderText = "备注描述";
            this.gridColumn26.Name = "description";
            this.gridColumn26.Width = 260;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.reportTopControl1);
            this.panelFilter.Controls.Add(this.txtMaxAmount);
            this.panelFilter.Controls.Add(this.labelX2);
            this.panelFilter.Controls.Add(this.txtMinAmount);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.Controls.Add(this.labelX4);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.Controls.Add(this.dtSals);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.btnUpdate);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.cmbAudit);
            this.panelFilter.Controls.Add(this.btnSave);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1065, 222);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 5;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.White;
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(1065, 44);
            this.reportTopControl1.TabIndex = 185;
            this.reportTopControl1.Title = "";
            // 
            // txtMaxAmount
            // 
            this.txtMaxAmount.AllowDecimalSeparator = true;
            this.txtMaxAmount.AllowNegativeSign = false;
            this.txtMaxAmount.AllowSpace = false;
            this.txtMaxAmount.BackColor = System.Drawing.Color.White;
            this.txtMaxAmount.Border.Class = "TextBoxBorder";
            this.txtMaxAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaxAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtMaxAmount.ButtonCustom.Visible = true;
            this.txtMaxAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtMaxAmount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtMaxAmount.ForeColor = System.Drawing.Color.Black;
            this.txtMaxAmount.Location = new System.Drawing.Point(773, 54);
            this.txtMaxAmount.MaxDecimalDigit = 2;
            this.txtMaxAmount.Name = "txtMaxAmount";
            this.txtMaxAmount.PreventEnterBeep = true;
            this.txtMaxAmount.Size = new System.Drawing.Size(125, 27);
            this.txtMaxAmount.TabIndex = 169;
            this.txtMaxAmount.WatermarkText = "最大金额";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX2.Location = new System.Drawing.Point(735, 50);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 34);
            this.labelX2.TabIndex = 152;
            this.labelX2.Text = "至";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtMinAmount
            // 
            this.txtMinAmount.AllowDecimalSeparator = true;
            this.txtMinAmount.AllowNegativeSign = false;
            this.txtMinAmount.AllowSpace = false;
            this.txtMinAmount.BackColor = System.Drawing.Color.White;
            this.txtMinAmount.Border.Class = "TextBoxBorder";
            this.txtMinAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMinAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtMinAmount.ButtonCustom.Visible = true;
            this.txtMinAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtMinAmount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtMinAmount.ForeColor = System.Drawing.Color.Black;
            this.txtMinAmount.Location = new System.Drawing.Point(603, 54);
            this.txtMinAmount.MaxDecimalDigit = 2;
            this.txtMinAmount.Name = "txtMinAmount";
            this.txtMinAmount.PreventEnterBeep = true;
            this.txtMinAmount.Size = new System.Drawing.Size(125, 27);
            this.txtMinAmount.TabIndex = 151;
            this.txtMinAmount.WatermarkText = "最小金额";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX1.Location = new System.Drawing.Point(524, 50);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(72, 34);
            this.labelX1.TabIndex = 150;
            this.labelX1.Text = "金额区间";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX4.Location = new System.Drawing.Point(0, 89);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 34);
            this.labelX4.TabIndex = 134;
            this.labelX4.Text = "销售日期:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 5, 7, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 52);
            this.dateRange.Name = "dateRange";
            this.dateRange.ShowTitle = true;
            this.dateRange.Size = new System.Drawing.Size(517, 30);
            this.dateRange.Start = new System.DateTime(2021, 5, 7, 0, 0, 0, 0);
            this.dateRange.TabIndex = 101;
            // 
            // dtSals
            // 
            this.dtSals.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dtSals.DayTitle = "今天";
            this.dtSals.End = new System.DateTime(2021, 5, 7, 0, 0, 0, 0);
            this.dtSals.ForeColor = System.Drawing.Color.Black;
            this.dtSals.Location = new System.Drawing.Point(96, 91);
            this.dtSals.Name = "dtSals";
            this.dtSals.Size = new System.Drawing.Size(446, 30);
            this.dtSals.Start = new System.DateTime(2021, 5, 7, 0, 0, 0, 0);
            this.dtSals.TabIndex = 133;
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.CheckValidation = false;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(-1, 127);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.owner = null;
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(233, 29);
            this.txtTicketNo.TabIndex = 52;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTicketNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "单据编号";
            // 
            // btnAudit
            // 
            this.btnAudit.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAudit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudit.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAudit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.KeyCode = "";
            this.btnAudit.Location = new System.Drawing.Point(600, 172);
            this.btnAudit.Lock = false;
            this.btnAudit.LockSize = new System.Drawing.Size(26, 26);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Notify = false;
            this.btnAudit.NotifyColor = System.Drawing.Color.Red;
            this.btnAudit.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAudit.NotifyText = "99+";
            this.btnAudit.Size = new System.Drawing.Size(100, 40);
            this.btnAudit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAudit.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAudit.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(130)))), ((int)(((byte)(250)))));
            this.btnAudit.Style.BorderWidth = 2;
            this.btnAudit.Style.CornerDiameter = 4;
            this.btnAudit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAudit.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAudit.Style.GradientAngle = 90;
            this.btnAudit.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAudit.SymbolSize = 0F;
            this.btnAudit.TabIndex = 36;
            this.btnAudit.Text = "审核";
            this.btnAudit.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnConfirmTouchClick);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(485, 172);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new System.Drawing.Size(26, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = System.Drawing.Color.Red;
            this.btnDelete.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new System.Drawing.Size(100, 40);
            this.btnDelete.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDelete.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDelete.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(131)))), ((int)(((byte)(80)))));
            this.btnDelete.Style.BorderWidth = 2;
            this.btnDelete.Style.CornerDiameter = 4;
            this.btnDelete.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnDelete.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDelete.Style.GradientAngle = 90;
            this.btnDelete.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDelete.SymbolSize = 0F;
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "删除";
            this.btnDelete.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDeleteTouchClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.KeyCode = "";
            this.btnUpdate.Location = new System.Drawing.Point(370, 172);
            this.btnUpdate.Lock = false;
            this.btnUpdate.LockSize = new System.Drawing.Size(26, 26);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Notify = false;
            this.btnUpdate.NotifyColor = System.Drawing.Color.Red;
            this.btnUpdate.NotifySize = new System.Drawing.Size(30, 16);
            this.btnUpdate.NotifyText = "99+";
            this.btnUpdate.Size = new System.Drawing.Size(100, 40);
            this.btnUpdate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnUpdate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnUpdate.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnUpdate.Style.BorderWidth = 2;
            this.btnUpdate.Style.CornerDiameter = 4;
            this.btnUpdate.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnUpdate.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdate.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnUpdate.Style.GradientAngle = 90;
            this.btnUpdate.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnUpdate.SymbolSize = 0F;
            this.btnUpdate.TabIndex = 28;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnEditTouchClick);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(370, 125);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(92, 32);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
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
            this.btnQuery.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);
            // 
            // cmbAudit
            // 
            this.cmbAudit.DisplayMember = "Text";
            this.cmbAudit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbAudit.ForeColor = System.Drawing.Color.Black;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.ItemHeight = 24;
            this.cmbAudit.Location = new System.Drawing.Point(238, 126);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(114, 30);
            this.cmbAudit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAudit.TabIndex = 17;
            this.cmbAudit.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbAudit.WatermarkText = "审核状态";
            // 
            // btnSave
            // 
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(255, 172);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(26, 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnSave.Style.BorderWidth = 2;
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0F;
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "新增";
            this.btnSave.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAddTouchClick);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 18F);
            this.pagerControl1.Location = new System.Drawing.Point(0, 690);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 5;
            this.pagerControl1.Size = new System.Drawing.Size(1085, 35);
            this.pagerControl1.TabIndex = 4;
            this.pagerControl1.TotalPage = 0;
            // 
            // PayMentListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PayMentListControl";
            this.Size = new System.Drawing.Size(1085, 725);
            this.panelMain.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
