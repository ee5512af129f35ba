/*
 * Shows a paged report of dispatch and receive figures per product, filtered by date range,
 * receiving store, brand, category and barcode. OnLoad fills the filter controls from the data
 * cache, then hooks their change events and runs a first query. Each filter change, Enter in the
 * barcode box and the search button restart at page 1 through OnQueryTouchClick, while the pager
 * re-queries its own current page. DoQuery reads the filters on the UI thread, calls
 * StockUtils.DispatchSummaryProduct on a background task, and marshals the result back through
 * UIControlSafeInvoke to fill the grid and the pager. The isSearch flag is shared between these
 * paths and drops new queries while one is running.
 */
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevComponents.AdvTree;
using PELLABEX.Template.Tabs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Entity;
using PELLABEX.Common.Transport;
using Newtonsoft.Json.Linq;

namespace PELLABEX.Template.Report
{
    public partial class DispatchSmmaryPoductControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set on the UI thread just before the background task starts and cleared inside that
        /// task; while true, DoQuery returns at
        /// once, so a filter change arriving during a running query is dropped rather than queued.
        /// </summary>
        private bool isSearch = false;

        /// <summary>
        /// Only handlers that need no loaded data are attached here; the filter-change handlers
        /// wait until OnLoad, after the data sources are bound, so binding does not fire queries.
        /// </summary>
        public DispatchSmmaryPoductControl() : base()
        {
            InitializeComponent();
            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing before adding leaves at most one subscription even if this code runs more
            // than once.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            this.txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            RenderingBackColor();
            // Re-runs the recolouring on each theme-change message so the panel and grid follow
            // theme switches.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer only the base load runs: no cache reads, no event hooks and no
            // query.
            if (base.DesignMode)
            {
                return;
            }
            //构建品类数据
            var ds = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.BASE_DATA_CATEGORY);
            // An empty selection list means no category node starts checked.
            BindCategoryDataSource(treeCategory, ds, new List<string>());


