/*
 * Shows a paged, filterable list of joint-operation account bills in a grid, with add, edit,
 * delete and audit actions. Every query path (search button, Enter in the ticket box, combo and
 * date changes, initial load) goes through DoQuery. DoQuery turns the filter controls into a
 * PurchaseBillLYParam, runs the request on a background task and marshals the results onto the UI
 * thread. Rows are reformatted before binding. The edit, delete and audit actions read the grid's
 * active row, look up the matching entity in the bound list and call PurchaseUtils, then reload
 * page 1 after a success.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Entity.Purchase.Order;
using PELLABEX.Template.Purchase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PELLABEX.Template.Tabs
{
    public class PurchaseBillLYList : AbstractTabItem
    {
        /// <summary>
        /// Passed unchanged to the editor in Add, Edit and Query modes; nothing in this class
        /// assigns it, so it keeps the enum's default value.
        /// </summary>
        private DispatchReceiveTypeEnum _askType;
        public PurchaseBillLYList()
        {
            InitializeComponent();
            this.reportTopControl1.Title = "联营账款单";
            this.reportTopControl1.BackToClick += BackToTouchClick;
            this.btnSearch.TouchClick += this.OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps a single subscription, so the dotted row
            // line is drawn only once per row.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            this.txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.btnAdd.TouchClick += TouchClick;
            this.btnModify.TouchClick += TouchClick;
            this.btnDelete.TouchClick += TouchClick;
            this.btnAudit.TouchClick += TouchClick;
            RenderingBackColor();
            // Repaints the background whenever a THEME_CHANGE message is broadcast, so the tab
            // follows theme switches made elsewhere.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(ThemeChangeEventNotify));
        }

        /// <summary>
        /// Shared handler for the add, modify, delete and audit buttons; it dispatches on the
        /// sender's Name, so a renamed button would silently stop doing anything.
        /// </summary>
        private void TouchClick(object sender, TouchButtonXEventArgs e)
        {
            var touchButton = sender as TouchButtonX;
            AddPurchaseBillLYControl addPurchase = null;
            switch (touchButton.Name)
            {
                case "btnSearch":
                    OnQueryTouchClick(sender, e);
                    break;
                case "btnAdd":
                    // Add opens the cached editor with no record; the editor is obtained through
                    // CacheManager for the PURCHASE_BILL menu item.
                    addPurchase = CacheManager.ShowOtherItem<AddPurchaseBillLYControl>(this, MainMenuItem.PURCHASE_BILL);
                    addPurchase.RefreshUi(ADUQEnum.Add, _askType, null);
                    break;
                case "btnModify":
                    ModifyPurchase(addPurchase);
                    break;
                case "btnDelete":
                    DeletePurchase();
                    break;
                case "btnAudit":
                    AuditPurchase();
                    break;
            }
        }
        /// <summary>
        /// 审核
        /// </summary>
        private void AuditPurchase()
        {
            // The button stays disabled for the whole confirm-and-request sequence to block a
            // second click, and the finally block re-enables it even if the request throws.
            btnAudit.Enabled = false;
            try
            {
                var title = "审核";
                var panel = reportGrid.PrimaryGrid;
                var row = panel.ActiveRow as GridRow;
                if (row != null)
                {
                    var datas = panel.DataSource as List<PELLABEX.Entity.Purchase.PurchaseBillLYList>;
                    if (datas != null)
                    {
                        var no = row.Cells["no"].Value as string;
                        // Audit and modify find the entity by bill number, while delete uses the
                        // hidden id column; a null number finds nothing, because Equals is called
                        // on each entity's NO.
                        var purchase = datas.FirstOrDefault(x => x.NO.Equals(no));
                        if (purchase != null)
                        {
                            // A bill whose display status matches AuditStatus.AUDIT is rejected
                            // here before any dialog is shown.
                            if (purchase.StatusCn.Names(AuditStatus.AUDIT))
                            {
                                this.ShowToastNotify(this, $"只有未审核状态的单据才可以审核");
                            }
                            else
                            {
                                if (DialogForm.ShowConfirm(this, "操作提示", $"确认要{title}联营账款单<{no}>?", null))
                                {
                                    // On failure, Item2 and Item3 of the result are shown as
                                    // "<Item2>Item3"; Item1 is the success flag.
                                    var requst = PurchaseUtils.Instance.PurchaseBillLYAudit(purchase.Id, Global.Instance.Worker.Name);
                                    if (requst.Item1)
                                    {
                                        NewDialogForm.ShowAlert(this, "操作成功", $"单据<{no}>{title}成功!");
                                        // RefreshUi reloads page 1, so after an action the user is
                                        // taken back to the first page.
                                        RefreshUi();
                                    }
                                    else
                                    {
                                        NewFailDialogForm.ShowAlert(this, "操作失败", $"<{requst.Item2}>{requst.Item3}");
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    this.ShowToastNotify(this, $"请选择要{title}的单据");
                }
            }
            finally
            {
                btnAudit.Enabled = true;
            }
        }
        /// <summary>
        /// Requeries from page 1 using the pager's current page size; called after audit and delete
        /// succeed.
        /// </summary>
        public override void RefreshUi()
        {
            this.DoQuery(1, this.pagerControl1.RowsPerPage);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeletePurchase()
        {
            var row = this.reportGrid.PrimaryGrid.ActiveRow as GridRow;
            if (row != null)
            {
                var purchases = this.reportGrid.PrimaryGrid.DataSource as List<PELLABEX.Entity.Purchase.PurchaseBillLYList>;
                if (purchases != null)
                {
                    // Reads the id cell from the hidden "id" column; the bound list is then
                    // searched by Id rather than by number.
                    var id = row.Cells["id"].Value as string;
                    var no = row.Cells["no"].Value as string;
                    var purchase = purchases.FirstOrDefault(x => x.Id.Equals(id));
                    if (purchase != null)
                    {
                        // Only bills that do not match the audited status reach the confirmation
                        // dialog; the early return skips the request entirely.
                        if (purchase.StatusCn.Names(AuditStatus.AUDIT))
                        {
                            ShowToastNotify(this, $"只有未审核状态的单据才可以删除");
                            return;
                        }
                        if (DialogForm.ShowConfirm(this, "操作提示", $"确认要删除联营账款单<{no}>?", null))
                        {
                            var requst = PurchaseUtils.Instance.PurchaseBillLYDelete(id);
                            
                            if (requst.Item1)
                            {
                                NewDialogForm.ShowAlert(this, "操作成功", $"单据<{no}>删除成功!");
                                RefreshUi();
                            }
                            else
                            {
                                NewFailDialogForm.ShowAlert(this, "操作失败", $"<{requst.Item2}>{requst.Item3}");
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

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="addPurchase"></param>
        private void ModifyPurchase(AddPurchaseBillLYControl addPurchase)
        {
            var row = this.reportGrid.PrimaryGrid.ActiveRow as GridRow;
            if (row != null)
            {
                var purchases = this.reportGrid.PrimaryGrid.DataSource as List<PELLABEX.Entity.Purchase.PurchaseBillLYList>;
                if (purchases != null)
                {
                    var no = row.Cells["no"].Value as string;
                    var purchase = purchases.FirstOrDefault(x => x.NO.Equals(no));
                    if (purchase != null)
                    {
                        addPurchase = CacheManager.ShowOtherItem<AddPurchaseBillLYControl>(this, MainMenuItem.PURCHASE_BILL);
                        // Bills waiting for audit open in Edit mode; every other status opens the
                        // same editor read-only in Query mode.
                        if (purchase.StatusCn.Names(AuditStatus.WAITE_FOR_AUDIT))
                        {
                            addPurchase.RefreshUi(ADUQEnum.Edit, _askType, purchase);
                        }
                        else
                        {
                            addPurchase.RefreshUi(ADUQEnum.Query, _askType, purchase);
                        }
                    }
                }
            }
            else
            {
                this.ShowToastNotify(this, "请选择要编辑的单据");
            }
        }

        /// <summary>
        /// Every filter change resets to page 1 with the pager's current size; sender and e are
        /// ignored, which is why other handlers pass null.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var size = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, size);
        }

        /// <summary>
        /// The try/catch here covers only reading the filters and starting the task. Errors inside
        /// the background request come back through res.IsFaulted in the continuation.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                var queryStatus = cmbAudit.SelectedValue as String;
                // Any value other than the two audit states, including the placeholder "审核状态",
                // maps to -1. For example, "已审核" gives 1.
                var confirmStatus = -1;
                switch (queryStatus)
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
                var queryBillStatus = cmbBillType.SelectedValue as String;
                var billStatus = 0;
                // The placeholder "单据状态" falls to default and yields -1, overriding the initial 0.
                // For example, "部分结清" gives 1.
                switch (queryBillStatus)
                {
                    case "未结清":
                        billStatus = 0;
                        break;
                    case "部分结清":
                        billStatus = 1;
                        break;
                    case "已结清":
                        billStatus = 2;
                        break;
                    default:
                        billStatus = -1;
                        break;
                }
                var selectSupplier = this.cmbSupplier.SelectedValue as string;
                var startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                var endDate = this.dateRange.End.ToString("yyyy-MM-dd");
                var tickNo = this.txtTicketNo.Text.Trim();
                // The page number is copied into a local before the lambda captures it, so the
                // request uses the value from the moment the query started.
                var pageNumber = pageNum;
                Task.Factory.StartNew(() =>
                {
                    // The request runs on a thread-pool task. Its continuation has no UI
                    // scheduler, so every control update below goes through UIControlSafeInvoke.
                    this.ShowToastNotify(this, "查询中", 10000);
                    var requst = PurchaseUtils.Instance.PurchaseBillLYList(new PurchaseBillLYParam()
                    {
                        SettleStatus = billStatus,
                        EndTime = endDate,
                        Status = confirmStatus,
                        TicketId = tickNo,
                        PageNumber = pageNumber,
                        PageSize = pageSize,
                        StartTime = startDate,
                        StoreId = Global.Instance.Authc.StoreId,
                        SupplierId = selectSupplier,
                    });
                    return requst;
                }).ContinueWith((res) =>
                {
                    this.CloseToastNotify(this);
                    // A failed task is logged, the grid is cleared and an alert is shown. The
                    // "querying" toast has already been closed.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询联营账款单列表异常");
                        // If the tab was disposed or never got a handle while the request ran,
                        // there is nothing to update, so the result is dropped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", "查询联营账款单列表异常");
                        }, true, true);
                        return;
                    }
                    var response = res.Result; // 获取异步请求结果
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            var tolist = data.ListData;
                            // Reformats each row in place before binding. If GetDecimal returns
                            // 1234.5, N2 gives "1,234.50" under a culture that groups with commas.
                            // A ConfirmDate of "2021-03-05 14:20:00" becomes "2021-03-05", and
                            // text that does not parse is kept as it is.
                            tolist?.ForEach(x =>
                            {
                                x.TotalAmount = $"{ StringUtils.GetDecimal(x.TotalAmount):N2}";
                                x.SetDate = x.SetDate.ToString();
                                x.ConfirmDate = DateTime.TryParse(x.ConfirmDate, out var confirmTime) ? confirmTime.ToString("yyyy-MM-dd") : x.ConfirmDate;
                                //根据开启状态 status = 0 未审核,1 已审核
                                switch (x.Status)
                                {
                                    case "0":
                                        x.StatusCn = "未审核";
                                        break;
                                    case "1":
                                        x.StatusCn = "已审核";
                                        break;
                                    default:
                                        break;
                                }
                                switch (x.SettleStatus)
                                {
                                    case "0":
                                        x.SettleStatusCn = "未结清";
                                        break;
                                    case "1":
                                        x.SettleStatusCn = "部分结清";
                                        break;
                                    case "2":
                                        x.SettleStatusCn = "已结清";
                                        break;
                                    default:
                                        break;
                                }
                            });
                            // The pager is refreshed from the server response, so RowsPerPage
                            // takes the server's PageSize rather than the value that was
                            // requested.
                            panel.DataSource = tolist;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }, false, true);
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
                            // A failed response clears the grid, so stale rows from an earlier
                            // query are not left on screen next to the error.
                            NewFailDialogForm.ShowAlert(this, "操作失败", $"<{response.Item2}>{response.Item3}");
                        }, true, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Reached only if reading the filters or starting the task throws synchronously;
                // the grid is cleared the same way as for a failed request.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询联营账款单列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "查询联营账款单列表异常");
            }
        }
        protected void ThemeChangeEventNotify(Object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }
        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, this.reportGrid, null);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer there are no caches or services, so binding and querying are
            // skipped.
            if (this.DesignMode)
            {
                return;
            }
            // The supplier list comes from the SUPPLIER cache and is filtered to ManagerType "L"
            // or null. A "选择供应商" entry is added as the placeholder, and changing the selection
            // triggers a query.
            ComboxExBindUtils.BindListSource<Supplier>(new ComboxListParamer<Supplier>()
            {
                CacheEnum = DataCacheEnum.SUPPLIER,
                CmbEx = cmbSupplier,
                Entity = new Supplier() { Name = "选择供应商" },
                SelectIndexChanged = OnSelectedIndexChanged
            }, x => x.ManagerType == "L" || x.ManagerType == null);

            //状态选择
            var queryTypes = new String[] { "审核状态", "已审核", "未审核" };
            // Handlers are attached only after DataSource is assigned, so the binding itself does
            // not fire a query; the single initial query is the explicit call at the end.
            cmbAudit.DataSource = queryTypes;
            cmbAudit.SelectedValueChanged += CmbSelectedValueChanged;

            //状态选择
            var queryBillTypes = new String[] { "单据状态", "未结清", "部分结清", "已结清" };
            // The first entry is a placeholder that DoQuery maps to -1, which leaves the settle
            // status unfiltered.
            cmbBillType.DataSource = queryBillTypes;
            cmbBillType.SelectedValueChanged += CmbSelectedValueChanged;

            this.dateRange.ValueChanged += OnDateValueChanged;
            //查询数据
            this.OnQueryTouchClick(this, null);
        }
        private void CmbSelectedValueChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// After the base handling, the parent panel is cast to DoubleBufferPanelX and given the
        /// PURCHASE business menu; if the parent is of another type, null is passed instead.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.PURCHASE);
        }
        /// <summary>
        /// Draws a dotted dark-gray line from the first visible cell's left edge to the last
        /// visible cell's right edge. It is placed below the last cell, lowered by the row's
        /// post-detail height.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                var firstCell = gridRow.FirstVisibleCell.ContentBounds; //第一个格子
                var lastCell = gridRow.LastVisibleCell.ContentBounds; //最后一个格子
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(firstCell.Left, lastCell.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(lastCell.Right, lastCell.Bottom + gridRow.EffectivePostDetailRowHeight));//横线
                // The pen is created for every row render, so it is disposed right after drawing.
                pen.Dispose();
            }
        }
        /// <summary>
        /// Paging is the only query path that keeps the pager's chosen page; all other triggers
        /// restart at page 1.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var pageNum = this.pagerControl1.CurrentPage;
            var size = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, size);
        }
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// Only Enter starts a search, so typing in the ticket box does not query on every
        /// keystroke.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns txtTicketNo because it was created with
        /// this.components, and then hands off to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title bar at the top, a pager at the bottom and a main panel
        /// holding the filter strip and the grid. Column Name values are what the row lookups use
        /// ("id", "no"), and DataPropertyName binds each column to an entity property.
        /// AutoGenerateColumns is off, so only these twelve columns appear.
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
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.supplierName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.storeName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.no = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.totalAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.statusCn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.settleStatusCn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SetMan = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.setDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.confirmUser = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.confirmDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.description = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnAudit = new PELLABEX.Component.TouchButtonX();
            this.btnModify = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            this.txtTicketNo = new PELLABEX.Component.TextBoxEx2(this.components);
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.btnSearch = new PELLABEX.Component.TouchButtonX();
            this.btnAdd = new PELLABEX.Component.TouchButtonX();
            this.cmbBillType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbAudit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.panelMain.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.Gainsboro;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.reportGrid);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 646);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 40;
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.reportGrid.Location = new System.Drawing.Point(10, 136);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.id);
            this.reportGrid.PrimaryGrid.Columns.Add(this.supplierName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.storeName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.no);
            this.reportGrid.PrimaryGrid.Columns.Add(this.totalAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.statusCn);
            this.reportGrid.PrimaryGrid.Columns.Add(this.settleStatusCn);
            this.reportGrid.PrimaryGrid.Columns.Add(this.SetMan);
            this.reportGrid.PrimaryGrid.Columns.Add(this.setDate);
            this.reportGrid.PrimaryGrid.Columns.Add(this.confirmUser);
            this.reportGrid.PrimaryGrid.Columns.Add(this.confirmDate);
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
            this.reportGrid.Size = new System.Drawing.Size(942, 500);
            this.reportGrid.TabIndex = 35;
            this.reportGrid.Text = "reportGrid1";
            // 
            // id
            // 
            this.id.DataPropertyName = "Id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // supplierName
            // 
            this.supplierName.DataPropertyName = "SupplierName";
            this.supplierName.HeaderText = "供应商";
            this.supplierName.Name = "supplierName";
            this.supplierName.Width = 240;
            // 
            // storeName
            // 
            this.storeName.DataPropertyName = "StoreName";
            this.storeName.HeaderText = "门店";
            this.storeName.Name = "storeName";
            this.storeName.Width = 200;
            // 
            // no
            // 
            this.no.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.no.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.no.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.no.DataPropertyName = "NO";
            this.no.HeaderText = "单号";
            this.no.Name = "no";
            this.no.Width = 220;
            // 
            // totalAmount
            // 
            this.totalAmount.DataPropertyName = "TotalAmount";
            this.totalAmount.HeaderText = "单据金额";
            this.totalAmount.Name = "totalAmount";
            this.totalAmount.Width = 220;
            // 
            // statusCn
            // 
            this.statusCn.DataPropertyName = "StatusCn";
            this.statusCn.HeaderText = "审核状态";
            this.statusCn.Name = "statusCn";
            this.statusCn.Width = 240;
            // 
            // settleStatusCn
            // 
            this.settleStatusCn.DataPropertyName = "SettleStatusCn";
            this.settleStatusCn.HeaderText = "单据状态";
            this.settleStatusCn.Name = "settleStatusCn";
            // 
            // SetMan
            // 
            this.SetMan.DataPropertyName = "SetMan";
            this.SetMan.HeaderText = "制单人";
            this.SetMan.Name = "SetMan";
            this.SetMan.Width = 240;
            // 
            // setDate
            // 
            this.setDate.DataPropertyName = "SetDate";
            this.setDate.HeaderText = "制单日期";
            this.setDate.Name = "setDate";
            this.setDate.Width = 200;
            // 
            // confirmUser
            // 
            this.confirmUser.DataPropertyName = "ConfirmUser";
            this.confirmUser.HeaderText = "审核人";
            this.confirmUser.Name = "confirmUser";
            // 
            // confirmDate
            // 
            this.confirmDate.DataPropertyName = "ConfirmDate";
            this.confirmDate.HeaderText = "审核日期";
            this.confirmDate.Name = "confirmDate";
            this.confirmDate.Width = 150;
            // 
            // description
            // 
            this.description.DataPropertyName = "Description";
            this.description.HeaderText = "备注";
            this.description.Name = "description";
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.btnAudit);
            this.panelFilter.Controls.Add(this.btnModify);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.btnSearch);
            this.panelFilter.Controls.Add(this.btnAdd);
            this.panelFilter.Controls.Add(this.cmbBillType);
            this.panelFilter.Controls.Add(this.cmbAudit);
            this.panelFilter.Controls.Add(this.cmbSupplier);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 126);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 33;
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
            this.btnAudit.Location = new System.Drawing.Point(470, 76);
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
            this.btnAudit.TabIndex = 215;
            this.btnAudit.Text = "审核";
            // 
            // btnModify
            // 
            this.btnModify.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnModify.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModify.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnModify.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnModify.KeyCode = "";
            this.btnModify.Location = new System.Drawing.Point(348, 76);
            this.btnModify.Lock = false;
            this.btnModify.LockSize = new System.Drawing.Size(26, 26);
            this.btnModify.Name = "btnModify";
            this.btnModify.Notify = false;
            this.btnModify.NotifyColor = System.Drawing.Color.Red;
            this.btnModify.NotifySize = new System.Drawing.Size(30, 16);
            this.btnModify.NotifyText = "99+";
            this.btnModify.Size = new System.Drawing.Size(100, 40);
            this.btnModify.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnModify.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnModify.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnModify.Style.BorderWidth = 2;
            this.btnModify.Style.CornerDiameter = 4;
            this.btnModify.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnModify.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnModify.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnModify.Style.GradientAngle = 90;
            this.btnModify.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnModify.SymbolSize = 0F;
            this.btnModify.TabIndex = 199;
            this.btnModify.Text = "修改";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 3, 3, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 30);
            this.dateRange.Start = new System.DateTime(2021, 3, 3, 0, 0, 0, 0);
            this.dateRange.TabIndex = 195;
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(3, 36);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(244, 29);
            this.txtTicketNo.TabIndex = 179;
            this.txtTicketNo.WatermarkText = "请输入单据编号、单据备注";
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
            this.btnDelete.Location = new System.Drawing.Point(592, 76);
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
            this.btnDelete.TabIndex = 162;
            this.btnDelete.Text = "删除";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.KeyCode = "";
            this.btnSearch.Location = new System.Drawing.Point(714, 76);
            this.btnSearch.Lock = false;
            this.btnSearch.LockSize = new System.Drawing.Size(26, 26);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Notify = false;
            this.btnSearch.NotifyColor = System.Drawing.Color.Red;
            this.btnSearch.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSearch.NotifyText = "99+";
            this.btnSearch.Size = new System.Drawing.Size(100, 40);
            this.btnSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSearch.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSearch.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnSearch.Style.BorderWidth = 2;
            this.btnSearch.Style.CornerDiameter = 4;
            this.btnSearch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSearch.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSearch.Style.GradientAngle = 90;
            this.btnSearch.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSearch.SymbolSize = 0F;
            this.btnSearch.TabIndex = 160;
            this.btnSearch.Text = "搜索";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAdd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.KeyCode = "";
            this.btnAdd.Location = new System.Drawing.Point(226, 76);
            this.btnAdd.Lock = false;
            this.btnAdd.LockSize = new System.Drawing.Size(26, 26);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Notify = false;
            this.btnAdd.NotifyColor = System.Drawing.Color.Red;
            this.btnAdd.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAdd.NotifyText = "99+";
            this.btnAdd.Size = new System.Drawing.Size(100, 40);
            this.btnAdd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAdd.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAdd.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.btnAdd.Style.BorderWidth = 2;
            this.btnAdd.Style.CornerDiameter = 4;
            this.btnAdd.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAdd.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAdd.Style.GradientAngle = 90;
            this.btnAdd.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAdd.SymbolSize = 0F;
            this.btnAdd.TabIndex = 159;
            this.btnAdd.Text = "新增";
            // 
            // cmbBillType
            // 
            this.cmbBillType.DisplayMember = "Text";
            this.cmbBillType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBillType.ForeColor = System.Drawing.Color.Black;
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.ItemHeight = 24;
            this.cmbBillType.Location = new System.Drawing.Point(625, 0);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(145, 30);
            this.cmbBillType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBillType.TabIndex = 140;
            this.cmbBillType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBillType.WatermarkText = "单据状态";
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
            this.cmbAudit.Location = new System.Drawing.Point(770, 0);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(145, 30);
            this.cmbAudit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAudit.TabIndex = 139;
            this.cmbAudit.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbAudit.WatermarkText = "审核状态";
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.DisplayMember = "Text";
            this.cmbSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSupplier.ForeColor = System.Drawing.Color.Black;
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.ItemHeight = 24;
            this.cmbSupplier.Location = new System.Drawing.Point(480, 0);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(145, 30);
            this.cmbSupplier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSupplier.TabIndex = 111;
            this.cmbSupplier.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSupplier.WatermarkText = "供应商";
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
            this.reportTopControl1.Size = new System.Drawing.Size(962, 44);
            this.reportTopControl1.TabIndex = 39;
            this.reportTopControl1.Title = "";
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
            this.pagerControl1.TabIndex = 34;
            this.pagerControl1.TotalPage = 0;
            // 
            // PurchaseBillLYList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "PurchaseBillLYList";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelMain.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn storeName;
        /// <summary>
        /// Its designer Name "no" is the cell key that audit, modify and delete use to read the
        /// bill number.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn no;
        private PELLABEX.Component.PagerControl pagerControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.SuperGrid.GridColumn supplierName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SetMan;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSupplier;
        private DevComponents.DotNetBar.SuperGrid.GridColumn statusCn;
        private DevComponents.DotNetBar.SuperGrid.GridColumn setDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn confirmUser;
        private DevComponents.DotNetBar.SuperGrid.GridColumn confirmDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn totalAmount;
        private PELLABEX.Component.ReportTopControl reportTopControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBillType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAudit;
        private DevComponents.DotNetBar.SuperGrid.GridColumn description;
        private PELLABEX.Component.TouchButtonX btnDelete;
        private PELLABEX.Component.TouchButtonX btnSearch;
        private PELLABEX.Component.TouchButtonX btnAdd;
        private PELLABEX.Component.TextBoxEx2 txtTicketNo;
        private PELLABEX.Component.DateNoTimeMainPickerEx dateRange;
        private PELLABEX.Component.TouchButtonX btnModify;
        private PELLABEX.Component.TouchButtonX btnAudit;
        private DevComponents.DotNetBar.SuperGrid.GridColumn settleStatusCn;
        /// <summary>
        /// Hidden column bound to Id; DeletePurchase reads it by the name "id" to pick the record
        /// to delete.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn id;
    }
}
