/*
 * Lets the user search purchase tickets and pick one to reference from a paged grid. RefreshUi
 * stores the ticket, supplier and warehouse ids in fields and runs a first-page query. DoQuery
 * reads those fields and the ticket-number box, sends the request on a background task, and in a
 * continuation fills in warehouse and supplier names from the data cache before pushing rows and
 * paging totals to the grid and pager on the UI thread. The search button, the Return key and
 * pager page changes all lead into DoQuery. Double-clicking a row runs a reference check against
 * the stored ticket id, raises the accept event with the chosen purchase, then closes this form
 * and its owner.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using GridColumn = DevComponents.DotNetBar.SuperGrid.GridColumn;
using GridPanel = DevComponents.DotNetBar.SuperGrid.GridPanel;
using GridRow = DevComponents.DotNetBar.SuperGrid.GridRow;
using PELLABEX.Entity.AdjustPrice;
using Application = System.Windows.Forms.Application;
using PELLABEX.Common.Transport;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 弹出 选择采购单据窗口
    /// </summary>
    public partial class SelectPurchaseReceiptTicketForm : BaseForm
    {
        /// <summary>
        /// 采购入库单id
        /// </summary>
        private string _purchaseReceiptTicketId = "";

        /// <summary>
        /// 供应商id
        /// </summary>
        private string _supplierId = "";

        /// <summary>
        /// 仓库id
        /// </summary>
        private string _warehouseId = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectPurchaseReceiptTicketForm() {
            // The designer must run first so the controls exist before their events are wired.
            InitializeComponent();
            btnQuery.TouchClick += OnQueryTouchClick;
            newTopControl1.CloseClick += OnTopCloseClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            reportGrid.CellDoubleClick += ReportGrid_CellDoubleClick;
            // Removing the handler before adding it keeps PostRenderRow attached exactly once,
            // even if it was already subscribed.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTicketNo.ButtonCustomClick += OnTxtKeyBoardClick;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
        }

        /// <summary>
        /// 刷新窗口数据
        /// </summary>
        public void RefreshUi(string ticketId, string supplierId, string warehouseId) {
            // A blank ticket id becomes "0", so the reference check at double-click always gets a
            // non-empty id; the supplier and warehouse ids are stored as given, null included.
            if (String.IsNullOrWhiteSpace(ticketId)) {
                ticketId = "0";
            }

            _supplierId = supplierId;
            _warehouseId = warehouseId;
            _purchaseReceiptTicketId = ticketId;
            // Passing null event args is safe because OnQueryTouchClick never reads them; the
            // query always restarts at page 1.
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 选择行数据后  关闭该窗口，返回选择的结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportGrid_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e) {
            // When Global reports offline, only a toast is shown and the reference check is never
            // attempted.
            if (!Global.Instance.Online) {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }

            // Rows whose bound item is not a PurchaseLists are ignored.
            PurchaseLists purchase = e.GridCell.GridRow.DataItem as PurchaseLists;
            if (purchase == null) {
                return;
            }

            string ticketId = purchase.Id;
            // The result is read as a tuple: Item1 says whether the check itself succeeded, Item2
            // and Item3 carry an error code and message, and a non-null Item4.Ticket means another
            // receipt already uses this purchase.
            var hasReference = PurchaseReceiptUtils.PurchaseReceiptCheckQuoteOnce(_purchaseReceiptTicketId, ticketId);
            // Only a successful check with no existing referencing ticket lets the selection
            // through; both other outcomes just show an alert and leave the form open.
            if (hasReference.Item1) {
                if ((hasReference.Item4 != null) && (hasReference.Item4.Ticket != null)) {
                    DialogForm.ShowAlert(this, "操作提示", $"单据{purchase.No}已被采购入库单据{hasReference.Item4.Ticket.Sn}引用", MessageBoxButtons.OK);
                }
                else {
                    // Subscribers receive the selected PurchaseLists with the AssociateOrder
                    // action; CloseForm then also closes the owner form.
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AssociateOrder, null, purchase));
                    CloseForm();
                }
            }
            else {
                DialogForm.ShowAlert(this, "操作提示", $"引用单据校验错误:<{hasReference.Item2}>{hasReference.Item3}", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj) {
            // Page number and size come from the pager's own state, so the pager must already hold
            // the requested page when it raises this event.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 点击按钮查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e) {
            // A fresh search always starts at page 1, so a new filter is never applied to a stale
            // page number.
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// 画线
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e) {
            GridRow gridRow = e.GridRow as DevComponents.DotNetBar.SuperGrid.GridRow;
            if (gridRow != null) {
                // The dotted line runs from the left of the first visible cell to the right of the
                // last. It is drawn below the row's bottom plus any post-detail height, so
                // expanded detail content stays above it.
                Rectangle first = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle last = gridRow.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(first.Left, last.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(last.Right, last.Bottom + gridRow.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        /// <summary>
        /// 通过http请求查询服务器数据
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize) {
            // The panel and the trimmed box text are captured on the UI thread before the task
            // starts, because the worker must not touch controls.
            GridPanel panel = reportGrid.PrimaryGrid;
            string ticketNo = txtTicketNo.Text.Trim();
            try {
                Task.Factory.StartNew(() => {
                    ShowToastNotify(this, "查询中");
                    PurchaseUtils instance = PurchaseUtils.Instance;
                    // Status is fixed at "1". StoreId and WorkerId become null when no login or
                    // worker is set, and the supplier and warehouse filters are the values last
                    // stored by RefreshUi.
                    PurchaseListsParam param = new PurchaseListsParam {
                        Status = "1",
                        PageNumber = pageNum,
                        PageSize = pageSize,
                        StoreId = Global.Instance.Authc?.StoreId,
                        WorkerId = Global.Instance.Worker?.Id,
                        WareHouseId = _warehouseId,
                        SupplierId = _supplierId,
                        TicketNo = ticketNo
                    };

                    var response = instance.PurchaseReceiptLists(param);
                    return response;
                }).ContinueWith((res) => {
                    // A faulted request is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted) {
                        LOGGER.Error(res.Exception, "查询采购订单列表异常");
                        // The form may be closed while the request is in flight, so each UI update
                        // is skipped once it is disposed or has no handle.
                        if (!this.IsDisposed && this.IsHandleCreated) {
                            this.UIControlSafeInvoke(() => {
                                panel.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "查询采购订单列表异常", MessageBoxButtons.OK);
                            });
                        }
                    }
                    else {
                        var response = res.Result;
                        if (response.Item1) {
                            BasePagerResponseData<PurchaseLists> data = response.Item4;
                            foreach (PurchaseLists item in data.ListData) {
                                // Both caches are fetched and scanned once per row. A name stays
                                // null when its id is not in the cache, which leaves that grid
                                // cell empty.
                                item.WarehouseName = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.Warehouse).Find(f => f.Id == item.WarehouseId)?.Name;
                                item.SupplierName = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.Supplier).Find(f => f.Id == item.SupplierId)?.Name;
                            }
                            ShowToastNotify(this, "查询成功");
                            if (!this.IsDisposed && this.IsHandleCreated) {
                                this.UIControlSafeInvoke(() => {
                                    panel.DataSource = data.ListData;
                                    // The pager takes its totals, current page and page size from
                                    // the response, so a server that returns a different page size
                                    // overrides the 15 set in the designer.
                                    pagerControl1.TotalPage = data.PageCount;
                                    pagerControl1.CurrentPage = data.PageNumber;
                                    pagerControl1.RecordCount = data.TotalCount;
                                    pagerControl1.RowsPerPage = data.PageSize;
                                });
                            }
                        }
                        else {
                            if (!this.IsDisposed && this.IsHandleCreated) {
                                this.UIControlSafeInvoke(() => {
                                    panel.DataSource = null;
                                    DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                                });
                            }
                        }
                    }
                });
            }
            catch (Exception ex) {
                // This catch only sees failures while starting the task; errors from the request
                // itself arrive through the continuation's IsFaulted branch.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询采购订单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询采购订单列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTopCloseClick(object sender, EventArgs e) {
            CloseForm();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        protected override void CloseForm() {
            // The owner is closed before this form, so the whole chain that opened the picker goes
            // away together.
            if (Owner != null) {
                Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e) {
            // Return in the ticket-number box behaves like the search button and resets to page 1.
            if (e.KeyCode == Keys.Return) {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 调用文本键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e) {
            DevComponents.DotNetBar.Controls.TextBoxX txt = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (txt != null) {
                // An already open keyboard form is reused by its form name, so each click toggles
                // one shared keyboard instead of stacking new ones.
                FullKeyboardInputForm form = Application.OpenForms[nameof(FullKeyboardInputForm)] as FullKeyboardInputForm;
                if (form == null) {
                    form = new FullKeyboardInputForm();
                }
                if (form.VisibleStatus) {
                    form.CloseFullKeyboard();
                }
                else {
                    // Text typed on the on-screen keyboard is written back to the box that was
                    // clicked, replacing its previous text.
                    Action<string> action = delegate (string args) {
                        txt.Text = args;
                    };
                    form.ShowFullKeyboard(this, txt, action, txt.Text);
                }
            }
        }
    }
}
