/*
 * Shows a paged stock summary (store, warehouse, product, quantity, cost and sale amounts) in a
 * grid, filtered by four text boxes, a stock range, two checkboxes, brand, warehouse and store
 * lists and a category tree. A search button, Enter in a text box, a list or tree selection change
 * and RefreshUi all call OnQueryTouchClick, which runs DoQuery on page 1. A pager page change also
 * calls DoQuery, but with newSearch false, so it reuses the text filters kept in searchTexts.
 * DoQuery reads the filters on the UI thread and runs the StockUtils call on a background task. It
 * then empties the text boxes, and a continuation fills the grid and pager or shows an alert. The
 * isSearch flag stops a second query from starting while the background call is running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using Newtonsoft.Json.Linq;
using NLog;
using eVisualStyle = DevComponents.DotNetBar.eDotNetBarStyle;

namespace PELLABEX.Template.Report
{
    public partial class StockSummaryWarehouseControl : AbstractTabItem
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set true just before the background task starts and false in that task's finally block;
        /// while it is true, DoQuery returns at once without querying.
        /// </summary>
        private bool isSearch = false;

        /// <summary>
        /// The text filters (name, remark, barcode, sub no) of the search the pager pages through.
        /// </summary>
        private string[] searchTexts = { "", "", "", "" };

        public StockSummaryWarehouseControl()
        {
            InitializeComponent();
            // The button starts a new search on page 1.
            btnQuery.TouchClick += OnQueryTouchClick;

            // Paging calls DoQuery with the pager's page and newSearch false.
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it leaves at most one subscription of it on the
            // grid.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            // Enter in any of the four filter boxes runs a new search; their custom buttons below
            // open the on-screen keyboard.
            txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtProductName.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtRem.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            txtProductName.ButtonCustomClick += OnTxtKeyBoardClick;
            txtRem.ButtonCustomClick += OnTxtKeyBoardClick;

            // The colours are applied once here, then again for each THEME_CHANGE message through
            // ThemeChangeEventNotify.
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the control returns before binding, so no cache data is read at
            // design time.
            if (DesignMode)
            {
                return;
            }
            // Each list starts with its 全部 entry, whose null Id sends no filter (全部门店: the current store).
            BindCategoryDataSource(treeCategory, DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory), new List<string>());
            ComboxExBindUtils.BindListSource(new ComboxListParamer<ProductBrand>
            {
                CacheEnum = DataCacheEnum.ProductBrand,
                CmbEx = cmbBrand,
                Entity = new ProductBrand { Name = "全部品牌" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
            ComboxExBindUtils.BindListSource(new ComboxListParamer<Warehouse>
            {
                CacheEnum = DataCacheEnum.Warehouse,
                CmbEx = cmbWarehouse,
                Entity = new Warehouse { Name = "全部仓库" },
                SelectIndexChanged = OnSelectedIndexChanged
            });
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

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, panelFilter, reportGrid);
            // Both checkboxes share the images chosen here. The checked image is 复选_选中1 under
            // ThemeEnum.Style1 and 复选_选中 under any other theme.
            chkIsNonzero.CheckBoxImageChecked = chkNoneNgative.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Style1
                ? Properties.Resources.复选_选中1
                : Properties.Resources.复选_选中;
            chkIsNonzero.CheckBoxImageUnChecked = chkNoneNgative.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.Style1
                ? Properties.Resources.复选_未选中
                : Properties.Resources.复选_未选中;
        }

        public override void RefreshUi()
        {
            var gridPanel = reportGrid.PrimaryGrid;
            // Cost columns are shown only when the worker has the costprice/select/price
            // authority. They are looked up by column Name, so renaming costAmount or costPrice in
            // the designer breaks these lookups.
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                gridPanel.Columns["costAmount"].Visible = true;   // 成本金额
                gridPanel.Columns["costPrice"].Visible = true;    // 成本价
            }
            else
            {
                gridPanel.Columns["costAmount"].Visible = false;  // 成本金额
                gridPanel.Columns["costPrice"].Visible = false;   // 成本价
            }

            // Each refresh ends with a fresh page-1 search using the current filters.
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        ///小计行最后分隔线    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            // Only GridRow rows get the line; other row types draw nothing extra.
            if (row != null)
            {
                var firstRect = row.FirstVisibleCell.ContentBounds;
                var lastRect = row.LastVisibleCell.ContentBounds;

                // A new pen is made for each rendered row and disposed after the line is drawn.
                Pen dashedPen = new Pen(Color.DarkGray);
                dashedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                //Draw a horizontal dotted line at bottom of row
                e.Graphics.DrawLine(dashedPen, new Point(firstRect.Left, lastRect.Bottom + row.EffectivePostDetailRowHeight),
                new Point(lastRect.Right, lastRect.Bottom + row.EffectivePostDetailRowHeight));

                dashedPen.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Every new search restarts at page 1 with the pager's current page size. Because
            // newSearch defaults to true, it also captures the current text boxes.
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize, bool newSearch = true)
        {
            // A call made while a background query runs is dropped, not queued.
            if (isSearch)
            { return; }

            var panel = reportGrid.PrimaryGrid;
            // This try only covers reading the filters and starting the task. Failures inside the
            // task reach the continuation as a faulted result instead.
            try
            {
                // 页面参数
                string productName = this.txtProductName.Text.Trim();
                string rem = this.txtRem.Text.Trim();
                string barCode = this.txtBarCode.Text.Trim();
                string subNo = this.txtSubNo.Text.Trim();
                // The text boxes are emptied after each query, so a page change queries with the
                // text filters of the search it pages through.
                if (newSearch)
                {
                    searchTexts = new[] { productName, rem, barCode, subNo };
                }
                else
                {
                    productName = searchTexts[0];
                    rem = searchTexts[1];
                    barCode = searchTexts[2];
                    subNo = searchTexts[3];
                }
                // The range bounds are passed as raw text and stay empty when nothing is entered.
                string start = this.numStart.Text;
                string end = this.numEnd.Text;
                // Each checkbox is sent as 1 when checked and 0 when not.
                int isNonzero = this.chkIsNonzero.Checked ? 1 : 0;
                int isNoneNgative = this.chkNoneNgative.Checked ? 1 : 0;
                // SelectedValue that is not a string gives null, which sends no filter for that
                // list.
                string brandId = this.cmbBrand.SelectedValue as string;
                string wareHouse = this.cmbWarehouse.SelectedValue as string;
                string storeId = this.cmbStore.SelectedValue as string;
                // categoryId stays null when no node is selected or the node's Tag is not a
                // ProductCategory, as with the 全部品类 root, which has no Tag.
                string categoryId = null;
                if (this.treeCategory.SelectedNode != null)
                {
                    var category = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    if (category != null)
                    {
                        categoryId = category.Id;
                    }
                }

                // The flag is raised only after all filters are read, so an exception above leaves
                // it false.
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        return StockUtils.Instance.StockSummaryWarehouse(wareHouse, rem, productName, categoryId, brandId, barCode, subNo, isNonzero, isNoneNgative, start, end, pageNum, pageSize, storeId, null);
                    }
                    finally
                    {
                        // 清空查询条件
                        Action invoke = () =>
                        {
                            // Because this runs in the finally block, the text boxes are emptied
                            // whether the service call returned or threw.
                            this.txtBarCode.Text = string.Empty;
                            this.txtSubNo.Text = string.Empty;
                            this.txtProductName.Text = string.Empty;
                            this.txtRem.Text = string.Empty;
                        };
                        this.UIControlSafeInvoke(invoke, false, true);
                        // The flag is cleared here, when the service call ends, before the
                        // continuation below applies the results.
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    // The toast closes first on every outcome. A faulted query is logged, the grid
                    // is cleared and an alert is shown.
                    CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询库存-仓库商品汇总列表异常");
                        // The control may be closed while the query runs, so the UI is only
                        // touched if it still exists and has a handle.
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询库存-仓库商品汇总列表异常");
                        }, true, true);
                        return;
                    }

                    var response = res.Result;
                    // Item1 marks success, Item4 carries the page data, and on failure Item2 and
                    // Item3 are shown as "<Item2>Item3".
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        // 刷新UI
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            foreach (dynamic x in data.ListData)
                            {
                                // Quantities are rewritten to four decimals, and a value that
                                // cannot be converted becomes 0. For example, 12.5 becomes
                                // "12.5000" and an unconvertible value becomes "0.0000".
                                x.quantity = TryConvertUtil.ToDecimal(x.quantity, 0).ToString("F4");
                            }
                            // When totals come back, a 合计 row is built from the first SumData
                            // element and appended as the last row of the page. It is added after
                            // the loop, so its quantity keeps the server's format.
                            if (data.SumData != null)
                            {
                                JArray sumData = (JArray)data.SumData;
                                data.ListData.Add(JObject.FromObject(new
                                {
                                    productName = "合计",
                                    specName = string.Empty,
                                    price = string.Empty,
                                    unitName = string.Empty,
                                    storeName = string.Empty,
                                    quantity = sumData.First()["quantity"].ToString(),
                                    subTotal = "--",
                                    costAmount = sumData.First()["costAmount"].ToString(),
                                    saleAmount = sumData.First()["saleAmount"].ToString()
                                }));
                            }
                            panel.DataSource = data.ListData;
                            // The pager takes page count, page, record count and page size from
                            // the response, so RowsPerPage follows the server's page size for the
                            // next search.
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        }, true, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // This branch only handles failures raised before the background task starts.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询库存-仓库商品汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询库存-仓库商品汇总列表异常");
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Page and size come from the pager. Because newSearch is false, the text filters come
            // from searchTexts, while lists, checkboxes and range are read again from the
            // controls.
            var pageNum = pagerControl1.CurrentPage;
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize, false);
        }

        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Existing nodes are cleared first, so rebinding does not duplicate the tree.
            tree.Nodes.Clear();
            // 顶级节点
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
            if (tree.Nodes != null && tree.Nodes.Count > 0)
            {
                // The first node is the 全部品类 root, so expanding it shows the top-level categories.
                tree.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Builds the tree recursively. An empty parentId makes the 全部品类 root and puts categories
        /// with no ParentId under it. Any other parentId adds the categories whose ParentId equals
        /// it under parent. For example, A with no parent and B with ParentId A give 全部品类 &gt; A
        /// &gt; B. Each node's Tag holds its category, and DoQuery reads that Tag.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            if (dataSource == null)
            {
                // A null list is treated as empty, which yields only the root node.
                dataSource = new List<ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))// 顶级节点
            {
                Node parentNode = new Node();
                parentNode.Text = "全部品类";
                parentNode.CheckBoxVisible = false;
                parentNode.CheckBoxThreeState = false;
                parentNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                parentNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                parentNode.CheckBoxVisible = false;
                parentNode.Checked = false;
                tree.Nodes.Add(parentNode);
                foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node node = new Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    // A node starts checked when its Id appears in selectList.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;
                    // Each child's subtree is built before the child is attached, so it is
                    // complete when added.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    parentNode.Nodes.Add(node);
                }
            }
            else
            {
                foreach (ProductCategory entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node node = new Node();
                    node.Text = entity.Name;
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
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
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    // Child calls always pass a non-null parent, since only the root branch starts
                    // the recursion with a node.
                    parent.Nodes.Add(node);
                }
            }
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // A change in any of the three lists or the tree starts a new search on page 1.
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 文本框输入框输入完毕后enter事件    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts a search; other keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 全键盘点击事件    
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.TextBoxX box = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (box != null)
            {
                // An open keyboard form is found by name and reused; a new one is created only if
                // none is open.
                FullKeyboardInputForm keyBoardForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyBoardForm == null)
                {
                    keyBoardForm = new FullKeyboardInputForm();
                }

                // When the keyboard is already showing, a click closes it instead of reopening it.
                if (keyBoardForm.VisibleStatus)
                {
                    keyBoardForm.CloseFullKeyboard();
                    return;
                }

                //设置全键盘输入的文本框值
                Action<string> textValueAction = (string args) =>
                {
                    // Text entered on the keyboard replaces the box's whole text.
                    box.Text = args;
                };

                // The keyboard opens for this box, starting from the box's current text.
                keyBoardForm.ShowFullKeyboard(this, box, textValueAction, box.Text);
            }
        }
    }
}
