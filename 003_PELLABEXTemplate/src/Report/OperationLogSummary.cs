/*
 * Shows a paged summary of operation log records grouped by module, action, worker and authorizer,
 * with a count and a summed amount for each group. The constructor fills three filter combo boxes
 * and wires the date picker, the combo boxes and the search button so that each of them reruns the
 * query from page 1, while a pager move reruns it at the pager's current page. DoQuery builds the
 * SQL with positional parameters, fetches one page and turns each row into an object whose
 * property names match the grid columns. It then copies the paging totals back into the pager. Row
 * painting adds a light gray line under each row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing;
using PELLABEX.Common.EventsManager;
using PELLABEX.Template.Tabs;
using System.Text;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Report
{
    public partial class OperationLogSummary : AbstractTabItem
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public OperationLogSummary()
        {
            this.InitializeComponent();
            // Removing the handler before adding it leaves exactly one subscription of it on the
            // grid.
            this.reportGrid1.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid1.PostRenderRow += OnReportGridPostRenderRow;
            //事件订阅
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            // The filters are bound before the selection handlers below are attached, so filling
            // the combo boxes does not fire a query through them.
            BindFilters(cbxWorker, cbxModule, cbxAction);
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            cbxWorker.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxModule.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxAction.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>
        /// 筛选项：收银员、日志中记过的操作模块、操作功能，第一项为全部
        /// </summary>
        internal static void BindFilters(ComboBoxEx worker, ComboBoxEx module, ComboBoxEx action)
        {
            // The leading "all" entry has only Text and no Value; DoQuery treats an empty value,
            // or a value equal to that text, as no filter.
            var workers = new List<SalePlantEx> { new SalePlantEx { Text = "全部收银员" } };
            workers.AddRange(OrderUtils.GetAllCashier().Select(x => new SalePlantEx { Text = x.Name, Value = x.No }));
            worker.BindDataTable(workers);
            var modules = new List<SalePlantEx> { new SalePlantEx { Text = "全部操作模块" } };
            using (var db = Global.Instance.OpenDataBase)
            {
                // Only modules that already appear in pos_log are offered, and null modules are
                // skipped; the connection is closed when the using block ends.
                modules.AddRange(db.Fetch<string>("select distinct module from pos_log where module is not null")
                    .Select(x => new SalePlantEx { Text = x, Value = x }));
            }
            module.BindDataTable(modules);
            var actions = new List<SalePlantEx> { new SalePlantEx { Text = "全部操作功能" } };
            // Each LogAction member is turned into its display name, and Distinct drops repeated
            // names. Text and Value are the same name, so the query compares pos_log.action with
            // that name.
            actions.AddRange(Enum.GetValues(typeof(LogAction)).Cast<LogAction>().Select(x => x.Name()).Distinct()
                .Select(x => new SalePlantEx { Text = x, Value = x }));
            action.BindDataTable(actions);
        }

        /// <summary>
        /// 主题变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Repaints the backgrounds of the control, the filter panel and the grid in the new
            // theme's colors.
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid1);
        }
        /// <summary>
        /// 重写刷新
        /// </summary>
        /// <param name="args"></param>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Reload reruns the query from page 1 with the current filters.
            this.OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 日期选择变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 下拉框选值变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always starts at page 1 and keeps the current page size.
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Reads the page the pager now shows and queries that page with the same filters.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            var grid = this.reportGrid1.PrimaryGrid;
            try
            {
                // The bounds are sent as text and compared with createDate inclusively; for
                // example, a range from 00:00:00 to 23:59:59 of one day covers that whole day.
                String dateStart = this.dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                String dateEnd = this.dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");

                // The as-casts give null when nothing is selected or the value is not a string.
                String action = this.cbxAction.SelectedValue as String;
                String module = this.cbxModule.SelectedValue as String;
                String workerNo = this.cbxWorker.SelectedValue as String;
                var args = new List<object>();
                var sql = new StringBuilder("SELECT workerNo, workerName, authNo, action, module, count(module) AS times, SUM (amount) AS amount, createDate FROM pos_log ");
                sql.Append(" where tenantId = @0 AND createDate >= @1 AND  createDate <= @2");
                args.Add(Global.Instance.Store.TenantId);
                args.Add(dateStart);
                args.Add(dateEnd);

                if (String.IsNullOrEmpty(action) || "全部操作功能".Equals(action))
                {
                    action = null;
                }
                if (String.IsNullOrEmpty(module) || "全部操作模块".Equals(module))
                {
                    module = null;
                }
                if (String.IsNullOrEmpty(workerNo) || "全部收银员".Equals(workerNo))
                {
                    workerNo = null;
                }
                if (!String.IsNullOrEmpty(action))
                {
                    // The placeholder number is taken from args.Count before the value is added,
                    // so it always matches the value's position. With the three base arguments
                    // @0..@2, action gets @3, and module gets @4, or @3 if action is not filtered.
                    sql.Append(" AND  action = @" + args.Count);
                    args.Add(action);
                }
                if (!String.IsNullOrEmpty(module))
                {
                    sql.Append(" AND  module = @" + args.Count);
                    args.Add(module);
                }
                if (!String.IsNullOrEmpty(workerNo))
                {
                    sql.Append(" AND  workerNo = @" + args.Count);
                    args.Add(workerNo);
                }
                // Each returned row is one combination of module, action, worker number and
                // authorizer number, with times as the row count and amount as the summed amount.
                sql.Append(" GROUP BY module, action, workerNo, authNo ");
                sql.Append(" order by createDate desc");

                NPoco.Page<Dictionary<String, Object>> result = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // NPoco's Page takes a 1-based page number and returns that page's rows
                    // together with the total item and page counts.
                    result = db.Page<Dictionary<String, Object>>(pageNum, pageSize, sql.ToString(), args.ToArray());
                }
                // When no page object comes back, the grid and the pager keep their previous
                // contents.
                if (result != null)
                {
                    List<Dictionary<String, Object>> datas = result.Items;
                    List<object> transList = new List<object>();
                    datas.ForEach(x =>
                    {
                        // The property names must match the DataPropertyName of the grid columns.
                        // A missing key in the row dictionary throws, and the catch block below
                        // then clears the grid.
                        var t = new
                        {
                            workerNo = x["workerNo"],
                            workerName = x["workerName"],
                            authNo = x["authNo"],
                            action = x["action"], ///当前操作功能
                            module = x["module"], ///当前操作模块
                            times = x["times"], ///操作次数
                            amount = x["amount"] ///操作金额
                    };
                        transList.Add(t);
                    });
                    grid.DataSource = transList;
                    // Copying the result's paging values back keeps the pager's page count, record
                    // count and page size in step with what was fetched.
                    this.pagerControl1.TotalPage = Convert.ToInt32(result.TotalPages);
                    this.pagerControl1.CurrentPage = Convert.ToInt32(result.CurrentPage);
                    this.pagerControl1.RecordCount = Convert.ToInt32(result.TotalItems);
                    this.pagerControl1.RowsPerPage = Convert.ToInt32(result.ItemsPerPage);
                }
            }
            catch (Exception e)
            {
                // On any failure the grid is emptied, the error is logged and an alert is shown,
                // while the pager keeps its last values.
                grid.DataSource = null;
                LOGGER.Error(e, "查询操作日志明细汇总数据异常");
                DialogForm.ShowAlert(this, "操作提示", "查询操作日志明细汇总数据异常", MessageBoxButtons.OK);
            }

        }
        /// <summary>
        /// 自定义表格渲染
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            //自定义行边框单实线样式
            var gridRow = e.GridRow as DevComponents.DotNetBar.SuperGrid.GridRow;
            if (gridRow != null)
            {
                // The line is drawn at the bottom of the last visible cell's content plus the
                // post-detail row height. It runs from the left edge of the first visible cell to
                // the grid control's right edge.
                var rct1 = gridRow.FirstVisibleCell.ContentBounds;
                var rct2 = gridRow.LastVisibleCell.ContentBounds;
                var pen = new Pen(Color.LightGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(pen, new Point(rct1.Left, rct2.Bottom + gridRow.EffectivePostDetailRowHeight),
                    new Point(gridRow.SuperGrid.Right, rct2.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A new pen is created for each painted row, so it is disposed right after
                // drawing.
                pen.Dispose();
            }
        }
    }
}
