/*
 * Shows a paged, filterable list of purchase orders and the actions on them. The search button,
 * Enter in the ticket box, the two status combos, the date range, the pager and the change
 * handlers handed to the combo binding helper all end in DoQuery. DoQuery reads the filters on the
 * UI thread, fetches a page on a background task and marshals the reshaped rows and the paging
 * data back onto the grid and pager. The add, modify, delete and audit buttons share one click
 * handler that switches on the control's Name. Modify, delete and audit resolve the grid's active
 * row to an item in the grid's DataSource list, and a successful delete or audit reloads the list
 * from page 1.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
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
using PELLABEX.Template.Purchase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Template.Utils;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 采购订单
    /// </summary>
    public partial class PurchaseOrderList : AbstractTabItem
    {
        private DispatchReceiveTypeEnum _askType;
        public PurchaseOrderList()
        {
            InitializeComponent();

            this.reportTopControl1.Title = "采购订单";
            this.reportTopControl1.BackToClick += BackToTouchClick;
            this.btnSearch.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it leaves exactly one subscription on the grid,
            // even if this wiring runs a second time.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
			
			this.txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.btnAdd.TouchClick += TouchClick;
            this.btnModify.TouchClick += TouchClick;
            this.btnDelete.TouchClick += TouchClick;
            this.btnAudit.TouchClick += TouchClick;
            RenderingBackColor();
            // A theme change message re-runs RenderingBackColor so the grid background follows the
            // new theme.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// The case labels must match the Name values the designer gives the buttons; renaming a
        /// button in the designer silently sends its clicks to the default branch.
        /// </summary>
        private void TouchClick(object sender, TouchButtonXEventArgs e)
        {
            var obj = sender as TouchButtonX;

            AddPurchaseControl addPurchase = null;
            switch (obj.Name)
            {
                case "btnSearch":
                    OnQueryTouchClick(sender, e);
                    break;
                case "btnAdd":
                    // Add shows the shared add/edit control through CacheManager and puts it in
                    // Add mode with no row passed.
                    addPurchase = CacheManager.ShowOtherItem<AddPurchaseControl>(this, MainMenuItem.AddPurchaseControl);
                    addPurchase.RefreshUi(ADUQEnum.Add, _askType);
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Audit holds btnAudit disabled for the whole operation, including the confirm dialog and
        /// the synchronous update call; the finally block re-enables it on every early return and
        /// on an exception.
        /// </summary>
        private void AuditPurchase()
        {
            btnAudit.Enabled = false;
            try
            {
                var operateName = "审核";
                var primaryGrid = this.reportGrid.PrimaryGrid;
                var activeRow = primaryGrid.ActiveRow as GridRow;
                if (activeRow == null)
                {
                    ShowToastNotify(this, $"请选择要{operateName}的单据");
                    return;
                }

                // The grid's DataSource is expected to be the List<PurchaseLists> set by DoQuery;
                // before any successful query it is null and the method returns without a message.
                var lstData = primaryGrid.DataSource as List<PurchaseLists>;
                if (lstData == null)
                {
                    return;
                }

                // The hidden column is named "id" in the designer although its field is
                // gridColumn1; both cell lookups depend on those Name strings.
                var idTicket = activeRow.Cells["id"].Value as string;
                var noStr = activeRow.Cells["no"].Value as string;
                // The row is matched by No here; DeletePurchase matches by Id instead. A null No
                // on a list item would make Equals throw.
                var checkRow = lstData.FirstOrDefault(x => x.No.Equals(noStr));
                if (checkRow == null)
                {
                    return;
                }

                // Status holds the display text written by DoQuery ("未审核" or "已审核"); rows for
                // which Names(AuditStatus.VEFIRY) is true are refused with the toast.
                if (checkRow.Status.Names(AuditStatus.VEFIRY))
                {
                    ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                    return;
                }

                if (!DialogForm.ShowConfirm(this, "操作提示", $"确认要{operateName}采购单<{noStr}>?"))
                {
                    return;
                }

                // Status "1" is the same code DoQuery sends for the "已审核" filter. The call runs on
                // the UI thread, so the tab is blocked until it returns.
                var result = PurchaseUtils.Instance.PurchaseOrderUpdate(new PurchaseOrderUpdateParam { Status = "1", TicketId = idTicket });
                if (result.Item1)
                {
                    NewDialogForm.ShowAlert(this, "操作成功", $"单据<{noStr}>{operateName}成功!");
                    // On success the list reloads from page 1 with the current filters, so the
                    // audited row shows its new status.
                    OnQueryTouchClick(null, null);
                }
                else
                {
                    // On failure the result's Item2 and Item3 are shown as "<Item2>Item3".
                    NewFailDialogForm.ShowAlert(this, "操作失败", $"<{result.Item2}>{result.Item3}");
                }
            }
            finally
            {
                btnAudit.Enabled = true;
            }
        }

        /// <summary>
        /// Delete follows the same checks as audit but matches the list item by Id, and it does not
        /// disable its button.
        /// </summary>
        private void DeletePurchase()
        {
            var activeRow = this.reportGrid.PrimaryGrid.ActiveRow as GridRow; ;
            if (activeRow == null)
            {
                ShowToastNotify(this, "请选择要删除的单据");
                return;
            }

            var lstData = this.reportGrid.PrimaryGrid.DataSource as List<PurchaseLists>;
            if (lstData == null)
            {
                return;
            }

            var idTicket = activeRow.Cells["id"].Value as string;
            var noStr = activeRow.Cells["no"].Value as string;
            var checkTicket = lstData.FirstOrDefault(x => x.Id.Equals(idTicket));
            if (checkTicket == null)
            {
                return;
            }

            if (checkTicket.Status.Names(AuditStatus.VEFIRY))
            {
                ShowToastNotify(this, "只有未审核状态的单据才可以删除");
                return;
            }

            if (DialogForm.ShowConfirm(this, "操作提示", $"确认要删除采购单<{noStr}>?"))
            {
                // Deletion happens only after the confirm dialog; declining ends the method with
                // no message.
                var result = PurchaseUtils.Instance.PurchaseOrderDelete(idTicket);
                if (result.Item1)
                {
                    NewDialogForm.ShowAlert(this, "操作成功", $"单据<{noStr}>删除成功!");
                    OnQueryTouchClick(null, null);
                }
                else
                {
                    NewFailDialogForm.ShowAlert(this, "操作失败", $"<{result.Item2}>{result.Item3}");
                }
            }
        }

        /// <summary>
        /// The incoming argument is overwritten below; the control is obtained from CacheManager
        /// only after every check passes, so invalid selections never switch tabs.
        /// </summary>
        private void ModifyPurchase(AddPurchaseControl addPurchase)
        {
            var activeRow = this.reportGrid.PrimaryGrid.ActiveRow as GridRow;
            if (activeRow == null)
            {
                ShowToastNotify(this, "请选择要编辑的单据");
                return;
            }

            var lstData = this.reportGrid.PrimaryGrid.DataSource as List<PurchaseLists>;
            if (lstData == null)
            {
                return;
            }

            var noStr = activeRow.Cells["no"].Value as string;
            var checkRow = lstData.FirstOrDefault(x => x.No.Equals(noStr));
            if (checkRow == null)
            {
                return;
            }

            addPurchase = CacheManager.ShowOtherItem<AddPurchaseControl>(this, MainMenuItem.AddPurchaseControl);
            // A row that passes the verified-status check opens in Query mode; every other row
            // opens in Update mode, and in both cases the list item itself is handed over.
            if (checkRow.Status.Names(AuditStatus.VEFIRY))
            {
                addPurchase.RefreshUi(ADUQEnum.Query, _askType, checkRow);
                return;
            }

            addPurchase.RefreshUi(ADUQEnum.Update, _askType, checkRow);
        }

        /// <summary>
        /// Every search starts from page 1 using the pager's current RowsPerPage, which DoQuery
        /// later replaces with the server's PageSize.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var rowCount = pagerControl1.RowsPerPage;
            DoQuery(1, rowCount);
        }

        /// <summary>
        /// All control values are read here on the UI thread and captured as locals, because the
        /// task body and its continuation run off the UI thread and may not touch controls
        /// directly.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                #region Check Select Values

                var str = this.txtTicketNo.Text.Trim();

                var selectAudit = this.cmbAudit.SelectedValue as string;
                var confirmStatus = -1;
                // The placeholder first entry "审核状态", or no selection, falls to the default and
                // sends -1; for example "已审核" becomes 1 and is sent as "1".
                switch (selectAudit)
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

                var selectGoods = this.cmbGoods.SelectedValue as string;
                var refStatus = -1;
                // The receipt filter uses codes 1 to 4, the same ones decoded back to text in the
                // continuation; "部分收货" becomes 2, the placeholder "收货状态" becomes -1.
                switch (selectGoods)
                {
                    case "未收货":
                        refStatus = 1;
                        break;
                    case "部分收货":
                        refStatus = 2;
                        break;
                    case "已全部收货":
                        refStatus = 3;
                        break;
                    case "已终止":
                        refStatus = 4;
                        break;
                    default:
                        refStatus = -1;
                        break;
                }

                var selectPurchase = this.cmbPurchase.SelectedValue as string;
                var selectWarehouse = this.cmbWarehouse.SelectedValue as string;
                var selectSupplier = this.cmbSupplier.SelectedValue as string;
                // Both ends of the range are sent as 24-hour "yyyy-MM-dd HH:mm:ss" strings.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                var tickNo = this.txtTicketNo.Text.Trim();

                // The task's value is the PurchaseLists result tuple, handed to the continuation
                // as res.Result.
                Task.Factory.StartNew(() =>
                {
					ShowToastNotify(this, "查询中", 10000);
                
                    var param = new PurchaseListsParam()
                    {
                        StoreId = Global.Instance.Store.Id,
                        TicketNo = tickNo,
                        PageNumber = pageNum,
                        PageSize = pageSize,
                        StartTime = startDate,
                        EndTime = endDate,
                        RefStatus = refStatus.ToString(),
                        SetMan = selectPurchase,
                        SourceSign = "POS-X86",
                        Status = confirmStatus.ToString(),
                        SupplierId = selectSupplier,
                        WareHouseId = selectWarehouse
                    };

                    return PurchaseUtils.Instance.PurchaseLists(param);
                }).ContinueWith(res =>
                {
                    // ContinueWith runs whether the task succeeded or faulted, so the progress
                    // toast is closed first in both cases.
                    CloseToastNotify(this);
                    // A faulted call is logged, the grid is emptied and the user sees a message.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "查询采购单列表异常");
                        // The tab may have been disposed or never got a window handle while the
                        // query ran; marshalling to the UI thread needs a live handle, so the
                        // continuation simply stops.
                        if (IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", "查询采购单列表异常");
                        }, true, true);
                        return;
                    }

                    var response = res.Result;
                    // Item1 marks success and Item4 carries the page: ListData plus PageCount,
                    // PageNumber, TotalCount and PageSize.
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if(IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            var lst = data.ListData;
                            if (lst != null)
                            {
                                lst.ForEach(x =>
                                {
                                    // Amounts are rewritten as strings with two decimals and group
                                    // separators, e.g. "1234.5" becomes "1,234.50", so the grid
                                    // can bind them directly.
                                    x.Amount = $"{x.Amount.GetDecimal():N2}";
                                    x.TotalAmount = $"{x.TotalAmount.GetDecimal():N2}";
                                    // Only "0" becomes "未审核"; any other value, null included,
                                    // becomes "已审核", which the audit and delete checks then read.
                                    x.Status = (x.Status == "0") ? "未审核" : "已审核";
                                    switch (x.RefStatus)
                                    {
                                        case "1":
                                            x.RefStatus = "未收货";
                                            break;
                                        case "2":
                                            x.RefStatus = "部分收货";
                                            break;
                                        case "3":
                                            x.RefStatus = "已全部收货";
                                            break;
                                        case "4":
                                            x.RefStatus = "已终止";
                                            break;
                                        // Codes outside 1 to 4 keep their raw text in the grid.
                                        default:
                                            break;
                                    }
                                });
                            }

                            // A null ListData still replaces the DataSource, which empties the
                            // grid; the pager is then set from the server's figures rather than
                            // from the request.
                            panel.DataSource = lst;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, false, true);
                    }
                    else
                    {
                        if (IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // A failed response also empties the grid, so stale rows cannot be
                            // audited or deleted after an error.
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", $"<{response.Item2}>{response.Item3}");
                        }, true, true);
                    }
                });

                #endregion Check Select Values
            }
            catch (Exception ex)
            {
                // This catch sees only exceptions raised while reading the filters or starting the
                // task; failures inside the task arrive in the IsFaulted branch.
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询采购单列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", $"查询采购单列表异常");
            }
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, this.reportGrid, null);
        }

        /// <summary>
        /// Filter sources are bound in OnLoad rather than the constructor, and the designer host
        /// stops before them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.DesignMode)
            {
                return;
            }

            //操作人员
            ComboxExBindUtils.BindListSource(new ComboxListParamer<Worker>
            {
                CacheEnum = DataCacheEnum.PosUser,
                ValueMember = "no",
                CmbEx = cmbPurchase,
                Entity = new Worker
                {
                    Name = "全部人员",
                },
                SelectIndexChanged = OnSelectedIndexChanged
            });

            //仓库
            ComboxExBindUtils.BindListSource(new ComboxListParamer<Warehouse>
            {
                CacheEnum = DataCacheEnum.WarehouseProduct,
                CmbEx = cmbWarehouse,
                Entity = new Warehouse
                {
                    Name = "全部仓库",
                },
                SelectIndexChanged = OnSelectedIndexChanged
            });

            //供应商
            ComboxExBindUtils.BindListSource(new ComboxListParamer<PELLABEX.Entity.Supplier>
            {
                CacheEnum = DataCacheEnum.Supplier,
                CmbEx = cmbSupplier,
                Entity = new PELLABEX.Entity.Supplier
                {
                    Name = "全部供应商",
                },
                SelectIndexChanged = OnSelectedIndexChanged
            });

            // The first string is the placeholder that DoQuery maps to -1, so its position and
            // text must stay in step with the switch there.
            var auditStatus = new string[] {
                "审核状态",
                "已审核",
                "未审核"
            };
            this.cmbAudit.DataSource = auditStatus;
            // The handler is attached after DataSource is assigned, so the selection change caused
            // by binding does not start a query.
            this.cmbAudit.SelectedValueChanged += CmbSelectedValueChanged;

            var goodsStatus = new string[] {
                "收货状态",
                "已全部收货",
                "部分收货",
                "未收货",
                "已终止"
            };
            this.cmbGoods.DataSource = goodsStatus;
            this.cmbGoods.SelectedValueChanged += CmbSelectedValueChanged;

            dateRange.ValueChanged += OnDateValueChanged;
			
			// One query runs once the filters are bound, so the tab opens already showing page 1.
			OnQueryTouchClick(this, null);
        }

        private void CmbSelectedValueChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(this, null);
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Navigating back shows the business menu inside this tab's parent, which is expected
            // to be a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BusinessMenuItem);
        }

        /// <summary>
        /// The designer sets GridLines to None, so this dotted line is the only row separator.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow currentRow = e.GridRow as GridRow;
            if (currentRow != null)
            {
                System.Drawing.Rectangle firstRowRect = currentRow.FirstVisibleCell.ContentBounds;
                // The line spans from the left of the first visible cell to the right of the last,
                // below the cell content plus any post-detail row height.
                System.Drawing.Rectangle lastRowRect = currentRow.LastVisibleCell.ContentBounds;

                System.Drawing.Pen gridRowLinePen = new System.Drawing.Pen(System.Drawing.Color.DarkGray);
                gridRowLinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                //Draw a line under each row
                e.Graphics.DrawLine(gridRowLinePen, new System.Drawing.Point(firstRowRect.Left, lastRowRect.Bottom + currentRow.EffectivePostDetailRowHeight), new System.Drawing.Point(lastRowRect.Right, lastRowRect.Bottom + currentRow.EffectivePostDetailRowHeight));
                // A new pen is made and disposed for every rendered row, so no GDI object outlives
                // the paint pass.
                gridRowLinePen.Dispose();
            }
        }

        /// <summary>
        /// Unlike a fresh search, paging keeps the pager's current page and size, and the same
        /// filter values are read again from the controls.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var nowPage = pagerControl1.CurrentPage;
            var rowCount = pagerControl1.RowsPerPage;
            DoQuery(nowPage, rowCount);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the ticket box runs the same search from page 1 as the search button.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender,null);
            }
        }
    }
}
