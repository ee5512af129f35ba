/*
 * Shows a paged report of supplier payable documents, filtered by store, organization type,
 * supplier, buyer, document type, settlement status, date range and document number. The button,
 * Enter in the number box, combo, radio and date changes, and page changes all reach DoQuery.
 * DoQuery reads every filter on the UI thread, runs PurchaseUtils.SupplierPayDetailsRptQuery on a
 * background task, then formats amounts and binds the grid and pager back on the UI thread. The
 * isSearch flag is shared between the UI thread and the task so queries do not overlap. Theme
 * change messages re-style the radio boxes and panels.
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
using PELLABEX.Template.Properties;
using Resources = PELLABEX.Template.Properties.Resources;
using PELLABEX.Template.Tabs;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 往来账款-供应商往来账款明细
    /// </summary>
    public partial class ReportSupplierPayDetailsControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set to true on the UI thread just before the task starts. Cleared in the task's finally
        /// block, or in DoQuery's catch. While it is true, DoQuery returns at once, so requests
        /// that arrive during a query are dropped, not queued.
        /// </summary>
        private bool isSearch;

        public ReportSupplierPayDetailsControl()
        {
            InitializeComponent();

            // A button press always queries from page 1.
            this.btnQuery.TouchClick += OnQueryTouchClick;

            // Paging re-queries with the pager's own current page and page size.
            this.pagerControl1.PageChangeWithObject += this.OnQueryPageChangeWithObject;

            // The -= before += leaves at most one subscription of this handler attached from here.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;

            //输入框回车查询
            this.txtProductCode.CommandKeyDown += TxtProductCode_CommandKeyDown;
            this.txtProductCode.ButtonCustomClick += ButtonCustomClick;
            // Besides styling, this call wires CheckedChanged on the radio boxes, so the radios
            // start queries only after it runs.
            RenderingBackColor();

            // Each theme change message re-runs RenderingBackColor.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Only Enter starts a query, from page 1; other keys are ignored.
        /// </summary>
        private void TxtProductCode_CommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard. It reuses an open form named FullKeyboardInputForm or
        /// creates one. If the keyboard is visible it is closed and nothing else happens. Otherwise
        /// it is shown with the box's current text, and the callback writes the typed result back
        /// into the box.
        /// </summary>
        private void ButtonCustomClick(object sender, EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.Controls.TextBoxX)
            {
                DevComponents.DotNetBar.Controls.TextBoxX txt = (sender as DevComponents.DotNetBar.Controls.TextBoxX);

                var fullKeyboard = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (fullKeyboard == null)
                {
                    fullKeyboard = new FullKeyboardInputForm();
                }
                if (fullKeyboard.VisibleStatus)
                {
                    fullKeyboard.CloseFullKeyboard();
                    return;
                }
                else
                {
                    Action<string> callback = (args) =>
                    {
                        txt.Text = args;
                    };
                    fullKeyboard.ShowFullKeyboard(this, txt, callback, txt.Text);
                }
            }
        }
        //主题改变通知
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// The -= then += pair keeps each radio box at one handler even though every theme change
        /// calls this again. The checked image depends on the current theme. The base call then
        /// styles the filter panel and the grid.
        /// </summary>
        public void RenderingBackColor()
        {
            foreach (var item in this.doubleBufferPanelX2.Controls)
            {
                if (item is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    var checkBox = (item as DevComponents.DotNetBar.Controls.CheckBoxX);
                    checkBox.CheckedChanged -= CheckBox_CheckedChanged;
                    checkBox.CheckedChanged += CheckBox_CheckedChanged;
                    checkBox.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.律动蓝 ? Resources.单选_选中1 : Resources.单选_选中;
                }
            }
            base.RenderingBackColor(this, this.panelFilter, this.reportGrid);
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the previous radio box also raises CheckedChanged, so one click can start
            // two queries; the isSearch check drops the second, since the flag is set before the
            // first query's task starts.
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// In the designer it returns before binding any list. At runtime each combo is bound with
        /// an "all" entry and OnSelectedIndexChanged as its change handler.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (base.DesignMode)
            {
                return;
            }

            #region 下拉列表绑定
            //门店加载
            ComboxExBindUtils.BindListSource<StoreInfo>(new ComboxListParamer<StoreInfo>
            {
                CacheEnum = DataCacheEnum.StoreInfoCacheKey,
                CmbEx = this.cmbStore,
                Entity = new StoreInfo() { Name = "全部门店" },
                SelectIndexChanged = OnSelectedIndexChanged
            }, true);

            //品牌列表加载
            ComboxExBindUtils.BindListSource<ProductBrand>(new ComboxListParamer<ProductBrand>
            {
                CacheEnum = DataCacheEnum.ProductBrands,
                CmbEx = this.cmbOrganization,
                Entity = new ProductBrand() { Name = "全部品牌" },
                SelectIndexChanged = OnSelectedIndexChanged
            });

            //供应商列表加载
            ComboxExBindUtils.BindListSource<Supplier>(new ComboxListParamer<Supplier>
            {
                CacheEnum = DataCacheEnum.SupplierCacheKey,
                CmbEx = this.cmbSupplier,
                Entity = new Supplier() { Name = "全部供应商" },
                SelectIndexChanged = OnSelectedIndexChanged
            });

            //采购员
            StockUtils.Instance.LoadWorkers(new ComboxListParamer<Worker>
            {
                DisplayMember = "name",
                ValueMember = "no",
                CmbEx = this.cmbPurchase,
                Entity = new Worker() { Name = "全部员工" },
                SelectIndexChanged = OnSelectedIndexChanged
            });

            //单据类型
            this.cmbBillType.DataSource = new string[] { "全部单据类型", "采购入库单", "采购退货单", "费用单", "账款单", "补差单" };
            // The handler is attached after DataSource is set, so filling the list does not itself
            // start a query. DoQuery maps the selected text to a type code.
            this.cmbBillType.SelectedIndexChanged += this.OnSelectedIndexChanged;

            //机构类型
            // The brand list bound above left its handler on this combo; it is removed first, so
            // the types' fill starts no query and a change of type runs the query once.
            this.cmbOrganization.SelectedIndexChanged -= this.OnSelectedIndexChanged;
            // These strings must match the ones compared in DoQuery, which turns them into
            // organization type codes.
            this.cmbOrganization.DataSource = new string[] { "全部机构类型", "自营店", "加盟店" };
            this.cmbOrganization.SelectedIndexChanged += this.OnSelectedIndexChanged;
            #endregion
        }

        /// <summary>
        /// Draws a dotted dark-gray line under each row, from the left of the first visible cell to
        /// the right of the last one. The line sits below the content by
        /// EffectivePostDetailRowHeight. Rows that are not GridRow get no line, and the pen is
        /// disposed after each line.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var row = e.GridRow as DevComponents.DotNetBar.SuperGrid.GridRow;

            if (row != null)
            {
                Rectangle rectangle = row.FirstVisibleCell.ContentBounds;
                Rectangle right = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(rectangle.Left, right.Bottom + row.EffectivePostDetailRowHeight), new Point(right.Right, right.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        /// <summary>
        /// Uses the pager's current RowsPerPage but always page 1, so any new filter resets paging.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// Collects the filter values, starts the background query, and leaves binding to the
        /// continuation. Returns without doing anything while a query is in flight.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }

            // The grid panel is captured here so the continuation closures can clear or bind it.
            var panel = this.reportGrid.PrimaryGrid;

            try
            {
                //门店
                string storeId = this.cmbStore.SelectedValue as string;

                //机构类型
                string organiztion = this.cmbOrganization.SelectedValue as string;
                // "全部机构类型" gives "", "自营店" gives "1", and any other value, null included, gives
                // "2".
                organiztion = (organiztion == "全部机构类型" ? "" : organiztion == "自营店" ? "1" : "2");

                //供应商
                string supplierId = this.cmbSupplier.SelectedValue as string;

                //采购员
                string purchaseId = this.cmbPurchase.SelectedValue as string;

                //单据类型
                string tickName = this.cmbBillType.SelectedValue as string;

                // Stays "" for "全部单据类型", for null, or for any text not listed below.
                string tickTypeId = "";
                switch (tickName)
                {
                    case "采购入库单": tickTypeId = "1"; break;
                    case "采购退货单": tickTypeId = "2"; break;
                    case "费用单": tickTypeId = "3"; break;
                    case "账款单": tickTypeId = "4"; break;
                    case "补差单": tickTypeId = "5"; break;
                    default:
                        break;
                }

                //销售方式
                string salesType = this.chkAll.Checked ? "3" : (this.chkNot.Checked ? "0" : (this.chkPart.Checked ? "1" : (this.chkComplete.Checked ? "2" : "3")));

                //开始时间
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");

                //结束时间
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd");

                // Trimmed, so surrounding spaces never reach the filter; an empty box gives "".
                string busTicketNo = this.txtProductCode.Text.Trim();

                // Every control value is read on the UI thread before the task starts, so the
                // background work only sees plain strings and ints.
                this.isSearch = true;
                // The service result returned inside this task reaches the continuation as
                // res.Result.
                Task.Factory.StartNew(() =>
                {

                    // The toast is raised from the background thread with a 10000 duration and is
                    // closed first thing in the continuation.
                    this.ShowToastNotify(this, "查询中", 10000);

                    try
                    {
                        var stockUtils = PurchaseUtils.Instance;

                        // SettleStatus carries the radio code computed above: 全部 gives "3", 未结算
                        // "0", 部分结算 "1", 已结算 "2", and "3" when none is checked. Both dates are
                        // sent as yyyy-MM-dd with no time part.
                        var param = new SupplierDetailsParam()
                        {
                            PageSize = pageSize,
                            PageNumber = pageNum,
                            StartTime = startDate,
                            EndTime = endDate,
                            StoreId = storeId,
                            SupplierId = supplierId,
                            DealOrgType = organiztion,
                            SettleStatus = salesType,
                            PurchaseUser = purchaseId,
                            TicketType = tickTypeId,
                            BusTicketNo = busTicketNo
                        };

                        return stockUtils.SupplierPayDetailsRptQuery(param);
                    }
                    finally
                    {
                        // Clearing the flag here, once the service call returns or throws, means a
                        // new query can start while the continuation is still binding the previous
                        // result.
                        this.isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // Runs for success, failure and fault alike.
                    this.CloseToastNotify(this);

                    // On a fault the toast is closed, the error is logged, the grid is cleared and
                    // an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "供应商往来账款-往来账款明细查询列表异常");
                        // UI work is skipped when the control is disposed or has no window handle,
                        // since marshalling to the UI thread needs that handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "供应商往来账款-往来账款明细查询列表异常", MessageBoxButtons.OK);
                        }, true, true);
                        return;
                    }

                    // Item1 is the success flag and Item4 the page data. On failure, Item2 and
                    // Item3 are shown as "<Item2>Item3".
                    var response = res.Result;

                    if (response.Item1)
                    {
                        var data = response.Item4;
                        // The success toast is shown before the disposal check, so it appears even
                        // when binding is then skipped.
                        this.ShowToastNotify(this, "查询成功");

                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            // Amount fields are strings and are rewritten in N2 format after
                            // GetDecimal. For example, under a culture that groups with commas,
                            // "1234.5" shows as "1,234.50". Rows with StoreNo "ALL" get a fixed
                            // store name.
                            if (data.ListData != null)
                            {
                                data.ListData.ForEach(x =>
                                {
                                    //如果是门店ALL的话则为所有门店
                                    if(x.StoreNo == "ALL")
                                    {
                                        x.StoreName = "所有门店";
                                    }
                                    x.Amount = string.Format("{0:N2}", x.Amount.GetDecimal());
                                    x.DiscountAmount = string.Format("{0:N2}", x.DiscountAmount.GetDecimal());
                                    x.PaidAmount = string.Format("{0:N2}", x.PaidAmount.GetDecimal());
                                    x.UnPaidAmount = string.Format("{0:N2}", x.UnPaidAmount.GetDecimal());
                                });
                            }
                            // A null ListData binds null, which empties the grid.
                            panel.DataSource = data.ListData;

                            //更新分页控件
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

                        // On a reported failure the grid is emptied and the server's code and
                        // message are shown.
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;

                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                        }, true, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Only errors raised on the UI thread while reading controls or starting the task
                // land here. The flag is reset so later queries are not blocked.
                this.isSearch = false;
                panel.DataSource = null;
                LOGGER.Error(ex, "供应商往来账款-往来账款明细查询列表异常");
                DialogForm.ShowAlert(this, "操作提示", "供应商往来账款-往来账款明细查询列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Unlike the other triggers, this keeps the pager's current page instead of resetting to
        /// 1.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;

            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// Every combo change re-queries from page 1.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// Wired to the date range's ValueChanged in the designer; any change re-queries from page
        /// 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }


        /// <summary>
        /// Same Enter handling as TxtProductCode_CommandKeyDown, which is the handler the
        /// constructor subscribes.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Same keyboard toggle as ButtonCustomClick: close the keyboard if it is visible,
        /// otherwise show it and write the result back into the sending box.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.Controls.TextBoxX)
            {
                DevComponents.DotNetBar.Controls.TextBoxX txt = (sender as DevComponents.DotNetBar.Controls.TextBoxX);

                var fullKeyboard = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (fullKeyboard == null)
                {
                    fullKeyboard = new FullKeyboardInputForm();
                }
                if (fullKeyboard.VisibleStatus)
                {
                    fullKeyboard.CloseFullKeyboard();
                    return;
                }
                else
                {
                    Action<string> callback = (args) =>
                    {
                        txt.Text = args;
                    };
                    fullKeyboard.ShowFullKeyboard(this, txt, callback, txt.Text);
                }
            }
        }
    }
}