            //构建品牌数据
            var brands = (List<ProductBrand>)DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.BASE_DATA_PRODUCT_BRAND, false);
            if (brands != null)
            {
                // The "all brands" placeholder is inserted into the list returned by Copy, not
                // into the list the cache returned; its null Id makes SelectedValue null, so no
                // brand filter is sent. If the cache gave null, the combo is bound to null.
                brands = brands.Copy<List<ProductBrand>>();
                var entity = new ProductBrand { Id = null, Name = "全部品牌" };
                brands.Insert(0, entity);
            }
            this.cmbBrand.DataSource = brands;
            cmbBrand.DisplayMember = "name";
            cmbBrand.ValueMember = "id";

            //构建收货门店
            var stores = (List<StoreInfo>)DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.STORE_ALL, false);
            if (stores != null)
            {
                stores = stores.Copy<List<StoreInfo>>();
                // FindAll then drops the entry whose Id equals the signed-in store's id. If the
                // cache returns null, this combo stays unbound and receiveId is read as null.
                var entity = new StoreInfo { Code = string.Empty, Name = "全部门店", Id = string.Empty };
                stores.Insert(0, entity);
                var datasource = stores.FindAll(x => x.Id != Global.Instance.Authc.StoreId);
                cmbReceiveStore.DataSource = datasource;
                cmbReceiveStore.DisplayMember = "DisplayName";
                cmbReceiveStore.ValueMember = "Id";
            }

            // Hooked only after binding, so only user changes trigger a query.
            cmbReceiveStore.SelectedIndexChanged += OnSelectedIndexChanged;
            cmbBrand.SelectedIndexChanged += OnSelectedIndexChanged;
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
            this.dateRange.ValueChanged += OnDateValueChanged;
            // Runs the first query with the default filters; the null argument is never read.
            OnQueryTouchClick(this, null);
        }
        /// <summary>
        /// Draws a dotted dark-gray line under each row, from the left of the first visible cell to
        /// the right of the last, lowered by EffectivePostDetailRowHeight. The designer sets
        /// GridLines to None, so this line acts as the row separator. The pen is disposed after
        /// each row.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow r = e.GridRow as GridRow;
            if (r != null)
            {
                Rectangle rFirstCell = r.FirstVisibleCell.ContentBounds;
                Rectangle rLastCell = r.LastVisibleCell.ContentBounds;
                Pen p = new Pen(Color.DarkGray);
                p.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(p, new Point(rFirstCell.Left, rLastCell.Bottom + r.EffectivePostDetailRowHeight), new Point(rLastCell.Right, rLastCell.Bottom + r.EffectivePostDetailRowHeight));
                p.Dispose();
            }
        }
        /// <summary>
        /// Always starts again at page 1 with the pager's current page size; the event argument is
        /// unused, so internal callers pass null.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }
        private void DoQuery(int pageNum, int pageSize)
        {
            // This guard is read and set on the UI thread before the task starts, so a second
            // click cannot pass it while a query is running.
            if (isSearch)
            {
                return;
            }
            var panel = this.reportGrid.PrimaryGrid;
            //显示 正在查询
            try
            {
                // All filter values are read into locals here, on the UI thread, so the background
                // task never touches the controls.
                string barCode = this.txtBarCode.Text.Trim();
                //品牌
                string brandId = this.cmbBrand.SelectedValue as string;
                // as string yields null when nothing is selected or the value is not a string.
                string receiveId = this.cmbReceiveStore.SelectedValue as string;

                //品类
                string categoryId = null;
                // The "全部品类" root node has no Tag, so choosing it, or choosing nothing, leaves
                // categoryId null and no category filter is sent.
                if (treeCategory.SelectedNode != null)
                {
                    var row = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (row != null)
                    {
                        categoryId = row.Id;
                    }
                }


                // Both ends are sent as text in year-month-day form with 24-hour time and seconds.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中");
                    try
                    {
                        // The tuple is read as follows: Item1 is the success flag, Item2 and Item3
                        // appear in the failure alert as <Item2>Item3, and Item4 holds the page of
                        // rows and its paging figures.
                        return StockUtils.Instance.DispatchSummaryProduct(receiveId, categoryId, brandId, barCode, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // Placed in finally so the flag clears even when the call throws;
                        // otherwise every later query would be skipped.
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // A faulted task is logged with its exception, the grid is cleared and an
                    // alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询配送汇总-商品汇总列表异常");
                        // The control may be closed while the query runs, so UI updates are
                        // skipped once it is disposed or has no handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-商品汇总列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<dynamic> data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = data.ListData;
                            // The pager takes every figure from the response, so it shows the page
                            // the server actually returned, and RowsPerPage is replaced by the
                            // size the server used.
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
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch only covers the synchronous part, that is reading the filters and
                // starting the task; errors inside the task reach the IsFaulted branch instead.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询配送汇总-商品汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-商品汇总列表异常", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// The pager has already moved CurrentPage, so this re-queries that page with the current
        /// filters.
        /// </summary>
        private void OnQueryPageChangeWithObject(Object obj)
        {
            int nextPageNum = this.pagerControl1.CurrentPage;
            int nextPageSize = this.pagerControl1.RowsPerPage;
            DoQuery(nextPageNum, nextPageSize);
        }

        /// <summary>
        /// Clears the tree and builds it from the root, since an empty parentId selects the
        /// top-level branch.
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList, null);
        }
        /// <summary>
        /// Builds the tree recursively. With an empty parentId it adds a "全部品类" root and places
        /// every category with a null or empty ParentId under it. Otherwise it adds the categories
        /// whose ParentId equals parentId under parent. Each node shows "Name(Products)", keeps its
        /// entity in Tag for DoQuery, is checked when its Id is in selectList, and gets its own
        /// children before it is attached.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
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
                    var node2 = new Node();
                    node2.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node2.CheckBoxVisible = false;
                    node2.CheckBoxThreeState = false;
                    node2.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node2.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node2.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node2.Checked = true;
                    }
                    else
                    {
                        node2.Checked = false;
                    }
                    node2.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node2);
                    node.Nodes.Add(node2);
                }
            }
            else
            {
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    var node2 = new Node();
                    node2.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    node2.CheckBoxVisible = true;
                    node2.CheckBoxThreeState = false;
                    node2.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node2.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node2.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node2.Checked = true;
                    }
                    else
                    {
                        node2.Checked = false;
                    }
                    node2.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node2);
                    parent.Nodes.Add(node2);
                }
            }
        }
        /// <summary>
        /// Shared by the store, brand and category combos: any selection change restarts the query
        /// at page 1.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// A changed date range also restarts at page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts a search; other keys only edit the text.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }
        /// <summary>
        /// Toggles the on-screen keyboard for the barcode box. It reuses an open form named
        /// FullKeyboardInputForm or creates one, closes it if it is showing, and otherwise opens it
        /// with the box's current text and a callback that writes the typed text back into the box.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var txtBox = sender as TextBoxX;
            if (txtBox != null)
            {
                var formkeyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (formkeyboard == null)
                {
                    formkeyboard = new FullKeyboardInputForm();
                }
                if (formkeyboard.VisibleStatus) formkeyboard.CloseFullKeyboard();
                else if (txtBox != null)
                {
                    Action<string> getInput = delegate (string args)
                    {
                        txtBox.Text = args;
                    };
                    formkeyboard.ShowFullKeyboard(this, txtBox, getInput, txtBox.Text);
                }
            }
        }

    }
}
