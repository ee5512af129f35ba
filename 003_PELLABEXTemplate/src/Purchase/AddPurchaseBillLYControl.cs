/*
 * Provides a tab page that creates, edits, views and audits a joint-operation settlement bill
 * (联营账款单) through calls on PurchaseUtils. RefreshUi stores the mode and the bill, and InitData
 * then sets the buttons, the title and which header editors are enabled. In Query or Modify mode
 * InitData also starts LoadBillInfo and LoadTicketDetail. Server calls run in Task.Factory tasks.
 * Their continuations log faults, check that the control still exists, and push results onto the
 * UI through UIControlSafeInvoke. The calculate button fills the header and grid from a server
 * computation, and save reads the header boxes and grid cells back into a PurchaseBillLYParam for
 * save or update.
 */
namespace PELLABEX.Template.Purchase
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using PELLABEX.Common;
    using PELLABEX.Common.EventsManager;
    using PELLABEX.Common.Transport;
    using PELLABEX.Common.Utils;
    using PELLABEX.Component;
    using PELLABEX.Core;
    using PELLABEX.Core.Utils;
    using PELLABEX.Entity;
    using PELLABEX.Entity.Purchase;
    using PELLABEX.Entity.Purchase.Order;
    using PELLABEX.Template.Tabs;
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// 新增联营账款控制页面
    /// </summary>
    public class AddPurchaseBillLYControl : AbstractTabItem
    {
        /// <summary>
        /// 当前台账
        /// </summary>
        private PELLABEX.Entity.Purchase.PurchaseBillLYList _ticket;

        /// <summary>
        /// Owns the designer components created with it, such as the text boxes and the binding
        /// navigator, and Dispose releases them.
        /// </summary>
        private IContainer components;
        private TouchButtonX btnSave;
        private LabelX lblNo;
        /// <summary>
        /// Holds every header editor, label and button. ResetControl and SetHeadData walk its
        /// Controls and pick editors by type, Tag and Name, so a new header field must sit here to
        /// take part.
        /// </summary>
        private DoubleBufferPanelX panelFilter;
        /// <summary>
        /// Detail grid. Rows are built positionally by CreateRow, so its column order must match
        /// that method's array order.
        /// </summary>
        private SuperGridControl superGridControl1;
        /// <summary>
        /// Unlike save, delete and audit, its TouchClick handler is attached in InitData and not in
        /// InitializeComponent.
        /// </summary>
        private TouchButtonX btnCal;
        private GridColumn productNo;
        private GridColumn subNo;
        private GridColumn productName;
        private GridColumn deductionAmount;
        private GridColumn taxRate;
        private GridColumn saleDate;
        private GridColumn saleQuantity;
        private GridColumn saleAmount;
        private GridColumn deductionRate;
        private GridColumn taxAmount;
        private LabelX labelX1;
        private LabelX labelX4;
        private TouchButtonX btnDelete;
        private TouchButtonX btnAudit;
        private LabelX labelStatus;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        private GridColumn storeName;
        /// <summary>
        /// Supplies the page number and page size for detail requests and is updated from each
        /// paged response.
        /// </summary>
        private PagerControl pagerControl1;
        private BindingNavigator bindingNavigator;
        private TextBoxEx2 txtTaxId;
        private TextBoxEx2 txtBankName;
        private LabelX labelX8;
        private TextBoxEx2 txtSupplierInfo;
        private LabelX labelX6;
        private ComboBoxEx cmbStore;
        private TextBoxEx2 txtNo;
        private LabelX labelX7;
        private LabelX labelX3;
        private DateTimeInput dtStartDate;
        private DateTimeInput dtSetDate;
        private LabelX labelX10;
        private TextBoxEx2 txtMinSettleAmount;
        private LabelX labelX13;
        private TextBoxEx2 txtDeductionAmount;
        private LabelX labelX12;
        private TextBoxEx2 txtBankCardNo;
        private LabelX labelX11;
        private TextBoxEx2 txtTotalAmount;
        private LabelX labelX2;
        private TextBoxEx2 txtSupplierAddress;
        private LabelX labelX5;
        private TextBoxEx2 txtSupplierTaxRate;
        private LabelX labelX15;
        private ComboBoxEx cmbSupplier;
        private LabelX labelX19;
        private TextBoxEx2 txtSupplierTaxAmount;
        private LabelX labelX14;
        private DateTimeInput dtEndDate;
        private LabelX labelX9;
        private DateTimeInput dtConfirmDate;
        private TextBoxEx2 txtDescription;
        private LabelX labelX23;
        private LabelX labelX22;
        private TextBoxEx2 txtConfirmUser;
        /// <summary>
        /// Despite its prefix this is a LabelX, so ResetControl and SetHeadData, which only handle
        /// text boxes, date inputs and combo boxes, pass over it.
        /// </summary>
        private LabelX txtAudit;
        private TextBoxEx2 txtPayableAmount;
        private LabelX labelX20;
        private TextBoxEx2 txtOtherAmount;
        private LabelX labelX18;
        private TextBoxEx2 txtTaxAmount;
        private LabelX labelX17;
        private TextBoxEx2 txtSetMan;
        private LabelX labelX16;
        /// <summary>
        /// gridColumn1 to gridColumn11, specId, TicketId and storeId are hidden columns. Their
        /// Names are the keys OnSaveTouchClick uses to read each row back.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn specId;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn TicketId;
        private GridColumn storeId;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        /// <summary>
        /// 当前操作
        /// </summary>
        private ADUQEnum _aduq = ADUQEnum.Query;

        /// <summary>
        /// 新增联营账款单
        /// </summary>
        public AddPurchaseBillLYControl()
        {
            // Builds all child controls first, because the following lines use reportTopControl1,
            // the panels and the grid.
            this.InitializeComponent();
            // The header's back button goes through BackToTouchClick, which also reopens and
            // refreshes the list tab.
            this.reportTopControl1.BackToClick += BackToTouchClick;
            // Colors the panels for the theme active at construction; later changes arrive through
            // the THEME_CHANGE message subscribed next.
            this.RenderingBackColor();
            // 主题切换的消息
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 主题切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Reruns on each theme change so the panel colors follow Global.Instance.Theme.
            RenderingBackColor();
        }

        /// <summary>
        /// 重新渲染背景
        /// </summary>
        public void RenderingBackColor()
        {
            // Passes this control and the detail grid to the inherited RenderingBackColor
            // overload, then sets the two panels' colors by hand.
            RenderingBackColor(this, null, null, this.superGridControl1);
            // panelMain takes the skin's back_color for its canvas and both gradient stops, so the
            // gradient renders as one flat color.
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Base, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Base, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Base, "back_color");
            // panelFilter uses module_back_color in the same way, setting the header area apart
            // from the main background.
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Base, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Base, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Base, "module_back_color");
        }

        /// <summary>
        /// Runs the base load, hooks grid cell edits, and fills both combo boxes from the data
        /// cache, each with a placeholder entry added. Suppliers are filtered to those whose
        /// ManagerType is "L" or unset. SetHeadData later selects items in these lists by value, so
        /// a bill's supplier or store must be among the bound items to show as selected.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Cell edits are hooked here and not in the designer; see
            // OnGridControlCellValueChanged.
            superGridControl1.CellValueChanged += OnGridControlCellValueChanged;
            //加载门店
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>()
            {
                CacheEnum = DataCacheEnum.AllStore,
                CmbEx = cmbStore,
                Entity = new StoreInfo()
                {
                    Name = "----------请选择门店----------"
                }
            });
            // 加载供应商
            ComboxExBindUtils.BindListSource<Supplier>(new ComboxListParamer<Supplier>
            {
                CacheEnum = DataCacheEnum.AllSupplier,
                CmbEx = this.cmbSupplier,
                Entity = new Supplier()
                {
                    Name = "----------请选择供应商----------"
                }
            }, x => x.ManagerType == "L" || x.ManagerType == null);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Clears rows left from a previous bill, because RefreshUi can be called again on the
            // same page and LoadTicketDetail only appends.
            this.superGridControl1.PrimaryGrid.Rows.Clear();
            // Resetting to page 1 makes the header and detail loads request the first page, for
            // example rows 1 to 15 with the designer's RowsPerPage of 15.
            this.pagerControl1.CurrentPage = 1;
            // Reads the DISPATCH/orderValidDay system setting as a day count added to today. For
            // example, 7 gives a start date a week ahead. Add mode replaces this below with
            // today's date.
            int sellValidDay = StringUtils.GetInt(DataCacheManager.GetLineSystemSet("DISPATCH", "orderValidDay"));
            this.dtStartDate.Value = DateTime.Now.AddDays(sellValidDay);
            // The status label uses a transparent background and red text in every mode.
            this.labelStatus.BackColor = Color.Transparent;
            this.labelStatus.ForeColor = Color.Red;
            // All four action buttons start visible, and the mode switch below hides the ones that
            // do not apply.
            this.btnSave.Visible = true;
            this.btnAudit.Visible = true;
            this.btnCal.Visible = true;
            this.btnDelete.Visible = true;
            this.btnCal.TouchClick += this.BtnCal_TouchClick;
            this.labelStatus.Visible = true;
            // A null bill, as in Add mode, shows an empty status.
            this.labelStatus.Text = _ticket == null ? "" : this._ticket.StatusCn;
            // The bill number is never typed. It is only written by SetHeadData.
            this.txtNo.Enabled = false;
            // _aduq and _ticket were set by RefreshUi just before this call. Query and Modify
            // dereference _ticket for the title and both loads, so they need a non-null bill.
            switch (this._aduq)
            {
                case ADUQEnum.Query:
                    // Query mode disables the seven tagged header editors and hides every action
                    // button, making the page read-only.
                    ResetControl(false);
                    this.btnAudit.Visible = false;
                    this.btnSave.Visible = false;
                    this.btnCal.Visible = false;
                    this.btnDelete.Visible = false;
                    this.reportTopControl1.Title = string.Format("查看联营账款单[{0}]", _ticket.NO);
                    // The header and detail loads run as independent tasks, so either may finish
                    // first.
                    this.LoadBillInfo();
                    this.LoadTicketDetail();
                    break;
                case ADUQEnum.Add:
                    // Add mode enables the tagged editors and shows today's date in the start, end
                    // and creation date inputs.
                    ResetControl(true);
                    this.dtStartDate.Text = this.dtEndDate.Text = this.dtSetDate.Text = this.dtSetDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                    this.reportTopControl1.Title = "新建联营账款单";
                    this.btnDelete.Visible = false;
                    // Add mode has no stored bill yet, so delete and the status label are hidden.
                    this.labelStatus.Visible = false;
                    break;
                case ADUQEnum.Modify:
                    // Modify keeps every button and loads the stored bill, so its enabled fields
                    // can be changed and sent through the update call.
                    ResetControl(true);
                    this.reportTopControl1.Title = string.Format("修改联营账款单[{0}]", _ticket.NO);
                    this.LoadBillInfo();
                    this.LoadTicketDetail();
                    break;
            }
        }

        /// <summary>
        /// 重置一些控件是否可用
        /// </summary>
        /// <param name="enabled"></param>
        private void ResetControl(bool enabled = true)
        {
            // Considers only text boxes, date inputs and combo boxes, and changes only those with
            // a non-empty Tag. In the designer these are txtDescription, txtOtherAmount,
            // txtSupplierTaxRate, dtStartDate, dtEndDate, cmbSupplier and cmbStore. Every other
            // editor keeps the Enabled value set in InitializeComponent, which is false for all of
            // them.
            foreach (var item in this.panelFilter.Controls)
            {
                if (item is TextBoxEx2 || item is DateTimeInput || item is ComboBoxEx)
                {
                    var boxEx = item as Control;
                    // A control whose Tag reads as empty is skipped, so adding a Tag in the
                    // designer is what makes an editor switchable here.
                    if (StringUtils.GetString(boxEx.Tag,"") != "")
                    {
                        boxEx.Enabled = enabled;
                    }
                }
            }
        }

        /// <summary>
        /// 计算联营账款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCal_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Only the supplier is required. The store is whatever SelectedValue holds as a
            // string, and the date texts are passed exactly as shown in the inputs.
            try
            {
                // 供应商
                string supplierId = this.cmbSupplier.SelectedValue as string;
                // Without a supplier nothing is requested and the grid and header are left as they
                // are.
                if (string.IsNullOrWhiteSpace(supplierId))
                {
                    DialogForm.ShowAlert(this, "提示", "请选择供应商");
                    return;
                }
                // 申请门店
                string storeId = this.cmbStore.SelectedValue as string;
                // 起止时间
                string startDate = this.dtStartDate.Text;
                // The values are copied into locals on the UI thread, so the background task does
                // not read the controls.
                string endDate = this.dtEndDate.Text;
                // The request runs on a task. The continuation below does not run on the UI
                // thread, so each UI change in it goes through UIControlSafeInvoke.
                Task.Factory.StartNew(() =>
                {
                    return PurchaseUtils.Instance.PurchaseBillCalculate(new PurchaseBillLYParam()
                    {
                        StartTime = startDate,
                        EndTime = endDate,
                        SupplierId = supplierId,
                        StoreId = storeId
                    });
                }).ContinueWith((result) =>
                {
                    //异常捕获
                    if (result.IsFaulted)
                    {
                        this.LOGGER.Error(result.Exception, "计算联营账款单<{0}>异常");
                        // A disposed control, or one whose handle was never created, cannot take
                        // an invoke, so in that case the fault is only logged.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // Clears the grid so rows from an earlier calculation are not taken
                            // for the result of this failed one.
                            this.superGridControl1.PrimaryGrid.Rows.Clear();
                            NewFailDialogForm.ShowAlert(this, "操作提示", "计算联营账款异常");
                        }, true);
                        return;
                    }
                    var res = result.Result;
                    // Item1 is the success flag. On failure, Item2 and Item3 are shown in the form
                    // "<code>message".
                    if (res.Item1)
                    {
                        var data = res.Item4;
                        if (data != null)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                // 有未审核的单据给提示
                                if (!string.IsNullOrWhiteSpace(data.BillNo))
                                {
                                    // An open unaudited bill for this supplier blocks the result.
                                    // The alert is shown and the header, grid and pager are left
                                    // untouched.
                                    NewFailDialogForm.ShowAlert(this, "操作提示", "与该供应商存在未审核的账款单[" + data.BillNo + "],请先审核此单据!");
                                    return;
                                }
                                var ticketData = data.ResponseInfo;
                                // SupplierId and StoreInfo are set to empty strings and No is left
                                // unset, so SetHeadData skips the two combos and the bill number
                                // and keeps the user's selections. TaxAmount is filled from
                                // TotalTaxAmount, and SetMan is the logged-in worker.
                                if (ticketData != null)
                                {
                                    //头信息
                                    SetHeadData(new PurchaseBillLYHeadInfo()
                                    {
                                        TotalAmount = ticketData.TotalAmount,
                                        OtherAmount = ticketData.OtherAmount,
                                        SupplierTaxAmount = ticketData.SupplierTaxAmount,
                                        MinSettleAmount = ticketData.MinSettleAmount,
                                        TotalTaxAmount = ticketData.TotalTaxAmount,
                                        TotalDeductionAmount = ticketData.TotalDeductionAmount,
                                        PayableAmount = ticketData.PayableAmount,
                                        SetMan = Global.Instance.Worker.Name,
                                        TaxAmount = ticketData.TotalTaxAmount,
                                        SupplierId = "",
                                        StoreInfo = ""
                                    });
                                    if (ticketData.ListData != null)
                                    {
                                        // Old rows are cleared only when a new list arrives; a
                                        // null list leaves the previous rows in place.
                                        this.superGridControl1.PrimaryGrid.Rows.Clear();
                                        // CreateRows rewrites the numeric fields as two-decimal
                                        // strings before building the grid rows.
                                        var rows = CreateRows(ticketData.ListData);
                                        this.superGridControl1.PrimaryGrid.Rows.AddRange(rows);
                                    }
                                }
                                // The pager takes the page count, page number, record count and
                                // page size from the response whenever data is present.
                                this.pagerControl1.TotalPage = data.PageCount;
                                this.pagerControl1.CurrentPage = data.PageNumber;
                                this.pagerControl1.RecordCount = data.TotalCount;
                                this.pagerControl1.RowsPerPage = data.PageSize;
                            }, true);
                        }
                    }
                    else
                    {
                        // The failure path shows the server's code and message unless the control
                        // is gone.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Catches only errors thrown while starting the task. Failures inside it surface
                // through result.IsFaulted in the continuation.
                this.LOGGER.Error(ex, "计算联营账款异常");
            }
        }

        /// <summary>
        /// 加载单据头数据
        /// </summary>
        private void LoadBillInfo()
        {
            // Requests the header of _ticket scoped to the logged-in store,
            // Global.Instance.Store.Id, and not to the store chosen in cmbStore.
            try
            {
                Task.Factory.StartNew(() =>
                {
                    // The pager values are read when the task runs. Right after InitData this is
                    // page 1 with 15 rows per page.
                    return PurchaseUtils.Instance.PurchaseBillInfo(new PurchaseBillLYParam()
                    {
                        TicketId = _ticket.Id,
                        StoreId = Global.Instance.Store.Id,
                        PageNumber = this.pagerControl1.CurrentPage,
                        PageSize = this.pagerControl1.RowsPerPage
                    });
                }).ContinueWith((result) =>
                {
                    //异常捕获
                    if (result.IsFaulted)
                    {
                        // Logs the bill number with the fault and, if the control still exists,
                        // shows an alert naming the bill.
                        this.LOGGER.Error(result.Exception, "加载联营账款单<{0}>单据头异常", this._ticket.NO);
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("加载联营账款单<{0}>单据头异常", this._ticket.NO));
                        }, true);
                        return;
                    }
                    var res = result.Result;
                    // A successful response without a Ticket leaves the header as it was, with no
                    // message.
                    if (res.Item1)
                    {
                        var data = res.Item4;
                        if (data != null)
                        {
                            var ticketData = data.Ticket;
                            if (ticketData != null)
                            {
                                // Called from the continuation thread, which works because
                                // SetHeadData routes each control write through
                                // UIControlSafeInvoke itself.
                                this.SetHeadData(ticketData);
                            }
                        }
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "查询单据头异常");
            }
        }

        /// <summary>
        /// 设置单据头数据
        /// </summary>
        /// <param name="ticketData"></param>
        private void SetHeadData(PurchaseBillLYHeadInfo ticketData)
        {
            // num carries the value for the control being visited. Every text box, date input and
            // combo box Name in panelFilter has a case below, so each gets its own field. Amounts
            // are parsed with StringUtils.GetDecimal and formatted with N2. For example, 1234.5
            // becomes 1,234.50 under a culture that groups digits with commas.
            string num = string.Empty;
            foreach (var item in this.panelFilter.Controls)
            {
                var itemEx = item as TextBoxEx2;
                if (itemEx != null)
                {
                    switch (itemEx.Name)
                    {
                        //单据编号
                        case "txtNo":
                            num = ticketData.No;
                            break;
                        //供应商信息
                        case "txtSupplierInfo":
                            num = ticketData.SupplierInfo;
                            break;
                        //制单人
                        case "txtSetMan":
                            num = ticketData.SetMan;
                            break;
                        //银行账号
                        case "txtBankCardNo":
                            num = ticketData.BankCardNo;
                            break;
                        //供应商地址
                        case "txtSupplierAddress":
                            num = ticketData.SupplierAddress;
                            break;
                        //联营分成
                        case "txtDeductionAmount":
                            // The deduction amount is read from DeductionAmount.
                            num = string.Format("{0:N2}", StringUtils.GetDecimal(ticketData.DeductionAmount, 0M));
                            break;
                        //供应商承担税额
                        case "txtSupplierTaxAmount":
                            num = string.Format("{0:N2}", StringUtils.GetDecimal(ticketData.SupplierTaxAmount, 0M));
                            break;
                        //审核人
                        case "txtConfirmUser":
                            num = ticketData.ConfirmUser;
                            break;
                        //备注
                        case "txtDescription":
                            num = ticketData.Description;
                            break;
                        //保底结算金额
                        case "txtMinSettleAmount":
                            num = string.Format("{0:N2}", StringUtils.GetDecimal(ticketData.MinSettleAmount, 0M));
                            break;
                        //税额
                        case "txtTaxAmount":
                            num = string.Format("{0:N2}", StringUtils.GetDecimal(ticketData.TaxAmount, 0M));
                            break;
                        //其它扣款
                        case "txtOtherAmount":
                            num = string.Format("{0:N2}", StringUtils.GetDecimal(ticketData.OtherAmount, 0M));
                            break;
                        //开户行
                        case "txtBankName":
                            num = ticketData.BankName;
                            break;
                        //销售额
                        case "txtTotalAmount":
                            num = string.Format("{0:N2}", StringUtils.GetDecimal(ticketData.TotalAmount, 0M));
                            break;
                        //税额内供应商承担比率
                        case "txtSupplierTaxRate":
                            // The supplier tax rate uses GetDouble with a plain ToString and not
                            // N2, so 13 shows as 13 and 0.5 as 0.5.
                            num = StringUtils.GetDouble(ticketData.SupplierTaxRate, 0D).ToString();
                            break;
                        //实际应付金额
                        case "txtPayableAmount":
                            num = string.Format("{0:N2}", StringUtils.GetDecimal(ticketData.PayableAmount, 0M));
                            break;
                        //税号
                        case "txtTaxId":
                            num = ticketData.TaxId;
                            break;
                    }
                    // An empty or whitespace value leaves the text box unchanged, so fields the
                    // response omits keep what they showed.
                    this.UIControlSafeInvoke(() =>
                    {
                        if (!string.IsNullOrWhiteSpace(num))
                        {
                            itemEx.Text = num;
                        }
                    }, true);
                }
                // A control is at most one of the three types, so only one of these blocks acts
                // per control.
                var dateInput = item as DateTimeInput;
                if (dateInput != null)
                {
                    switch (dateInput.Name)
                    {
                        case "dtStartDate":
                            // Dates arrive as strings and are assigned to the input's Text.
                            num = ticketData.StartDate;
                            break;
                        case "dtEndDate":
                            num = ticketData.EndDate;
                            break;
                        case "dtSetDate":
                            num = ticketData.SetDate;
                            break;
                        case "dtConfirmDate":
                            num = ticketData.ConfirmDate;
                            break;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        if (!string.IsNullOrWhiteSpace(num))
                        {
                            dateInput.Text = num;
                        }
                    }, false);
                }
                var comboBox = item as ComboBoxEx;
                if (comboBox != null)
                {
                    switch (comboBox.Name)
                    {
                        // The supplier and store are selected by value. The calculate path passes
                        // empty strings here, so the user's chosen supplier and store stay
                        // selected.
                        case "cmbSupplier":
                            num = ticketData.SupplierId;
                            break;
                        case "cmbStore":
                            num = ticketData.StoreInfo;
                            break;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        if (!string.IsNullOrWhiteSpace(num))
                        {
                            comboBox.SelectedValue = num;
                        }
                    }, false);
                }
            }
        }

        /// <summary>
        /// 加载单据明细数据
        /// </summary>
        private void LoadTicketDetail()
        {
            // Fetches one page of detail lines for _ticket. Unlike the header load, a fault here
            // is only logged and no alert is shown.
            try
            {
                Task.Factory.StartNew(() =>
                {
                    return PurchaseUtils.Instance.PurchaseBillLYDetails(new PurchaseBillLYParam()
                    {
                        TicketId = this._ticket.Id,
                        PageNumber = this.pagerControl1.CurrentPage,
                        PageSize = this.pagerControl1.RowsPerPage
                    });
                }).ContinueWith((result) =>
                {
                    //异常捕获
                    if (result.IsFaulted)
                    {
                        this.LOGGER.Error(result.Exception, "加载联营账款单<{0}>明细异常", this._ticket.NO);
                        return;
                    }
                    var res = result.Result;
                    if (res.Item1)
                    {
                        var data = res.Item4;
                        if (data != null)
                        {
                            var listData = data.ListData;
                            // Rows are added only for a non-empty list. An empty page leaves the
                            // grid as InitData cleared it and the pager unchanged.
                            if (listData != null && listData.Count > 0)
                            {
                                // The rows are built on the background thread and only added to
                                // the grid inside the UI invoke.
                                List<GridRow> rows = CreateRows(listData);
                                if (IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                                this.UIControlSafeInvoke(() =>
                                {
                                    // AddRange appends, so it is InitData's Rows.Clear that keeps
                                    // a previous bill's lines from staying.
                                    this.superGridControl1.PrimaryGrid.Rows.AddRange(rows.ToArray());
                                    // The pager is synced to the server's paging so its page count
                                    // and record count match what was returned.
                                    this.pagerControl1.TotalPage = data.PageCount;
                                    this.pagerControl1.CurrentPage = data.PageNumber;
                                    this.pagerControl1.RecordCount = data.TotalCount;
                                    this.pagerControl1.RowsPerPage = data.PageSize;
                                }, true);
                            }
                        }
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                        }, true);
                    }
                });
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "查询单据明细异常");
            }
        }

        /// <summary>
        /// 创建行
        /// </summary>
        /// <param name="listData"></param>
        /// <returns></returns>
        private static List<GridRow> CreateRows(List<PurchaseBillLYDetails> listData)
        {
            // Rewrites eight numeric string fields of each detail in place as two-decimal text, so
            // the caller's list changes too. For example, a SaleQuantity of "2" becomes "2.00" and
            // a TaxRate of "0.1234" becomes "0.12".
            listData.ForEach(delegate (PurchaseBillLYDetails x)
            {
                x.DeductionAmount = $"{StringUtils.GetDecimal(x.DeductionAmount, 0M):N2}";
                x.DeductionRate = $"{StringUtils.GetDecimal(x.DeductionRate, 0M):N2}";
                x.SaleAmount = $"{StringUtils.GetDecimal(x.SaleAmount, 0M):N2}";
                x.SettleAmount = $"{StringUtils.GetDecimal(x.SettleAmount, 0M):N2}";
                x.SettlePrice = $"{StringUtils.GetDecimal(x.SettlePrice, 0M):N2}";
                x.TaxAmount = $"{StringUtils.GetDecimal(x.TaxAmount, 0M):N2}";
                x.SaleQuantity = $"{StringUtils.GetDecimal(x.SaleQuantity, 0M):N2}";
                x.TaxRate = $"{StringUtils.GetDecimal(x.TaxRate, 0M):N2}";
            });
            // Hands the formatted list to CreateRow, which turns it into grid rows.
            return CreateRow(listData);
        }

        /// <summary>
        /// 创建行
        /// </summary>
        /// <param name="listData"></param>
        /// <returns></returns>
        private static List<GridRow> CreateRow(List<PurchaseBillLYDetails> listData)
        {
            // Each row is an object array in exactly the grid's column order, with 25 values for
            // 25 columns. Moving a column in InitializeComponent without moving its value here
            // shifts every later cell.
            List<GridRow> ret = new List<GridRow>();
            foreach (var item in listData)
            {
                // ProductName appears twice, once for the visible column and once for the hidden
                // column also named productName, so both hold the same value whichever one a
                // lookup finds.
                GridRow row = new GridRow(new object[]
                {
                    item.ProductNo,
                    item.ProductName,
                    item.SubNo,
                    item.StoreName,
                    item.SaleDate,
                    item.SaleQuantity,
                    item.SaleAmount,
                    item.DeductionRate,
                    item.DeductionAmount,
                    item.TaxRate,
                    item.TaxAmount,
                    item.Description,
                    item.ProductName,
                    item.SpecName,
                    item.TicketNo,
                    item.StoreNo,
                    item.SpecId,
                    item.Ext1,
                    item.Ext2,
                    item.Ext3,
                    item.ProductId,
                    item.TicketId,
                    item.StoreId,
                    item.SettleAmount,
                    item.SettlePrice
                });
                ret.Add(row);
            }
            return ret;
        }

        /// <summary>
        /// 供外界刷新页面使用
        /// </summary>
        /// <param name="aduq"></param>
        /// <param name="askType"></param>
        /// <param name="entity"></param>
        public void RefreshUi(ADUQEnum aduq, DispatchReceiveTypeEnum askType, PELLABEX.Entity.Purchase.PurchaseBillLYList entity)
        {
            // Stores the mode and the bill before InitData, which reads both. Callers must pass a
            // non-null entity for Query and Modify.
            this._aduq = aduq;
            this._ticket = entity;
            this.InitData();
        }

        /// <summary>
        /// GridControl控件CellValueChanged方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // 数量小数点后最多3位
            if (e.GridCell.GridColumn.Name == "quantity")
            {
                // Acts only on a column named quantity: the new value is parsed and replaced with
                // OrderUtils.ToRound to three decimals.
                var newValue = e.NewValue.ToString();
                decimal num = StringUtils.GetDecimal(newValue);
                num = OrderUtils.ToRound(num, 3);
                e.GridCell.Value = num;
            }
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // The base handles leaving this tab. The list tab is then shown through CacheManager
            // and refreshed so it reflects any save or audit made here.
            base.BackToTouchClick(sender, e);
            CacheManager.ShowOtherItem<PELLABEX.Template.Tabs.PurchaseBillLYList>(this, MainMenuItem.PurchaseBillLYList).RefreshUi();
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // btnSave takes focus before the grid and header values are read.
            btnSave.Focus();
            GridPanel primaryGrid = this.superGridControl1.PrimaryGrid;
            // An empty grid means nothing was calculated or loaded, so nothing is sent.
            if (primaryGrid.Rows.Count == 0)
            {
                this.ShowToastNotify(this, "请添加联营账款商品");
                return;
            }
            Dictionary<string, object> param = new Dictionary<string, object>();
            // The end date serves as both the effective date checked below and the EndTime sent to
            // the server.
            string effectiveDate = this.dtEndDate.Text;
            param["effectiveDate"] = effectiveDate;
            string supplier = this.cmbSupplier.SelectedValue as string;
            string store = this.cmbStore.SelectedValue as string;
            string startDate = this.dtStartDate.Text;
            string endDate = effectiveDate;
            // The header amounts are sent as the text the boxes show, which after SetHeadData are
            // the N2-formatted strings.
            string totalAmount = this.txtTotalAmount.Text;
            string deductionAmount = this.txtDeductionAmount.Text;
            string taxAmount = this.txtTaxAmount.Text;
            string supplierTaxRate = this.txtSupplierTaxRate.Text;
            string supplierTaxAmount = this.txtSupplierTaxAmount.Text;
            string otherAmount = this.txtOtherAmount.Text;
            string payableAmount = this.txtPayableAmount.Text;
            string setMan = this.txtSetMan.Text;
            // The creation date text gets a midnight time appended before it is sent.
            string setDate = this.dtSetDate.Text + " 00:00:00";
            string description = this.txtDescription.Text;
            // 当天时间
            DateTime current = DateTime.Parse(effectiveDate);
            // The end date parses to midnight of that day, and the current time is later than
            // midnight on the same day. So an end date of today fails this check and only later
            // dates pass. An empty or unreadable end date makes DateTime.Parse throw.
            if (current.CompareTo(DateTime.Now) < 0)
            {
                NewFailDialogForm.ShowAlert(this, "提示", "单据有效期限不能小于当前时间");
                return;
            }
            List<PurchaseBillLYDetails> detailDatas = new List<PurchaseBillLYDetails>();
            foreach (var item in primaryGrid.Rows)
            {
                var row = item as GridRow;
                var cells = row.Cells;
                // A row whose sale quantity parses to zero ends the whole save here with no
                // message, so every row needs a non-zero quantity.
                if (StringUtils.GetDecimal(cells["saleQuantity"].Value.ToString(), 0M) == 0)
                {
                    return;
                }
                // Each detail is read back by column Name from the visible and hidden cells.
                // Numeric cells are re-parsed with GetDecimal and sent as plain decimal strings.
                // The create and modify stamps use today's date and the logged-in worker's name.
                detailDatas.Add(new PurchaseBillLYDetails()
                {
                    Description = StringUtils.GetString(cells["description"].Value),
                    ProductName = StringUtils.GetString(cells["productName"].Value),
                    ProductNo = StringUtils.GetString(cells["productNo"].Value),
                    SpecName = StringUtils.GetString(cells["specName"].Value),
                    SubNo = StringUtils.GetString(cells["subNo"].Value),
                    TicketNo = StringUtils.GetString(cells["ticketNo"].Value),
                    StoreNo = StringUtils.GetString(cells["storeNo"].Value),
                    SpecId = StringUtils.GetString(cells["specId"].Value),
                    Ext1 = StringUtils.GetString(cells["ext1"].Value),
                    Ext2 = StringUtils.GetString(cells["ext2"].Value),
                    Ext3 = StringUtils.GetString(cells["ext3"].Value),
                    ProductId = StringUtils.GetString(cells["productId"].Value),
                    TicketId = StringUtils.GetString(cells["ticketId"].Value),
                    StoreId = StringUtils.GetString(cells["storeId"].Value),
                    CreateDate = DateTime.Now.ToString("yyyy-MM-dd"),
                    CreateUser = Global.Instance.Worker.Name,
                    DeductionAmount = StringUtils.GetDecimal(cells["deductionAmount"].Value, 0M).ToString(),
                    DeductionRate = StringUtils.GetDecimal(cells["deductionRate"].Value, 0M).ToString(),
                    ModifyDate = DateTime.Now.ToString("yyyy-MM-dd"),
                    ModifyUser = Global.Instance.Worker.Name,
                    SaleAmount = StringUtils.GetDecimal(cells["saleAmount"].Value, 0M).ToString(),
                    SaleDate = StringUtils.GetString(cells["saleDate"].Value.ToString()),
                    SaleQuantity = StringUtils.GetDecimal(cells["saleQuantity"].Value, 0M).ToString(),
                    SettleAmount = StringUtils.GetDecimal(cells["settleAmount"].Value, 0M).ToString(),
                    SettlePrice = StringUtils.GetDecimal(cells["settlePrice"].Value, 0M).ToString(),
                    StoreName = StringUtils.GetString(cells["storeName"].Value),
                    TaxAmount = StringUtils.GetDecimal(cells["taxAmount"].Value, 0M).ToString(),
                    TaxRate = StringUtils.GetDecimal(cells["taxRate"].Value, 0M).ToString(),
                });
            }
            // The header fields and the collected details go out together as one request object.
            PurchaseBillLYParam purchaseBill = new PurchaseBillLYParam()
            {
                SupplierId = supplier,
                StoreId = store,
                StartTime = startDate,
                EndTime = endDate,
                TotalAmount = totalAmount,
                DeductionAmount = deductionAmount,
                TaxAmount = taxAmount,
                SupplierTaxRate = supplierTaxRate,
                SupplierTaxAmount = supplierTaxAmount,
                OtherAmount = otherAmount,
                PayableAmount = payableAmount,
                SetMan = setMan,
                SetDate = setDate,
                Description = description,
                DetailData = detailDatas
            };
            Task.Factory.StartNew(delegate
            {
                this.ShowToastNotify(this, "正在保存...", 10000);
                // Any mode other than Modify creates a new bill, and Modify sends the same payload
                // to the update call.
                if (_aduq != ADUQEnum.Modify)
                {
                    return PurchaseUtils.Instance.PurchaseBillSave(purchaseBill);
                }
                else
                {
                    return PurchaseUtils.Instance.PurchaseBillLYUpdate(purchaseBill);
                }
            }).ContinueWith(delegate (Task<Tuple<bool, int, string, BasePagerResponseData<PurchaseBillLYDetails>>> res)
            {
                // The saving toast is closed first, so each outcome below starts without it.
                this.CloseToastNotify(this);
                if (res.IsFaulted)
                {
                    base.LOGGER.Error(res.Exception, "保存联营账款单失败");
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", "保存联营账款单失败");
                    }, true);
                }
                else
                {
                    Tuple<bool, int, string, BasePagerResponseData<PurchaseBillLYDetails>> response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<PurchaseBillLYDetails> data = response.Item4;
                        if (data != null)
                        {
                            String ticketNo = string.Empty;
                            // The ID returned in the response is what the success message shows as
                            // the bill number.
                            ticketNo = StringUtils.GetString(data.ID);
                            if (IsDisposed || !IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                StringBuilder builder = new StringBuilder();
                                if (_aduq == ADUQEnum.Modify)
                                {
                                    builder.AppendLine("修改联营账款单成功！");
                                }
                                else
                                {
                                    builder.AppendLine("新增联营账款单成功！");
                                }
                                builder.AppendLine("单号：" + ticketNo);
                                // 判断权限
                                if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
                                {
                                    builder.AppendLine("总金额：" + totalAmount);
                                }
                                NewDialogForm.ShowAlert(this, "操作提示", builder.ToString());
                                // After the success alert the page returns to the list tab, which
                                // is refreshed.
                                this.BackToTouchClick(sender, EventArgs.Empty);
                            }, true);
                        }
                        else
                        {
                            if (IsDisposed || !IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                // A successful flag with no data is reported as an empty result
                                // and the page stays open.
                                NewFailDialogForm.ShowAlert(this, "操作提示", "联营账款单返回结果为空，请反馈管理员");
                            }, true);
                        }
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        }, true);
                    }
                }
            });
        }

        /// <summary>
        /// 删除商品明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Removes the active row from the grid only. The change reaches the server when the
            // bill is saved again.
            btnDelete.Focus();
            GridPanel gridView = this.superGridControl1.PrimaryGrid;
            // With no active row nothing is removed and a toast asks the user to select one.
            if (gridView.ActiveRow != null)
            {
                if (gridView.ActiveRow is GridRow)
                {
                    var row = gridView.ActiveRow as GridRow;
                    // Logs the worker number, product id and product name before the row is
                    // removed, while its cells are still readable.
                    LOGGER.Info(string.Format("收银员:{0}在联营账款单删除商品[{1}], 名称:{2}", Global.Instance.Worker.No, row.Cells["productId"].Value, row.Cells["productName"].Value));
                    gridView.Rows.Remove(row);
                }
            }
            else
            {
                this.ShowToastNotify(this, "请先选中操作数据");
            }
        }

        /// <summary>
        /// 单据确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            btnAudit.Focus();
            // The button is disabled for the checks and the call and re-enabled in finally, which
            // also covers the early returns.
            btnAudit.Enabled = false;
            try
            {
                GridPanel primaryGrid = this.superGridControl1.PrimaryGrid;
                // The checks run in order: the grid has rows, a bill is loaded, and the status
                // test passes.
                if (primaryGrid.Rows.Count == 0)
                {
                    this.ShowToastNotify(this, "请添加联营账款商品");
                    return;
                }
                if (this._ticket == null)
                {
                    this.ShowToastNotify(this, "单据不存在");
                    return;
                }
                // The status text is tested with the Names extension against AuditStatus.Normal.
                // When it returns true the audit stops with a toast.
                if (this._ticket.StatusCn.Names(AuditStatus.Normal))
                {
                    this.ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                    return;
                }
                string ticketId = this._ticket.Id;
                string ticketNO = this._ticket.NO;
                // Asks for confirmation, naming the bill number, before anything is sent.
                if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要审核联营账款单<{0}>?", ticketNO)))
                {
                    this.ShowToastNotify(this, "正在审核...", 10000);
                    // The update runs synchronously on the UI thread between showing and closing
                    // the toast, so the page does not respond until it returns.
                    var res = StockUtils.Instance.DispatchAskgoodsTicketUpdate(ticketId.ToString(), 1);
                    this.CloseToastNotify(this);
                    if (res.Item1)
                    {
                        NewDialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>审核成功!", ticketNO));
                        // On success the page returns to the list tab, which is refreshed. On
                        // failure it stays and shows the code and message.
                        BackToTouchClick(sender, EventArgs.Empty);
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                    }
                }
            }
            finally
            {
                btnAudit.Enabled = true;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose, then lets the base
            // class dispose the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid column Names are the keys that OnSaveTouchClick and
        /// OnDeleteTouchClick read, and the editor Names are the SetHeadData switch keys. The Tags
        /// on seven editors decide what ResetControl enables, so renaming or retagging here changes
        /// those methods. panelFilter is docked at the top, 430 pixels high, the pager is docked at
        /// the bottom, and the grid fills the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern pattern = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern pattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelMain = new DoubleBufferPanelX();
            this.labelX16 = new LabelX();
            this.superGridControl1 = new SuperGridControl();
            this.productNo = new GridColumn();
            this.productName = new GridColumn();
            this.subNo = new GridColumn();
            this.storeName = new GridColumn();
            this.saleDate = new GridColumn();
            this.saleQuantity = new GridColumn();
            this.saleAmount = new GridColumn();
            this.deductionRate = new GridColumn();
            this.deductionAmount = new GridColumn();
            this.taxRate = new GridColumn();
            this.taxAmount = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.specId = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.TicketId = new GridColumn();
            this.storeId = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.pagerControl1 = new PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.panelFilter = new DoubleBufferPanelX();
            this.txtSetMan = new TextBoxEx2(this.components);
            this.dtConfirmDate = new DateTimeInput();
            this.txtDescription = new TextBoxEx2(this.components);
            this.labelX23 = new LabelX();
            this.labelX22 = new LabelX();
            this.txtConfirmUser = new TextBoxEx2(this.components);
            this.txtAudit = new LabelX();
            this.txtPayableAmount = new TextBoxEx2(this.components);
            this.labelX20 = new LabelX();
            this.txtOtherAmount = new TextBoxEx2(this.components);
            this.labelX18 = new LabelX();
            this.txtTaxAmount = new TextBoxEx2(this.components);
            this.labelX17 = new LabelX();
            this.dtEndDate = new DateTimeInput();
            this.labelX9 = new LabelX();
            this.txtTotalAmount = new TextBoxEx2(this.components);
            this.labelX2 = new LabelX();
            this.txtSupplierAddress = new TextBoxEx2(this.components);
            this.labelX5 = new LabelX();
            this.txtSupplierTaxRate = new TextBoxEx2(this.components);
            this.labelX15 = new LabelX();
            this.cmbSupplier = new ComboBoxEx();
            this.labelX19 = new LabelX();
            this.txtSupplierTaxAmount = new TextBoxEx2(this.components);
            this.labelX14 = new LabelX();
            this.txtMinSettleAmount = new TextBoxEx2(this.components);
            this.labelX13 = new LabelX();
            this.txtDeductionAmount = new TextBoxEx2(this.components);
            this.labelX12 = new LabelX();
            this.txtBankCardNo = new TextBoxEx2(this.components);
            this.labelX11 = new LabelX();
            this.dtSetDate = new DateTimeInput();
            this.labelX10 = new LabelX();
            this.dtStartDate = new DateTimeInput();
            this.labelX3 = new LabelX();
            this.txtSupplierInfo = new TextBoxEx2(this.components);
            this.labelX6 = new LabelX();
            this.cmbStore = new ComboBoxEx();
            this.txtNo = new TextBoxEx2(this.components);
            this.labelX7 = new LabelX();
            this.labelX8 = new LabelX();
            this.txtBankName = new TextBoxEx2(this.components);
            this.txtTaxId = new TextBoxEx2(this.components);
            this.labelStatus = new LabelX();
            this.btnAudit = new TouchButtonX();
            this.btnDelete = new TouchButtonX();
            this.labelX4 = new LabelX();
            this.labelX1 = new LabelX();
            this.btnCal = new TouchButtonX();
            this.lblNo = new LabelX();
            this.btnSave = new TouchButtonX();
            this.reportTopControl1 = new ReportTopControl();
            this.panelMain.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtConfirmDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
            base.SuspendLayout();
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.labelX16);
            this.panelMain.Controls.Add(this.superGridControl1);
            this.panelMain.Controls.Add(this.pagerControl1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(1366, 756);
            this.panelMain.Style.Alignment = StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX16.Location = new System.Drawing.Point(1344, 164);
            this.labelX16.Name = "labelX16";
            this.labelX16.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX16.Size = new System.Drawing.Size(20, 23);
            this.labelX16.TabIndex = 243;
            this.labelX16.Tag = "";
            this.labelX16.Text = "%";
            this.labelX16.TextAlignment = StringAlignment.Far;
            this.labelX16.TextLineAlignment = StringAlignment.Near;
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(10, 440);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.productNo);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.productName);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.subNo);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.storeName);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.saleDate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.saleQuantity);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.saleAmount);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.deductionRate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.deductionAmount);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.taxRate);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.taxAmount);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.specId);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.TicketId);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.storeId);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 30;
            pattern.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            pattern.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            pattern.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            pattern.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderPattern = pattern;
            background.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background;
            pattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            pattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            pattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            pattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.BorderPattern = pattern2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background2.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background3.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(213, 234, 255);
            background4.Color2 = System.Drawing.Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(1346, 271);
            this.superGridControl1.TabIndex = 0x12;
            this.superGridControl1.Text = "superGridControl1";
            this.productNo.AllowEdit = false;
            this.productNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.productNo.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.productNo.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.productNo.DataPropertyName = "ProductNo";
            this.productNo.HeaderText = "条码";
            this.productNo.Name = "productNo";
            this.productNo.Width = 180;
            this.productName.AllowEdit = false;
            this.productName.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.productName.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.productName.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.productName.DataPropertyName = "ProductName";
            this.productName.HeaderText = "名称";
            this.productName.Name = "productName";
            this.productName.Width = 180;
            this.subNo.AllowEdit = false;
            this.subNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.subNo.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.subNo.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.subNo.DataPropertyName = "SubNo";
            this.subNo.HeaderText = "自编码";
            this.subNo.Name = "subNo";
            this.subNo.Width = 150;
            this.storeName.AllowEdit = false;
            this.storeName.DataPropertyName = "StoreName";
            this.storeName.HeaderText = "销售门店";
            this.storeName.Name = "storeName";
            this.saleDate.AllowEdit = false;
            this.saleDate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.saleDate.DataPropertyName = "SaleDate";
            this.saleDate.HeaderText = "销售日期";
            this.saleDate.Name = "saleDate";
            this.saleDate.Width = 150;
            this.saleQuantity.AllowEdit = false;
            this.saleQuantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.saleQuantity.DataPropertyName = "SaleQuantity";
            this.saleQuantity.HeaderText = "销售数量";
            this.saleQuantity.Name = "saleQuantity";
            this.saleQuantity.Width = 80;
            this.saleAmount.AllowEdit = false;
            this.saleAmount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.saleAmount.DataPropertyName = "SaleAmount";
            this.saleAmount.HeaderText = "销售金额";
            this.saleAmount.Name = "saleAmount";
            this.saleAmount.Width = 80;
            this.deductionRate.AllowEdit = false;
            this.deductionRate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.deductionRate.DataPropertyName = "DeductionRate";
            this.deductionRate.HeaderText = "联营扣率(%)";
            this.deductionRate.Name = "deductionRate";
            this.deductionAmount.AllowEdit = false;
            this.deductionAmount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.deductionAmount.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.deductionAmount.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.deductionAmount.DataPropertyName = "DeductionAmount";
            this.deductionAmount.HeaderText = "联营分成金额";
            this.deductionAmount.Name = "deductionAmount";
            this.taxRate.AllowEdit = false;
            this.taxRate.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.taxRate.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.taxRate.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.taxRate.DataPropertyName = "TaxRate";
            this.taxRate.HeaderText = "税率";
            this.taxRate.Name = "taxRate";
            this.taxAmount.AllowEdit = false;
            this.taxAmount.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.taxAmount.DataPropertyName = "TaxAmount";
            this.taxAmount.HeaderText = "税额";
            this.taxAmount.Name = "taxAmount";
            this.taxAmount.Width = 160;
            this.gridColumn1.DataPropertyName = "Description";
            this.gridColumn1.Name = "description";
            this.gridColumn1.Visible = false;
            this.gridColumn2.DataPropertyName = "ProductName";
            this.gridColumn2.Name = "productName";
            this.gridColumn2.Visible = false;
            this.gridColumn3.DataPropertyName = "SpecName";
            this.gridColumn3.Name = "specName";
            this.gridColumn3.Visible = false;
            this.gridColumn4.DataPropertyName = "TicketNo";
            this.gridColumn4.Name = "ticketNo";
            this.gridColumn4.Visible = false;
            this.gridColumn5.DataPropertyName = "StoreNo";
            this.gridColumn5.Name = "storeNo";
            this.gridColumn5.Visible = false;
            this.specId.DataPropertyName = "SpecId";
            this.specId.Name = "specId";
            this.specId.Visible = false;
            this.gridColumn6.DataPropertyName = "Ext1";
            this.gridColumn6.Name = "ext1";
            this.gridColumn6.Visible = false;
            this.gridColumn7.DataPropertyName = "Ext2";
            this.gridColumn7.Name = "ext2";
            this.gridColumn7.Visible = false;
            this.gridColumn8.DataPropertyName = "Ext3";
            this.gridColumn8.Name = "ext3";
            this.gridColumn8.Visible = false;
            this.gridColumn9.DataPropertyName = "ProductId";
            this.gridColumn9.Name = "productId";
            this.gridColumn9.Visible = false;
            this.TicketId.Name = "ticketId";
            this.TicketId.Visible = false;
            this.storeId.DataPropertyName = "StoreId";
            this.storeId.Name = "storeId";
            this.storeId.Visible = false;
            this.gridColumn10.DataPropertyName = "SettleAmount";
            this.gridColumn10.Name = "settleAmount";
            this.gridColumn10.Visible = false;
            this.gridColumn11.DataPropertyName = "SettlePrice";
            this.gridColumn11.Name = "settlePrice";
            this.gridColumn11.Visible = false;
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.pagerControl1.Location = new System.Drawing.Point(10, 0x2c7);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(1346, 0x23);
            this.pagerControl1.TabIndex = 0x23;
            this.pagerControl1.TotalPage = 0;
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.bindingNavigator.CanOverflow = false;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = DockStyle.None;
            this.bindingNavigator.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator.Location = new System.Drawing.Point(182, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator.Size = new System.Drawing.Size(1, 0);
            this.bindingNavigator.TabIndex = 1;
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.txtSetMan);
            this.panelFilter.Controls.Add(this.dtConfirmDate);
            this.panelFilter.Controls.Add(this.txtDescription);
            this.panelFilter.Controls.Add(this.labelX23);
            this.panelFilter.Controls.Add(this.labelX22);
            this.panelFilter.Controls.Add(this.txtConfirmUser);
            this.panelFilter.Controls.Add(this.txtAudit);
            this.panelFilter.Controls.Add(this.txtPayableAmount);
            this.panelFilter.Controls.Add(this.labelX20);
            this.panelFilter.Controls.Add(this.txtOtherAmount);
            this.panelFilter.Controls.Add(this.labelX18);
            this.panelFilter.Controls.Add(this.txtTaxAmount);
            this.panelFilter.Controls.Add(this.labelX17);
            this.panelFilter.Controls.Add(this.dtEndDate);
            this.panelFilter.Controls.Add(this.labelX9);
            this.panelFilter.Controls.Add(this.txtTotalAmount);
            this.panelFilter.Controls.Add(this.labelX2);
            this.panelFilter.Controls.Add(this.txtSupplierAddress);
            this.panelFilter.Controls.Add(this.labelX5);
            this.panelFilter.Controls.Add(this.txtSupplierTaxRate);
            this.panelFilter.Controls.Add(this.labelX15);
            this.panelFilter.Controls.Add(this.cmbSupplier);
            this.panelFilter.Controls.Add(this.labelX19);
            this.panelFilter.Controls.Add(this.txtSupplierTaxAmount);
            this.panelFilter.Controls.Add(this.labelX14);
            this.panelFilter.Controls.Add(this.txtMinSettleAmount);
            this.panelFilter.Controls.Add(this.labelX13);
            this.panelFilter.Controls.Add(this.txtDeductionAmount);
            this.panelFilter.Controls.Add(this.labelX12);
            this.panelFilter.Controls.Add(this.txtBankCardNo);
            this.panelFilter.Controls.Add(this.labelX11);
            this.panelFilter.Controls.Add(this.dtSetDate);
            this.panelFilter.Controls.Add(this.labelX10);
            this.panelFilter.Controls.Add(this.dtStartDate);
            this.panelFilter.Controls.Add(this.labelX3);
            this.panelFilter.Controls.Add(this.txtSupplierInfo);
            this.panelFilter.Controls.Add(this.labelX6);
            this.panelFilter.Controls.Add(this.cmbStore);
            this.panelFilter.Controls.Add(this.txtNo);
            this.panelFilter.Controls.Add(this.labelX7);
            this.panelFilter.Controls.Add(this.labelX8);
            this.panelFilter.Controls.Add(this.txtBankName);
            this.panelFilter.Controls.Add(this.txtTaxId);
            this.panelFilter.Controls.Add(this.labelStatus);
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.labelX4);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.Controls.Add(this.btnCal);
            this.panelFilter.Controls.Add(this.lblNo);
            this.panelFilter.Controls.Add(this.btnSave);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1346, 430);
            this.panelFilter.Style.Alignment = StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(221, 223, 227);
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.StyleMouseDown.BorderColor.Color = System.Drawing.Color.FromArgb(170, 170, 170);
            this.panelFilter.StyleMouseDown.ForeColor.Color = System.Drawing.Color.Black;
            this.panelFilter.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(170, 170, 170);
            this.panelFilter.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.panelFilter.TabIndex = 14;
            this.txtSetMan.BackColor = System.Drawing.Color.White;
            this.txtSetMan.Border.Class = "TextBoxBorder";
            this.txtSetMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSetMan.ButtonCustom.Symbol = "\uF11C";
            this.txtSetMan.ButtonCustom.Visible = true;
            this.txtSetMan.DisabledBackColor = System.Drawing.Color.White;
            this.txtSetMan.Enabled = false;
            this.txtSetMan.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtSetMan.ForeColor = System.Drawing.Color.Black;
            this.txtSetMan.Location = new System.Drawing.Point(0x91, 0x4d);
            this.txtSetMan.Name = "txtSetMan";
            this.txtSetMan.PreventEnterBeep = true;
            this.txtSetMan.Size = new System.Drawing.Size(270, 0x1d);
            this.txtSetMan.TabIndex = 230;
            this.dtConfirmDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtConfirmDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtConfirmDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtConfirmDate.ButtonDropDown.Visible = true;
            this.dtConfirmDate.CustomFormat = "yyyy-MM-dd";
            this.dtConfirmDate.Enabled = false;
            this.dtConfirmDate.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dtConfirmDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtConfirmDate.IsPopupCalendarOpen = false;
            this.dtConfirmDate.Location = new System.Drawing.Point(0x249, 0x106);
            this.dtConfirmDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtConfirmDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtConfirmDate.MonthCalendar.ClearButtonVisible = true;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtConfirmDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtConfirmDate.MonthCalendar.DisplayMonth = new System.DateTime(0x7e2, 9, 1, 0, 0, 0, 0);
            this.dtConfirmDate.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.dtConfirmDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtConfirmDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtConfirmDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtConfirmDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtConfirmDate.MonthCalendar.TodayButtonVisible = true;
            this.dtConfirmDate.Name = "dtConfirmDate";
            this.dtConfirmDate.Size = new System.Drawing.Size(270, 0x1d);
            this.dtConfirmDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtConfirmDate.TabIndex = 0xd9;
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.ButtonCustom.Symbol = "\uF11C";
            this.txtDescription.ButtonCustom.Visible = true;
            this.txtDescription.DisabledBackColor = System.Drawing.Color.White;
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.Location = new System.Drawing.Point(0x426, 0xe1);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.Size = new System.Drawing.Size(270, 0x1d);
            this.txtDescription.TabIndex = 0xd8;
            this.txtDescription.Tag = "txtDescription";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX23.Location = new System.Drawing.Point(0x390, 0xe4);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(0x91, 0x17);
            this.labelX23.TabIndex = 0xd7;
            this.labelX23.Tag = "";
            this.labelX23.Text = "备注：";
            this.labelX23.TextAlignment = StringAlignment.Far;
            this.labelX23.TextLineAlignment = StringAlignment.Near;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX22.Location = new System.Drawing.Point(0x1b1, 0x109);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(0x91, 0x17);
            this.labelX22.TabIndex = 0xd5;
            this.labelX22.Tag = "";
            this.labelX22.Text = "审核日期：";
            this.labelX22.TextAlignment = StringAlignment.Far;
            this.labelX22.TextLineAlignment = StringAlignment.Near;
            this.txtConfirmUser.BackColor = System.Drawing.Color.White;
            this.txtConfirmUser.Border.Class = "TextBoxBorder";
            this.txtConfirmUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtConfirmUser.ButtonCustom.Symbol = "\uF11C";
            this.txtConfirmUser.ButtonCustom.Visible = true;
            this.txtConfirmUser.DisabledBackColor = System.Drawing.Color.White;
            this.txtConfirmUser.Enabled = false;
            this.txtConfirmUser.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtConfirmUser.ForeColor = System.Drawing.Color.Black;
            this.txtConfirmUser.Location = new System.Drawing.Point(0x91, 0x106);
            this.txtConfirmUser.Name = "txtConfirmUser";
            this.txtConfirmUser.PreventEnterBeep = true;
            this.txtConfirmUser.Size = new System.Drawing.Size(270, 0x1d);
            this.txtConfirmUser.TabIndex = 0xd4;
            this.txtAudit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAudit.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtAudit.Location = new System.Drawing.Point(-5, 0x109);
            this.txtAudit.Name = "txtAudit";
            this.txtAudit.Size = new System.Drawing.Size(0x91, 0x17);
            this.txtAudit.TabIndex = 0xd3;
            this.txtAudit.Tag = "";
            this.txtAudit.Text = "审核人：";
            this.txtAudit.TextAlignment = StringAlignment.Far;
            this.txtAudit.TextLineAlignment = StringAlignment.Near;
            this.txtPayableAmount.BackColor = System.Drawing.Color.White;
            this.txtPayableAmount.Border.Class = "TextBoxBorder";
            this.txtPayableAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayableAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtPayableAmount.ButtonCustom.Visible = true;
            this.txtPayableAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtPayableAmount.Enabled = false;
            this.txtPayableAmount.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtPayableAmount.ForeColor = System.Drawing.Color.Black;
            this.txtPayableAmount.Location = new System.Drawing.Point(0x426, 0xbc);
            this.txtPayableAmount.Name = "txtPayableAmount";
            this.txtPayableAmount.PreventEnterBeep = true;
            this.txtPayableAmount.Size = new System.Drawing.Size(270, 0x1d);
            this.txtPayableAmount.TabIndex = 210;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX20.Location = new System.Drawing.Point(0x381, 0xbf);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(160, 0x17);
            this.labelX20.TabIndex = 0xd1;
            this.labelX20.Tag = "";
            this.labelX20.Text = "实际应付：";
            this.labelX20.TextAlignment = StringAlignment.Far;
            this.labelX20.TextLineAlignment = StringAlignment.Near;
            this.txtOtherAmount.BackColor = System.Drawing.Color.White;
            this.txtOtherAmount.Border.Class = "TextBoxBorder";
            this.txtOtherAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtOtherAmount.ButtonCustom.Visible = true;
            this.txtOtherAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtOtherAmount.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtOtherAmount.ForeColor = System.Drawing.Color.Black;
            this.txtOtherAmount.Location = new System.Drawing.Point(0x249, 0xe1);
            this.txtOtherAmount.Name = "txtOtherAmount";
            this.txtOtherAmount.PreventEnterBeep = true;
            this.txtOtherAmount.Size = new System.Drawing.Size(270, 0x1d);
            this.txtOtherAmount.TabIndex = 0xd0;
            this.txtOtherAmount.Tag = "txtOtherAmount";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX18.Location = new System.Drawing.Point(0x1c5, 0xe4);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX18.TabIndex = 0xcf;
            this.labelX18.Tag = "";
            this.labelX18.Text = "其他扣款：";
            this.labelX18.TextAlignment = StringAlignment.Far;
            this.labelX18.TextLineAlignment = StringAlignment.Near;
            this.txtTaxAmount.BackColor = System.Drawing.Color.White;
            this.txtTaxAmount.Border.Class = "TextBoxBorder";
            this.txtTaxAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTaxAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtTaxAmount.ButtonCustom.Visible = true;
            this.txtTaxAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtTaxAmount.Enabled = false;
            this.txtTaxAmount.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtTaxAmount.ForeColor = System.Drawing.Color.Black;
            this.txtTaxAmount.Location = new System.Drawing.Point(0x249, 0xbc);
            this.txtTaxAmount.Name = "txtTaxAmount";
            this.txtTaxAmount.PreventEnterBeep = true;
            this.txtTaxAmount.Size = new System.Drawing.Size(270, 0x1d);
            this.txtTaxAmount.TabIndex = 0xce;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX17.Location = new System.Drawing.Point(0x1c5, 0xbf);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX17.TabIndex = 0xcd;
            this.labelX17.Tag = "";
            this.labelX17.Text = "税额：";
            this.labelX17.TextAlignment = StringAlignment.Far;
            this.labelX17.TextLineAlignment = StringAlignment.Near;
            this.dtEndDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtEndDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtEndDate.ButtonDropDown.Visible = true;
            this.dtEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtEndDate.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dtEndDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtEndDate.IsPopupCalendarOpen = false;
            this.dtEndDate.Location = new System.Drawing.Point(0x426, 40);
            this.dtEndDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtEndDate.MonthCalendar.ClearButtonVisible = true;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndDate.MonthCalendar.DisplayMonth = new System.DateTime(0x7e2, 9, 1, 0, 0, 0, 0);
            this.dtEndDate.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndDate.MonthCalendar.TodayButtonVisible = true;
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(270, 0x1d);
            this.dtEndDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtEndDate.TabIndex = 0xcc;
            this.dtEndDate.Tag = "dtEndDate";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX9.Location = new System.Drawing.Point(0x3a4, 0x2b);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX9.TabIndex = 0xcb;
            this.labelX9.Tag = "";
            this.labelX9.Text = "结束日期：";
            this.labelX9.TextAlignment = StringAlignment.Far;
            this.txtTotalAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalAmount.Border.Class = "TextBoxBorder";
            this.txtTotalAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotalAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtTotalAmount.ButtonCustom.Visible = true;
            this.txtTotalAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.txtTotalAmount.Location = new System.Drawing.Point(0x426, 0x72);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.PreventEnterBeep = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(270, 0x1d);
            this.txtTotalAmount.TabIndex = 0xca;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX2.Location = new System.Drawing.Point(0x3a4, 0x75);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX2.TabIndex = 0xc9;
            this.labelX2.Tag = "";
            this.labelX2.Text = "销售额：";
            this.labelX2.TextAlignment = StringAlignment.Far;
            this.labelX2.TextLineAlignment = StringAlignment.Near;
            this.txtSupplierAddress.BackColor = System.Drawing.Color.White;
            this.txtSupplierAddress.Border.Class = "TextBoxBorder";
            this.txtSupplierAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSupplierAddress.ButtonCustom.Symbol = "\uF11C";
            this.txtSupplierAddress.ButtonCustom.Visible = true;
            this.txtSupplierAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtSupplierAddress.Enabled = false;
            this.txtSupplierAddress.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtSupplierAddress.ForeColor = System.Drawing.Color.Black;
            this.txtSupplierAddress.Location = new System.Drawing.Point(0x91, 0x97);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.PreventEnterBeep = true;
            this.txtSupplierAddress.Size = new System.Drawing.Size(270, 0x1d);
            this.txtSupplierAddress.TabIndex = 200;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX5.Location = new System.Drawing.Point(15, 0x9a);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX5.TabIndex = 0xc7;
            this.labelX5.Tag = "";
            this.labelX5.Text = "公司地址：";
            this.labelX5.TextAlignment = StringAlignment.Far;
            this.labelX5.TextLineAlignment = StringAlignment.Near;
            this.txtSupplierTaxRate.BackColor = System.Drawing.Color.White;
            this.txtSupplierTaxRate.Border.Class = "TextBoxBorder";
            this.txtSupplierTaxRate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSupplierTaxRate.ButtonCustom.Symbol = "\uF11C";
            this.txtSupplierTaxRate.ButtonCustom.Visible = true;
            this.txtSupplierTaxRate.DisabledBackColor = System.Drawing.Color.White;
            this.txtSupplierTaxRate.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtSupplierTaxRate.ForeColor = System.Drawing.Color.Black;
            this.txtSupplierTaxRate.Location = new System.Drawing.Point(0x426, 0x97);
            this.txtSupplierTaxRate.Name = "txtSupplierTaxRate";
            this.txtSupplierTaxRate.PreventEnterBeep = true;
            this.txtSupplierTaxRate.Size = new System.Drawing.Size(270, 0x1d);
            this.txtSupplierTaxRate.TabIndex = 0xc6;
            this.txtSupplierTaxRate.Tag = "txtSupplierTaxRate";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX15.Location = new System.Drawing.Point(0x381, 0x9a);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(160, 0x17);
            this.labelX15.TabIndex = 0xc5;
            this.labelX15.Tag = "";
            this.labelX15.Text = "税额内供应商承担：";
            this.labelX15.TextAlignment = StringAlignment.Far;
            this.labelX15.TextLineAlignment = StringAlignment.Near;
            this.cmbSupplier.DisplayMember = "Text";
            this.cmbSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cmbSupplier.ForeColor = System.Drawing.Color.Black;
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.ItemHeight = 0x18;
            this.cmbSupplier.Location = new System.Drawing.Point(0x426, 2);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(270, 30);
            this.cmbSupplier.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbSupplier.TabIndex = 190;
            this.cmbSupplier.Tag = "cmbSupplier";
            this.cmbSupplier.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.cmbSupplier.WatermarkText = "-----选择供应商-----";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX19.Location = new System.Drawing.Point(0x3a4, 6);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX19.TabIndex = 0xbd;
            this.labelX19.Tag = "";
            this.labelX19.Text = "供应商：";
            this.labelX19.TextAlignment = StringAlignment.Far;
            this.txtSupplierTaxAmount.BackColor = System.Drawing.Color.White;
            this.txtSupplierTaxAmount.Border.Class = "TextBoxBorder";
            this.txtSupplierTaxAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSupplierTaxAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtSupplierTaxAmount.ButtonCustom.Visible = true;
            this.txtSupplierTaxAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtSupplierTaxAmount.Enabled = false;
            this.txtSupplierTaxAmount.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtSupplierTaxAmount.ForeColor = System.Drawing.Color.Black;
            this.txtSupplierTaxAmount.Location = new System.Drawing.Point(0x91, 0xe1);
            this.txtSupplierTaxAmount.Name = "txtSupplierTaxAmount";
            this.txtSupplierTaxAmount.PreventEnterBeep = true;
            this.txtSupplierTaxAmount.Size = new System.Drawing.Size(270, 0x1d);
            this.txtSupplierTaxAmount.TabIndex = 0xbc;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX14.Location = new System.Drawing.Point(-5, 0xe4);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(0x91, 0x17);
            this.labelX14.TabIndex = 0xbb;
            this.labelX14.Tag = "";
            this.labelX14.Text = "供应商承担税额：";
            this.labelX14.TextAlignment = StringAlignment.Far;
            this.labelX14.TextLineAlignment = StringAlignment.Near;
            this.txtMinSettleAmount.BackColor = System.Drawing.Color.White;
            this.txtMinSettleAmount.Border.Class = "TextBoxBorder";
            this.txtMinSettleAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMinSettleAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtMinSettleAmount.ButtonCustom.Visible = true;
            this.txtMinSettleAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtMinSettleAmount.Enabled = false;
            this.txtMinSettleAmount.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtMinSettleAmount.ForeColor = System.Drawing.Color.Black;
            this.txtMinSettleAmount.Location = new System.Drawing.Point(0x249, 0x97);
            this.txtMinSettleAmount.Name = "txtMinSettleAmount";
            this.txtMinSettleAmount.PreventEnterBeep = true;
            this.txtMinSettleAmount.Size = new System.Drawing.Size(270, 0x1d);
            this.txtMinSettleAmount.TabIndex = 0xba;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX13.Location = new System.Drawing.Point(0x1c5, 0x9a);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX13.TabIndex = 0xb9;
            this.labelX13.Tag = "";
            this.labelX13.Text = "保底结算金额：";
            this.labelX13.TextAlignment = StringAlignment.Far;
            this.labelX13.TextLineAlignment = StringAlignment.Near;
            this.txtDeductionAmount.BackColor = System.Drawing.Color.White;
            this.txtDeductionAmount.Border.Class = "TextBoxBorder";
            this.txtDeductionAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDeductionAmount.ButtonCustom.Symbol = "\uF11C";
            this.txtDeductionAmount.ButtonCustom.Visible = true;
            this.txtDeductionAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtDeductionAmount.Enabled = false;
            this.txtDeductionAmount.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtDeductionAmount.ForeColor = System.Drawing.Color.Black;
            this.txtDeductionAmount.Location = new System.Drawing.Point(0x91, 0xbc);
            this.txtDeductionAmount.Name = "txtDeductionAmount";
            this.txtDeductionAmount.PreventEnterBeep = true;
            this.txtDeductionAmount.Size = new System.Drawing.Size(270, 0x1d);
            this.txtDeductionAmount.TabIndex = 0xb8;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX12.Location = new System.Drawing.Point(15, 0xbf);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX12.TabIndex = 0xb7;
            this.labelX12.Tag = "";
            this.labelX12.Text = "联营分成：";
            this.labelX12.TextAlignment = StringAlignment.Far;
            this.labelX12.TextLineAlignment = StringAlignment.Near;
            this.txtBankCardNo.BackColor = System.Drawing.Color.White;
            this.txtBankCardNo.Border.Class = "TextBoxBorder";
            this.txtBankCardNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankCardNo.ButtonCustom.Symbol = "\uF11C";
            this.txtBankCardNo.ButtonCustom.Visible = true;
            this.txtBankCardNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtBankCardNo.Enabled = false;
            this.txtBankCardNo.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtBankCardNo.ForeColor = System.Drawing.Color.Black;
            this.txtBankCardNo.Location = new System.Drawing.Point(0x91, 0x72);
            this.txtBankCardNo.Name = "txtBankCardNo";
            this.txtBankCardNo.PreventEnterBeep = true;
            this.txtBankCardNo.Size = new System.Drawing.Size(270, 0x1d);
            this.txtBankCardNo.TabIndex = 0xb6;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX11.Location = new System.Drawing.Point(15, 0x75);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX11.TabIndex = 0xb5;
            this.labelX11.Tag = "";
            this.labelX11.Text = "银行账号：";
            this.labelX11.TextAlignment = StringAlignment.Far;
            this.labelX11.TextLineAlignment = StringAlignment.Near;
            this.dtSetDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtSetDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSetDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtSetDate.ButtonDropDown.Visible = true;
            this.dtSetDate.CustomFormat = "yyyy-MM-dd";
            this.dtSetDate.Enabled = false;
            this.dtSetDate.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dtSetDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtSetDate.IsPopupCalendarOpen = false;
            this.dtSetDate.Location = new System.Drawing.Point(0x249, 0x4d);
            this.dtSetDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSetDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtSetDate.MonthCalendar.ClearButtonVisible = true;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtSetDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSetDate.MonthCalendar.DisplayMonth = new System.DateTime(0x7e2, 9, 1, 0, 0, 0, 0);
            this.dtSetDate.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.dtSetDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtSetDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSetDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtSetDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSetDate.MonthCalendar.TodayButtonVisible = true;
            this.dtSetDate.Name = "dtSetDate";
            this.dtSetDate.Size = new System.Drawing.Size(270, 0x1d);
            this.dtSetDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtSetDate.TabIndex = 180;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX10.Location = new System.Drawing.Point(0x1c5, 80);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX10.TabIndex = 0xb3;
            this.labelX10.Tag = "";
            this.labelX10.Text = "制单日期：";
            this.labelX10.TextAlignment = StringAlignment.Far;
            this.dtStartDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtStartDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStartDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtStartDate.ButtonDropDown.Visible = true;
            this.dtStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtStartDate.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dtStartDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtStartDate.IsPopupCalendarOpen = false;
            this.dtStartDate.Location = new System.Drawing.Point(0x249, 40);
            this.dtStartDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStartDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtStartDate.MonthCalendar.ClearButtonVisible = true;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStartDate.MonthCalendar.DisplayMonth = new System.DateTime(0x7e2, 9, 1, 0, 0, 0, 0);
            this.dtStartDate.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStartDate.MonthCalendar.TodayButtonVisible = true;
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new System.Drawing.Size(270, 0x1d);
            this.dtStartDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtStartDate.TabIndex = 0xb1;
            this.dtStartDate.Tag = "dtStartDate";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX3.Location = new System.Drawing.Point(0x1c5, 0x2b);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX3.TabIndex = 0xae;
            this.labelX3.Tag = "";
            this.labelX3.Text = "开始日期：";
            this.labelX3.TextAlignment = StringAlignment.Far;
            this.txtSupplierInfo.BackColor = System.Drawing.Color.White;
            this.txtSupplierInfo.Border.Class = "TextBoxBorder";
            this.txtSupplierInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSupplierInfo.ButtonCustom.Symbol = "\uF11C";
            this.txtSupplierInfo.ButtonCustom.Visible = true;
            this.txtSupplierInfo.DisabledBackColor = System.Drawing.Color.White;
            this.txtSupplierInfo.Enabled = false;
            this.txtSupplierInfo.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtSupplierInfo.ForeColor = System.Drawing.Color.Black;
            this.txtSupplierInfo.Location = new System.Drawing.Point(0x91, 40);
            this.txtSupplierInfo.Name = "txtSupplierInfo";
            this.txtSupplierInfo.PreventEnterBeep = true;
            this.txtSupplierInfo.Size = new System.Drawing.Size(270, 0x1d);
            this.txtSupplierInfo.TabIndex = 0xac;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX6.Location = new System.Drawing.Point(15, 0x2b);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX6.TabIndex = 0xab;
            this.labelX6.Tag = "";
            this.labelX6.Text = "主联系人：";
            this.labelX6.TextAlignment = StringAlignment.Far;
            this.labelX6.TextLineAlignment = StringAlignment.Near;
            this.cmbStore.DisplayMember = "Text";
            this.cmbStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cmbStore.ForeColor = System.Drawing.Color.Black;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.ItemHeight = 0x18;
            this.cmbStore.Location = new System.Drawing.Point(0x249, 2);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(270, 30);
            this.cmbStore.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbStore.TabIndex = 170;
            this.cmbStore.Tag = "cmbStore";
            this.cmbStore.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.cmbStore.WatermarkText = "-----选择供门店-----";
            this.txtNo.BackColor = System.Drawing.Color.White;
            this.txtNo.Border.Class = "TextBoxBorder";
            this.txtNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNo.ButtonCustom.Symbol = "\uF11C";
            this.txtNo.ButtonCustom.Visible = true;
            this.txtNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtNo.Enabled = false;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtNo.ForeColor = System.Drawing.Color.Black;
            this.txtNo.Location = new System.Drawing.Point(0x91, 3);
            this.txtNo.Name = "txtNo";
            this.txtNo.PreventEnterBeep = true;
            this.txtNo.Size = new System.Drawing.Size(270, 0x1d);
            this.txtNo.TabIndex = 0xa8;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX7.Location = new System.Drawing.Point(0x1c5, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX7.TabIndex = 0xa9;
            this.labelX7.Tag = "";
            this.labelX7.Text = "门店：";
            this.labelX7.TextAlignment = StringAlignment.Far;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX8.Location = new System.Drawing.Point(15, 80);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX8.TabIndex = 0x99;
            this.labelX8.Tag = "";
            this.labelX8.Text = "制单人：";
            this.labelX8.TextAlignment = StringAlignment.Far;
            this.labelX8.TextLineAlignment = StringAlignment.Near;
            this.txtBankName.BackColor = System.Drawing.Color.White;
            this.txtBankName.Border.Class = "TextBoxBorder";
            this.txtBankName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBankName.ButtonCustom.Symbol = "\uF11C";
            this.txtBankName.ButtonCustom.Visible = true;
            this.txtBankName.DisabledBackColor = System.Drawing.Color.White;
            this.txtBankName.Enabled = false;
            this.txtBankName.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtBankName.ForeColor = System.Drawing.Color.Black;
            this.txtBankName.Location = new System.Drawing.Point(0x426, 0x4d);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.PreventEnterBeep = true;
            this.txtBankName.Size = new System.Drawing.Size(270, 0x1d);
            this.txtBankName.TabIndex = 0x98;
            this.txtTaxId.BackColor = System.Drawing.Color.White;
            this.txtTaxId.Border.Class = "TextBoxBorder";
            this.txtTaxId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTaxId.ButtonCustom.Symbol = "\uF11C";
            this.txtTaxId.ButtonCustom.Visible = true;
            this.txtTaxId.DisabledBackColor = System.Drawing.Color.White;
            this.txtTaxId.Enabled = false;
            this.txtTaxId.Font = new System.Drawing.Font("微软雅黑", 12f);
            this.txtTaxId.ForeColor = System.Drawing.Color.Black;
            this.txtTaxId.Location = new System.Drawing.Point(0x249, 0x72);
            this.txtTaxId.Name = "txtTaxId";
            this.txtTaxId.PreventEnterBeep = true;
            this.txtTaxId.Size = new System.Drawing.Size(270, 0x1d);
            this.txtTaxId.TabIndex = 0x97;
            this.labelStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelStatus.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelStatus.FontBold = true;
            this.labelStatus.Location = new System.Drawing.Point(0, 0x143);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0x549, 0x1d);
            this.labelStatus.TabIndex = 0x6c;
            this.labelStatus.Text = "已审核";
            this.labelStatus.TextAlignment = StringAlignment.Center;
            this.btnAudit.BackColor1 = System.Drawing.Color.FromArgb(0xb1, 130, 250);
            this.btnAudit.BackColor2 = System.Drawing.Color.FromArgb(0xb1, 130, 250);
            this.btnAudit.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAudit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudit.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAudit.KeyCode = "";
            this.btnAudit.Location = new System.Drawing.Point(0x138, 370);
            this.btnAudit.Lock = false;
            this.btnAudit.LockSize = new System.Drawing.Size(0x1a, 0x1a);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Notify = false;
            this.btnAudit.NotifyColor = System.Drawing.Color.Red;
            this.btnAudit.NotifySize = new System.Drawing.Size(30, 0x10);
            this.btnAudit.NotifyText = "99+";
            this.btnAudit.Size = new System.Drawing.Size(100, 40);
            this.btnAudit.Style.Alignment = StringAlignment.Center;
            this.btnAudit.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0xb1, 130, 250);
            this.btnAudit.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0xb1, 130, 250);
            this.btnAudit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAudit.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0xb1, 130, 250);
            this.btnAudit.Style.CornerDiameter = 4;
            this.btnAudit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAudit.Style.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnAudit.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAudit.Style.GradientAngle = 90;
            this.btnAudit.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAudit.SymbolSize = 0f;
            this.btnAudit.TabIndex = 0x5f;
            this.btnAudit.Text = "审核";
            this.btnAudit.TouchClick += new TouchButtonX.EventHandler(this.OnConfirmTouchClick);
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(0xe9, 0x83, 80);
            this.btnDelete.BackColor2 = System.Drawing.Color.FromArgb(0xe9, 0x83, 80);
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(0x2c1, 370);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new System.Drawing.Size(0x1a, 0x1a);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = System.Drawing.Color.Red;
            this.btnDelete.NotifySize = new System.Drawing.Size(30, 0x10);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new System.Drawing.Size(100, 40);
            this.btnDelete.Style.Alignment = StringAlignment.Center;
            this.btnDelete.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0xe9, 0x83, 80);
            this.btnDelete.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0xe9, 0x83, 80);
            this.btnDelete.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDelete.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0xe9, 0x83, 80);
            this.btnDelete.Style.CornerDiameter = 4;
            this.btnDelete.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnDelete.Style.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnDelete.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDelete.Style.GradientAngle = 90;
            this.btnDelete.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDelete.SymbolSize = 0f;
            this.btnDelete.TabIndex = 0x25;
            this.btnDelete.Text = "删除";
            this.btnDelete.TouchClick += new TouchButtonX.EventHandler(this.OnDeleteTouchClick);
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX4.Location = new System.Drawing.Point(0x1c5, 0x75);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX4.TabIndex = 0x1a;
            this.labelX4.Tag = "";
            this.labelX4.Text = "税号：";
            this.labelX4.TextAlignment = StringAlignment.Far;
            this.labelX4.TextLineAlignment = StringAlignment.Near;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX1.Location = new System.Drawing.Point(0x3a4, 80);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(0x7d, 0x17);
            this.labelX1.TabIndex = 0x18;
            this.labelX1.Tag = "";
            this.labelX1.Text = "开户行：";
            this.labelX1.TextAlignment = StringAlignment.Far;
            this.labelX1.TextLineAlignment = StringAlignment.Near;
            this.btnCal.BackColor1 = System.Drawing.Color.FromArgb(0x75, 0xa3, 0xef);
            this.btnCal.BackColor2 = System.Drawing.Color.FromArgb(0x75, 0xa3, 0xef);
            this.btnCal.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCal.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCal.KeyCode = "";
            this.btnCal.Location = new System.Drawing.Point(0x23e, 370);
            this.btnCal.Lock = false;
            this.btnCal.LockSize = new System.Drawing.Size(0x1a, 0x1a);
            this.btnCal.Name = "btnCal";
            this.btnCal.Notify = false;
            this.btnCal.NotifyColor = System.Drawing.Color.Red;
            this.btnCal.NotifySize = new System.Drawing.Size(30, 0x10);
            this.btnCal.NotifyText = "99+";
            this.btnCal.Size = new System.Drawing.Size(100, 40);
            this.btnCal.Style.Alignment = StringAlignment.Center;
            this.btnCal.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0x75, 0xa3, 0xef);
            this.btnCal.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0x75, 0xa3, 0xef);
            this.btnCal.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnCal.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0x75, 0xa3, 0xef);
            this.btnCal.Style.CornerDiameter = 4;
            this.btnCal.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCal.Style.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnCal.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnCal.Style.GradientAngle = 90;
            this.btnCal.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCal.SymbolSize = 0f;
            this.btnCal.TabIndex = 0x11;
            this.btnCal.Text = "计算账款";
            this.lblNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNo.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblNo.Location = new System.Drawing.Point(15, 6);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(0x7d, 0x17);
            this.lblNo.TabIndex = 5;
            this.lblNo.Tag = "单据编号：{0}";
            this.lblNo.Text = "单据编号：";
            this.lblNo.TextAlignment = StringAlignment.Far;
            this.btnSave.BackColor1 = System.Drawing.Color.FromArgb(0, 0xba, 180);
            this.btnSave.BackColor2 = System.Drawing.Color.FromArgb(0, 0xba, 180);
            this.btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSave.KeyCode = "";
            this.btnSave.Location = new System.Drawing.Point(0x1bb, 370);
            this.btnSave.Lock = false;
            this.btnSave.LockSize = new System.Drawing.Size(0x1a, 0x1a);
            this.btnSave.Name = "btnSave";
            this.btnSave.Notify = false;
            this.btnSave.NotifyColor = System.Drawing.Color.Red;
            this.btnSave.NotifySize = new System.Drawing.Size(30, 0x10);
            this.btnSave.NotifyText = "99+";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.Style.Alignment = StringAlignment.Center;
            this.btnSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 0xba, 180);
            this.btnSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 0xba, 180);
            this.btnSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 0xba, 180);
            this.btnSave.Style.CornerDiameter = 4;
            this.btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSave.Style.GradientAngle = 90;
            this.btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.SymbolSize = 0f;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.TouchClick += new TouchButtonX.EventHandler(this.OnSaveTouchClick);
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.reportTopControl1.Dock = DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(0x556, 40);
            this.reportTopControl1.TabIndex = 40;
            this.reportTopControl1.Title = "";
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.Controls.Add(this.panelMain);
            base.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            base.Name = "AddPurchaseBillLYControl";
            base.Size = new System.Drawing.Size(0x556, 796);
            this.panelMain.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panelFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtConfirmDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
