/*
 * Lists sales orders in a grid, with the selected order's lines in a detail grid. Local mode pages
 * pos_order rows filtered by date range, status, source, post way, cashier and keyword; online
 * mode asks the server for a single order by trade number. The constructor wires events and binds
 * the filter lists, and _initializing stops the selection events from that binding from querying.
 * Reload rebinds cashiers and queries page 1, and filter changes, search and reupload also restart
 * at page 1. Row clicks and selection changes rebuild the picked order for the detail grid.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PELLABEX.Template.Report
{
    public partial class SalesListControl : AbstractTabItem
    {
        /// <summary>
        /// 当前选中的订单
        /// </summary>
        private OrderObject _orderObject;

        /// <summary>
        /// 当前页的订单
        /// </summary>
        private List<OrderObject> orderList;

        /// <summary>
        /// 构造时绑定筛选项会触发选择事件，此时不查询
        /// </summary>
        private bool _initializing = true;

        public SalesListControl()
        {
            InitializeComponent();

            btnCopy.TouchClick += OnOrderOperateClick;
            btnReturn.TouchClick += OnOrderOperateClick;
            btnPrint.TouchClick += OnOrderOperateClick;
            btnReUpload.TouchClick += BtnReUpload_TouchClick;
            btnPageUp.TouchClick += OnPageUpTouchClick;
            reportTopControl.BackToClick += BackToTouchClick;
            // Paging keeps the current online flag and the page the pager reports; in online mode
            // there is never more than one order.
            pagerControl1.PageChangeWithObject += obj => QueryOrder(cbxOnline.Checked, pagerControl1.CurrentPage);
            reportGrid1.RowClick += (s, e) => ShowSelectedOrder();
            reportGrid1.SelectionChanged += (s, e) => ShowSelectedOrder();

            // The default range covers all of today: it starts at 00:00:00, and the end is one day
            // later minus one second (23:59:59), which matches the inclusive <= in QueryOrder.
            var today = DateTime.Today;
            dpFinishDate.Start = today;
            dpFinishDate.End = today.AddDays(1).AddSeconds(-1);

            cbxOrderStatus.BindDataTable(SalePlantEx.GetPosOrderStatus());
            cbxOrderSource.BindDataTable(SalePlantEx.GetOrderSource());
            // The "全部" entry has no Value, so SelectedValue gives null and QueryOrder adds no
            // post-way filter.
            var postWays = new List<SalePlantEx> { new SalePlantEx { Text = "全部" } };
            // Distinct on the int values keeps one entry per number when several enum names share
            // a value.
            postWays.AddRange(Enum.GetValues(typeof(PostWay)).Cast<PostWay>().Select(x => (int)x).Distinct()
                .Select(x => new SalePlantEx { Text = ((PostWay)x).Name(), Value = x.ToString() }));
            cbxPostWay.BindDataTable(postWays);

            GridStyle();
            // Cleared only after every list is bound, so selection events raised by BindDataTable
            // above return early from QueryOrder.
            _initializing = false;
        }

        /// <summary>
        /// 每次打开时重新绑定收银员并按当前筛选条件重新查询
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            BindCashiers();
            QueryOrder(cbxOnline.Checked, 1);
        }

        /// <summary>
        /// 收银员：本机订单中出现过的工号，保留原来的选择
        /// </summary>
        private void BindCashiers()
        {
            // The current choice is read before rebinding so it can be reselected afterwards.
            var selected = SelectedValue(cbxCashier);
            var cashiers = new List<SalePlantEx> { new SalePlantEx { Text = "全部" } };
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    cashiers.AddRange(db.Fetch<string>("select distinct workerNo from pos_order where workerNo is not null")
                        .Select(x => new SalePlantEx { Text = x, Value = x }));
                }
            }
            catch (Exception ex)
            {
                // On a database error the combo is still bound, holding only "全部".
                logger.Error(ex, "加载收银员异常");
            }
            cbxCashier.BindDataTable(cashiers);
            cbxCashier.SetSelectedItem("Value", selected);
        }

        /// <summary>
        /// 明细表格的列与绘制
        /// </summary>
        private void GridStyle()
        {
            // An empty cart is bound only while the detail grid has no columns.
            if (reportGrid2.PrimaryGrid.Columns.Count == 0)
            {
                RefreshShoppingCart(new ShoppingCart(), reportGrid2);
            }
            // Removing before adding keeps exactly one handler even if GridStyle runs more than
            // once.
            reportGrid2.PostRenderRow -= GridControlPostRenderRow;
            reportGrid2.PostRenderRow += GridControlPostRenderRow;
        }

        private static string SelectedValue(DevComponents.DotNetBar.Controls.ComboBoxEx combo)
        {
            return (combo.SelectedItem as SalePlantEx)?.Value;
        }

        /// <summary>
        /// 查询订单：本机订单按筛选条件分页；线上订单按单号向服务端查询
        /// </summary>
        private void QueryOrder(bool online, int pageNo)
        {
            if (_initializing)
            {
                return;
            }
            try
            {
                var keyword = txtInput.Text.Trim();
                if (online)
                {
                    orderList = new List<OrderObject>();
                    // An online lookup needs a keyword; without one the grid is bound to an empty
                    // list.
                    if (string.IsNullOrEmpty(keyword))
                    {
                        ShowToastNotify(this, "请输入单号查询线上订单");
                    }
                    else
                    {
                        var res = OrderUtils.Instance.GetOrderDetails(new Dictionary<string, object> { ["tradeNo"] = keyword });
                        // Item1 is success, Item2 the server message and Item3 the order; a blank
                        // message falls back to a default toast.
                        if (res.Item1 && res.Item3 != null)
                        {
                            orderList.Add(res.Item3);
                        }
                        else
                        {
                            ShowToastNotify(this, string.IsNullOrEmpty(res.Item2) ? "未查询到线上订单" : res.Item2);
                        }
                    }
                    // Online results always fit on one page, so the pager is reset to page 1.
                    pagerControl1.RecordCount = orderList.Count;
                    pagerControl1.CurrentPage = 1;
                }
                else
                {
                    // Both bounds are formatted as yyyy-MM-dd HH:mm:ss strings before they are
                    // compared with finishDate.
                    var sql = new Sql("where finishDate >= @0 and finishDate <= @1",
                        dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss"), dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss"));
                    var status = SelectedValue(cbxOrderStatus);
                    // Filter values are parsed as ints; a value that does not parse throws and
                    // ends in the error toast below.
                    if (!string.IsNullOrEmpty(status))
                        sql.Append("and orderStatus = @0", int.Parse(status));
                    var source = SelectedValue(cbxOrderSource);
                    if (!string.IsNullOrEmpty(source))
                        sql.Append("and orderSource = @0", int.Parse(source));
                    var postWay = SelectedValue(cbxPostWay);
                    if (!string.IsNullOrEmpty(postWay))
                        sql.Append("and postWay = @0", int.Parse(postWay));
                    var cashier = SelectedValue(cbxCashier);
                    if (!string.IsNullOrEmpty(cashier))
                        sql.Append("and workerNo = @0", cashier);
                    if (!string.IsNullOrEmpty(keyword))
                        sql.Append("and (tradeNo like @0 or salesCode like @0)", "%" + keyword + "%");
                    sql.OrderBy("finishDate desc");
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // The pager is set from the page result, so the current page it shows is
                        // the one the database returned.
                        var page = db.Page<OrderObject>(pageNo, pagerControl1.RowsPerPage, sql);
                        orderList = page.Items;
                        pagerControl1.RecordCount = Convert.ToInt32(page.TotalItems);
                        pagerControl1.CurrentPage = Convert.ToInt32(page.CurrentPage);
                    }
                }
                reportGrid1.PrimaryGrid.DataSource = orderList;
                // The detail grid shows the first order, rebuilt by id and trade number, or the
                // row itself when the rebuild gives null; an empty list binds null.
                BindGrid(reportGrid2, orderList.FirstOrDefault() == null ? null : OrderUtils.Instance.BuilderOrderObject(orderList.First().Id, orderList.First().TradeNo) ?? orderList.First());
            }
            catch (Exception ex)
            {
                logger.Error(ex, "查询销售流水异常");
                ShowToastNotify(this, "查询销售流水异常");
            }
        }

        /// <summary>
        /// 选中行的订单明细
        /// </summary>
        private void ShowSelectedOrder()
        {
            var row = reportGrid1.ActiveRow as GridRow;
            // A missing active row gives a null trade number.
            var tradeNo = row?["tradeNo"]?.Value?.ToString();
            var order = orderList?.FirstOrDefault(x => x.TradeNo == tradeNo);
            // No order found, or the order already in _orderObject, leaves the detail grid
            // unchanged.
            if (order == null || order == _orderObject)
            {
                return;
            }
            // Online orders are bound as returned, and local ones are rebuilt with the list row as
            // fallback.
            BindGrid(reportGrid2, cbxOnline.Checked ? order : OrderUtils.Instance.BuilderOrderObject(order.Id, order.TradeNo) ?? order);
        }

        private void OnSearchTouchClick(object sender, TouchButtonXEventArgs e)
        {
            QueryOrder(cbxOnline.Checked, 1);
        }

        private void OnOrderSourceSelectedIndexChanged(object sender, EventArgs e)
        {
            QueryOrder(cbxOnline.Checked, 1);
        }

        private void OnOrderStatusSelectedIndexChanged(object sender, EventArgs e)
        {
            QueryOrder(cbxOnline.Checked, 1);
        }

        private void OnPostWaySelectedIndexChanged(object sender, EventArgs e)
        {
            QueryOrder(cbxOnline.Checked, 1);
        }

        private void OnDataValueChanged(object sender, DateRangePickerEventArgs e)
        {
            QueryOrder(cbxOnline.Checked, 1);
        }

        /// <summary>
        /// 数据重传：上传本机未上传的订单，完成后刷新列表
        /// </summary>
        private void BtnReUpload_TouchClick(object sender, EventArgs e)
        {
            // The upload runs on a background task, and the continuation returns to the UI thread
            // before touching controls.
            Task.Factory.StartNew(() => LowerLevelUploadJob.UploadOrders()).ContinueWith(task =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    if (task.IsFaulted)
                    {
                        logger.Error(task.Exception, "数据重传异常");
                        ShowToastNotify(this, "数据重传失败");
                    }
                    else
                    {
                        // task.Result is the count returned by UploadOrders.
                        ShowToastNotify(this, $"已重传{task.Result}笔订单");
                    }
                    // The list is queried again from page 1 whether the upload failed or not.
                    QueryOrder(cbxOnline.Checked, 1);
                }, true);
            });
        }
    }
}
