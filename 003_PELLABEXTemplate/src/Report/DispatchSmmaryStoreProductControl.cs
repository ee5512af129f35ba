/*
 * Shows a paged report of dispatch totals per receiving store and product for the current store,
 * filtered by receiving store, brand, category tree, barcode and a date range. The brand and store
 * lists come from DataCacheManager caches and are copied before an "all" entry is put at index 0.
 * The search button, Enter in the barcode box, every filter change and the pager all lead into
 * DoQuery. DoQuery reads the controls on the UI thread, calls StockUtils on a background task,
 * then invokes back to fill the grid and the pager. A row-render hook draws a dotted separator
 * under each row, and theme-change messages repaint the background.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 当前门店配送汇总报表-门店商品明细统计过程
    /// </summary>
    public partial class DispatchSmmaryStoreProductControl : Tabs.AbstractTabItem
    {
        /// <summary>
        /// While this is true, DoQuery returns at once and drops the new request instead of queuing
        /// it. It is set before the background task starts and cleared inside it.
        /// </summary>
        private bool isSearch = false;

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public DispatchSmmaryStoreProductControl()
        {
            InitializeComponent();

            //点击查询事件
            this.btnQuery.TouchClick += OnQueryTouchClick;

            //查询组件调用事件
            this.panelFilter.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps only one PostRenderRow subscription, so
            // the separator is drawn once per row even if this wiring runs again on the same grid.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            this.txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            // The barcode box's custom button opens the on-screen keyboard; it does not run a
            // query by itself.
            this.txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;

            //界面背景色渲染
            RenderingBackColor();

            //主题皮肤色变动通知
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Runs for each Constant.THEME_CHANGE message registered in the constructor and applies
        /// the same background rendering done at construction.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 界面背景色模式调用
        /// </summary>
        public void RenderingBackColor()
        {
            // Passes this control, the filter panel and the grid to the inherited overload, which
            // does the actual recoloring.
            RenderingBackColor(this, panelFilter1, reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the caches and the query service are not touched, so loading stops
            // right after base.OnLoad.
            if (DesignMode)
            {
                return;
            }

            //加载品类树
            var categoryTreeDatasource = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ALL_CATEGORY_LIST);
            // An empty selection list means no category node starts checked.
            BindCategoryDataSource(this.treeCategory, categoryTreeDatasource, new List<string>());

            //品牌--直接从缓存中获取
            var dataSource3 = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.BRAND_LIST);
            if (dataSource3 != null)
            {
                // The cached list is copied before the "全部品牌" placeholder is inserted, so the
                // cache entry itself gets no extra item. The placeholder's null Id is what DoQuery
                // reads as brandId when it is selected.
                dataSource3 = ObjectUtils.Copy(dataSource3);
                var brand = new ProductBrand
                {
                    Id = null,
                    Name = "全部品牌"
                };
                dataSource3.Insert(0, brand);
            }
            // When the cache returns null, DataSource becomes null and the brand combo stays
            // empty.
            cmbBrand.DataSource = dataSource3;
            cmbBrand.DisplayMember = "name";
            cmbBrand.ValueMember = "id";

            //门店--直接从缓存中获取
            var dataSource = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.STORE_LIST);
            if (dataSource != null)
            {
                dataSource = ObjectUtils.Copy(dataSource);
                var store = new StoreInfo
                {
                    Code = string.Empty,
                    Name = "全部门店",
                    Id = string.Empty
                };
                dataSource.Insert(0, store);

                // The logged-in store is removed from the receiving choices. For stores A
                // (current), B and C the list becomes 全部门店, B, C. The placeholder's Id is
                // string.Empty, so choosing it gives DoQuery "" rather than null.
                var receiveDataSource = dataSource.FindAll(x => x.Id != Global.Instance.Authc.StoreId);

                //接收门店
                cmbReceiveStore.DataSource = receiveDataSource;
                cmbReceiveStore.DisplayMember = "DisplayName";
                cmbReceiveStore.ValueMember = "Id";
            }

            //注册值变动事件
            cmbReceiveStore.SelectedIndexChanged += OnSelectedIndexChanged;
            cmbBrand.SelectedIndexChanged += OnSelectedIndexChanged;
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
            dateRange.ValueChanged += OnDateValueChanged;

            //加载查询
            OnQueryTouchClick(this, null);
        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var row = e.GridRow as GridRow;
            if (row != null)
            {
                // The line runs from the left of the first visible cell's content to the right of
                // the last one. Its y is the last cell's bottom plus EffectivePostDetailRowHeight,
                // e.g. 100 + 0 = 100, so it sits below any post-detail area.
                Rectangle r = row.FirstVisibleCell.ContentBounds;
                Rectangle r1 = row.LastVisibleCell.ContentBounds;
                // A new pen is made for each row and disposed right after drawing.
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(r.Left, r1.Bottom + row.EffectivePostDetailRowHeight), new Point(r1.Right, r1.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        /// <summary>
        /// 按钮查询触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A click always restarts at page 1 with the pager's current page size: being on page
            // 3 with 15 rows per page becomes DoQuery(1, 15).
            var pageSize = panelFilter.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch)
            {
                return;
            }

            var primaryGrid = reportGrid.PrimaryGrid;
            try
            {
                // All filter values are read here on the UI thread; the background lambda captures
                // only these locals, never the controls.
                var barCode = this.txtBarCode.Text.Trim();
                var brandId = cmbBrand.SelectedValue as string;
                var receiveId = cmbReceiveStore.SelectedValue as string;
                string categoryId = null;
                if (treeCategory.SelectedNode != null)
                {
                    var category = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (category != null)
                    {
                        categoryId = category.Id;
                    }
                }

                // Both ends of the range are sent as "yyyy-MM-dd HH:mm:ss" text, for example
                // "2021-05-07 23:59:59", with the time of day kept.
                var startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                var endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中");
                    try
                    {
                        return StockUtils.Instance.DispatchSummaryStoreProduct(receiveId, categoryId, brandId, barCode, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // Cleared in finally as soon as the service call returns or throws. This
                        // happens before the continuation fills the grid, so a new query can start
                        // while the previous result is still being applied.
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // A faulted task is logged, the grid is cleared and the user is told.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询配送汇总-门店商品汇总列表异常");
                        // The continuation runs on a pool thread. If the control is disposed or
                        // has no handle there is nothing to invoke onto, so after logging the
                        // result is dropped.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(delegate ()
                        {
                            primaryGrid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-门店商品列表异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    // Item1 is the success flag and Item4 holds the page. On failure Item2 and
                    // Item3 are shown as "<Item2>Item3".
                    if (response.Item1)
                    {
                        var result = response.Item4;
                        ShowToastNotify(this, "查询成功");

                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(delegate ()
                        {
                            primaryGrid.DataSource = result.ListData;
                            // The pager takes all four values from the response, so RowsPerPage
                            // may change to the page size the server used, and the next query uses
                            // that size.
                            this.panelFilter.TotalPage = result.PageCount;
                            this.panelFilter.CurrentPage = result.PageNumber;
                            this.panelFilter.RecordCount = result.TotalCount;
                            this.panelFilter.RowsPerPage = result.PageSize;
                        });
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(delegate ()
                        {
                            primaryGrid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        });
                    }
                });
            }
            catch (System.Exception ex)
            {
                // Reached only by exceptions thrown while reading the filters or starting the
                // task; errors inside the task go to the IsFaulted branch instead.
                primaryGrid.DataSource = null;
                LOGGER.Error(ex, "查询配送汇总-门店商品列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询配送汇总-门店商品列表异常");
            }
        }

        /// <summary>
        /// 翻页事件触发
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // Reads the page number and page size the pager holds when it raises the event and
            // queries with them.
            var pageNum = panelFilter.CurrentPage;
            var pageSize = panelFilter.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        #region 品类

        /// <summary>
        /// Clears the tree and rebuilds it from the root; ids in selectList mark which category
        /// nodes start checked.
        /// </summary>
        protected void BindCategoryDataSource(DevComponents.DotNetBar.Controls.ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }

        private void BuilderCategoryNode(DevComponents.DotNetBar.Controls.ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, DevComponents.AdvTree.Node parent = null)
        {
            // With no data only the "全部品类" node is built.
            if (dataSource == null) 
                dataSource = new List<ProductCategory>();

            // An empty parentId marks the top-level call. It adds a "全部品类" node with no Tag, so
            // selecting it leaves categoryId null in DoQuery, and categories with an empty
            // ParentId hang under it.
            if (string.IsNullOrEmpty(parentId))
            {
                var node = new DevComponents.AdvTree.Node();
                node.Text = "全部品类";
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                node.CheckBoxVisible = false;
                node.Checked = false;
                tree.Nodes.Add(node);
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    var subNode = new DevComponents.AdvTree.Node();
                    // The node text is the name followed by the Products value in parentheses.
                    subNode.Text = $"{entity.Name}({entity.Products})";
                    subNode.CheckBoxVisible = false;
                    subNode.CheckBoxThreeState = false;
                    subNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    subNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    subNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        subNode.Checked = true;
                    }
                    else
                    {
                        subNode.Checked = false;
                    }
                    subNode.Tag = entity;

                    // Children are built depth-first before this node is attached, so each subtree
                    // is complete when it is added.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, subNode);
                    node.Nodes.Add(subNode);
                }
            }
            else
            {
                // In this branch parent is always the node passed in by the recursive call, and
                // only categories whose ParentId equals parentId exactly are added.
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    var subNode = new DevComponents.AdvTree.Node();
                    subNode.Text = $"{entity.Name}({entity.Products})";
                    subNode.CheckBoxVisible = true;
                    subNode.CheckBoxThreeState = false;
                    subNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    subNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    subNode.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        subNode.Checked = true;
                    }
                    else
                    {
                        subNode.Checked = false;
                    }
                    subNode.Tag = entity;

                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, subNode);
                    parent.Nodes.Add(subNode);
                }
            }
        }

        #endregion

        /// <summary>
        /// 选项变动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // All three combo boxes share this handler, so any selection change restarts the query
            // at page 1.
            OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key runs a query; other keys just edit the text.
            if(Keys.Return == e.KeyCode)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.TextBoxX textObj = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (textObj != null)
            {
                // The keyboard form is found by name among open forms and reused, so only one is
                // shown. A second click while it is visible closes it. Otherwise it opens attached
                // to the text box, starts from the current text and writes typed text back through
                // InputAction.
                FullKeyboardInputForm frm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (frm == null)
                    frm = new FullKeyboardInputForm();
                if (frm.VisibleStatus == true)
                {
                    frm.CloseFullKeyboard();
                    return;
                }

                Action<string> InputAction = args => textObj.Text = args;
                frm.ShowFullKeyboard(this as IWin32Window, textObj as Control, InputAction, textObj.Text);
            }
        }
    }
}
