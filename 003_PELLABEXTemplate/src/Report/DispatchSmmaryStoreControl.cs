/*
 * Shows a paged summary, one row per receiving store, of dispatched and received quantities and
 * amounts, filtered by date range, category, brand, receiving store and bar code. OnLoad fills the
 * filter controls from DataCacheManager and then wires their change events, so every filter
 * change, the Enter key in the bar code box and the search button restart the query at page 1,
 * while the pager reruns it at its chosen page. DoQuery reads the filters on the UI thread, calls
 * StockUtils on a background task and marshals the result back into the grid and pager. isSearch
 * and the pending fields keep at most one request in flight and replay only the latest request
 * made in the meantime.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Template.Tabs;
 
namespace PELLABEX.Template.Report
{
    public partial class DispatchSmmaryStoreControl : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
 
        /// <summary>
        /// True from the moment DoQuery starts a background search until FinishQuery clears it.
        /// </summary>
        bool isSearch;
        /// <summary>
        /// Only one pending request is remembered: a later call during the same search overwrites
        /// the stored page number and size.
        /// </summary>
        bool pendingQuery;
        int pendingPageNum;
        int pendingPageSize;
        /// <summary>
        /// 配送清单控件构造函数
        /// </summary>
        public DispatchSmmaryStoreControl()
        {
            // Must run before the event wiring below, because the handlers attach to controls that
            // InitializeComponent creates.
            InitializeComponent();
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps it attached exactly once.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            this.txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            RenderingBackColor();
            // Reapplies the background colours each time a THEME_CHANGE message arrives, matching
            // the call made just above at construction.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }
        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid, null, false);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the cache loading and the initial query are skipped.
            if (DesignMode)
            {
                return;
            }
            /******************分类数据载入*******************/
            var cates = DataCacheManager.GetCacheList<ProductCategory>( DataCacheEnum.Category);
            // An empty selection list means no category node starts out checked.
            this.BindCategoryDataSource(this.treeCategory, cates, new List<string>());
 
            /*****************品牌数据载入**************************/
            var brands = DataCacheManager.GetCacheList<ProductBrand>( DataCacheEnum.ProductBrand);
            if (brands != null)
            {
                brands = brands.Copy();
                // The placeholder's null Id makes SelectedValue null, so DoQuery sends a null
                // brandId when it is chosen.
                var b = new ProductBrand { Id = null, Name = "全部品牌" };
                brands.Insert(0, b);
            }
            this.cmbBrand.DataSource = brands;
            this.cmbBrand.DisplayMember = "name";
            this.cmbBrand.ValueMember = "id";
            /*****************门店渠道载入**************************/
            var stores = DataCacheManager.GetCacheList<StoreInfo>( DataCacheEnum.StoreInfo);
            if (stores != null)
            {
                stores = stores.Copy();
                var store = new StoreInfo { Code = string.Empty, Name = "全部门店", Id = string.Empty };
                stores.Insert(0, store);
                // Removes the store whose Id equals the signed-in store's Id, so the current store
                // is not offered as a receiver. The placeholder keeps its empty Id and is passed
                // on as an empty receiveId.
                var newStore = stores.FindAll(x => x.Id != Global.Instance.Authc.StoreId);
 
                this.cmbReceiveStore.DataSource = newStore;
                this.cmbReceiveStore.DisplayMember = "DisplayName";
                this.cmbReceiveStore.ValueMember = "Id";
            }
 
            // The change handlers are attached only after the data sources are bound, so binding
            // fires no queries. The one initial query is issued explicitly at the end of OnLoad.
            this.cmbReceiveStore.SelectedIndexChanged += OnSelectedIndexChanged;
 
            this.cmbBrand.SelectedIndexChanged += OnSelectedIndexChanged;
            this.treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
 
            this.dateRange.ValueChanged += OnDateValueChanged;
 
            this.OnQueryTouchClick(this, null);
        }
 
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                // Draws a dotted dark-gray line from the left edge of the first visible cell to
                // the right edge of the last one, placed below the row's detail area by adding
                // EffectivePostDetailRowHeight to the bottom edge.
                Rectangle rectangle = row.FirstVisibleCell.ContentBounds;
                Rectangle rectangle2 = row.LastVisibleCell.ContentBounds;
                Pen p = new Pen(Color.DarkGray);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, new Point(rectangle.Left, rectangle2.Bottom + row.EffectivePostDetailRowHeight),
                    new Point(rectangle2.Right, rectangle2.Bottom + row.EffectivePostDetailRowHeight));
 
                p.Dispose();
            }
        }
 
 
        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Every new search starts at page 1 and keeps the pager's current page size.
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }
 
        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Only one query runs at a time: a call made while the flag is set records its page and
            // runs once the current search finishes, reading the filters shown at that time. The
            // flag is raised here on the UI thread, so two calls in quick succession cannot both
            // pass this check.
            if (isSearch)
            {
                pendingQuery = true;
                pendingPageNum = pageNum;
                pendingPageSize = pageSize;
                return;
            }
 
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                // The filters are read here on the UI thread, before the task starts, so the
                // background work never touches the controls.
                var barCode = this.txtBarCode.Text.Trim();
                // The "as string" cast yields null when nothing is selected or the value is not a
                // string.
                var brandId = this.cmbBrand.SelectedValue as string;
                var receiveId = this.cmbReceiveStore.SelectedValue as string;
                string categoryId = null;
                // The "all categories" root node has no Tag, so choosing it or choosing nothing
                // leaves categoryId null.
                if (this.treeCategory.SelectedNode != null)
                {
                    var pc = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    if (pc != null)
                    {
                        categoryId = pc.Id;
                    }
                }
 
                // Times are sent in 24-hour form, for example 2021-05-07 00:00:00 to 2021-05-07
                // 23:59:59 for a single day.
                String startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                String endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
 
                // Set on the UI thread and cleared after the results are applied, so the flag drops
                // even when the stock call throws.
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中");
                    return Core.Utils.StockUtils.Instance.DispatchSummaryStore(receiveId, categoryId,brandId, barCode, startDate, endDate, pageNum, pageSize);
 
                }).ContinueWith(res =>
                  {
                      // A faulted task is logged, the grid is cleared and the user is alerted.
                      // Returning here also keeps res.Result from being read, which would rethrow
                      // the exception.
                      if (res.IsFaulted)
                      {
                          this.LOGGER.Error(res.Exception, "查询配送汇总-商品汇总列表异常");
                          if (IsDisposed || !IsHandleCreated) { return; }
                          this.UIControlSafeInvoke(action: () =>
                          {
                              panel.DataSource = null;
                              DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-商品汇总列表异常", MessageBoxButtons.OK);
                          });
                          return;
                      }
                      var response = res.Result;
                      // Item1 is the success flag, and Item4 carries the page of rows together
                      // with its paging counts.
                      if (response.Item1)
                      {
                          var data = response.Item4;
                          ShowToastNotify(this, "查询成功");
                          if (IsDisposed || !IsHandleCreated) { return; }
                          this.UIControlSafeInvoke(action: () =>
                          {
                              // The pager takes all its values from the response, RowsPerPage
                              // included, so later queries use the page size returned by the
                              // server.
                              panel.DataSource = data.ListData;
                              pagerControl1.TotalPage = data.PageCount;
                              pagerControl1.CurrentPage = data.PageNumber;
                              pagerControl1.RecordCount = data.TotalCount;
                              pagerControl1.RowsPerPage = data.PageSize;
                          });
                      }
                      else
                      {
                          if (IsDisposed || !IsHandleCreated) { return; }
                          this.UIControlSafeInvoke(action: () =>
                          {
                              panel.DataSource = null;
                              // The error text is built as "<Item2>Item3"; for example, Item2 "E1"
                              // and Item3 "failed" show "<E1>failed".
                              DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                          });
                      }
                  }).ContinueWith(t => FinishQuery());
            }
            catch (Exception ex)
            {
                // This catch only covers failures on the UI thread, such as reading the filters or
                // starting the task. Errors in the background call reach the faulted branch
                // instead.
                panel.DataSource = null;
                this.LOGGER.Error(ex, "查询配送汇总-商品汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-商品汇总列表异常", MessageBoxButtons.OK);
            }
        }
 
        private void FinishQuery()
        {
            // Once the control is gone, the flag is cleared right here and any pending request is
            // dropped, since there is no UI left to update.
            if (IsDisposed || !IsHandleCreated) { isSearch = false; return; }
            // FinishQuery runs on a task thread, so the flag is cleared and the replay started on
            // the UI thread, the same thread that sets them in DoQuery.
            this.UIControlSafeInvoke(action: () =>
            {
                isSearch = false;
                // Example: if the user goes to page 2 and then to page 3 during a search, only
                // page 3 is queried once the search ends.
                if (pendingQuery)
                {
                    pendingQuery = false;
                    this.DoQuery(pendingPageNum, pendingPageSize);
                }
            });
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Unlike a filter change, paging keeps the pager's selected page instead of going back
            // to 1.
            var currentPage = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(currentPage, pageSize);
        }
        #region 分类树
        /// <summary>
        /// 构建分类树
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Clears the old nodes so that rebuilding does not duplicate the tree.
            tree.Nodes.Clear();
            //构建目录数
            BuilderCategoryNode(tree: tree, parentId: string.Empty, dataSource: dataSource, selectList: selectList);
        }
 
        /// <summary>
        /// 构建分类树
        /// </summary>
        /// <param name="tree">树形结点</param>
        /// <param name="parentId">按照父id，递归查到属于该父节点的，子结点</param>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            // An empty parentId marks the top-level call. It adds one untagged "all categories"
            // node and places every root category (null or empty ParentId) under it.
            if (string.IsNullOrEmpty(parentId))
            {
                //无父结点
                Node all = new Node();
                all.Text = "全部品类";
                all.CheckBoxVisible = false;
                all.CheckBoxThreeState = false;
                all.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                all.ExpandVisibility = eNodeExpandVisibility.Auto;
                all.CheckBoxVisible = false;
                all.Checked = false;
                tree.Nodes.Add(all);
 
                var categorys = dataSource.Where(x => string.IsNullOrEmpty(x.ParentId));
                foreach (var entity in categorys)
                {
                    Node node = new Node();
                    // Node text joins the name and product count; for example, Name "Fruit" with
                    // Products 12 gives "Fruit(12)".
                    node.Text = $"{entity.Name}({entity.Products})";
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    // A node starts checked only when its Id appears in selectList.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;
 
                    // The recursion builds each node's children before the node is attached to its
                    // own parent.
                    BuilderCategoryNode(tree: tree,
                        parentId: entity.Id,
                        dataSource: dataSource, selectList: selectList, parent: node);
                    all.Nodes.Add(node);
                }
            }
            else
            {
                // Child calls always pass the node built by the caller as parent, so parent is set
                // whenever this branch runs.
                var cats = dataSource.Where(x => parentId.Equals(x.ParentId));
                foreach (var entity in cats)
                {
                    Node node = new Node();
                    node.Text = $"{entity.Name}({entity.Products})";
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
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
                    BuilderCategoryNode(tree: tree,
                        parentId: entity.Id,
                        dataSource: dataSource, selectList: selectList, parent: node);
                    parent.Nodes.Add(node);
                }
            }
        }
        #endregion
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Any filter change reruns the search from page 1 through the same path as the search
            // button.
            this.OnQueryTouchClick(sender, null);
        }
 
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a search; typing in the bar code box alone does not.
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var textBox = sender as TextBoxX;
            if (textBox != null)
            {
                // Reuses the keyboard form if one with that name is already open; otherwise it
                // creates a new one.
                var fullForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullForm == null)
                {
                    fullForm = new FullKeyboardInputForm();
                }
                // A second click on the button closes a keyboard that is already showing, so the
                // button works as a toggle.
                if (fullForm.VisibleStatus)
                {
                    fullForm.CloseFullKeyboard();
                    return;
                }
                // The callback only writes the text back into the box; it does not start a search.
                Action<string> callback = (args) =>
                {
                    textBox.Text = args;
                };
 
                fullForm.ShowFullKeyboard(this, textBox, callback, textBox.Text);
            }
        }
    }
}
