/*
 * Shows a paged, per-product summary of goods requests, filtered by date range, dispatching store,
 * category, brand and a code typed into the text box. OnLoad fills the filter controls from the
 * data cache, then hooks their change events. Every filter change, the search button, Enter in the
 * text box and the date picker run DoQuery from page 1, while the pager re-runs it for its current
 * page. DoQuery reads the filters on the UI thread, calls StockUtils on a background task, and
 * marshals the result back to bind the grid and update the pager. A row-paint hook draws dotted
 * separators, and a theme message repaints the backgrounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using Task = System.Threading.Tasks.Task;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 要货商品汇总 商品维度
    /// </summary>
    public partial class AskGoodsSummaryGoodsControl : AbstractTabItem
    {
        #region 成员变量

        /// <summary>
        /// Guards against starting a second query while one is running. It is set on the UI thread
        /// before the worker starts and cleared on the worker thread, so a query requested before
        /// the worker runs is also blocked.
        /// </summary>
        private bool isSearch;

        #endregion

        #region 构造函数

        public AskGoodsSummaryGoodsControl()
        {
            InitializeComponent();
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps a single subscription, so each row's
            // separator is drawn once even if this wiring runs again.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            RenderingBackColor();
            // The theme-change message calls RenderingBackColor again, so the control picks up new
            // colours without being rebuilt.
            MsgEvent.Receive(MsgEventKey.THEME_CHANGE, ThemeChangeEventNotify);
        }

        #endregion

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Passes the control, the filter panel and the grid to the inherited three-argument
            // overload; both the constructor and theme changes go through here.
            RenderingBackColor(this, panelFilter, reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // 是否为设计器模式
            if (DesignMode)
            {
                return;
            }
            #region 品类

            // 加载品类
            List<ProductCategory> categoryList = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY);
            // An empty selection list means no category node starts checked. The tree also gets a
            // leading 全部品类 node with no Tag, which DoQuery reads as no category filter.
            this.BindCategoryDataSource(treeCategory, categoryList, new List<string>());

            #endregion

            #region 品牌

            // 加载品牌
            List<ProductBrand> brandList = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.PRODUCT_BRAND);
            if (brandList != null)
            {
                // The cached list is copied before the placeholder is inserted, so the shared
                // cache is not altered. The placeholder's Id is null, so choosing it makes
                // SelectedValue null and DoQuery sends no brand. A null cache result binds the
                // combo to null.
                brandList = ObjectUtils.Copy(brandList);
                ProductBrand entity = new ProductBrand();
                entity.Id = null;
                entity.Name = "全部品牌";
                brandList.Insert(0, entity);
            }
            cmbBrand.DataSource = brandList;
            cmbBrand.DisplayMember = "name";
            cmbBrand.ValueMember = "id";

            #endregion

            #region 门店

            // 加载门店
            List<StoreInfo> storeList = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.BASE_STORE);
            if (storeList != null)
            {
                // 拷贝
                storeList = ObjectUtils.Copy(storeList);
                // The placeholder uses empty strings for Id and Code, so selecting it sends an
                // empty dispatch store id rather than null.
                StoreInfo entity = new StoreInfo();
                entity.Code = string.Empty;
                entity.Name = "全部发货门店";
                entity.Id = string.Empty;
                storeList.Insert(0, entity);
                // 过滤门店数据 不显示本店信息
                List<StoreInfo> dispatchStoreList = storeList.FindAll(x => x.Id != Global.Instance.Authc.StoreId);

                // FindAll runs after the insert and drops only entries whose Id equals the
                // signed-in store's, which keeps the current store out of the dispatch list. When
                // storeList is null this combo is never bound and its SelectedValue stays null.
                cmbDispatchStore.DataSource = dispatchStoreList;
                cmbDispatchStore.DisplayMember = "DisplayName";
                cmbDispatchStore.ValueMember = "Id";
            }

            #endregion

            // 事件派发
            cmbBrand.SelectedIndexChanged += OnSelectedIndexChanged;
            // Handlers are attached only after every DataSource assignment, so binding the combos
            // does not fire a query per list. The single initial query follows.
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
            cmbDispatchStore.SelectedIndexChanged += OnSelectedIndexChanged;
            // 查询数据
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Re-applies the price permission to the amount column, then reloads page 1 with the
        /// current filters.
        /// </summary>
        public override void RefreshUi()
        {
            GridPanel panel = reportGrid.PrimaryGrid;
            // 重置列权限
            if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
            {
                panel.Columns["amount"].Visible = true;
            }
            else
            {
                panel.Columns["amount"].Visible = false;
            }
            // 查询数据
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Draws a dotted dark-grey line after the grid paints each row. It runs from the left of
        /// the first visible cell to the right of the last, lowered below the last cell by the
        /// row's post-detail height. Rows that are not a GridRow are skipped by the as-cast.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // 过滤数据行
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                // 表格画底线
                Rectangle firstRect = row.FirstVisibleCell.ContentBounds;
                Rectangle lastRect = row.LastVisibleCell.ContentBounds;
                // A new pen is created for each row and disposed right after drawing, so no GDI
                // object outlives the paint call.
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(firstRect.Left, lastRect.Bottom + row.EffectivePostDetailRowHeight), new Point(lastRect.Right, lastRect.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Every search restarts at page 1 and keeps the pager's current page size. For
            // example, with the designer default of 15 rows per page it requests page 1 of size
            // 15.
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// Starts one asynchronous page query unless another is running. A call made while one is
        /// running is dropped, not queued, so a filter change made mid-query only takes effect on
        /// the next query.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }
            GridPanel panel = reportGrid.PrimaryGrid;
            try
            {
                // 重置列权限
                if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
                {
                    panel.Columns["amount"].Visible = true;
                }
                else
                {
                    panel.Columns["amount"].Visible = false;
                }
                #region 获取检索条件

                // All filter values are read here on the UI thread, before the task starts, so the
                // worker never touches the controls. SelectedValue is cast with as, so a missing
                // or non-string value becomes null.
                string property = txtValue.Text.Trim();
                string dispatchStoreId = cmbDispatchStore.SelectedValue as string;
                string brandId = cmbBrand.SelectedValue as string;
                string categoryId = null;
                // categoryId stays null when no node is selected, or when the selected node has no
                // ProductCategory tag, such as the 全部品类 root.
                if (treeCategory.SelectedNode != null)
                {
                    ProductCategory cateEntity = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (cateEntity != null)
                    {
                        categoryId = cateEntity.Id;
                    }
                }
                // Both ends are sent as 24-hour text with seconds, so 2 PM is sent as 14:00:00.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                #endregion

                isSearch = true;
                // The worker shows a toast and then calls the service. The flag is cleared in
                // finally, so even a throwing call frees the guard, before the continuation has
                // bound any result.
                Task.Factory.StartNew(() =>
                {
                    // 提示
                    ShowToastNotify(this, "查询中");
                    try
                    {
                        return StockUtils.Instance.AskgoodsSummaryProduct(dispatchStoreId, categoryId, brandId, property, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // A failed task is logged, the grid is cleared and the user is alerted.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询要货商品汇总列表异常");
                        // The continuation is started without a scheduler, so it may run off the
                        // UI thread. A disposed control, or one without a handle, is skipped, and
                        // grid changes are marshalled through UIControlSafeInvoke.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询要货商品汇总列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    // Item1 is the success flag, Item2 a code, Item3 a message (shown as
                    // <code>message on failure) and Item4 the page of data.
                    Tuple<bool, int, string, BasePagerResponseData<object>> response = res.Result;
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
                            panel.DataSource = data.ListData;
                            // The pager takes page count, page number, total count and page size
                            // from the response rather than the request, so later queries use the
                            // values the server returned.
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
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
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // This is reached only when something fails before or while the task starts, such
                // as an absent amount column, so the guard is reset here. Faults inside the task
                // are handled by the continuation instead.
                isSearch = false;
                panel.DataSource = null;
                LOGGER.Error(ex, "查询要货商品汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询要货商品汇总列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Re-queries the page the pager now shows, with its current page size, and leaves the
            // filters as they are.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        #region 树形控件绑定

        /// <summary>
        /// 绑定树形控件
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="dataSource"></param>
        /// <param name="selectList"></param>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Existing nodes are cleared first, so rebuilding does not duplicate the tree.
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }

        /// <summary>
        /// 构建节点
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="parentId"></param>
        /// <param name="dataSource"></param>
        /// <param name="selectList"></param>
        /// <param name="parent"></param>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null)
        {
            // Builds the tree recursively by matching ParentId. The root call (empty parentId)
            // adds one 全部品类 node and places every category with an empty ParentId under it. Deeper
            // calls add the categories whose ParentId equals parentId under the given parent. A
            // null source yields only the 全部品类 node.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))
            {
                DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                node.Text = "全部品类";
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                node.CheckBoxVisible = false;
                node.Checked = false;
                tree.Nodes.Add(node);

                // 查询顶级节点
                foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    DevComponents.AdvTree.Node n = new DevComponents.AdvTree.Node();
                    // Labels show the name and then the product count; for example, a category Tea
                    // with 12 products shows as Tea(12).
                    n.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    n.CheckBoxVisible = false;
                    n.CheckBoxThreeState = false;
                    n.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    n.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                    n.CheckBoxVisible = false;
                    // A node starts checked when its Id is in selectList. With the empty list
                    // passed from OnLoad, none is checked.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        n.Checked = true;
                    }
                    else
                    {
                        n.Checked = false;
                    }

                    n.Tag = entity;
                    // Children are built before this node is attached, so each subtree is complete
                    // when it is added.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, n);
                    node.Nodes.Add(n);
                }
            }
            else
            {
                foreach (ProductCategory entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    DevComponents.AdvTree.Node n = new DevComponents.AdvTree.Node();
                    n.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    n.CheckBoxVisible = true;
                    n.CheckBoxThreeState = false;
                    n.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    n.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                    n.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        n.Checked = true;
                    }
                    else
                    {
                        n.Checked = false;
                    }
                    n.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, n);
                    parent.Nodes.Add(n);
                }
            }
        }

        #endregion

        /// <summary>
        /// Brand, category and store changes share this handler, and each restarts at page 1.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// A changed date range also restarts the search at page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys are left to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard for the code box. An open instance found by form name is
        /// reused: it is closed if visible, otherwise shown with the current text. Its callback
        /// replaces the box's text with the typed value.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // 判断是否已显示窗体
            FullKeyboardInputForm app = (FullKeyboardInputForm)Application.OpenForms[nameof(FullKeyboardInputForm)];
            if (app == null)
            {
                app = new FullKeyboardInputForm();
            }
            if (app.VisibleStatus)
            {
                app.CloseFullKeyboard();
            }
            else
            {
                Action<string> callback = (args) =>
                {
                    txtValue.Text = args;
                };
                app.ShowFullKeyboard(this, txtValue, callback, txtValue.Text);
            }
        }
    }
}
