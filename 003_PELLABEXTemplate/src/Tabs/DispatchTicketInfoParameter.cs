/*
 * Shows a paged, filterable grid of dispatch ticket lines and reloads it whenever a filter
 * changes. OnLoad fills the filter controls from DataCacheManager lists, most with a leading "all"
 * placeholder, then hooks their change events and runs a first query. A filter change, the Enter
 * key or the search button goes through OnQueryTouchClick to DoQuery at page 1, while pager moves
 * call DoQuery with the pager's current page. DoQuery reads the filters on the UI thread and calls
 * StockUtils.Instance.DispatchTicketInfo on a background task. It then marshals the rows and
 * paging totals back to the grid and pager. The isSearch flag is shared between the UI thread and
 * that task.
 */
using DevComponents.AdvTree;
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
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// A report tab whose paging state lives in pagerControl1 and whose filter state lives in the
    /// controls themselves, so DoQuery reads everything it needs at call time instead of keeping
    /// copies in fields.
    /// </summary>
    public class DispatchTicketInfoParameter : AbstractTabItem
    {
        #region private member
        /// <summary>
        /// True from just before the background query starts until that task's body finishes; while
        /// it is set DoQuery returns at once, so filter changes made during a request are dropped,
        /// not queued.
        /// </summary>
        private bool isSearch;
        /// <summary>
        /// Labels for cmbTicketType; DoQuery maps each label back to a ticket code with a switch on
        /// these exact strings, so a label edited here without the matching case sends a null
        /// ticket type.
        /// </summary>
        private string[] _ticketType = new string[] { "全部", "店间直调发货", "店间直调收货", "店间直调退货", "总部直配收货", "商品调回总部" };
        #endregion

        #region constructed
        public DispatchTicketInfoParameter()
        {
            InitializeComponent();
            reportTopControl1.Title = "配送明细";
            reportTopControl1.BackToClick += BackToTouchClick;
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing before adding guarantees the row painter is attached to PostRenderRow only
            // once.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            // Enter in any of the three text boxes runs a page-1 query; their keyboard button only
            // opens the on-screen keyboard.
            txtTicketNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtBatchNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTicketNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            txtBatchNo.ButtonCustomClick += OnTxtKeyBoardClick;
            RenderingBackColor();
            // Subscribes to theme change messages so the colours are reapplied when the theme
            // switches.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        #endregion

        #region 事件
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        #endregion

        #region 渲染
        public void RenderingBackColor()
        {
            // Applies the current theme colours to the tab itself, the filter panel and the grid
            // through the base-class overload.
            RenderingBackColor(this, panelFilter, reportGrid);
        }
        #endregion

        #region 重载
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer host runs OnLoad too; returning here keeps it from reading
            // DataCacheManager or starting a query.
            if (DesignMode)
            {
                return;
            }
            cmbTicketType.DataSource = _ticketType;
            // The category tree is built with an empty selection list, so every node starts
            // unchecked.
            var categoryList = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.Category);
            BindCategoryDataSource(treeCategory, categoryList, new System.Collections.Generic.List<string>());
            var brandList = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.Brand);
            if (brandList != null)
            {
                // The placeholder is inserted into the list returned by ObjectUtils.Copy, not into
                // the list reference from the cache; its null Id makes SelectedValue null, which
                // DoQuery passes as no brand filter.
                brandList = ObjectUtils.Copy(brandList);
                var productBrand = new ProductBrand();
                productBrand.Id = null;
                productBrand.Name = "全部品牌";
                brandList.Insert(0, productBrand);
            }
            // When the cache returns null the combo is bound to null and gets no placeholder.
            cmbBrand.DataSource = brandList;
            cmbBrand.DisplayMember = "name";
            cmbBrand.ValueMember = "id";
            var suppliers = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.Supplier);
            if (suppliers != null)
            {
                // Same pattern as brands: a null-Id 全部供应商 entry heads the list and means no
                // supplier filter.
                suppliers = ObjectUtils.Copy(suppliers);
                var supplier = new Supplier();
                supplier.Id = null;
                supplier.Name = "全部供应商";
                suppliers.Insert(0, supplier);
            }
            cmbSupplier.DataSource = suppliers;
            cmbSupplier.DisplayMember = "name";
            cmbSupplier.ValueMember = "id";
            var stores = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.Store);
            if (stores != null)
            {
                stores = ObjectUtils.Copy(stores);
                var store = new StoreInfo();
                // The store placeholder uses empty strings instead of null, so choosing it sends
                // an empty receiveStoreId, not null.
                store.Code = string.Empty;
                store.Name = "全部门店";
                store.Id = string.Empty;
                stores.Insert(0, store);
                // Drops the logged-in store from the receiver choices. The placeholder survives
                // because its empty Id differs from any non-empty StoreId. FindAll builds a new
                // list, and cmbReceiveStore is bound to that filtered list.
                var storefilter = stores.FindAll((x) => x.Id != Global.Instance.Authc.StoreId);
                cmbReceiveStore.DataSource = storefilter;
                cmbReceiveStore.DisplayMember = "DisplayName";
                cmbReceiveStore.ValueMember = "Id";
            }
            // These handlers are attached only after all DataSource assignments, so selection
            // changes caused by binding do not each start a query; the explicit call below then
            // runs the single initial page-1 query.
            cmbReceiveStore.SelectedIndexChanged += OnSelectedIndexChanged;
            cmbSupplier.SelectedIndexChanged += OnSelectedIndexChanged;
            cmbBrand.SelectedIndexChanged += OnSelectedIndexChanged;
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
            dateRange.ValueChanged += OnDateValueChanged;
            OnQueryTouchClick(this, null);
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, asks CacheManager to show the business report menu item
            // inside the parent panel; the as-cast yields null when Parent is not a
            // DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>((Parent as DoubleBufferPanelX), MainMenuItem.BUSINESS_REPORT_EXCHANGEINFO, false, null);
        }
        #endregion

        #region private

        void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                // The line's y is the bottom of the last visible cell's content plus
                // EffectivePostDetailRowHeight, e.g. a bottom of 120 with height 0 gives y 120.
                // The line runs from the first visible cell's left edge to the last visible cell's
                // right edge.
                Rectangle firstVisibleCellBounds = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle lastVisibleCellBounds = gridRow.LastVisibleCell.ContentBounds;
                Pen gridColor = new Pen(Color.DarkGray);
                gridColor.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                //在每行单元格的下方画一条分隔线
                e.Graphics.DrawLine(gridColor, new
                Point(firstVisibleCellBounds.Left, lastVisibleCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight),
                new Point(lastVisibleCellBounds.Right, lastVisibleCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A new Pen is created for each painted row and disposed right after drawing.
                gridColor.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Every user-triggered query restarts at page 1 with the pager's current page size, so
            // a changed filter never keeps a stale page number.
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        /// <summary>
        /// isSearch is set before the background task starts, so it blocks a new query while a
        /// request is in flight, and two calls made back to back on the UI thread.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            // Returns without feedback when a request is already running; the caller's filter
            // values are not remembered.
            if (isSearch)
                return;
            GridPanel panel = reportGrid.PrimaryGrid;
            try
            {
                // Column visibility is recomputed on every query from the postprice select
                // permission. Columns are looked up by Name, so the receiveAmount and
                // dispatchAmount names in InitializeComponent must match these keys.
                if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
                {
                    panel.Columns["receiveAmount"].Visible = true;
                    panel.Columns["dispatchAmount"].Visible = true;
                }
                else
                {
                    panel.Columns["receiveAmount"].Visible = false;
                    panel.Columns["dispatchAmount"].Visible = false;
                }
                // All filter values are read here on the UI thread; the task only sees these
                // captured values.
                string productNo = txtBarCode.Text.Trim();
                string ticketNo = txtTicketNo.Text.Trim();
                string batchNo = txtBatchNo.Text.Trim();
                // SelectedValue is cast with as, so a placeholder with a null Id, a non-string
                // value or no selection all yield null.
                string supplierId = cmbSupplier.SelectedValue as string;
                string brandId = cmbBrand.SelectedValue as string;
                string receiveStoreId = cmbReceiveStore.SelectedValue as string;
                string categoryId = null;
                // No selected node, or the 全部品类 root whose Tag is unset, leaves categoryId null.
                if (treeCategory.SelectedNode != null)
                {
                    ProductCategory category = treeCategory.SelectedNode.Tag as ProductCategory;
                    categoryId = category?.Id;
                }
                string type = cmbTicketType.SelectedValue as string;
                string ticketType = null;
                // 全部 maps to an empty string and each other label to its code, such as 店间直调收货 to
                // DTDS; a missing or unmatched label leaves ticketType null.
                if (!string.IsNullOrEmpty(type))
                {
                    switch (type)
                    {
                        case "全部":
                            ticketType = "";
                            break;
                        case "店间直调发货":
                            ticketType = "DTD";
                            break;
                        case "店间直调收货":
                            ticketType = "DTDS";
                            break;
                        case "店间直调退货":
                            ticketType = "DTDR";
                            break;
                        case "总部直配收货":
                            ticketType = "DS";
                            break;
                        case "商品调回总部":
                            ticketType = "DTR";
                            break;
                    }
                }
                // Both bounds are sent as text with seconds, so a range from midnight to 23:59:59
                // covers one whole day.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中");
                    try
                    {
                        // Runs on a thread-pool thread. The returned tuple carries a success flag,
                        // two message parts and the page data used below.
                        return StockUtils.Instance.DispatchTicketInfo(receiveStoreId, ticketNo, ticketType, categoryId, brandId, supplierId, batchNo, productNo, startDate, endDate, pageNum, pageSize);
                    }
                    finally
                    {
                        // The finally clears the flag whether the service call returns or throws,
                        // so a failure does not block later queries. The flag is cleared before
                        // the continuation updates the grid.
                        isSearch = false;
                    }
                }).ContinueWith((res) =>
                {
                    // A faulted request is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        // A thrown service call arrives here as a faulted task, so res.Result is
                        // not read on this path.
                        LOGGER.Error(res.Exception, "查询配送明细列表异常");
                        // Once the tab is disposed or has no window handle there is nothing to
                        // marshal to, so the continuation ends after logging.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询配送明细列表异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        // Item4 holds the rows plus the paging figures.
                        BasePagerResponseData<object> data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // The pager is rewritten from the reply, e.g. a reply with TotalCount
                            // 31 and PageSize 15 sets RecordCount to 31 and RowsPerPage to 15,
                            // along with the PageCount and PageNumber it reports.
                            panel.DataSource = data.ListData;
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
                            // The alert text is Item2 in angle brackets followed by Item3, so
                            // Item2 x and Item3 y give <x>y.
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        });
                    }
                });
            }
            catch (Exception e)
            {
                // Only exceptions thrown while reading filters or starting the task land here; a
                // failure inside the service call is handled by the continuation's IsFaulted
                // branch.
                panel.DataSource = null;
                LOGGER.Error(e, "查询配送明细列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询配送明细列表异常");
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Page changes keep the pager's current page and size; the obj argument is not used.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }


        protected void BindCategoryDataSource(ComboTree tree, System.Collections.Generic.List<ProductCategory> dataSource, System.Collections.Generic.List<string> selectList)
        {
            // Clearing first makes a rebind replace the tree instead of appending to it.
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
        }

        /// <summary>
        /// Recursive builder. With an empty parentId it adds the 全部品类 root and places each category
        /// whose ParentId is null or empty beneath it. Otherwise it adds the children of parentId
        /// under the given parent node. Each node gets its whole subtree before it is added.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, System.Collections.Generic.List<ProductCategory> dataSource, System.Collections.Generic.List<string> selectList, Node parent = null)
        {
            // A null list is treated as empty, which leaves just the root node.
            if (dataSource == null)
            {
                dataSource = new System.Collections.Generic.List<ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))
            {
                Node _root = new Node();
                _root.Text = "全部品类";
                _root.CheckBoxVisible = false;
                _root.CheckBoxThreeState = false;
                _root.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                _root.ExpandVisibility = eNodeExpandVisibility.Auto;
                _root.CheckBoxVisible = false;
                _root.Checked = false;
                tree.Nodes.Add(_root);
                foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node _node = new Node();
                    // Node text is the name with the product count in parentheses, e.g. a category
                    // Drinks with Products 12 shows Drinks(12).
                    _node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    _node.CheckBoxVisible = false;
                    _node.CheckBoxThreeState = false;
                    _node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    _node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    _node.CheckBoxVisible = false;
                    // Checked only when the category's Id appears in selectList; with the empty
                    // list passed from OnLoad no node is checked.
                    if (selectList.Exists((x) => x.Equals(entity.Id)))
                    {
                        _node.Checked = true;
                    }
                    else
                    {
                        _node.Checked = false;
                    }
                    // DoQuery reads this Tag back to get the category Id for the filter.
                    _node.Tag = entity;
                    // Recurses with this category's Id to attach its children before the node
                    // itself joins the root.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, _node);
                    _root.Nodes.Add(_node);
                }
            }
            else
            {
                // Equals is called on the non-empty parentId, so a child with a null ParentId does
                // not match.
                foreach (ProductCategory entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node _node = new Node();
                    _node.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    _node.CheckBoxVisible = true;
                    _node.CheckBoxThreeState = false;
                    _node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    _node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    _node.CheckBoxVisible = false;
                    if (selectList.Exists((x) => x.Equals(entity.Id)))
                    {
                        _node.Checked = true;
                    }
                    else
                    {
                        _node.Checked = false;
                    }
                    _node.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, _node);
                    // parent is non-null here because this branch is reached only through the
                    // recursive call, which passes the node being built.
                    parent.Nodes.Add(_node);
                }
            }
        }

        private void OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any combo or category change restarts the query at page 1, subject to the isSearch
            // guard.
            OnQueryTouchClick(sender, null);
        }
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a query; other keys are left to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.TextBoxX txt = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (txt != null)
            {
                // Reuses a keyboard form found by name in Application.OpenForms and creates one
                // otherwise.
                FullKeyboardInputForm fullKeyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullKeyboardInputForm == null)
                {
                    fullKeyboardInputForm = new FullKeyboardInputForm();
                }
                // A second press while the keyboard is visible closes it instead of reopening it.
                if (fullKeyboardInputForm.VisibleStatus)
                {
                    fullKeyboardInputForm.CloseFullKeyboard();
                    return;
                }
                // The callback writes the keyboard result into the text box that was pressed; it
                // does not start a query.
                Action<string> callback = (args) =>
                {
                    txt.Text = args;
                };
                fullKeyboardInputForm.ShowFullKeyboard(this, txt, callback, txt.Text);
            }
        }
        #endregion

        #region 组件设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container; child controls in Controls are disposed by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. AutoGenerateColumns is off, so the grid shows only the columns added
        /// here, each bound by DataPropertyName to a field of the returned rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn24 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn26 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn27 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn28 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn29 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn30 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn22 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn31 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn32 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbReceiveStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbTicketType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSupplier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtTicketNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBatchNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.treeCategory = new DevComponents.DotNetBar.Controls.ComboTree();
            this.cmbBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtBarCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.dateRange = new PELLABEX.Component.DatePickerEx();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.reportGrid.Location = new System.Drawing.Point(10, 90);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn24);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn26);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn27);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn28);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn29);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn30);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn22);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn31);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn32);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(942, 546);
            this.reportGrid.TabIndex = 35;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "receiveStoreNo";
            this.gridColumn1.HeaderText = "收货门店编号";
            this.gridColumn1.Name = "receiveStoreNo";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.DataPropertyName = "receiveStoreName";
            this.gridColumn2.HeaderText = "收货门店名称";
            this.gridColumn2.Name = "receiveStoreName";
            this.gridColumn2.Width = 220;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "dispatchStoreNo";
            this.gridColumn3.HeaderText = "发货门店编号";
            this.gridColumn3.Name = "dispatchStoreNo";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "dispatchStoreName";
            this.gridColumn8.HeaderText = "发货门店名称";
            this.gridColumn8.Name = "dispatchStoreName";
            this.gridColumn8.Width = 220;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "ticketNo";
            this.gridColumn13.HeaderText = "单号";
            this.gridColumn13.Name = "ticketNo";
            this.gridColumn13.Width = 240;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "refTicketNo";
            this.gridColumn12.HeaderText = "引用单号";
            this.gridColumn12.Name = "refTicketNo";
            this.gridColumn12.Width = 240;
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "productNo";
            this.gridColumn5.HeaderText = "商品条码";
            this.gridColumn5.Name = "productNo";
            this.gridColumn5.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "productName";
            this.gridColumn4.HeaderText = "商品名称";
            this.gridColumn4.Name = "productName";
            this.gridColumn4.Width = 240;
            // 
            // gridColumn23
            // 
            this.gridColumn23.DataPropertyName = "subNo";
            this.gridColumn23.HeaderText = "自编码";
            this.gridColumn23.Name = "subNo";
            this.gridColumn23.Width = 200;
            // 
            // gridColumn24
            // 
            this.gridColumn24.DataPropertyName = "supplierNo";
            this.gridColumn24.HeaderText = "供应商编号";
            this.gridColumn24.Name = "supplierNo";
            // 
            // gridColumn25
            // 
            this.gridColumn25.DataPropertyName = "supplierName";
            this.gridColumn25.HeaderText = "供应商名称";
            this.gridColumn25.Name = "supplierName";
            this.gridColumn25.Width = 140;
            // 
            // gridColumn26
            // 
            this.gridColumn26.DataPropertyName = "categoryNo";
            this.gridColumn26.HeaderText = "品类编码";
            this.gridColumn26.Name = "categoryNo";
            this.gridColumn26.Width = 200;
            // 
            // gridColumn27
            // 
            this.gridColumn27.DataPropertyName = "categoryName";
            this.gridColumn27.HeaderText = "品类名称";
            this.gridColumn27.Name = "categoryName";
            // 
            // gridColumn28
            // 
            this.gridColumn28.DataPropertyName = "brandName";
            this.gridColumn28.HeaderText = "品牌";
            this.gridColumn28.Name = "brandName";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "specName";
            this.gridColumn6.HeaderText = "规格";
            this.gridColumn6.Name = "specName";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "unitName";
            this.gridColumn7.HeaderText = "单位";
            this.gridColumn7.Name = "unitName";
            // 
            // gridColumn29
            // 
            this.gridColumn29.DataPropertyName = "dispatchQuantity";
            this.gridColumn29.HeaderText = "调出数量";
            this.gridColumn29.Name = "dispatchQuantity";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "dispatchAmount";
            this.gridColumn9.HeaderText = "调出金额";
            this.gridColumn9.Name = "dispatchAmount";
            // 
            // gridColumn30
            // 
            this.gridColumn30.DataPropertyName = "receiveQuantity";
            this.gridColumn30.HeaderText = "调入数量";
            this.gridColumn30.Name = "receiveQuantity";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "receiveAmount";
            this.gridColumn10.HeaderText = "调入金额";
            this.gridColumn10.Name = "receiveAmount";
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "price";
            this.gridColumn11.HeaderText = "实价";
            this.gridColumn11.Name = "price";
            // 
            // gridColumn19
            // 
            this.gridColumn19.DataPropertyName = "salePrice";
            this.gridColumn19.HeaderText = "售价";
            this.gridColumn19.Name = "salePrice";
            // 
            // gridColumn20
            // 
            this.gridColumn20.DataPropertyName = "saleAmount";
            this.gridColumn20.HeaderText = "售价汇总";
            this.gridColumn20.Name = "saleAmount";
            // 
            // gridColumn21
            // 
            this.gridColumn21.DataPropertyName = "purchaseTax";
            this.gridColumn21.HeaderText = "税率";
            this.gridColumn21.Name = "purchaseTax";
            // 
            // gridColumn22
            // 
            this.gridColumn22.DataPropertyName = "checkMan";
            this.gridColumn22.HeaderText = "操作员";
            this.gridColumn22.Name = "checkMan";
            // 
            // gridColumn31
            // 
            this.gridColumn31.DataPropertyName = "confirmDate";
            this.gridColumn31.HeaderText = "操作时间";
            this.gridColumn31.Name = "confirmDate";
            this.gridColumn31.Width = 180;
            // 
            // gridColumn32
            // 
            this.gridColumn32.DataPropertyName = "description";
            this.gridColumn32.HeaderText = "备注";
            this.gridColumn32.Name = "description";
            this.gridColumn32.Width = 150;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(0, 690);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 15;
            this.pagerControl1.Size = new System.Drawing.Size(962, 35);
            this.pagerControl1.TabIndex = 34;
            this.pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator.CanOverflow = false;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.bindingNavigator.Location = new System.Drawing.Point(128, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.bindingNavigator.Size = new System.Drawing.Size(1, 0);
            this.bindingNavigator.TabIndex = 1;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.cmbReceiveStore);
            this.panelFilter.Controls.Add(this.cmbTicketType);
            this.panelFilter.Controls.Add(this.cmbSupplier);
            this.panelFilter.Controls.Add(this.txtTicketNo);
            this.panelFilter.Controls.Add(this.txtBatchNo);
            this.panelFilter.Controls.Add(this.treeCategory);
            this.panelFilter.Controls.Add(this.cmbBrand);
            this.panelFilter.Controls.Add(this.txtBarCode);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.dateRange);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 80);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 33;
            // 
            // cmbReceiveStore
            // 
            this.cmbReceiveStore.DisplayMember = "Text";
            this.cmbReceiveStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReceiveStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiveStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbReceiveStore.ForeColor = System.Drawing.Color.Black;
            this.cmbReceiveStore.FormattingEnabled = true;
            this.cmbReceiveStore.ItemHeight = 24;
            this.cmbReceiveStore.Location = new System.Drawing.Point(169, 40);
            this.cmbReceiveStore.Name = "cmbReceiveStore";
            this.cmbReceiveStore.Size = new System.Drawing.Size(160, 30);
            this.cmbReceiveStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbReceiveStore.TabIndex = 129;
            this.cmbReceiveStore.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbReceiveStore.WatermarkText = "收货门店";
            // 
            // cmbTicketType
            // 
            this.cmbTicketType.DisplayMember = "Text";
            this.cmbTicketType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTicketType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTicketType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbTicketType.ForeColor = System.Drawing.Color.Black;
            this.cmbTicketType.FormattingEnabled = true;
            this.cmbTicketType.ItemHeight = 24;
            this.cmbTicketType.Location = new System.Drawing.Point(0, 40);
            this.cmbTicketType.Name = "cmbTicketType";
            this.cmbTicketType.Size = new System.Drawing.Size(160, 30);
            this.cmbTicketType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTicketType.TabIndex = 112;
            this.cmbTicketType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTicketType.WatermarkText = "单据类型";
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.DisplayMember = "Text";
            this.cmbSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSupplier.ForeColor = System.Drawing.Color.Black;
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.ItemHeight = 24;
            this.cmbSupplier.Location = new System.Drawing.Point(789, 0);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(134, 30);
            this.cmbSupplier.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSupplier.TabIndex = 111;
            this.cmbSupplier.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSupplier.WatermarkText = "供应商";
            // 
            // txtTicketNo
            // 
            this.txtTicketNo.BackColor = System.Drawing.Color.White;
            this.txtTicketNo.Border.Class = "TextBoxBorder";
            this.txtTicketNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTicketNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTicketNo.ButtonCustom.Visible = true;
            this.txtTicketNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTicketNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTicketNo.ForeColor = System.Drawing.Color.Black;
            this.txtTicketNo.Location = new System.Drawing.Point(507, 40);
            this.txtTicketNo.Name = "txtTicketNo";
            this.txtTicketNo.PreventEnterBeep = true;
            this.txtTicketNo.Size = new System.Drawing.Size(160, 29);
            this.txtTicketNo.TabIndex = 106;
            this.txtTicketNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTicketNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTicketNo.WatermarkText = "业务单号";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.BackColor = System.Drawing.Color.White;
            this.txtBatchNo.Border.Class = "TextBoxBorder";
            this.txtBatchNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBatchNo.ButtonCustom.Symbol = "\uF11C";
            this.txtBatchNo.ButtonCustom.Visible = true;
            this.txtBatchNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtBatchNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBatchNo.ForeColor = System.Drawing.Color.Black;
            this.txtBatchNo.Location = new System.Drawing.Point(673, 41);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.PreventEnterBeep = true;
            this.txtBatchNo.Size = new System.Drawing.Size(160, 29);
            this.txtBatchNo.TabIndex = 105;
            this.txtBatchNo.Visible = false;
            this.txtBatchNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBatchNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBatchNo.WatermarkText = "批次号";
            // 
            // treeCategory
            // 
            this.treeCategory.BackColor = System.Drawing.SystemColors.Window;
            this.treeCategory.BackgroundStyle.Class = "TextBoxBorder";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.ButtonDropDown.Visible = true;
            this.treeCategory.DropDownHeight = 180;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.treeCategory.Location = new System.Drawing.Point(486, 0);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(145, 29);
            this.treeCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.treeCategory.TabIndex = 101;
            this.treeCategory.WatermarkText = "品类";
            // 
            // cmbBrand
            // 
            this.cmbBrand.DisplayMember = "Text";
            this.cmbBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBrand.ForeColor = System.Drawing.Color.Black;
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.ItemHeight = 24;
            this.cmbBrand.Location = new System.Drawing.Point(637, 0);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(145, 30);
            this.cmbBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBrand.TabIndex = 68;
            this.cmbBrand.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbBrand.WatermarkText = "品牌";
            // 
            // txtBarCode
            // 
            this.txtBarCode.BackColor = System.Drawing.Color.White;
            this.txtBarCode.Border.Class = "TextBoxBorder";
            this.txtBarCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarCode.ButtonCustom.Symbol = "\uF11C";
            this.txtBarCode.ButtonCustom.Visible = true;
            this.txtBarCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtBarCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.ForeColor = System.Drawing.Color.Black;
            this.txtBarCode.Location = new System.Drawing.Point(338, 40);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.PreventEnterBeep = true;
            this.txtBarCode.Size = new System.Drawing.Size(160, 29);
            this.txtBarCode.TabIndex = 52;
            this.txtBarCode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCode.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBarCode.WatermarkText = "商品条码";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(843, 40);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2021, 5, 7, 23, 59, 59, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(0, 0);
            this.dateRange.Name = "dateRange";
            this.dateRange.ShowTitle = true;
            this.dateRange.Size = new System.Drawing.Size(480, 29);
            this.dateRange.Start = new System.DateTime(2021, 5, 7, 0, 0, 0, 0);
            this.dateRange.TabIndex = 1;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 44);
            this.reportTopControl1.TabIndex = 39;
            this.reportTopControl1.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.Gainsboro;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.reportGrid);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 646);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 40;
            // 
            // DispatchTicketInfoParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "DispatchTicketInfoParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container owned by this tab and disposed in Dispose; bindingNavigator is registered with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        /// <summary>
        /// DoQuery looks this column up by its Name, dispatchAmount, to show or hide it by price
        /// permission.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        /// <summary>
        /// DoQuery looks this column up by its Name, receiveAmount, to show or hide it by price
        /// permission.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        /// <summary>
        /// Holds the paging state that DoQuery reads and rewrites; RowsPerPage starts at 15 and is
        /// replaced by the server's page size after each successful reply.
        /// </summary>
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private DevComponents.DotNetBar.Controls.ComboTree treeCategory;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBrand;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCode;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private PELLABEX.Component.DatePickerEx dateRange;
        /// <summary>
        /// Hidden in the designer, yet its trimmed text is still sent as batchNo, so that value is
        /// empty unless code sets it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtBatchNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSupplier;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTicketType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTicketNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
        /// <summary>
        /// Bound to the store list minus the logged-in store; it stays unbound if the store cache
        /// returns null.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbReceiveStore;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn24;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn25;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn26;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn27;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn28;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn29;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn30;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn31;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn32;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private PELLABEX.Component.ReportTopControl reportTopControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        #endregion
    }
}
