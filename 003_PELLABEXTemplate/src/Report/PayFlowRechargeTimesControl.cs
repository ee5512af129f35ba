/*
 * Shows a paged report of paid timed-project recharge orders joined to their payment rows,
 * filtered by date range, project, payment method, cashier, sales person, trade number and member
 * text. The search button, Enter in either text box, every date or combo change and Reload all
 * restart at page 1 through DoQuery, while the pager's page change re-queries the page it now
 * holds. DoQuery fills the grid synchronously, then starts a background task that counts rows and
 * sums the amount over the same SQL and writes the footer back on the UI thread. _queryVersion is
 * shared between the two so that only the newest query's total reaches the footer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Core;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common.Utils;
using PELLABEX.Common;
using NPoco;
using System.Text;
using System.Threading.Tasks;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 计次项目充值流水
    /// </summary>
    public partial class PayFlowRechargeTimesControl : PELLABEX.Template.Tabs.AbstractTabItem
    {
        /// <summary>
        /// Incremented by each DoQuery; the footer callback compares its captured copy with this
        /// field, so a total from an older query that finishes late cannot overwrite the footer of
        /// a newer one.
        /// </summary>
        private int _queryVersion = 0;
        #region 构造
        /// <summary>
        /// 声明构造函数
        /// </summary>
        public PayFlowRechargeTimesControl()
        {
            InitializeComponent();

            // Removing before adding leaves exactly one subscription to the row-separator painter.
            reportGrid1.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);
            reportGrid1.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);

            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            // The three combos are filled before their SelectedIndexChanged handlers are attached
            // below, so selection changes made while filling them do not reach
            // OnSelectedIndexChanged and start queries during construction.
            PayFlowTradeControl.BindPayFilters(cbxPayType, cbxCashier, cbxSales);
            cbxPayType.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxCashier.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxSales.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxProject.SelectedIndexChanged += OnSelectedIndexChanged;
            txtTradeNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtMemberInfo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTradeNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtMemberInfo.ButtonCustomClick += OnTxtKeyBoardClick;
        }
        #endregion
        /// <summary>
        /// 主题切换响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor(this, panelFilter, reportGrid1, null, false);
            //设置表格合计行的背景色
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThirdLevel, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ThirdLevel, "module_back_color");
        }

        /// <summary>
        /// 初次渲染
        /// </summary>
        /// <param name="args"></param>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Runs a full query from page 1 with whatever filters are currently set.
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 日期切换
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 类型切换
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Always restarts at page 1, so a narrower filter never asks for a page beyond the new
            // result; the page size is the pager's current value, 15 from the designer until a
            // result sets it.
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// 查询详情
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = this.reportGrid1.PrimaryGrid;
            // Captured here and read by the background footer task after this method has returned.
            int queryVersion = ++_queryVersion;
            try
            {
                string tradeNo = txtTradeNo.Text.Trim();
                string memberInfo = txtMemberInfo.Text.Trim();
                string payNo = cbxPayType.SelectedValue as string;
                string workId = cbxCashier.SelectedValue as string;
                string salesCode = cbxSales.SelectedValue as string;
                // A project filter only applies when the selected project has a non-empty Id.
                TimesCountProject projectInfo = this.cbxProject.SelectedValue as TimesCountProject;

                // Both bounds are inserted as text literals and compared inclusively, so a picker
                // range of 00:00:00 to 23:59:59 covers one whole day.
                string startDate = dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");

                // The inner join yields one report row per payment row, so an order with two
                // payment rows appears twice and orders without a payment row do not appear.
                string sql = @"select o.tradeNo, o.finishDate, o.memberName, o.mobile, o.projectName, o.rechargeQuantity, o.actualAmount, p.name as payName, o.workerName, o.salesName, o.description 
                                                    from pos_member_times_recharge_order o inner join pos_member_times_recharge_order_pay p on o.id = p.orderId ";
                StringBuilder sb = new StringBuilder(sql);
                List<object> sqlArgs = new List<object>();
                sb.Append(string.Format(" where o.payStatus = 1 and o.finishDate >= '{0}' and o.finishDate <= '{1}'", startDate, endDate));

                if (projectInfo != null && !string.IsNullOrEmpty(projectInfo.Id))
                {
                    // Each placeholder number is taken from sqlArgs.Count before the value is
                    // added, keeping @n equal to its index in the argument array; with project and
                    // payment set they become @0 and @1, and a trade number would then be @2.
                    sb.Append(string.Format(" and o.[projectId] = @{0}", sqlArgs.Count));
                    sqlArgs.Add(projectInfo.Id);
                }
                if (!string.IsNullOrEmpty(payNo))
                {
                    sb.Append(string.Format(" and p.[no] = @{0}", sqlArgs.Count));
                    sqlArgs.Add(payNo);
                }
                if (!string.IsNullOrEmpty(workId))
                {
                    sb.Append(string.Format(" and o.workerNo = @{0}", sqlArgs.Count));
                    sqlArgs.Add(workId);
                }
                if (!string.IsNullOrEmpty(salesCode))
                {
                    sb.Append(string.Format(" and o.salesCode = @{0}", sqlArgs.Count));
                    sqlArgs.Add(salesCode);
                }
                if (!string.IsNullOrEmpty(tradeNo))
                {
                    sb.Append(string.Format(" and o.tradeNo like @{0}", sqlArgs.Count));
                    // Wrapped in % on both sides for a substring match anywhere in the trade
                    // number.
                    sqlArgs.Add("%" + tradeNo + "%");
                }
                if (!string.IsNullOrEmpty(memberInfo))
                {
                    // The same member text is passed twice, once for mobile and once for
                    // memberName, so the two placeholders take consecutive indexes.
                    sb.Append(string.Format(" and (o.mobile like @{0} or o.memberName like @{1})", sqlArgs.Count, sqlArgs.Count + 1));
                    sqlArgs.Add("%" + memberInfo + "%");
                    sqlArgs.Add("%" + memberInfo + "%");
                }
                // Sorting by p.orderNo as well keeps the payment rows of one order in a stable
                // order within the newest-first list.
                sb.Append(" order by o.finishDate desc, p.orderNo");
                object[] queryArgs = sqlArgs.ToArray();
                NPoco.Page<Dictionary<string, object>> postPage = null;
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // NPoco's Page takes a 1-based page number and returns the page's rows
                    // together with the total item and page counts used for the pager below.
                    postPage = db.Page<Dictionary<string, object>>(pageNum, pageSize, sb.ToString(), queryArgs);
                }
                if (postPage != null)
                {
                    var dataSource = postPage.Items;
                    List<object> transList = new List<object>();
                    // Each dictionary row becomes an anonymous object whose property names match
                    // the grid columns' DataPropertyName values, which is how each field lands in
                    // its column.
                    dataSource.ForEach(x =>
                    {
                        var di = new
                        {
                            tradeNo = x["tradeNo"],//单号
                            finishDate = x["finishDate"],//充值时间
                            memberName = x["memberName"],//会员姓名
                            mobile = x["mobile"],//手机号
                            projectName = x["projectName"],//充值项目
                            rechargeQuantity = x["rechargeQuantity"],//次数
                            actualAmount = x["actualAmount"],//实收金额
                            payName = x["payName"],//收款方式
                            workerName = x["workerName"],//收银员
                            salesName = x["salesName"],//导购
                            description = x["description"],//备注
                        };
                        transList.Add(di);
                    });
                    panel.DataSource = transList;
                    // The pager is synchronised from the result, so its page count, current page
                    // and size reflect what the database returned.
                    this.pagerControl1.TotalPage = Convert.ToInt32(postPage.TotalPages);
                    this.pagerControl1.CurrentPage = Convert.ToInt32(postPage.CurrentPage);
                    this.pagerControl1.RecordCount = Convert.ToInt32(postPage.TotalItems);
                    this.pagerControl1.RowsPerPage = Convert.ToInt32(postPage.ItemsPerPage);

                    //异步合计
                    Task.Factory.StartNew<List<Dictionary<string, object>>>(() =>
                    {
                        // The filtered SQL, ordering included, is wrapped as a subquery and run
                        // with the same queryArgs, so every @n placeholder still lines up; the
                        // count counts joined payment rows, not distinct orders.
                        string sqlTotal = @"select count(1) as totalCount, sum(actualAmount) as actualAmount from ({0})";
                        List<Dictionary<string, object>> res = null;
                        using (Database db = Global.Instance.OpenDataBase)
                        {
                            res = db.Fetch<Dictionary<string, object>>(string.Format(sqlTotal, sb.ToString()), queryArgs);
                        }
                        return res;
                    }).ContinueWith(task =>
                    {
                        // A failed total is only logged; the footer keeps whatever text it had
                        // before.
                        if (task.IsFaulted)
                        {
                            this.LOGGER.Error(task.Exception.GetBaseException(), "查询计次项目充值流水汇总异常");
                        }
                        else
                        {
                            var res = task.Result;
                            int totalCount = 0;
                            decimal pAmount = 0;
                            if (res != null)
                            {
                                var obj = res[0];
                                totalCount = StringUtils.GetInt(obj["totalCount"]);
                                // The summed amount is rounded to two decimal places before
                                // display.
                                pAmount = StringUtils.GetDecimal(obj["actualAmount"]).ToRound(2);
                            }
                            // Eleven values fill the eleven placeholders built from the visible
                            // columns: the label sits under the trade number, the count under the
                            // recharge time, and pAmount, argument 6, under the seventh column,
                            // the actual amount.
                            string footerText = string.Format(GetGridFootFormat(), "合计", totalCount + "笔", "", "", "", "", pAmount, "", "", "", "");
                            // Checked before marshalling and again inside, because the control can
                            // be disposed between posting the delegate and its execution.
                            if (this.IsDisposed || !this.IsHandleCreated) { return; };
                            this.UIControlSafeInvoke(() =>
                            {
                                if (this.IsDisposed || !this.IsHandleCreated) { return; };
                                // Drops the total if another query has started since this one, so
                                // an older result never replaces a newer footer.
                                if (queryVersion != _queryVersion) { return; };
                                panel.Footer.Text = footerText;
                            });
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                // On failure the grid is emptied; the pager values are left as they were.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询计次项目充值流水异常");
                DialogForm.ShowAlert(this, "操作提示", "查询计次项目充值流水异常");
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(Object obj)
        {
            // The pager already holds the requested page, so its values are passed straight to
            // DoQuery.
            int pageNo = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNo, pageSize);
        }

        /// <summary>
        /// 绘制行分割线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Since the grid's own lines are turned off, this draws a light gray line under each
            // row, from the first visible cell's left edge to the grid's right edge, below any
            // post-detail area of the row; the pen is disposed right after drawing.
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                Rectangle r = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle r2 = gridRow.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.LightGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(pen, new Point(r.Left, r2.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(gridRow.SuperGrid.Right, r2.Bottom + gridRow.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }
        /// <summary>
        /// 获取表格合计行每列的格式
        /// </summary>
        /// <returns></returns>
        private string GetGridFootFormat()
        {
            GridPanel panel = this.reportGrid1.PrimaryGrid;
            GridColumn firstCell = panel.FirstVisibleColumn;
            GridColumn lastCell = panel.LastVisibleColumn;

            StringBuilder sb = new StringBuilder();
            int index = 0;
            // Hidden or zero-width columns are skipped without using up an index, so the
            // placeholders {0}, {1} and so on count only the columns actually drawn, each span 2
            // pixels narrower than its column.
            for (int i = firstCell.ColumnIndex; i <= lastCell.ColumnIndex; i += 1)
            {
                GridColumn gc = panel.Columns[i];
                if (gc.Visible == true)
                    if (gc.Bounds.Width > 0)
                        sb.AppendFormat("<span align=\"left\" width=\"{0}\"><font size=\"+2\"><b>{1}</b></font></span>", gc.Bounds.Width - 2, "{" + index++ + "}");
            }
            return sb.ToString();
        }
        /// <summary>
        /// 回车触发查询
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts a query; other keys are ignored here.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        #region 自定义小键盘
        /// <summary>
        /// Toggles the on-screen keyboard: reuses the open keyboard form found by name or creates
        /// one, closes it if it is already showing, and otherwise shows it for the clicked text
        /// box, with typed text written back to that box through the callback.
        /// </summary>
        private void OnTxtKeyBoardClick(Object sender, EventArgs e)
        {
            TextBoxX control = sender as TextBoxX;
            //打开当前表单
            if (control != null)
            {
                FullKeyboardInputForm inputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (inputForm == null) inputForm = new FullKeyboardInputForm();

                if (inputForm.VisibleStatus == true)
                {
                    inputForm.CloseFullKeyboard();
                    return;
                }
                Action<String> setInputValue = (args) =>
                {
                    control.Text = args;
                };
                inputForm.ShowFullKeyboard(this, control, setInputValue, control.Text);
            }
        }
        #endregion
    }
}
