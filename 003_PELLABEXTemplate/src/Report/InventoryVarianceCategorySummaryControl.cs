/*
 * Shows a paged, filterable report of inventory-count variance grouped by category. On load it
 * fills a category tree from the cached category list and fills a dropdown of variance types,
 * shows the cost-amount columns only for workers with cost-price permission, and runs a first
 * query. The search button, a category change, a date change and a page change all lead into
 * DoQuery. DoQuery reads the filters on the UI thread, calls StockUtils.InventoryVarianceCategory
 * on a background task, and marshals the results back onto the grid and the pager. The shared
 * isSearch flag makes DoQuery return while a request is still running, and theme-change messages
 * reapply the background colors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Component;
using PELLABEX.Template.Tabs;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using NLog;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 盘点差异品类汇总
    /// </summary>
    public partial class InventoryVarianceCategorySummaryControl : AbstractTabItem
    {
        private static Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// These strings are both the items shown and the values DoQuery reads from SelectedValue.
        /// DoQuery parses the selected text into InventoryChickType by enum name.
        /// </summary>
        private string[] _chickType = new string[] { "盈亏方式", "盘盈", "盘亏" };

        /// <summary>
        /// 查询标识
        /// </summary>
        private bool isSearch = false;

        /// <summary>
        /// Handlers are wired here and not in OnLoad, so the search button and the pager work as
        /// soon as the control exists.
        /// </summary>
        public InventoryVarianceCategorySummaryControl()
        {
            InitializeComponent();
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            // Removing the handler before adding it keeps the row-separator drawing from being
            // subscribed twice.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            this.RenderingBackColor();
            // Colors are applied once now and again each time a THEME_CHANGE message arrives.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, PELLABEX.Common.EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, this.panelFilter, reportGrid);
        }

        /// <summary>
        /// The base OnLoad runs first. The rest needs runtime services such as the data cache and
        /// Global, so it is skipped inside the designer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.DesignMode)
            {
                return;
            }

            // The category list comes from the client-side cache, not the server. The empty
            // selection list leaves every node unchecked.
            var categoryData = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory);
            //绑定品类数据源
            this.BindCategoryDataSource(treeCategory, categoryData, new List<string>());

            //绑定盈亏方式数据源
            this.cmbChickType.DataSource = _chickType;

            //绑定事件
            this.treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;

            //根据成本价权限控制金额列显示
            var primaryGrid = this.reportGrid.PrimaryGrid;
            // Both cost-amount columns share one visibility switch, so a worker without the
            // costprice/select/price permission sees only quantities.
            var hasCostPriceAuth = Global.Instance.WorkerPriceAuth("costprice", "select", "price");
            if (hasCostPriceAuth)
            {
                primaryGrid.Columns["checkCostAmount"].Visible = true;
                primaryGrid.Columns["varianceCostAmount"].Visible = true;
            }
            else
            {
                primaryGrid.Columns["checkCostAmount"].Visible = false;
                primaryGrid.Columns["varianceCostAmount"].Visible = false;
            }

            //调用查询动作
            this.OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 重绘表格行底部隔开的线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // The line is drawn below the row's post-detail area, from the left edge of the first
            // visible cell to the right edge of the last one. Rows that are not GridRow instances
            // get no line.
            var gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                var uperRect = gridRow.FirstVisibleCell.ContentBounds;
                var downRect = gridRow.LastVisibleCell.ContentBounds;
                // A new pen is made for each rendered row and disposed right after drawing.
                var linePen = new Pen(Color.DarkGray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot };
                e.Graphics.DrawLine(linePen, new Point(uperRect.Left, downRect.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(downRect.Right, downRect.Bottom + gridRow.EffectivePostDetailRowHeight));
                linePen.Dispose();
            }
        }

        /// <summary>
        /// 查询动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always starts at page 1 and keeps the current page size.
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// 查询执行
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // While a request is in flight, further triggers are dropped, not queued. A click or
            // filter change made during that time has no effect.
            if (this.isSearch) return;

            var primaryGrid = this.reportGrid.PrimaryGrid;
            try
            {
                //获取品类
                String categoryId = null;
                // When nothing is selected, or the "全部品类" node is selected, categoryId stays null
                // because that node has no Tag. The category filter is then not applied.
                if (this.treeCategory.SelectedNode != null)
                {
                    var selectedCategory = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    if (selectedCategory != null)
                    {
                        categoryId = selectedCategory.Id;
                    }
                }

                //获取盘点方式
                var chickType = cmbChickType.SelectedValue as string;
                var parseChickType = InventoryChickType.None;
                if (!string.IsNullOrEmpty(chickType))
                {
                    // If the text does not name an enum member, TryParse writes the enum's zero
                    // value, not necessarily the None set above. The enum's integer value is what
                    // the request sends.
                    Enum.TryParse(chickType, out parseChickType);
                }

                //获取日期范围
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                // Both ends are sent as text in the "yyyy-MM-dd HH:mm:ss" format. The time part
                // comes from the picker's own values.
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                // The flag is set only after every control has been read. A throw in the reading
                // steps therefore reaches the catch block with the flag still clear.
                this.isSearch = true;
                Task.Factory.StartNew(() =>
                    {
                        // The flag is set before the task starts and cleared in finally, so a failing
                        // request does not block later searches.
                        base.ShowToastNotify(this, "查询中", 10000);
                        try
                        {
                            //调用品类盈亏列表
                            return StockUtils.Instance.InventoryVarianceCategory(categoryId, (int)parseChickType, startDate, endDate, pageNum, pageSize);
                        }
                        finally
                        {
                            // The flag is cleared as soon as the request returns or throws. This
                            // happens before the continuation below updates the grid.
                            this.isSearch = false;
                        }
                    }).ContinueWith(res =>
                    {
                        // The continuation runs after success and after failure alike, so the
                        // "查询中" toast is closed in both cases.
                        base.CloseToastNotify(this);
                        //判断是否异常
                        if (res.IsFaulted)
                        {
                            base.LOGGER.Error(res.Exception, "查询盘点差异品类汇总列表异常");
                            // If the control was closed or never got a handle while the request
                            // ran, the result is only logged and the UI is not touched.
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                primaryGrid.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "查询盘点差异品类汇总列表异常");
                            });
                            return;
                        }
                        // In the response tuple, Item1 is the success flag, Item4 is the paged
                        // result, and Item2 and Item3 form the error text shown on failure.
                        var response = res.Result;
                        if (response.Item1)
                        {
                            var data = response.Item4;
                            base.ShowToastNotify(this, "查询成功");

                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            //处理界面数据
                            this.UIControlSafeInvoke(() =>
                            {
                                // The pager takes its page count, current page, record count and
                                // page size from the server's answer. Later page changes use the
                                // server's PageSize, not the designer's 15.
                                primaryGrid.DataSource = data.ListData;
                                this.pagerControl1.TotalPage = data.PageCount;
                                this.pagerControl1.CurrentPage = data.PageNumber;
                                this.pagerControl1.RecordCount = data.TotalCount;
                                this.pagerControl1.RowsPerPage = data.PageSize;
                            });
                        }
                        else
                        {
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }

                            //服务端返回异常提示错误信息
                            this.UIControlSafeInvoke(() =>
                            {
                                primaryGrid.DataSource = null;
                                // The error text is shown as "<Item2>Item3". For example, "E01"
                                // and "无数据" are shown as "<E01>无数据".
                                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                            });
                        }
                    });
            }
            catch (Exception ex)
            {
                // This handles only exceptions thrown before or while the task is being started.
                // The flag is reset here so later searches are not blocked.
                this.isSearch = false;
                primaryGrid.DataSource = null;
                base.LOGGER.Error(ex, "查询盘点差异品类汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询盘点差异品类汇总列表异常");
            }
        }

        /// <summary>
        /// 分页点击
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The query reads the pager's CurrentPage as it stands when the event fires, so the
            // page chosen by the user is the one requested.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // The nodes are cleared first, so calling this again rebuilds the tree from scratch
            // instead of appending.
            tree.Nodes.Clear();
            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }

        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null)
        {
            // A null list is treated as empty. The tree then holds only the "全部品类" node.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            // An empty parentId marks the root call. That call adds the "全部品类" node, which has no
            // Tag, and nests every top-level category under it.
            if (string.IsNullOrEmpty(parentId))
            {
                var allNode = new DevComponents.AdvTree.Node();
                allNode.Text = "全部品类";
                allNode.CheckBoxVisible = false;
                allNode.CheckBoxThreeState = false;
                allNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                allNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                allNode.CheckBoxVisible = false;
                allNode.Checked = false;
                tree.Nodes.Add(allNode);

                // Top-level categories are those whose ParentId is null or empty. A category whose
                // ParentId matches no category's Id never appears in the tree.
                var nodeData = dataSource.Where(x => string.IsNullOrEmpty(x.ParentId));
                foreach (var entity in nodeData)
                {
                    var node = new DevComponents.AdvTree.Node();
                    // The node text is the name followed by the Products value in parentheses. For
                    // example, Name "饮料" and Products 12 give "饮料(12)".
                    node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    // DoQuery reads the category Id back from the selected node through this Tag.
                    node.Tag = entity;
                    // The subtree is built before the node is attached. For example, A (Id "1",
                    // empty ParentId) and B (ParentId "1") give 全部品类 > A > B.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    allNode.Nodes.Add(node);
                }
            }
            else
            {
                // Children are matched by exact, case-sensitive equality of ParentId with the
                // parent's Id.
                var nodeData = dataSource.Where(x => string.Equals(x.ParentId, parentId));
                foreach (var entity in nodeData)
                {
                    var node = new DevComponents.AdvTree.Node();
                    node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    parent.Nodes.Add(node);
                }
            }
        }

        #region Event

        /// <summary>
        /// SelectedIndexChanged选择改变触发查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // A category change starts a new search at page 1.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// ValueChanged选择改变触发查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // This handler is wired in InitializeComponent. A date-range change starts a new
            // search at page 1.
            this.OnQueryTouchClick(sender, null);
        }

        #endregion
    }
}
