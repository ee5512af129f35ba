/*
 * Builds a business-day sales report tab from a date range, optional post-way, status, source and
 * cashier filters, and trade-number text. QueryOrder copies the current filter choices into
 * fields, then runs four queries in turn: order totals, category totals, promotion totals and
 * payment-method totals. Each query builds its SQL with the same optional conditions and passes
 * the same positional parameters. Results fill two labels, three report grids and their footers,
 * whose column-aligned markup comes from GetGridFootFormat. Reload, a cashier change or Enter in
 * the text box reruns the whole query, and a theme-change broadcast re-renders the control.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PELLABEX.Core.Order;

namespace PELLABEX.Template.Report
{
    public partial class BusinessDayControl :PELLABEX.Template.Tabs.AbstractTabItem
    {
        /// <summary>
        /// Keeps the time range, received amount and order count of the last successful
        /// QuerySummary as strings; it is only written when the summary query returns a row.
        /// </summary>
        private BusinessDayReport _businessDayReportSummary = new BusinessDayReport();
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Totals from QuerySummary; QueryOrder resets both to zero before any query runs.
        /// </summary>
        private decimal _receivedAmount = 0;
        private int _orderCount = 0;
        /// <summary>
        /// Grid data sources. Each query recreates its list before touching the database, so a
        /// failed query leaves an empty list rather than the previous results.
        /// </summary>
        private List<OrderItem> _categorySummary = null;
        private List<dynamic> _promotionSummary = null;
        private List<OrderPay> _orderPaySummary = null;
        /// <summary>
        /// Raw payment rows from the order, card-recharge and times-recharge tables, fetched by
        /// QueryPaySummary before they are merged by payment number.
        /// </summary>
        private List<OrderPay> _orderPay = null;
        private List<CardRechargeOrderPay> _cardRechargeOrderPay = null;
        private List<MemberTimesRechargeOrderPay> _memberTimesRechargeOrderPay = null;
        /// <summary>
        /// Filter snapshot taken by QueryOrder and read by every Query* method; null means that
        /// filter is off. The enum filters hold display text that the queries turn back into
        /// integers with Enum.Parse.
        /// </summary>
        private string _postWay = null;
        private string _orderStatus = null;
        private string _orderSource = null;
        private string _startTime = null;
        private string _endTime = null;
        private string _queryTxt = null;
        private string _carshier = null;

        private System.ComponentModel.IContainer components;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.DatePickerEx dpFinishDate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxPostWay;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxOrderStatus;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxOrderSource;
        private PELLABEX.Component.TouchButtonX touchButtonX1;
        private PELLABEX.Component.ReportTopControl reportTopControl;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.TextBoxXEx txtInput;
        private PELLABEX.Component.DoubleBufferedTableLayoutPanel panelTop;
        private PELLABEX.Component.DoubleBufferPanelX panelCount;
        private PELLABEX.Component.TouchLabelX lblOrderCount;
        private PELLABEX.Component.TouchLabelX touchLabelX6;
        private PELLABEX.Component.DoubleBufferPanelX panelAmount;
        private PELLABEX.Component.TouchLabelX lblOrderAmount;
        private PELLABEX.Component.TouchLabelX touchLabelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private PELLABEX.Component.DoubleBufferedTableLayoutPanel PanelReport;
        private PELLABEX.Component.ReportGrid reportGridPay;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private PELLABEX.Component.ReportGrid reportGridCategory;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private PELLABEX.Component.ReportGrid reportGridPromotion;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn24;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private PELLABEX.Component.TouchButtonX btnPrint;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCashier;

        /// <summary>
        /// Wires the report title, back button, on-screen keyboard, Enter key, cashier change and
        /// print button, and subscribes to the theme broadcast so Rendering runs again whenever the
        /// theme changes.
        /// </summary>
        public BusinessDayControl()
        {
            InitializeComponent();
            this.Name = "BusinessDayControl";
            reportTopControl.Title = "营业日报";
            reportTopControl.BackToClick += BackToTouchClick;
            this.Rendering();

            txtInput.ButtonCustomClick += OnTxtKeyBoardClick;
            txtInput.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.cbxCashier.SelectedIndexChanged += CbxCashier_SelectedIndexChanged;
            btnPrint.TouchClick += OnPrintTouchClick;
            //主题改变广播
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Any change of cashier reruns all four queries with the other filters as they stand.
        /// </summary>
        private void CbxCashier_SelectedIndexChanged(object sender, EventArgs e)
        {
            QueryOrder();
        }

        /// <summary>
        /// 主题改变广播事件通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.Rendering();
        }

        /// <summary>
        /// 打开全拼虚拟输入键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Only a TextBox sender is handled; anything else is ignored.
            var txtbox = sender as TextBox;
            if (txtbox != null)
            {
                // Reuses the keyboard form if one is already open under that name, so repeated
                // clicks act on a single instance.
                var keyboardForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyboardForm == null)
                {
                    keyboardForm = new FullKeyboardInputForm();
                }
                // A click while the keyboard is visible closes it instead, so the button toggles.
                if (keyboardForm.VisibleStatus)
                {
                    keyboardForm.CloseFullKeyboard();
                    return;
                }
                // The callback only writes the typed text into the box; the query still waits for
                // Enter.
                Action<string> act = (args) =>
                {
                    txtbox.Text = args;
                };
                keyboardForm.ShowFullKeyboard(this, txtbox, act, txtbox.Text);
            }
        }


        /// <summary>
        /// 查询订单流水
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a query; other keys are left to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                this.QueryOrder();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips filter setup and data access while the form designer hosts the control.
            if (this.DesignMode)
            {
                return;
            }
            RenderingReportFilter(this, panelFilter);
            //配送方式
            var postWayList = Enum.GetValues(typeof(PostWay)).Cast<PostWay>().Distinct().Select(b => b.Name()).ToList();
            postWayList.Insert(0, "全部配送方式");
            cbxPostWay.DataSource = postWayList;
            //订单来源
            var orderSourceList = Enum.GetValues(typeof(OrderSource)).Cast<OrderSource>().Distinct().Select(b => b.Name()).ToList();
            orderSourceList.Insert(0, "全部订单来源");
            cbxOrderSource.DataSource = orderSourceList;
            //订单状态
            var orderStatusList = Enum.GetValues(typeof(OrderStatus)).Cast<OrderStatus>().Distinct().Select(b => b.Name()).ToList();
            orderStatusList.Insert(0, "全部状态");
            cbxOrderStatus.DataSource = orderStatusList;

            // Puts a placeholder cashier with a null Id at the top, then appends the cashiers
            // returned by OrderUtils.GetAllCashier if there are any.
            var workerList = OrderUtils.GetAllCashier();
            var workerData = new List<Worker>();
            var w = new Worker();//全部收银员
            w.Id = null;
            w.Name = "全部收银员";
            workerData.Add(w);
            if (workerList != null && workerList.Count > 0)
            {
                workerData.AddRange(workerList);
            }

            // QueryOrder reads SelectedValue, not the display text, so the member named by
            // ValueMember is what reaches the workerNo condition.
            cbxCashier.DataSource = workerData;
            cbxCashier.DisplayMember = "name";
            cbxCashier.ValueMember = "no";
        }

        /// <summary>
        /// Every reload of the tab reruns the full query with the current filter values.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            QueryOrder();
        }

        /// <summary>
        /// 执行订单查询
        /// </summary>
        private void QueryOrder()
        {
            // Clears totals and lists first, so the filter-reading code below starts from a clean
            // state even if it throws.
            _receivedAmount = 0;
            _orderCount = 0;
            _categorySummary = new List<OrderItem>();
            _promotionSummary =new List<dynamic>();
            _orderPaySummary = new List<OrderPay>();
            try
            {
                // An empty selection and the "all" entry both become null, which the queries treat
                // as "no condition".
                _postWay = cbxPostWay.SelectedItem as string;
                if (string.IsNullOrEmpty(_postWay) || "全部配送方式".Equals(_postWay))
                {
                    _postWay = null;
                }

                _orderStatus = cbxOrderStatus.SelectedItem as string;
                if (string.IsNullOrEmpty(_orderStatus) || "全部状态".Equals(_orderStatus))
                {
                    _orderStatus = null;
                }

                _orderSource = cbxOrderSource.SelectedItem as string;
                if (string.IsNullOrEmpty(_orderSource) || "全部订单来源".Equals(_orderSource))
                {
                    _orderSource = null;
                }
                _carshier = cbxCashier.SelectedValue as string;
                if (string.IsNullOrEmpty(_carshier) || "全部收银员".Equals(_carshier))
                {
                    _carshier = null;
                }
                // Both ends are formatted as text and compared inclusively with finishDate in SQL,
                // so an order finished exactly at End is still counted.
                _startTime = dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                _endTime = dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");
                // Trimmed, so text made only of spaces counts as empty and adds no tradeNo
                // condition.
                _queryTxt = txtInput.Text.Trim();

                // Each query catches its own exceptions. A failure in one, such as an Enum.Parse
                // error, does not stop the ones after it.
                QuerySummary();

                QueryCategorySummary();

                QueryPromotionSummary();

                QueryPaySummary();
            }
            catch (Exception ex)
            {
                logger.Error(ex, @"查询异常");
            }
        }

        /// <summary>
        /// 查询销售流水汇总
        /// </summary>
        private void QuerySummary()
        {
            // Labels are reset first, so a failed or empty query shows zeros instead of stale
            // figures.
            lblOrderAmount.Text = @"0.00";
            lblOrderCount.Text = @"0.00";
            try
            {
                Dictionary<string, dynamic> dic = null;

                var sql = new StringBuilder();
                // Sums receivedAmount and counts orders finished in the range, leaving out orders
                // whose orderStatus is 3.
                sql.Append(@"select sum(receivedAmount) as receivedAmount, count(1) as orderCount from pos_order where finishDate >= @0 and finishDate <= @1  and orderStatus != 3 ");
                // Enum filters are written into the SQL as their integer values. Cashier and text
                // use @2 and @3, and all four arguments are always passed so those positions stay
                // fixed whether or not the condition is present.
                if (!string.IsNullOrEmpty(_postWay))
                {
                    var postWay = (int)Enum.Parse(typeof(PostWay), _postWay);
                    sql.Append(string.Format(" and postWay = {0}", postWay));
                }
                if (!string.IsNullOrEmpty(_orderStatus))
                {
                    var orderStatus = (int)Enum.Parse(typeof(OrderStatus), _orderStatus);
                    sql.Append(string.Format(" and orderStatus = {0}", orderStatus));
                }
                if (!string.IsNullOrEmpty(_orderSource))
                {
                    var orderSource = (int)Enum.Parse(typeof(OrderSource), _orderSource);
                    sql.Append(string.Format(" and orderSource = {0}", orderSource));
                }

                if (!string.IsNullOrEmpty(_carshier))
                {
                    sql.Append(" and workerNo = @2");
                }

                if (!string.IsNullOrEmpty(_queryTxt))
                {
                    // The text is wrapped in % on both sides, so it matches anywhere in tradeNo;
                    // for example "123" matches any trade number containing 123.
                    sql.Append(" and (tradeNo like @3)");
                }

                // A connection is opened for this query alone and disposed by the using block.
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // The single aggregate row comes back as a dictionary keyed by the column
                    // aliases receivedAmount and orderCount.
                    dic = db.FirstOrDefault<Dictionary<string, dynamic>>(sql.ToString(), _startTime, _endTime, _carshier, "%" + _queryTxt + "%");
                }

                if (dic != null)
                {
                    // The sum goes through StringUtils.GetDecimal and is then rounded with
                    // OrderUtils.ToRound to two places before it is shown and stored.
                    _receivedAmount = OrderUtils.ToRound(StringUtils.GetDecimal(dic["receivedAmount"]),2);
                    _orderCount = StringUtils.GetInt(dic["orderCount"]);
                    lblOrderAmount.Text = _receivedAmount.ToString();
                    lblOrderCount.Text = _orderCount.ToString();

                    // The summary object is only updated inside this branch, so when no row comes
                    // back it keeps the values from the previous run.
                    _businessDayReportSummary.StartTime = _startTime;
                    _businessDayReportSummary.EndTime = _endTime;
                    _businessDayReportSummary.ReceivedAmountSummary = _receivedAmount.ToString();
                    _businessDayReportSummary.OrderCountSummary = _orderCount.ToString();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, @"查询销售流水异常");
            }
        }

        /// <summary>
        /// 查询销售商品分类汇总
        /// </summary>
        private void QueryCategorySummary()
        {
            // The grid is unbound before the query, so it stays empty if anything below throws.
            _categorySummary = new List<OrderItem>();
            reportGridCategory.PrimaryGrid.DataSource = null;
            try
            {
                var sql = new StringBuilder();
                // Joins items to their orders so the order-level filters apply. It excludes items
                // whose rowType is 3 and orders whose status is 3, and sums quantity and
                // receivable amount per category.
                sql.Append(@"select p.categoryName, sum(p.quantity) as quantity, sum(p.totalReceivableAmount) as totalReceivableAmount 
                                from pos_order_item p
                                inner join pos_order o on p.orderId = o.id
                                where o.finishDate >= @0 and o.finishDate <= @1  and o.orderStatus != 3 and p.rowType != 3 ");

                if (!string.IsNullOrEmpty(_postWay))
                {
                    var postWay = (int)Enum.Parse(typeof(PostWay), _postWay);
                    sql.Append(string.Format(" and o.postWay = {0}", postWay));
                }
                if (!string.IsNullOrEmpty(_orderStatus))
                {
                    var orderStatus = (int)Enum.Parse(typeof(OrderStatus), _orderStatus);
                    sql.Append(string.Format(" and o.orderStatus = {0}", orderStatus));
                }
                if (!string.IsNullOrEmpty(_orderSource))
                {
                    var orderSource = (int)Enum.Parse(typeof(OrderSource), _orderSource);
                    sql.Append(string.Format(" and o.orderSource = {0}", orderSource));
                }
                if (!string.IsNullOrEmpty(_carshier))
                {
                    sql.Append(" and o.workerNo = @2");
                }
                if (!string.IsNullOrEmpty(_queryTxt))
                {
                    sql.Append(" and (o.tradeNo like @3)");
                }

                // One result row per categoryId; categoryName is taken from that group.
                sql.Append(" group by p.categoryId");

                using (Database db = Global.Instance.OpenDataBase)
                {
                    _categorySummary = db.Fetch<OrderItem>(sql.ToString(), _startTime, _endTime, _carshier, "%" + _queryTxt + "%");
                }

                if (_categorySummary != null)
                {
                    // Each category's share is its amount over the total, times 100, rounded to
                    // two places; for amounts 30 and 70 the shares are 30% and 70%. When the total
                    // is 0, TempRate is left unset, which avoids dividing by zero.
                    var total = _categorySummary.Sum(x => x.TotalReceivableAmonut);
                    _categorySummary.ForEach(x =>
                    {
                        if (total != 0)
                        {
                            x.TempRate = string.Format("{0}%", OrderUtils.ToRound(x.TotalReceivableAmonut / total * 100, 2));
                        }
                    });
                    reportGridCategory.PrimaryGrid.DataSource = _categorySummary;

                    //动态设置footer信息
                    var qty = _categorySummary.Sum(x => x.Quantity);
                    var amt = OrderUtils.ToRound(_categorySummary.Sum(x => x.TotalReceivableAmonut), 2);
                    var gridTexts = new object[]
                    {
                        "合计",
                        "数量："+qty,
                        "金额："+amt,
                        ""
                    };
                    // The format string has one placeholder per visible, non-zero-width column.
                    // With four texts supplied, a grid with more such columns makes string.Format
                    // throw, and the catch below logs it.
                    reportGridCategory.PrimaryGrid.Footer.Text = string.Format(GetGridFootFormat(reportGridCategory), gridTexts);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, @"查询销售商品分类汇总异常");
            }
        }

        /// <summary>
        /// 获取grid footer内容格式化,并对齐
        /// </summary>
        /// <param name="reportGrid"></param>
        /// <returns></returns>
        private string GetGridFootFormat(ReportGrid reportGrid)
        {
            // Walks the columns from the first to the last visible index and skips hidden or
            // zero-width ones. Each remaining column gets a left-aligned span of its width holding
            // a bold, larger placeholder, numbered consecutively from {0}. Column 0 is narrowed by
            // 40 and column 1 widened by 40, so their combined width is unchanged; widths 100, 150
            // and 120 become 60, 190 and 120. The adjustment follows the column index, not
            // visibility, so column 1 is still widened when column 0 is hidden.
            var baseGrid = reportGrid.PrimaryGrid;
            var begin = baseGrid.FirstVisibleColumn;
            var end = baseGrid.LastVisibleColumn;
            var tempText = new StringBuilder();
            var argsIndex = 0;
            for (var i = begin.ColumnIndex; i <= end.ColumnIndex; i++)
            {
                var cell = baseGrid.Columns[i];
                if (cell.Visible)
                {
                    if (cell.Bounds.Width > 0)
                    {
                        var width = cell.Bounds.Width;
                        if (i == 0) width = cell.Bounds.Width - 40;
                        else if (i == 1) width = cell.Bounds.Width + 40;
                        tempText.AppendFormat("<span align=\"left\" width=\"{0}\"><font size=\"+2\"><b>{1}</b></font></span>", width, "{" + argsIndex++ + "}");
                    }
                }
            }
            return tempText.ToString();
        }

        /// <summary>
        /// Counts promotion rows and sums their discounts per promotion type for orders in range,
        /// leaving out promotionType '50' and orders with status 3, with the same optional filters
        /// as the other queries.
        /// </summary>
        private void QueryPromotionSummary()
        {
            _promotionSummary = new List<dynamic>();
            reportGridPromotion.PrimaryGrid.DataSource = null;
            try
            {
                var sql = new StringBuilder();
                sql.Append(@"select p.promotionType, count(1) as tempTotalCount, sum(p.discountAmount) as discountAmount from pos_order_item_promotion p inner join pos_order o on p.orderId = o.id 
                                where o.finishDate >= @0 and o.finishDate <= @1 and o.orderStatus != 3 and p.promotionType != '50' ");

                if (!string.IsNullOrEmpty(_postWay))
                {
                    var postWay = (int)Enum.Parse(typeof(PostWay), _postWay);
                    sql.Append(string.Format(" and o.postWay = {0}", postWay));
                }
                if (!string.IsNullOrEmpty(_orderStatus))
                {
                    var orderStatus = (int)Enum.Parse(typeof(OrderStatus), _orderStatus);
                    sql.Append(string.Format(" and o.orderStatus = {0}", orderStatus));
                }
                if (!string.IsNullOrEmpty(_orderSource))
                {
                    var orderSource = (int)Enum.Parse(typeof(OrderSource), _orderSource);
                    sql.Append(string.Format(" and o.orderSource = {0}", orderSource));
                }
                if (!string.IsNullOrEmpty(_carshier))
                {
                    sql.Append(" and o.workerNo = @2");
                }
                if (!string.IsNullOrEmpty(_queryTxt))
                {
                    sql.Append(" and (o.tradeNo like @3)");
                }

                sql.Append(" group by p.promotionType");

                List<Dictionary<string, dynamic>> queryList = null;
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // Rows come back as dictionaries, so each column is looked up by alias below
                    // and defaults are used when it is missing.
                    queryList = db.Fetch<Dictionary<string, dynamic>>(sql.ToString(), _startTime, _endTime, _carshier, "%" + _queryTxt + "%");
                }
                var tempList = new List<Tuple<string, int, decimal>>();
                if (queryList != null)
                {
                    foreach (var item in queryList)
                    {
                        // A row without promotionType is labelled Unknown; otherwise the value is
                        // cast to the enum, so it must convert to PromotionType or the cast
                        // throws.
                        var promotionType = PromotionType.Unknown;
                        if (item.ContainsKey("promotionType"))
                        {
                            promotionType = (PromotionType)item["promotionType"];
                        }

                        int tempTotalCount = 0;
                        if (item.ContainsKey("tempTotalCount"))
                        {
                            tempTotalCount = StringUtils.GetInt(item["tempTotalCount"]);
                        }

                        decimal totalAmount = default(decimal);
                        if (item.ContainsKey("discountAmount"))
                        {
                            totalAmount = StringUtils.GetDecimal(item["discountAmount"]);
                        }

                        //构造分组
                        tempList.Add(new Tuple<string, int, decimal>(promotionType.Name(), tempTotalCount,
                            totalAmount));
                    }

                    // The share uses the same rule as the category grid, but rows are only added
                    // to the grid list when the total discount is non-zero. If all discounts sum
                    // to 0, the grid is empty while the footer still shows the counts.
                    var total = tempList.Sum(x => x.Item3);

                    tempList.ForEach(x =>
                    {
                        if (total != 0)
                        {
                            var tempRate = string.Format("{0}%", OrderUtils.ToRound(x.Item3 / total * 100, 2));
                            // Anonymous objects stored as dynamic; their property names are what
                            // the grid receives.
                            _promotionSummary.Add(new
                            {
                                PromotionType = x.Item1,
                                TempTotalCount = x.Item2,
                                DiscountAmount = x.Item3,
                                TempRate = tempRate
                            });
                        }
                    });
                    reportGridPromotion.PrimaryGrid.DataSource = _promotionSummary;

                    //动态设置footer信息
                    var qty = tempList.Sum(x => x.Item2);
                    var amt = OrderUtils.ToRound(tempList.Sum(x => x.Item3), 2);
                    var gridTexts = new object[] {"合计", "数量：" + qty, "金额：" + amt, ""};
                    reportGridPromotion.PrimaryGrid.Footer.Text =
                        string.Format(GetGridFootFormat(reportGridPromotion), gridTexts);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, @"统计优惠汇总异常");
            }
        }

        /// <summary>
        /// Merges three payment sources into one list per payment number. Order payments are
        /// grouped in SQL and honour every filter; card-recharge and times-recharge payments only
        /// use the date range, taken from their own finishDate.
        /// </summary>
        private void QueryPaySummary()
        {
            _orderPaySummary = new List<OrderPay>();
            _orderPay = new List<OrderPay>();
            _cardRechargeOrderPay = new List<CardRechargeOrderPay>();
            _memberTimesRechargeOrderPay = new List<MemberTimesRechargeOrderPay>();
            reportGridPay.PrimaryGrid.DataSource = null;
            try
            {
                var sql = new StringBuilder();
                var sqlCard = new StringBuilder();
                var sqlMemberTimes = new StringBuilder();
                sql.Append(@"select p.name, p.no, sum(p.paidAmount) as paidAmount, count(1) as orderNo from pos_order_pay p inner join pos_order o on p.orderId = o.id 
                                where o.finishDate >= @0 and o.finishDate <= @1 and o.orderStatus != 3 ");

                
                // Card-recharge payments are joined to their recharge order by tradeno and kept
                // only when rechargeStatus is 1. Rows are not grouped here; the merge below adds
                // them up.
                sqlCard.Append(
                    "select p.name name,p.no no, p.paidAmount, p.orderNo from pos_card_recharge_order_pay p inner join pos_card_recharge_order o on o.tradeno=p.tradeno where o.rechargeStatus=1 and p.finishDate >= @0 and p.finishDate <= @1 ");
                sqlMemberTimes.Append("select name, no, paidAmount, orderNo from pos_member_times_recharge_order_pay where finishDate >= @0 and finishDate <= @1 ");

                if (!string.IsNullOrEmpty(_postWay))
                {
                    var postWay = (int)Enum.Parse(typeof(PostWay), _postWay);
                    sql.Append(string.Format(" and o.postWay = {0}", postWay));
                }
                if (!string.IsNullOrEmpty(_orderStatus))
                {
                    var orderStatus = (int)Enum.Parse(typeof(OrderStatus), _orderStatus);
                    sql.Append(string.Format(" and o.orderStatus = {0}", orderStatus));
                }
                if (!string.IsNullOrEmpty(_orderSource))
                {
                    var orderSource = (int)Enum.Parse(typeof(OrderSource), _orderSource);
                    sql.Append(string.Format(" and o.orderSource = {0}", orderSource));
                }

                if (!string.IsNullOrEmpty(_carshier))
                {
                    sql.Append(" and o.workerNo = @2");
                }
                if (!string.IsNullOrEmpty(_queryTxt))
                {
                    sql.Append(" and (o.tradeNo like @3)");
                }

                // Grouping by payment number gives each number at most one order-payment row,
                // which the first loop below relies on when it calls Add.
                sql.Append(" group by [no]");

                using (Database db = Global.Instance.OpenDataBase)
                {
                    //订单支付
                    _orderPay = db.Fetch<OrderPay>(sql.ToString(), _startTime, _endTime, _carshier, "%" + _queryTxt + "%");
                    //充值的支付
                    _cardRechargeOrderPay = db.Fetch<CardRechargeOrderPay>(sqlCard.ToString(), _startTime, _endTime);
                    //充值的支付
                    _memberTimesRechargeOrderPay = db.Fetch<MemberTimesRechargeOrderPay>(sqlMemberTimes.ToString(), _startTime, _endTime);
                }

                // Keyed by payment number. The name comes from the first source that has that
                // number, and counts and amounts from later rows are added on. For example, 5
                // order payments of 500 in total plus a recharge row with OrderNo 2 and PaidAmount
                // 200 give (name, 7, 700).
                var tempList = new Dictionary<string,Tuple<string, int, decimal>>();
                if (_orderPay != null)
                {
                    foreach (var item in _orderPay)
                    {
                        tempList.Add(item.No, new Tuple<string, int, decimal>(item.Name, item.OrderNo, item.PaidAmount));
                    }
                }

                if (_cardRechargeOrderPay != null)
                {
                    foreach (var item in _cardRechargeOrderPay)
                    {
                        if (tempList.ContainsKey(item.No))
                        {
                            tempList[item.No] = new Tuple<string, int, decimal>(tempList[item.No].Item1,tempList[item.No].Item2+item.OrderNo,tempList[item.No].Item3+item.PaidAmount);
                        }
                        else
                        {
                            tempList.Add(item.No, new Tuple<string, int, decimal>(item.Name, item.OrderNo, item.PaidAmount));
                        }
                    }
                }

                if (_memberTimesRechargeOrderPay != null)
                {
                    foreach (var item in _memberTimesRechargeOrderPay)
                    {
                        // Repeated numbers within the recharge rows are also added into one entry,
                        // since each row checks the dictionary first.
                        if (tempList.ContainsKey(item.No))
                        {
                            tempList[item.No] = new Tuple<string, int, decimal>(tempList[item.No].Item1, tempList[item.No].Item2 + item.OrderNo, tempList[item.No].Item3 + item.PaidAmount);
                        }
                        else
                        {
                            tempList.Add(item.No, new Tuple<string, int, decimal>(item.Name, item.OrderNo, item.PaidAmount));
                        }
                    }
                }

                if (tempList != null)
                {
                    foreach (var v in tempList)
                    {
                        // Only Name, OrderNo and PaidAmount are copied into the summary rows; the
                        // payment number itself is not carried over.
                        var payMethod=new OrderPay();
                        payMethod.Name = v.Value.Item1;
                        payMethod.OrderNo = v.Value.Item2;
                        payMethod.PaidAmount = v.Value.Item3;
                        _orderPaySummary.Add(payMethod);
                    }
                }


                if (_orderPaySummary != null)
                {
                    // The total is taken before rounding, and each row's share uses its rounded
                    // amount; amounts 10.005 and 20 give a total of 30.005, against which the
                    // rounded first amount is compared.
                    var total = _orderPaySummary.Sum(x => x.PaidAmount);
                    _orderPaySummary.ForEach(x =>
                    {
                        x.PaidAmount = OrderUtils.ToRound(x.PaidAmount,2);
                        if (total != 0)
                        {
                            x.TempRate = string.Format("{0}%", OrderUtils.ToRound(x.PaidAmount / total * 100, 2));
                        }
                    });
                    reportGridPay.PrimaryGrid.DataSource = _orderPaySummary;

                    //动态设置footer信息
                    var qty = _orderPaySummary.Sum(x => x.OrderNo);
                    var amt = OrderUtils.ToRound(_orderPaySummary.Sum(x => x.PaidAmount), 2);
                    var gridTexts = new object[]
                    {
                        "合计",
                        "数量："+qty,
                        "金额："+amt,
                        ""
                    };
                    reportGridPay.PrimaryGrid.Footer.Text = string.Format(GetGridFootFormat(reportGridPay), gridTexts);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, @"统计优惠汇总异常");
            }
        }
    }
}
