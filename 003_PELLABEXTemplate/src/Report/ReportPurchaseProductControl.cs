/*
 * Shows a paged purchase summary by product, filtered by store, supplier, brand, category,
 * barcode, self-code, name and date range. Filter changes, Enter in a text box, the search button
 * and page changes all funnel into DoQuery, which reads the filters on the UI thread and calls the
 * purchase service on a background task. The result is marshalled back to the UI thread to fill
 * the grid and the pager. The shared isSearch flag drops any query requested while one is already
 * running, so rapid filter changes do not stack calls. An on-screen keyboard can be toggled from
 * each text box.
 */
using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using Newtonsoft.Json;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class ReportPurchaseProductControl : Tabs.AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set just before the background task starts and cleared once the service call returns or
        /// throws, or when preparing the query fails. While it is true, DoQuery returns at once, so
        /// that request is dropped rather than queued.
        /// </summary>
        private bool isSearch;

        public ReportPurchaseProductControl() {
            InitializeComponent();

            this.btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;

            // Removing the handler before adding it keeps exactly one subscription even if this
            // line runs again.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            this.txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtName.CommandKeyDown += OnTxtValueCommandKeyDown;

            this.txtBarCode.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtSubNo.ButtonCustomClick += this.OnTxtKeyBoardClick;
            this.txtName.ButtonCustomClick += this.OnTxtKeyBoardClick;

            //主题切换事件
            this.RenderingBackColor();
            // Registers for the theme-change message so the colours are re-applied whenever the
            // theme switches; the call just above applies them once at construction.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the cache and service lookups below are skipped, so the control can
            // be drawn without running data code.
            if (this.DesignMode) return;

            ComboxExBindUtils.BindCategoryDataSource(this.treeCategory);

            // Each bound list gets an extra entry named for "all" as its first choice, and a
            // selection change in any of them reruns the query from page 1.
            ComboxExBindUtils.BindListSource(new ComboxListParamer<ProductBrand>()
            {
                CacheEnum = DataCacheEnum.PURCHASE_PRODUCT_BRAND,
                CmbEx = this.cmbBrand,
                Entity = new ProductBrand() { Name = "全部品牌" },
                SelectIndexChanged = this.OnSelectedIndexChanged
            });

            ComboxExBindUtils.BindListSource(new ComboxListParamer<Supplier>()
            {
                CacheEnum = DataCacheEnum.PURCHASE_SUPPLIER,
                CmbEx = this.cmbSupplier,
                Entity = new Supplier() { Name = "全部供应商" },
                SelectIndexChanged = this.OnSelectedIndexChanged
            });

            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>()
            {
                CacheEnum = DataCacheEnum.PERMISSIONS_STORE,
                CmbEx = this.cmbStore,
                Entity = new StoreInfo() { Name = "全部门店" },
                SelectIndexChanged = this.OnSelectedIndexChanged
            }, true);

            // Attached only after the tree has been filled, so events raised while binding cannot
            // start a query.
            this.treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        public void RefreshUi()
        {
            GridPanel panel = this.reportGrid.PrimaryGrid;

            if (Global.Instance.WorkerPriceAuth("purprice", "select", "price"))
            {
                panel.Columns["purprice"].Visible = true;
            }
            else
            {
                panel.Columns["purprice"].Visible = false;
            }

            // After the permission check the first page is reloaded with the current filters.
            this.OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Draws a dotted dark-grey line under each rendered row, from the left edge of its first
        /// visible cell to the right edge of its last. The line sits below the last cell's content
        /// plus the row's post-detail height, so it stays under any detail area. A new pen is
        /// created and disposed for every row.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;

            if (row != null)
            {
                System.Drawing.Rectangle firstCellBounds = row.FirstVisibleCell.ContentBounds;
                System.Drawing.Rectangle lastCellBounds = row.LastVisibleCell.ContentBounds;

                //细虚线
                System.Drawing.Pen pen1 = new System.Drawing.Pen(Color.DarkGray);
                pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                e.Graphics.DrawLine(pen1,
                                    new System.Drawing.Point(firstCellBounds.Left, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight),
                                    new System.Drawing.Point(lastCellBounds.Right, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight));
                pen1.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1 with the pager's current page size.
            int pageSize = this.pagerControl1.RowsPerPage;
            //页数
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            if (isSearch) return;

            GridPanel panel = this.reportGrid.PrimaryGrid;

            try
            {
                // All filter values are read here on the UI thread, before the task starts,
                // because the background lambda must not touch the controls.
                string storeId = this.cmbStore.SelectedValue as string;
                string productNo = this.txtBarCode.Text.Trim();
                string subNo = this.txtSubNo.Text.Trim();
                string name = this.txtName.Text.Trim();
                string brandId = this.cmbBrand.SelectedValue as string;
                // Stays null when no node is selected or when the selected node's Tag is not a
                // ProductCategory, for example a node built by BuilderCategoryNode without a Tag.
                string categoryId = null;

                if (this.treeCategory.SelectedNode != null)
                {
                    ProductCategory c = this.treeCategory.SelectedNode.Tag as ProductCategory;

                    if (c != null)
                    {
                        categoryId = c.Id;
                    }
                }

                string supplierId = this.cmbSupplier.SelectedValue as string;
                // Only the date part is sent; the time of day is dropped by the yyyy-MM-dd format.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd");

                isSearch = true;
                Task.Factory.StartNew(new Func<Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>>>(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        // The tuple holds a success flag, an error code, a message and the paged
                        // data.
                        return PurchaseUtils.Instance.PurchaseSummaryProduct(storeId, categoryId, brandId, productNo, name, subNo, supplierId, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // Cleared in finally so a thrown service call cannot leave searching
                        // locked on; it is cleared before the continuation renders, so a new query
                        // may start while results are still being applied.
                        isSearch = false;
                    }
                })).ContinueWith(new Action<Task<Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>>>>((Task<Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>>> res) =>
                {
                    this.CloseToastNotify(this);

                    // A faulted task is logged, the grid is cleared and an alert is shown. Reading
                    // res.Result here would rethrow the failure as an AggregateException.
                    if (res.IsFaulted == true)
                    {
                        LOGGER.Error(res.Exception, "查询采购汇总-商品汇总列表异常");
                        // The control may have been closed while the query ran; invoking on a
                        // disposed control or one without a handle is skipped.
                        if (this.IsDisposed == true || this.IsHandleCreated == false)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-商品汇总列表异常", MessageBoxButtons.OK);
                        }), true, true);
                        return;
                    }

                    // Reached only when the task did not fault, so reading Result here does not
                    // throw.
                    Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>> response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<PurchaseSumInfoList> data = response.Item4;

                        this.ShowToastNotify(this, "查询成功");

                        if (this.IsDisposed == true || this.IsHandleCreated == false)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            // Runs inside the UI invoke, just before the list is bound to the
                            // grid.
                            PurchaseUtils.Instance.SettingDecimalSeparator(data.ListData);

                            panel.DataSource = data.ListData;
                            // Pager state is taken from the response rather than the request, so
                            // the page size and page number shown follow what the server returned.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }), true, true);


                    }
                    else
                    {
                        if (this.IsDisposed == true || this.IsHandleCreated == false)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(new Action(() =>
                        {
                            panel.DataSource = null;
                            // The alert reads "<code>message"; code 404 with message "none" shows
                            // as "<404>none".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        }), true, true);
                    }

                }));
            }
            catch (Exception ex)
            {
                isSearch = false;
                // Reached when building the query or starting the task throws on the UI thread, so
                // the grid and the alert are updated directly without an invoke.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询采购汇总-商品汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-商品汇总列表异常", MessageBoxButtons.OK);
            }

        }

        private void OnQueryPageChangeWithObject(Object obj)
        {
            // The pager has already moved to the new page, so its current page and page size are
            // read back and passed through.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            //页数
            DoQuery(pageNum, pageSize);
        }

        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Clears the tree and rebuilds it, starting from the root level, marked by an empty
            // parent id.
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, String.Empty, dataSource, selectList);
        }

        /// <summary>
        /// Builds the tree recursively, matching each category's ParentId to its parent's Id. The
        /// root call adds one "all categories" node without a Tag, and every category with a null
        /// or empty ParentId goes under it; deeper calls add children under the given parent node.
        /// selectList must not be null, because Exists is called on it.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, String parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }

            if (string.IsNullOrEmpty(parentId))
            {
                var fNode = new Node();
                fNode.Text = "全部品类";
                fNode.CheckBoxVisible = false;
                fNode.CheckBoxThreeState = false;
                fNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                fNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                fNode.CheckBoxVisible = false;
                fNode.Checked = false;
                tree.Nodes.Add(fNode);

                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    var node = new Node();
                    // The label shows the name followed by the Products value in brackets; Name
                    // "Tea" with Products 12 gives "Tea(12)".
                    node.Text = $"{entity.Name}({entity.Products})";
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;

                    // A node is pre-checked when its Id appears in selectList; the match is
                    // ordinal string equality.
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;

                    // Children are built into the node before the node is attached, so each
                    // subtree is complete when it is added.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    fNode.Nodes.Add(node);
                }
            }
            else
            {
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    var node = new Node();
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

                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    parent.Nodes.Add(node);
                }
            }
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Every list or tree selection change reruns the search from page 1.
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Only Enter triggers a search; other keys are ignored here.
                case Keys.Enter:
                    this.OnQueryTouchClick(sender, null);
                    break;
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txt = sender as TextBoxX;

            if (txt != null)
            {
                // 判断该窗口是否已经实例化，如果已经实例化了的话就用之前的窗口，否则的话就重新创建窗口
                FullKeyboardInputForm form1 = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];

                if (form1 == null)
                {
                    form1 = new FullKeyboardInputForm();
                }

                // Pressing the button while the keyboard is showing closes it and returns, so the
                // button toggles the keyboard.
                if (form1.VisibleStatus)
                {
                    form1.CloseFullKeyboard();
                    return;
                }

                //文本框回调
                Action<string> callback = (args) =>
                {
                    //回显
                    txt.Text = args;
                };

                // The callback replaces the text box contents with whatever the keyboard returns,
                // and the current text is passed in as the starting value.
                form1.ShowFullKeyboard(this, txt, callback, txt.Text);
            }
        }
    }
}
