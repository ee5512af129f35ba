/*
 * Shows a paged stock summary per product category in a grid, filtered by a category tree, a store
 * list, a stock-quantity range and two checkboxes that exclude zero and negative stock. The query
 * button, pager page changes, selection changes in either picker and RefreshUi all lead to
 * DoQuery. DoQuery reads the filters on the UI thread, runs the StockUtils call on a background
 * task, then marshals the result back to fill the grid and the pager. The isSearch flag is shared
 * by all of these paths, so a request that arrives while one is running is dropped. Theme-change
 * messages re-apply the colours and checkbox images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using Newtonsoft.Json.Linq;
using NLog;

namespace PELLABEX.Template.Report
{
    public partial class StockSummaryCategoryControl : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set just before the background task starts and cleared when the service call returns or
        /// throws, or by the outer catch; while it is true DoQuery returns at once, so a second
        /// click during a query is ignored rather than queued.
        /// </summary>
        private bool isSearch = false;

        public StockSummaryCategoryControl()
        {
            InitializeComponent();

            btnQuery.TouchClick += new TouchButtonX.EventHandler(OnQueryTouchClick);
            pagerControl1.PageChangeWithObject += new Action<object>(OnQueryPageChangeWithObject);

            // On a new instance the removal does nothing; it keeps the row-separator handler
            // subscribed once.
            reportGrid.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);
            reportGrid.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);

            RenderingBackColor();
            // RenderingBackColor above covers the theme in force at construction; this
            // subscription repaints on later theme switches.
            EventsManager.MsgEvent.Receive(Common.Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The cache lookups and list binding below run only at runtime, never inside the
            // designer.
            if (DesignMode)
            {
                return;
            }
            // Each list starts with its 全部 entry, whose null Id sends no filter (全部门店: the current store).
            BindCategoryDataSource(treeCategory, DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory), new List<string>());
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>
            {
                CacheEnum = DataCacheEnum.StoreInfo,
                CmbEx = cmbStore,
                Entity = new StoreInfo { Name = "全部门店" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
            // The tree's handler is attached after its nodes are built, as BindListSource attaches the lists' after binding them.
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>
        /// 主题更改事件通知
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 渲染背景颜色
        /// </summary>
        public void RenderingBackColor()
        {
            // The base helper recolours the control, the filter panel and the grid; the two
            // checkboxes are not passed to it, so their images are chosen per theme below.
            RenderingBackColor(this, panelFilter, reportGrid, null, false);

            chkIsNonzero.CheckBoxImageChecked = chkNoneNgative.CheckBoxImageChecked
                                              = Common.Global.Instance.Theme == ThemeEnum.Dark
                                              ? Properties.Resources.复选_选中1
                                              : Properties.Resources.复选_选中;

            chkIsNonzero.CheckBoxImageUnChecked = chkNoneNgative.CheckBoxImageUnChecked
                                              = Common.Global.Instance.Theme == ThemeEnum.Dark
                                              ? Properties.Resources.复选_未选中
                                              : Properties.Resources.复选_未选中;
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public override void RefreshUi()
        {
            var primaryGrid = reportGrid.PrimaryGrid;

            //是否显示成本价    
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                primaryGrid.Columns["costAmount"].Visible = true;
            }
            else
            {
                primaryGrid.Columns["costAmount"].Visible = false;
            }
            // Null event args are fine because OnQueryTouchClick only reads the pager.
            OnQueryTouchClick(this, null);
        }

        #region 事件

        /// <summary>
        /// 表格渲染之后事件
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // The grid is configured with GridLines None, so this handler draws the row separator
            // itself: a dotted DarkGray line under each rendered row.
            if (e.GridRow is GridRow row)
            {
                var firstBounds = row.FirstVisibleCell.ContentBounds;
                var lastBounds = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray)
                {
                    DashStyle = DashStyle.Dot
                };
                // The line spans from the first visible cell's left edge to the last visible
                // cell's right edge. Its y is the last cell's content bottom plus the post-detail
                // height; for example, bottom 30 and height 0 draw it at y = 30.
                e.Graphics.DrawLine(pen, new Point(firstBounds.Left, lastBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(lastBounds.Right, lastBounds.Bottom + row.EffectivePostDetailRowHeight));
                // A new pen is created for every rendered row, so it is disposed here each time.
                pen.Dispose();
            }
        }

        /// <summary>
        /// 查询页数改变时事件
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Page number and size come from the pager itself, so the request matches what the
            // pager shows.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;

            DoQuery(pageNum, pageSize);
        }

        /// <summary>
        /// 查询按键点击事件
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;

            // A new search always starts at page 1, because changed filters can change the page
            // count.
            DoQuery(1, pageSize);
        }

        #endregion

        #region 查询明细

        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }

            GridPanel panel = this.reportGrid.PrimaryGrid;

            try
            {
                // All filter values are read here on the UI thread before the task starts and are
                // captured by the lambda. The range bounds go to the service as raw text, which is
                // empty when the box is blank.
                var start = numStart.Text;
                var end = numEnd.Text;
                int isNonzero = chkIsNonzero.Checked ? 1 : 0;
                int isNoneNgative = chkNoneNgative.Checked ? 1 : 0;
                // Null whenever the selected value is not a string.
                var storeId = cmbStore.SelectedValue as string;
                string categoryId = null;
                // categoryId stays null when no node is selected or the node has no
                // ProductCategory tag. That holds for the 全部品类 root built in BuilderCategoryNode,
                // so choosing it sends no category filter.
                if (treeCategory.SelectedNode != null)
                {
                    if (treeCategory.SelectedNode.Tag is ProductCategory category)
                    {
                        categoryId = category.Id;
                    }
                }

                // If starting the task throws, the catch at the bottom resets the flag.
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // isSearch is cleared in finally so a failed call does not block later searches.
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        // Item1 is the success flag and Item4 the paged data; on failure Item2 and
                        // Item3 are shown in the alert as <Item2>Item3.
                        return StockUtils.Instance.StockSummaryCategory(categoryId, isNonzero, isNoneNgative, start, end, pageNum, pageSize, storeId);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                    
                }).ContinueWith((res) =>
                {
                    // The toast is closed first whether the call succeeded, failed or threw. Every
                    // grid or pager change below goes through UIControlSafeInvoke.
                    this.CloseToastNotify(this);
                    // A faulted query is logged, the grid is cleared and an alert is shown; the
                    // toast is already closed.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询库存-品类汇总列表异常");
                        // The control may have been closed while the query ran; without a live
                        // handle the result is discarded instead of invoked.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询库存-品类汇总列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }

                    // This is reached only when the task did not fault.
                    var response = res.Result;

                    if (response.Item1)
                    {
                        BasePagerResponseData<object> data = response.Item4;

                        ShowToastNotify(this, "查询成功");

                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // Each row's quantity is rewritten in place as a four-decimal string,
                            // with 0 when it cannot be converted; 12.5 becomes "12.5000". The
                            // totals row is added after this loop, so its quantity keeps the
                            // server text.
                            foreach (dynamic item in data.ListData)
                            {
                                item.quantity = Common.Utils.TryConvertUtil.ToDecimal(item.quantity, 0).ToString("F4");
                            }
                            if (data.SumData != null)
                            {
                                // Only the first element of SumData is used. The totals row,
                                // labelled 合计 in the code column, is appended to the current
                                // page's rows, so it appears on every page.
                                var sumData = (JArray)data.SumData;
                                data.ListData.Add(JObject.FromObject(new
                                {
                                    categoryCode = "合计",
                                    categoryName = "",
                                    quantity = sumData.First()["quantity"].ToString(),
                                    costAmount = sumData.First()["costAmount"].ToString(),
                                    saleAmount = sumData.First()["saleAmount"].ToString()
                                }));
                            }

                            // The data source is assigned after the totals row is appended, so the
                            // grid shows that row.
                            panel.DataSource = data.ListData;

                            // Pager state is copied from the response, so the server's page number
                            // and size override the requested ones. RecordCount comes from
                            // TotalCount, not the list length, so the totals row is not counted.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;

                        });
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            // The alert shows the service's code and message.
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                        });
                    }

                });
            }
            catch (Exception e)
            {
                // This catch runs on the UI thread and only sees exceptions raised before or while
                // starting the task, so the grid is cleared directly without invoking.
                isSearch = false;
                panel.DataSource = null;
                base.LOGGER.Error(e, "查询库存-品类汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询库存-品类汇总列表异常", MessageBoxButtons.OK);
            }
        }

        #endregion

        /// <summary>
        /// 绑定品类数据源
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // The tree is rebuilt from scratch. Its first node is the 全部品类 root, which is expanded
            // so the top-level categories show when the dropdown opens.
            tree.Nodes.Clear();
            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
            if (tree.Nodes != null && tree.Nodes.Count > 0)
            {
                tree.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// 构建品类节点
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string>
                                     selectList, Node parent = null)
        {
            // A null source yields a tree holding only the root node.
            if (dataSource == null)
                dataSource = new List<ProductCategory>();

            // An empty parentId marks the root call: it creates the untagged 全部品类 node and hangs
            // every category with a null or empty ParentId under it. Recursive calls receive a
            // non-empty parentId and attach that category's children to parent.
            if (string.IsNullOrEmpty(parentId))
            {
                var node = new Node();
                node.Text = "全部品类";
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = eNodeExpandVisibility.Auto;

                node.CheckBoxVisible = false;
                node.Checked = false;
                tree.Nodes.Add(node);
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    var temp = new Node();
                    temp.Text = entity.Name;
                    temp.CheckBoxVisible = false;
                    temp.CheckBoxThreeState = false;
                    temp.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    temp.ExpandVisibility = eNodeExpandVisibility.Auto;

                    temp.CheckBoxVisible = false;
                    // A node starts checked only if its Id is in selectList; OnLoad passes an
                    // empty list, so every node starts unchecked.
                    if (selectList.Exists((x) => x.Equals(entity.Id)))
                    {
                        temp.Checked = true;
                    }
                    else
                    {
                        temp.Checked = false;
                    }
                    temp.Tag = entity;

                    // Recursion fills temp's subtree before temp is attached, so the depth of the
                    // tree follows the ParentId chain.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, temp);
                    node.Nodes.Add(temp);
                }
            }
            else
            {
                // Categories with a null ParentId match no parent here; they are only expected at
                // the top level, which the branch above handles.
                foreach (var entity in dataSource.Where(x => string.Equals(x.ParentId, parentId)))
                {
                    var temp = new Node();
                    temp.Text = entity.Name;
                    temp.CheckBoxVisible = true;
                    temp.CheckBoxThreeState = false;
                    temp.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    temp.ExpandVisibility = eNodeExpandVisibility.Auto;

                    temp.CheckBoxVisible = false;
                    if (selectList.Exists((x) => x.Equals(entity.Id)))
                    {
                        temp.Checked = true;
                    }
                    else
                    {
                        temp.Checked = false;
                    }

                    temp.Tag = entity;

                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, temp);
                    // parent is non-null here, because every call with a non-empty parentId comes
                    // from one of these loops, which passes the current node.
                    parent.Nodes.Add(temp);
                }
            }
        }

        /// <summary>
        /// 选中值改变事件
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // This reuses the button path: a store or category change restarts at page 1, and it
            // is dropped while another query is running.
            OnQueryTouchClick(sender, null);
        }
    }
}
