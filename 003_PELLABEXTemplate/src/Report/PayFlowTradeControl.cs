/*
 * A paged payment-flow report. It joins each order payment to its order, filters by date range,
 * trade way, payment mode, cashier, sales staff, trade number and member text, and shows one page
 * in the grid. DoQuery is the single entry point: the search button, Enter in a text box, every
 * filter change and Reload all query page 1, while the pager asks for its own current page. After
 * each page loads, a background task sums the same filtered query for the footer. The
 * _queryVersion counter ensures that only the newest query's totals reach the footer.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors.DateTimeAdv;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /**
     * 类描述：交易流水-支付查询
     */
    public partial class PayFlowTradeControl : PELLABEX.Template.Tabs.AbstractTabItem
    {
        /// <summary>
        /// 销售方式选项
        /// </summary>
        string[] _tradeWay = new string[] { "销售|退货", "销售", "退货" };

        /// <summary>
        /// 当前查询序号
        /// </summary>
        private int _queryVersion = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PayFlowTradeControl()
        {
            InitializeComponent();

            //查询结果报表行渲染
            reportGrid1.PostRenderRow -= this.OnReportGridPostRenderRow;
            // Removing the handler before adding it keeps the row painter subscribed once, so each
            // row is not painted twice.
            reportGrid1.PostRenderRow += this.OnReportGridPostRenderRow;

            //接受主题变更消息
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);

            //筛选项：销售方式、收款方式、收银员、导购
            cbxTradeWay.BindDataTable(_tradeWay.Select(x => new SalePlantEx { Text = x, Value = x }).ToList());
            // The trade-way items use their display text as their value, and DoQuery switches on
            // those strings, so renaming an entry in _tradeWay changes which status filter
            // applies.
            BindPayFilters(cbxPayType, cbxCashier, cbxSales);

            // Every handler below funnels into DoQuery; any change of filter restarts from page 1.
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            cbxPayType.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxTradeWay.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxCashier.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxSales.SelectedIndexChanged += OnSelectedIndexChanged;
            txtTradeNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtMemberInfo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTradeNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtMemberInfo.ButtonCustomClick += OnTxtKeyBoardClick;
        }

        /// <summary>
        /// 收款方式、收银员、导购筛选项(收款流水各页)：第一项为全部，取值为编号、工号
        /// </summary>
        internal static void BindPayFilters(ComboBoxEx payType, ComboBoxEx cashier, ComboBoxEx sales)
        {
            // The leading "all" entry has no Value, which DoQuery's IsNullOrEmpty checks treat as
            // no filter on that column.
            var payModes = new List<SalePlantEx> { new SalePlantEx { Text = "全部收款方式" } };
            // A missing payment-mode cache yields an empty list, leaving only the "all" entry.
            payModes.AddRange((DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode) ?? new List<PayMode>())
                .Select(x => new SalePlantEx { Text = x.Name, Value = x.No }));
            // Payment modes are matched by their No against p.[no]; cashiers and sales staff are
            // matched by worker No against o.workerNo and o.salesCode.
            payType.BindDataTable(payModes);
            cashier.BindDataTable(Workers("全部收银员", OrderUtils.GetAllCashier()));
            sales.BindDataTable(Workers("全部导购", OrderUtils.GetAllSales()));
        }

        /// <summary>
        /// 员工筛选项：第一项为全部，取值为工号
        /// </summary>
        internal static List<SalePlantEx> Workers(string all, List<Worker> workers)
        {
            // The worker list builds its entries the same way as the payment modes: an "all" entry
            // with no value, then one entry per worker whose value is the worker No.
            var list = new List<SalePlantEx> { new SalePlantEx { Text = all } };
            list.AddRange(workers.Select(x => new SalePlantEx { Text = x.Name, Value = x.No }));
            return list;
        }

        #region 事件消息
        /**
         * 主题变更响应事件
         */
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            //查询栏渲染
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid1, null, false);

            //其他颜色
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DataGrid, "module_back_color");
            // Both gradient colours take the same skin value, so the footer shows a flat fill.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DataGrid, "module_back_color");
        }
        #endregion

        /// <summary>
        /// 加载模块
        /// </summary>
        public override void Reload(object args = null)
        {
            // The base reload runs first, then page 1 is queried with the current filters.
            base.Reload(args);

            this.OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 任意查询条件变化重新搜索
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // A changed date range restarts at page 1 through the same path as the search button.
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 选择选项改变后重新搜索
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The current page size is kept, so a new search returns to page 1 without resizing
            // pages.
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// 具体查询操作
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            var rowPanel = reportGrid1.PrimaryGrid;
            // Each call takes a new version number and keeps its own copy. The footer continuation
            // later compares the copy with the field, so totals from an older, slower query are
            // dropped.
            int queryVersion = ++this._queryVersion;

            try
            {
                #region	*拼接SQL
                string tradeNo = this.txtTradeNo.Text.Trim();
                string memberText = this.txtMemberInfo.Text.Trim();
                string pay_no = this.cbxPayType.SelectedValue as string;
                string workerNo = this.cbxCashier.SelectedValue as string;
                string salesCode = this.cbxSales.SelectedValue as string;
                string twValue = this.cbxTradeWay.SelectedValue as string;

                // A value of -1 means no status filter. Selecting "销售" gives 4 and "退货" gives 2.
                // The combined "销售|退货" entry falls to default, stays -1 and is skipped by the > 0
                // check.
                int orderStatus = -1;
                //交易状态(0.未支付,1.持卡待验证,2.已退货,3.已退款,4.已完成,5.已作废不显示在列表)
                if (!string.IsNullOrEmpty(twValue))
                {
                    switch (twValue)
                    {
                        case "销售":
                            orderStatus = 4;
                            break;
                        case "退货":
                            orderStatus = 2;
                            break;
                        default:
                            break;
                    }
                }

                string startTime = this.dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endTime = this.dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");

                string sql = @"select p.tradeNo, p.finishDate, o.orderStatus, p.name, p.paidAmount, o.paidAmount as orderPaidAmount, p.cardNo, o.cardFaceNo, o.memberName, 
                                                o.memberMobileNo, o.workerName, o.salesName, o.orgTradeNo, o.remark 
                                                from pos_order_pay p inner join pos_order o on p.tradeNo = o.tradeNo";
                StringBuilder sbf = new StringBuilder(sql);
                List<object> sqlArgs = new List<object>();

                // The date bounds come straight from the picker's Start and End, formatted to
                // seconds.
                sbf.Append(string.Format(" where p.finishDate >= '{0}' and p.finishDate <= '{1}'", startTime, endTime));
                if (orderStatus > 0)
                {
                    sbf.Append(string.Format(" and o.orderStatus = {0}", orderStatus));
                }
                if (!string.IsNullOrEmpty(pay_no))
                {
                    // The placeholder index is the argument count before the Add, so numbers stay
                    // consecutive whatever filters are present. Example: with only cashier "W1"
                    // and trade number "123", the SQL gets "o.workerNo = @0" and "o.tradeNo like
                    // @1", and sqlArgs is ["W1", "%123%"].
                    sbf.Append(string.Format(" and p.[no] = @{0}", sqlArgs.Count));
                    sqlArgs.Add(pay_no);
                }
                if (!string.IsNullOrEmpty(workerNo))
                {
                    sbf.Append(string.Format(" and o.workerNo = @{0}", sqlArgs.Count));
                    sqlArgs.Add(workerNo);
                }
                if (!string.IsNullOrEmpty(salesCode))
                {
                    sbf.Append(string.Format(" and o.salesCode = @{0}", sqlArgs.Count));
                    sqlArgs.Add(salesCode);
                }
                if (!string.IsNullOrEmpty(tradeNo))
                {
                    // Wrapping the text in % makes this a substring match.
                    sbf.Append(string.Format(" and o.tradeNo like @{0}", sqlArgs.Count));
                    sqlArgs.Add("%" + tradeNo + "%");
                }
                if (!string.IsNullOrEmpty(memberText))
                {
                    // The one argument is referenced three times, so the member text matches
                    // number, mobile number or name.
                    sbf.Append(string.Format(" and (o.memberNo like @{0} or o.memberMobileNo like @{0} or o.memberName like @{0})", sqlArgs.Count));
                    sqlArgs.Add("%" + memberText + "%");
                }
                // Sorting is newest first, with p.orderNo as a tiebreak so rows in the same second
                // keep a stable order across pages.
                sbf.Append(" order by p.finishDate desc, p.orderNo");
                #endregion

                #region 获取数据
                NPoco.Page<Dictionary<string, object>> pageInfo = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // NPoco's Page returns the requested page's rows together with total item and
                    // page counts for the pager.
                    pageInfo = db.Page<Dictionary<string, object>>(pageNum, pageSize, sbf.ToString(), sqlArgs.ToArray());
                }
                #endregion

                #region 处理显示
                if (pageInfo != null)
                {
                    List<Dictionary<string, object>> items = pageInfo.Items;
                    List<object> transList = new List<object>();
                    items.ForEach(x =>
                    {
                        // The property names match the grid columns' DataPropertyName values. A
                        // renamed property leaves its column empty.
                        var jsonObject = new
                        {
                            tradeNo = x["tradeNo"],
                            finishDate = x["finishDate"],
                            orderStatus = x["orderStatus"],
                            tradeType = (Convert.ToInt32(x["orderStatus"]) == 4 ? "销售" : "退货"),
                            name = x["name"],
                            paidAmount = x["paidAmount"],
                            orderPaidAmount = x["orderPaidAmount"],
                            cardNo = MemberUtils.Instance.GetMemberCardNoShow(StringUtils.GetString(x["cardFaceNo"]), StringUtils.GetString(x["cardNo"])),
                            memberName = x["memberName"],
                            memberMobileNo = MemberUtils.Instance.GetMemberCardNoShow(null, null, StringUtils.GetString(x["memberMobileNo"])),
                            workerName = x["workerName"],
                            salesName = x["salesName"],
                            orgTradeNo = x["orgTradeNo"],
                            remark = x["remark"]
                        };
                        transList.Add(jsonObject);
                    });
                    rowPanel.DataSource = transList;

                    //设置分页控件
                    pagerControl1.TotalPage = Convert.ToInt32(pageInfo.TotalPages);
                    // The pager is overwritten with the database's figures, so the next page
                    // change reads back what was actually returned.
                    pagerControl1.CurrentPage = Convert.ToInt32(pageInfo.CurrentPage);
                    pagerControl1.RecordCount = Convert.ToInt32(pageInfo.TotalItems);
                    pagerControl1.RowsPerPage = Convert.ToInt32(pageInfo.ItemsPerPage);

                    //追加查询统计
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        // The full filtered query, ORDER BY included, becomes a subquery, so the
                        // count and sum cover every matching row, not just the current page.
                        string sql1 = @"select count(1) as totalCount, sum(paidAmount) as paidSum from ({0})";

                        List<Dictionary<string, object>> results = null;
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            results = db.Fetch<Dictionary<string, object>>(string.Format(sql1, sbf.ToString()), sqlArgs.ToArray());
                        }
                        return results;
                    }).ContinueWith(task =>
                    {
                        if (task.IsFaulted)
                        {
                            //异常
                            LOGGER.Error(task.Exception.GetBaseException(), "查询交易收款流水汇总异常");
                            // A failed summary is only logged. The grid stays populated and the
                            // footer keeps its previous text.
                            return;
                        }

                        List<Dictionary<string, object>> results = task.Result;
                        int totalCount = 0;
                        decimal paidSum = 0.0m;
                        if (results != null)
                        {
                            // Only the first result row is read, since the aggregate query returns
                            // a single row.
                            var footDic = results[0];
                            totalCount = StringUtils.GetInt(footDic["totalCount"]);
                            paidSum = OrderUtils.ToRound(StringUtils.GetDecimal(footDic["paidSum"]), 2);
                        }

                        // The arguments line up with visible columns through GetGridFootFormat's
                        // placeholders: {0} under trade number gets "合计", {1} under finish time
                        // gets the count, such as "12笔", and {4} under paid amount gets the sum.
                        string footerText = string.Format(this.GetGridFootFormat(), "合计", string.Format("{0}笔", totalCount), "", "", paidSum, "", "", "", "", "", "", "", "");

                        // The control may have been closed while the summary ran; without a handle
                        // there is nothing to update.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // The check is repeated on the UI thread because disposal can happen
                            // between the first check and the invoke.
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            //只显示最新一次查询的汇总
                            if (queryVersion != this._queryVersion) return;
                            //footer
                            rowPanel.Footer.Text = footerText;
                        });
                    });
                }
                #endregion
            }
            catch (Exception ex)
            {
                // On failure the grid is cleared so stale rows from the previous query are not
                // mistaken for this one's results.
                rowPanel.DataSource = null;

                LOGGER.Error(ex, "查询交易收款流水异常");
                DialogForm.ShowAlert(this, "操作提示", "查询交易收款流水异常", MessageBoxButtons.OK, null, null);
            }
        }

        /// <summary>
        /// 分页控件回掉事件
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already moved to the chosen page, so its CurrentPage is the page to
            // load.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 渲染后事件
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var grid = e.GridRow as GridRow;
            if (grid != null)
            {
                // The separator runs from the first visible cell's left edge to the grid's right
                // edge, just below the last cell plus any post-detail row height.
                Rectangle firstBounds = grid.FirstVisibleCell.ContentBounds;
                Rectangle lastBounds = grid.LastVisibleCell.ContentBounds;

                Pen pen = new Pen(Color.LightGray);
                pen.DashStyle = DashStyle.Solid;
                e.Graphics.DrawLine(pen, new Point(firstBounds.Left, lastBounds.Bottom + grid.EffectivePostDetailRowHeight), new Point(grid.SuperGrid.Right, lastBounds.Bottom + grid.EffectivePostDetailRowHeight));
                pen.Dispose();

                //设置单元格红色(退货)
                if ("退货".Equals(grid.Cells["tradeType"].Value.ToString()))
                {
                    // All four cell states get the same colour, so the highlight persists under
                    // hover and selection.
                    Color col = System.Drawing.ColorTranslator.FromHtml("#FFFF00");
                    grid.Cells["tradeType"].CellStyles.Default.Background.Color1 = col;
                    grid.Cells["tradeType"].CellStyles.MouseOver.Background.Color1 = col;
                    grid.Cells["tradeType"].CellStyles.Selected.Background.Color1 = col;
                    grid.Cells["tradeType"].CellStyles.SelectedMouseOver.Background.Color1 = col;
                }
            }
        }

        /// <summary>
        /// 获取GridCell的宽度
        /// </summary>
        private string GetGridFootFormat()
        {
            var grid = this.reportGrid1.PrimaryGrid;
            GridColumn firstColumn = grid.FirstVisibleColumn;
            GridColumn lastColumn = grid.LastVisibleColumn;

            StringBuilder sbf = new StringBuilder();
            int j = 0;
            // Hidden columns and zero-width columns are skipped. j counts only emitted spans, so
            // placeholder numbers stay consecutive, such as 13 placeholders for the 13 visible
            // columns while orderStatus is hidden.
            for (int i = firstColumn.ColumnIndex; i <= lastColumn.ColumnIndex; i++)
            {
                var originalColumn = grid.Columns[i];
                if (originalColumn.Visible)
                {
                    var bounds = originalColumn.Bounds;
                    if (bounds.Width > 0)
                    {
                        // Each span is 2 pixels narrower than its column, which keeps the footer
                        // text from overflowing into the next column.
                        sbf.AppendFormat("<span align=\"left\" width=\"{0}\"><font size=\"+2\"><b>{1}</b></font></span>", bounds.Width - 2, "{" + (j++) + "}");
                    }
                }
            }
            return sbf.ToString();
        }

        /// <summary>
        /// 处理文本域回车
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys are left to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
                return;
            }
        }

        /// <summary>
        /// 处理文本域操作
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX textBoxX = sender as TextBoxX;
            if (textBoxX != null)
            {
                // An already-open keyboard form is reused by name, so the button toggles one
                // shared instance instead of stacking new ones.
                var fullForm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (fullForm == null)
                {
                    fullForm = new FullKeyboardInputForm();
                }
                if (fullForm.VisibleStatus)
                {
                    fullForm.CloseFullKeyboard();
                }
                else
                {
                    // The callback writes the typed text back into the box that opened the
                    // keyboard. No search is run; the user still presses Enter or the search
                    // button.
                    Action<string> okFunc = new Action<string>((args) =>
                    {
                        textBoxX.Text = args;
                    });
                    fullForm.ShowFullKeyboard(this, textBoxX, okFunc, textBoxX.Text);
                }
            }
        }
    }
}
