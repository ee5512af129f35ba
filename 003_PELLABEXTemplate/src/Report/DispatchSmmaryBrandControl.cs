/*
 * Shows a paged report of dispatch and receive quantities, amounts and tax per receiving store and
 * brand, filtered by receiving store, category tree, brand, barcode and a date range. OnLoad fills
 * the three filter lists from cached data, each headed by an "all" entry, then attaches change
 * handlers and runs a first query. The search button, Enter in the barcode box, every filter
 * change and pager page changes all end in DoQuery. DoQuery reads the filters on the UI thread,
 * calls StockUtils.DispatchSummaryBrand on a background task, and marshals the result back into
 * the grid and pager. The isSearch flag is shared between the UI thread and that task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;

namespace PELLABEX.Template.Report
{
    public partial class DispatchSmmaryBrandControl : PELLABEX.Template.Tabs.AbstractTabItem
    {
        #region 变量
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private bool isSearch = false;
        #endregion

        #region  构造函数
        public DispatchSmmaryBrandControl()
        {
            InitializeComponent();

            btnQuery.TouchClick += new TouchButtonX.EventHandler(OnQueryTouchClick);
            pagerControl1.PageChangeWithObject += new System.Action<object>(OnQueryPageChangeWithObject);
            // Removing the handler before adding it keeps PostRenderRow from being subscribed
            // twice on this instance.
            reportGrid.PostRenderRow -= new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);
            reportGrid.PostRenderRow += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);
            txtBarCode.CommandKeyDown += new KeyEventHandler(OnTxtValueCommandKeyDown);
            txtBarCode.ButtonCustomClick += new EventHandler(OnTxtKeyBoardClick);
            RenderingBackColor();
            // Subscribes to THEME_CHANGE messages so the control's colours are applied again
            // whenever the theme changes.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Hands this control, the filter panel and the grid to the base tab item's colouring
            // routine.
            base.RenderingBackColor(this, panelFilter, reportGrid);
        }

        #endregion

        #region 加载门店数据
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the cache lookups and the initial query are skipped.
            if (DesignMode)
            {
                return;
            }

            var productCategories = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY);
            // An empty selection list means no category node starts checked.
            BindCategoryDataSource(treeCategory, productCategories, new List<string>());

            List<ProductBrand> brands = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.PRODUCT_BRAND);
            if (brands != null)
            {
                // The "全部品牌" entry is inserted into the list returned by ObjectUtils.Copy. Its
                // null Id becomes a null brandId in DoQuery. If the cache returns null, the combo
                // is bound to null and stays empty.
                brands = ObjectUtils.Copy<List<ProductBrand>>(brands);
                ProductBrand brand = new ProductBrand();
                brand.Id = null;
                brand.Name = "全部品牌";
                brands.Insert(0, brand);
            }
            cmbBrand.DataSource = brands;
            cmbBrand.DisplayMember = "name";
            cmbBrand.ValueMember = "id";

            var storeList = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.STORE_NO_DISPATCH_LIST);
            if (storeList != null)
            {
                storeList = ObjectUtils.Copy<List<StoreInfo>>(storeList);
                // Unlike the brand entry, the "all stores" entry has an empty-string Id, so
                // DoQuery sends receiveId as "" rather than null.
                var storeAllEntity = new StoreInfo { Code = string.Empty, Name = "全部门店", Id = string.Empty };
                storeList.Insert(0, storeAllEntity);
                // The logged-in store is removed from the receiving choices. For example, with
                // Authc.StoreId "S1", the store whose Id is "S1" drops out, while the "all" entry
                // stays.
                List<StoreInfo> newStoreList = storeList.FindAll(x => x.Id != Global.Instance.Authc.StoreId);
                cmbReceiveStore.DataSource = newStoreList;
                cmbReceiveStore.DisplayMember = "DisplayName";
                cmbReceiveStore.ValueMember = "Id";
            }
            // Handlers are attached only after the lists are bound, so binding the data sources
            // does not start a query through them.
            cmbReceiveStore.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);
            cmbBrand.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);
            treeCategory.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);
            dateRange.ValueChanged += new PELLABEX.Component.DateRangePickerEventHandler(OnDateValueChanged);
            // First query on page 1 with the default filters.
            OnQueryTouchClick(this, null);
        }
        #endregion

        #region 报表列表的事件
        /// <summary>
        /// Draws a dotted dark-gray line under each row. It runs from the left edge of the first
        /// visible cell to the right edge of the last one, at the bottom of the last cell plus the
        /// row's post-detail height. A new pen is created and disposed on every row paint.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            if (e.GridRowEventArgs.GridRow is GridRow row)
            {
                var firstCellBounds = row.FirstVisibleCell.ContentBounds;
                var lastCellBounds = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(firstCellBounds.Left, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(lastCellBounds.Right, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }
        #endregion

        #region 查询相关的事件
        /// <summary>
        /// A new search always restarts at page 1 with the pager's current page size.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            // A request arriving while another is still running is dropped, not queued; the flag
            // is set before the task starts and cleared in its finally block.
            if (isSearch)
            {
                return;
            }
            GridPanel gp = reportGrid.PrimaryGrid;
            try
            {
                // Filter values are copied into locals here, before the task starts, so the
                // background code never reads the controls.
                string barCode = txtBarCode.Text.Trim();
                string brandId = cmbBrand.SelectedValue as string;
                string receiveId = cmbReceiveStore.SelectedValue as string;
                string categoryId = null;
                // The "全部品类" root node has no Tag, so choosing it leaves categoryId null and no
                // category filter is sent.
                if (treeCategory.SelectedNode != null)
                {
                    var category = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (category != null)
                    {
                        categoryId = category.Id;
                    }
                }
                string startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                isSearch = true;
                // From the code below, the result tuple holds a success flag, an error code, a
                // message and the pager data.
                Task.Factory.StartNew<Tuple<bool, int, string, BasePagerResponseData<object>>>(() =>
                {
                    // The task first raises a toast, then makes the call.
                    this.ShowToastNotify(this, "查询中");
                    try
                    {
                        return StockUtils.Instance.DispatchSummaryBrand(receiveId, categoryId, brandId, barCode, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // Clearing the flag in finally means a thrown call does not block later
                        // queries. The flag is cleared as soon as the call returns, before the
                        // continuation fills the grid.
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // A faulted task clears the grid and shows an alert, but only while the
                    // control still has a live handle.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询配送汇总-分类汇总列表异常");
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                gp.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-分类汇总列表异常");
                            });
                        }
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");

                        // If the control was closed while the request ran, the result is dropped
                        // instead of being invoked onto a disposed control.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            // The pager takes every value from the response rather than the
                            // request, so RowsPerPage becomes whatever page size the server
                            // reports.
                            gp.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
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
                            gp.DataSource = null;
                            // The server's code and message are shown as "<code>message". For
                            // example, code 500 with message "x" is shown as "<500>x".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch only sees errors raised while reading filters or starting the task.
                // Errors inside the task arrive through res.IsFaulted.
                gp.DataSource = null;
                LOGGER.Error(ex, "查询配送汇总-分类汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-分类汇总列表异常");
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Unlike a new search, a page change keeps the page chosen in the pager.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 绑定商品类型下拉
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Existing nodes are cleared first so repeated binding does not duplicate the tree.
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }
        /// <summary>
        /// 构建品类树
        /// </summary>
        /// <param name="tree">品类树</param>
        /// <param name="parentId">父品类ID</param>
        /// <param name="dataSource">品类列表</param>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            // With no categories, the tree holds only the "全部品类" node.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            // An empty parentId marks the root call. It adds the "全部品类" node and hangs the
            // top-level categories, those with null or empty ParentId, beneath it. Recursive calls
            // attach the children of parentId under the given parent node.
            if (string.IsNullOrEmpty(parentId))
            {
                var node = new Node();
                node.Text = "全部品类";
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = eNodeExpandVisibility.Auto;
                node.CheckBoxVisible = false;
                node.Checked = false;
                tree.Nodes.Add(node);
                var categories = dataSource.Where(x => string.IsNullOrEmpty(x.ParentId));
                foreach (var category in categories)
                {
                    var childNode = new Node();
                    // The label shows the name with the product count, so Name "饮料" and Products
                    // 12 gives "饮料(12)".
                    childNode.Text = string.Format("{0}({1})", category.Name, category.Products);
                    childNode.CheckBoxVisible = false;
                    childNode.CheckBoxThreeState = false;
                    childNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    childNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    childNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(category.Id)))
                    {
                        childNode.Checked = true;
                    }
                    else
                    {
                        childNode.Checked = false;
                    }
                    // DoQuery reads the category Id back from this Tag.
                    childNode.Tag = category;
                    // The child's own subtree is built before the child is added to its parent, so
                    // each subtree is complete when it is attached.
                    BuilderCategoryNode(tree, category.Id, dataSource, selectList, childNode);
                    node.Nodes.Add(childNode);
                }
            }
            else
            {
                // parentId is non-empty in this branch, so categories with null or empty ParentId
                // never match here.
                var categories = dataSource.Where(x => parentId.Equals(x.ParentId));
                foreach (var category in categories)
                {
                    var childNode = new Node();
                    childNode.Text = string.Format("{0}({1})", category.Name, category.Products);
                    childNode.CheckBoxVisible = true;
                    childNode.CheckBoxThreeState = false;
                    childNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    childNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                    childNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(category.Id)))
                    {
                        childNode.Checked = true;
                    }
                    else
                    {
                        childNode.Checked = false;
                    }
                    childNode.Tag = category;
                    BuilderCategoryNode(tree, category.Id, dataSource, selectList, childNode);
                    parent.Nodes.Add(childNode);
                }
            }
        }
        #endregion

        /// <summary>
        /// 下拉框选择改变的事件
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of receiving store, brand or category reruns the query from page 1.
            OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Changing the date range also restarts at page 1.
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 实现输入框的键盘事件
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search, so typing alone does not query.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 键盘弹出框
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, System.EventArgs e)
        {
            var textBox = sender as TextBoxX;
            if (textBox != null)
            {
                // An open FullKeyboardInputForm is looked up by its type name and reused;
                // otherwise a new one is created.
                FullKeyboardInputForm inputForm = (FullKeyboardInputForm)Application.OpenForms[typeof(FullKeyboardInputForm).Name];
                if (inputForm == null)
                {
                    inputForm = new FullKeyboardInputForm();
                }
                // Pressing the button while the keyboard is visible closes it instead of showing
                // it again.
                if (inputForm.VisibleStatus)
                {
                    inputForm.CloseFullKeyboard();
                    return;
                }
                Action<string> action = args =>
                {
                    textBox.Text = args;
                };
                // The keyboard starts with the box's current text, and the callback writes the
                // result back. Writing the text does not start a query.
                inputForm.ShowFullKeyboard(this, textBox, action, textBox.Text);
            }
        }
    }
}
