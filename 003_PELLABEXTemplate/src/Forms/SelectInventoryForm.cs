/*
 * Lets the user pick goods for a stock check and hands the checked grid rows back to the form that
 * opened it. A left tree lists categories, brands or suppliers, chosen in a combo box, and a
 * keyword box narrows the search. RefreshUi stores the check id and runs the first query. Tree
 * clicks, the search button and the pager each call DoQuery, which runs the lookup on a background
 * task and moves the paged result back onto the UI thread. The shared fields _searchProperty,
 * _searchValue and _checkId feed every query, and _querySeq makes sure only the newest query
 * touches the grid and pager. Confirming raises the accept event with the checked rows, then
 * closes this form and its owner.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Inventory;
using System.Collections.Generic;
using DevComponents.DotNetBar.Metro;
using System.Threading.Tasks;

namespace PELLABEX.Template.Forms {
    /// <summary>
    /// 选择盘点商品
    /// </summary>
    public class SelectInventoryForm : BaseForm {
        /// <summary>
        /// Choices bound to cmbProperty. Each string must match a case label in
        /// OnPropertySelectedIndexChanged exactly, or no tree is built for it.
        /// </summary>
        readonly string[] _property = new string[] { "品类", "品牌", "供应商" };
        /// <summary>
        /// Page-size options handed to the pager by RefreshUi. The designer's RowsPerPage of 500
        /// matches the first entry.
        /// </summary>
        readonly string[] _dataSourse = new string[] { "500","1000","2000" };

        /// <summary>
        /// Query filter key ("brandId", "categoryId" or "supplierId") set by OnNodeClick. It is
        /// empty when no tree filter applies.
        /// </summary>
        private string _searchProperty = string.Empty;
        /// <summary>
        /// Id of the clicked tree entity, paired with _searchProperty. Both are cleared on every
        /// node click.
        /// </summary>
        private string _searchValue = string.Empty;
        /// <summary>
        /// Check id sent with every query. It is set only by RefreshUi, so queries made before that
        /// call send an empty string.
        /// </summary>
        private string _checkId = string.Empty;
        /// <summary>
        /// Incremented on the UI thread for each DoQuery call. Each continuation compares its
        /// captured number with this value. If query 1 returns after query 2 has started, 1 != 2
        /// and its result is dropped.
        /// </summary>
        private int _querySeq = 0;
        /// <summary>
        /// 选择盘点商品构造
        /// </summary>
        public SelectInventoryForm() {
            // Must run before cmbProperty is touched, since the combo box is created here.
            this.InitializeComponent();

            // Binding the plain string array is what makes SelectedValue one of the three strings
            // tested in OnPropertySelectedIndexChanged.
            this.cmbProperty.DataSource = this._property;

            this.RenderingBackColor();

            // 监听皮肤切换事件消息
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// Handler for the theme-change message; it only reapplies the header colour.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args) {
            this.RenderingBackColor();
        }
        /// <summary>
        /// Reads the top bar's background colour for the current theme from the skin configuration.
        /// </summary>
        public void RenderingBackColor() {

            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NEWTOP, "top_back_color");

        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
        }

        /// <summary>
        /// Closes the owner as well, so confirming or closing this picker also dismisses the window
        /// that opened it. When there is no owner, only this form closes.
        /// </summary>
        protected override void CloseForm() {
            if (this.Owner != null) {
                this.Owner.Close();
            }

            base.Close();
        }

        private void OnTopCloseClick(object sender, EventArgs e) {
            this.CloseForm();
        }

        /// <summary>
        /// Rebuilds treeCategory from the cached list for the chosen dimension. Each branch passes
        /// an empty selection list, so no node starts checked. Any other value leaves the tree as
        /// it was.
        /// </summary>
        private void OnPropertySelectedIndexChanged(object sender, System.EventArgs e) {
            var property = this.cmbProperty.SelectedValue as string;
            switch (property) {
                case "品类":
                    var ca = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY_ALL);
                    this.BindCategoryDataSource(this.treeCategory, ca, new List<string>());
                    break;
                case "品牌":
                    var ca1 = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.PRODUCT_BRAND_LIST);
                    this.BindBrandDataSource(this.treeCategory, ca1, new List<string>());
                    break;
                case "供应商":
                    var ca2 = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.PRODUCT_SUPPLIER_LIST);
                    this.BindSupplierDataSource(this.treeCategory, ca2, new List<string>());
                    break;
            }
        }

        /// <summary>
        /// Clears the tree, fills it inside BeginUpdate/EndUpdate so it repaints once, and expands
        /// all nodes so every supplier is visible.
        /// </summary>
        protected void BindSupplierDataSource(AdvTree tree, List<Supplier> dataSource, List<string> selectList) {
            // 移除所有节点
            tree.Nodes.Clear();

            tree.BeginUpdate();
            this.BuilderSupplierNode(tree, dataSource, selectList);

            tree.ExpandAll();
            tree.EndUpdate();
        }
        /// <summary>
        /// Builds one untagged root node with one flat child per supplier. The entity is stored in
        /// Tag so OnNodeClick can tell the node type. A null list yields the root alone.
        /// </summary>
        private void BuilderSupplierNode(AdvTree tree, List<Supplier> dataSource, List<string> selectList) {
            if (dataSource == null) {
                dataSource = new List<Supplier>();
            }

            var parentNode = new Node();
            parentNode.Text = "全部供应商";
            parentNode.CheckBoxVisible = false;
            parentNode.CheckBoxThreeState = false;
            parentNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            parentNode.ExpandVisibility = eNodeExpandVisibility.Auto;
            parentNode.CheckBoxVisible = false;
            parentNode.Checked = false;
            tree.Nodes.Add(parentNode);

            foreach (var entity in dataSource) {
                var item = new Node();
                item.Text = string.Format("{0}", entity.Name);
                item.CheckBoxVisible = false;
                item.CheckBoxThreeState = false;
                item.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                item.ExpandVisibility = eNodeExpandVisibility.Auto;
                item.CheckBoxVisible = false;
                // A node is checked only when its Id appears in selectList. With the empty lists
                // passed from OnPropertySelectedIndexChanged, nothing is checked.
                if (selectList.Exists(x => x.Equals(entity.Id))) {
                    item.Checked = true;
                } else {
                    item.Checked = false;
                }
                item.Tag = entity;
                parentNode.Nodes.Add(item);
            }
        }

        /// <summary>
        /// Same clear, fill and expand sequence as the supplier tree, but for brands.
        /// </summary>
        protected void BindBrandDataSource(AdvTree tree, List<ProductBrand> dataSource, List<string> selectList) {
            // 移除所有节点
            tree.Nodes.Clear();

            tree.BeginUpdate();
            this.BuilderBrandNode(tree, dataSource, selectList);

            tree.ExpandAll();
            tree.EndUpdate();
        }
        /// <summary>
        /// Same layout as the supplier builder: one untagged root, then one tagged child per brand.
        /// </summary>
        private void BuilderBrandNode(AdvTree tree, List<ProductBrand> dataSource, List<string> selectList) {
            if (dataSource == null) {
                dataSource = new List<ProductBrand>();
            }

            var parentNode = new Node();
            parentNode.Text = "全部品牌";
            parentNode.CheckBoxVisible = false;
            parentNode.CheckBoxThreeState = false;
            parentNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            parentNode.ExpandVisibility = eNodeExpandVisibility.Auto;
            parentNode.CheckBoxVisible = false;
            parentNode.Checked = false;
            tree.Nodes.Add(parentNode);

            foreach (var entity in dataSource) {
                var item = new Node();
                item.Text = string.Format("{0}", entity.Name);
                item.CheckBoxVisible = false;
                item.CheckBoxThreeState = false;
                item.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                item.ExpandVisibility = eNodeExpandVisibility.Auto;
                item.CheckBoxVisible = false;
                if (selectList.Exists(x => x.Equals(entity.Id))) {
                    item.Checked = true;
                } else {
                    item.Checked = false;
                }
                item.Tag = entity;
                parentNode.Nodes.Add(item);
            }
        }

        /// <summary>
        /// Starts the category recursion with an empty parent id, which makes the builder create
        /// the root node first.
        /// </summary>
        protected void BindCategoryDataSource(AdvTree tree, List<ProductCategory> dataSource, List<string> selectList) {
            // 移除所有节点
            tree.Nodes.Clear();

            tree.BeginUpdate();
            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);

            tree.ExpandAll();
            tree.EndUpdate();
        }
        /// <summary>
        /// Builds the category hierarchy recursively. With an empty parentId it adds the root node,
        /// then every category whose ParentId is null or empty. Each of those recurses with its own
        /// Id to attach its children. For example, A (ParentId "") and B (ParentId A.Id) give root
        /// &gt; A &gt; B. A category whose ParentId matches no listed Id is never shown.
        /// </summary>
        private void BuilderCategoryNode(AdvTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null) {
            if (dataSource == null) {
                dataSource = new List<ProductCategory>();
            }

            if (string.IsNullOrEmpty(parentId)) {
                var parentNode = new Node();
                parentNode.Text = "全部品类";
                parentNode.CheckBoxVisible = false;
                parentNode.CheckBoxThreeState = false;
                parentNode.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                parentNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                parentNode.CheckBoxVisible = false;
                parentNode.Checked = false;
                tree.Nodes.Add(parentNode);

                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId))) {
                    var item = new Node();
                    item.Text = string.Format("{0}", entity.Name);
                    item.CheckBoxVisible = false;
                    item.CheckBoxThreeState = false;
                    item.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    item.ExpandVisibility = eNodeExpandVisibility.Auto;
                    item.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id))) {
                        item.Checked = true;
                    } else {
                        item.Checked = false;
                    }
                    item.Tag = entity;
                    // Children are attached to item before item joins the root, so the whole
                    // subtree is built before it is inserted.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, item);
                    parentNode.Nodes.Add(item);
                }
            } else {
                // This branch is reached only through the recursive calls, which always pass the
                // node being built as parent, so parent is set here.
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId))) {
                    var item = new Node();
                    item.Text = string.Format("{0}", entity.Name);
                    item.CheckBoxVisible = true;
                    item.CheckBoxThreeState = false;
                    item.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    item.ExpandVisibility = eNodeExpandVisibility.Auto;
                    item.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id))) {
                        item.Checked = true;
                    } else {
                        item.Checked = false;
                    }
                    item.Tag = entity;
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, item);
                    parent.Nodes.Add(item);
                }
            }
        }

        /// <summary>
        /// Maps the clicked node's Tag type to a query key and id, then queries page 1. Root nodes
        /// carry no Tag, so clicking one leaves both fields empty and runs an unfiltered query.
        /// </summary>
        private void OnNodeClick(object sender, TreeNodeMouseEventArgs e) {
            _searchProperty = string.Empty;
            _searchValue = string.Empty;

            var tag = e.Node.Tag;
            var brand = tag as ProductBrand;
            if (brand != null) {
                _searchProperty = "brandId";
                _searchValue = brand.Id;
                
            } else {
                var category = tag as ProductCategory;
                if (category != null) {
                    _searchProperty = "categoryId";
                    _searchValue = category.Id;
                    
                } else {
                    var supper = tag as Supplier;
                    if (supper != null) {
                        _searchProperty = "supplierId";
                        _searchValue = supper.Id;
                    } 
                }
            }
            // Reuses the search-button path, so a tree click always restarts at page 1 with the
            // current page size.
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Entry point for the owner. It stores the check id, overwrites the keyword box only when
        /// a non-empty keyword is given, sets the page-size options and runs the first query.
        /// </summary>
        public void RefreshUi(string checkId,string keyword=null) {
            _checkId = checkId;
            
            if (!string.IsNullOrEmpty(keyword)) {
                this.txtKeyword.Text = keyword;               
            }
            this.pagerControl1.DataSource = this._dataSourse;
            
             this.OnQueryTouchClick(this, null);
            
        }

        /// <summary>
        /// Pager callback. It re-queries the page the pager now shows, using the rows-per-page the
        /// pager holds.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj) {
            var currentPage = this.pagerControl1.CurrentPage;
            var pageSize =this.pagerControl1.RowsPerPage;

            this.DoQuery(currentPage, pageSize);
        }
            /// <summary>
            /// Keyword and filter are read into locals on the UI thread before the task starts, so
            /// edits made while the request runs do not change it. The pager stays disabled until a
            /// continuation for the current query re-enables it.
            /// </summary>
            private void DoQuery(int pageNum, int pageSize) {
            var panel = superGridControl1.PrimaryGrid;
            try {
                var keyword = this.txtKeyword.Text;
                var searchProperty = this._searchProperty;
                var searchValue = this._searchValue;
                var seq = ++this._querySeq;

                this.pagerControl1.Enabled = false;
                Task.Factory.StartNew(() => {
                    this.ShowToastNotify(this, "查询中", eToastPosition.MiddleCenter);
                    // The result tuple is read as follows: Item1 is the success flag, Item2 and
                    // Item3 are shown together in the failure alert, and Item4 is the paged data.
                    return StockUtils.Instance.InventoryGoodsLists(
                        searchProperty,
                        searchValue,
                        keyword,
                        
                       _checkId,
                       null,
                       pageNum,
                       pageSize
                       );
                }).ContinueWith((res) => {
                    // A faulted task re-enables the pager, clears the grid and shows an alert.
                    if (res.IsFaulted) {
                        this.LOGGER.Error(res.Exception, "查询盘点商品列表异常");
                        // The form may already be closed by the time the task finishes. It is
                        // checked before marshalling and again inside the delegate, because it can
                        // close in between.
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }
                        this.UIControlSafeInvoke(() => {
                            // A stale query returns without re-enabling the pager; the newer
                            // query's continuation does that.
                            if (this.IsDisposed || !this.IsHandleCreated || seq != this._querySeq) {
                                return;
                            }

                            this.pagerControl1.Enabled = true;
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询盘点商品列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }

                    var response = res.Result;
                    // Success path: bind the rows and copy the paging totals from the response.
                    if (response.Item1) {
                        var data = response.Item4;

                        this.ShowToastNotify(this, "查询成功", eToastPosition.MiddleCenter);
                        if (this.IsDisposed || !this.IsHandleCreated) {
                            return;
                        }

                        this.UIControlSafeInvoke(() => {
                            if (this.IsDisposed || !this.IsHandleCreated || seq != this._querySeq) {
                                return;
                            }

                            this.pagerControl1.Enabled = true;
                            // The grid is filled from ListData through each column's
                            // DataPropertyName. RowsPerPage is taken from the response, so the
                            // server's page size replaces the requested one.
                            panel.DataSource = data.ListData;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                        return;
                    }

                    // Reached when the service reports failure without throwing.
                    if (this.IsDisposed || !this.IsHandleCreated) {
                        return;
                    }

                    this.UIControlSafeInvoke(() => {
                        if (this.IsDisposed || !this.IsHandleCreated || seq != this._querySeq) {
                            return;
                        }

                        this.pagerControl1.Enabled = true;
                        panel.DataSource = null;
                        // The alert text joins the two values as "<Item2>Item3".
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                    });
                    return;
                });
            } catch (Exception e) {
                this.pagerControl1.Enabled = true;
                panel.DataSource = null;

                this.LOGGER.Error(e, "查询盘点商品列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询盘点商品列表异常", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Search button handler, also called with null arguments by OnNodeClick and RefreshUi. It
        /// always queries page 1.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e) {
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// A click on any cell toggles the row's check box, so the user does not have to hit the
        /// box itself.
        /// </summary>
        private void OnGridCellClick(object sender, GridCellClickEventArgs e) {
            GridRow gridRow = e.GridCell.GridRow;
            gridRow.Checked = !gridRow.Checked;
        }
        /// <summary>
        /// Dispatches on the tile's Tag string, set in InitializeComponent to "确定" or "关闭".
        /// </summary>
        private void OnBottomFuncItemClick(object sender, EventArgs e) {

            var item = sender as MetroTileItem;
            if (item != null) {
                var tag = item.Tag as string;
                switch (tag) {
                    case "确定":
                        // Collects checked rows in grid order, skipping rows whose DataItem is not
                        // an InventoryGoodsLists. Only the loaded page is covered, because the
                        // grid holds one page at a time.
                        List<InventoryGoodsLists> name = new List<InventoryGoodsLists>();
                        foreach (GridRow row in superGridControl1.PrimaryGrid.Rows) {

                            if (row.Checked) {

                                var item2 = row.DataItem as InventoryGoodsLists;
                                if (item2 != null) {

                                    name.Add(item2);
                                }
                            }
                        }
                      
                        // The accept event is raised before closing, so the owner receives the
                        // list while this form still exists. If nothing is checked, the list is
                        // empty.
                        this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.DIALOG_ACCEPT, data:name));

                        this.CloseForm();
                        break;
                    case "关闭":
                        this.CloseForm();
                        break;
                }

            }
        }
        /// <summary>
        /// Dispatches on ButtonItem.Name, not on Tag, which holds the display text. The case labels
        /// must match the names set in InitializeComponent.
        /// </summary>
        private void OnSelectMergeItemClick(object sender, EventArgs e) {

            if (sender is ButtonItem) {
                switch ((sender as ButtonItem).Name) {
                    case "selectAll":
                        foreach (GridRow row in superGridControl1.PrimaryGrid.Rows) {

                            row.Checked = true;
                        }
                        break;
                    case "selectReverse":
                        foreach (GridRow row in superGridControl1.PrimaryGrid.Rows) {

                            row.Checked = !row.Checked;
                            }
                        break;
                    case "unSelectAll":
                        foreach (GridRow row in superGridControl1.PrimaryGrid.Rows) {

                            row.Checked = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Designer container whose contents Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the header, the filter panel on the left, the search bar, the grid, the pager
        /// and the confirm/close tiles, and wires every event handler used above. The grid has
        /// AutoGenerateColumns off and CheckBoxes on, so only the listed columns show and each row
        /// can be checked.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.treeCategory = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn17 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbProperty = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.metroTileItem9 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.metroTileItem10 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.pagerControl1 = new PELLABEX.Component.PagerControl();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.selectAll = new DevComponents.DotNetBar.ButtonItem();
            this.selectReverse = new DevComponents.DotNetBar.ButtonItem();
            this.unSelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
            this.txtKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeCategory)).BeginInit();
            this.doubleBufferPanelX1.SuspendLayout();
            this.pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeCategory
            // 
            this.treeCategory.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.treeCategory.AllowDrop = false;
            this.treeCategory.AllowExternalDrop = false;
            this.treeCategory.AllowUserToResizeColumns = false;
            this.treeCategory.BackColor = System.Drawing.SystemColors.Window;
            this.treeCategory.BackgroundStyle.Class = "TreeBorderKey";
            this.treeCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeCategory.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.checkbox_checked;
            this.treeCategory.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.checkbox_unchecked;
            this.treeCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeCategory.ExpandBackColor = System.Drawing.Color.White;
            this.treeCategory.ExpandBackColor2 = System.Drawing.Color.White;
            this.treeCategory.ExpandBorderColor = System.Drawing.Color.DimGray;
            this.treeCategory.ExpandButtonSize = new System.Drawing.Size(18, 18);
            this.treeCategory.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Ellipse;
            this.treeCategory.ExpandLineColor = System.Drawing.Color.DimGray;
            this.treeCategory.ExpandWidth = 32;
            this.treeCategory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.FullRowSelect = false;
            this.treeCategory.GridRowLines = true;
            this.treeCategory.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeCategory.Location = new System.Drawing.Point(2, 30);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.NodesConnector = this.nodeConnector1;
            this.treeCategory.NodeStyle = this.elementStyle1;
            this.treeCategory.PathSeparator = ";";
            this.treeCategory.Size = new System.Drawing.Size(215, 511);
            this.treeCategory.Styles.Add(this.elementStyle1);
            this.treeCategory.TabIndex = 308;
            this.treeCategory.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.OnNodeClick);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.elementStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.PaddingBottom = 2;
            this.elementStyle1.PaddingTop = 2;
            this.elementStyle1.TextColor = System.Drawing.Color.Black;
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(224, 114);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.CheckBoxes = true;
            this.superGridControl1.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(18, 18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn17);
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.RowHeaderWidth = 38;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new System.Drawing.Size(737, 406);
            this.superGridControl1.TabIndex = 309;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.OnGridCellClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.DataPropertyName = "ProductNo";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "productNo";
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.DataPropertyName = "SubNo";
            this.gridColumn2.HeaderText = "自编码";
            this.gridColumn2.Name = "subNo";
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.DataPropertyName = "ProductName";
            this.gridColumn3.HeaderText = "名称";
            this.gridColumn3.Name = "productName";
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格";
            this.gridColumn4.Name = "specName";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.DataPropertyName = "ProductUnitName";
            this.gridColumn5.HeaderText = "单位";
            this.gridColumn5.Name = "unitName";
            this.gridColumn5.Width = 70;
            // 
            // gridColumn7
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.DataPropertyName = "SysQuantity";
            this.gridColumn7.HeaderText = "备份商品库存";
            this.gridColumn7.Name = "sysQuantity";
            this.gridColumn7.Visible = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Name = "productId";
            this.gridColumn12.Visible = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Name = "specId";
            this.gridColumn13.Visible = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Name = "unitId";
            this.gridColumn14.Visible = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.DataPropertyName = "StockQuantity";
            this.gridColumn17.HeaderText = "备份库存数量";
            this.gridColumn17.Name = "stockQuantity";
            this.gridColumn17.Visible = false;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.treeCategory);
            this.doubleBufferPanelX1.Controls.Add(this.cmbProperty);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(2, 68);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2, 2, 5, 2);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(222, 543);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 310;
            // 
            // cmbProperty
            // 
            this.cmbProperty.DisplayMember = "Text";
            this.cmbProperty.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbProperty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProperty.ForeColor = System.Drawing.Color.Black;
            this.cmbProperty.FormattingEnabled = true;
            this.cmbProperty.ItemHeight = 22;
            this.cmbProperty.Location = new System.Drawing.Point(2, 2);
            this.cmbProperty.Name = "cmbProperty";
            this.cmbProperty.Size = new System.Drawing.Size(215, 28);
            this.cmbProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbProperty.TabIndex = 309;
            this.cmbProperty.SelectedIndexChanged += new System.EventHandler(this.OnPropertySelectedIndexChanged);
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackColor = System.Drawing.Color.White;
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel1.BackgroundStyle.PaddingRight = 1;
            this.itemPanel1.BackgroundStyle.PaddingTop = 1;
            this.itemPanel1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel1.ForeColor = System.Drawing.Color.Transparent;
            this.itemPanel1.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroTileItem9,
            this.metroTileItem10});
            this.itemPanel1.ItemSpacing = 25;
            this.itemPanel1.KeyboardNavigationEnabled = false;
            this.itemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel1.Location = new System.Drawing.Point(224, 559);
            this.itemPanel1.MouseClientScrollEnabled = false;
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new System.Drawing.Size(737, 52);
            this.itemPanel1.TabIndex = 314;
            this.itemPanel1.ItemClick += new System.EventHandler(this.OnBottomFuncItemClick);
            // 
            // metroTileItem9
            // 
            this.metroTileItem9.Name = "metroTileItem9";
            this.metroTileItem9.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem9.Tag = "确定";
            this.metroTileItem9.Text = "确定";
            this.metroTileItem9.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem9.TileSize = new System.Drawing.Size(100, 50);
            this.metroTileItem9.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem9.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem9.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem9.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem9.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem9.TileStyle.CornerDiameter = 4;
            this.metroTileItem9.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem9.TileStyle.PaddingLeft = -1;
            this.metroTileItem9.TileStyle.PaddingRight = -1;
            this.metroTileItem9.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // metroTileItem10
            // 
            this.metroTileItem10.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.metroTileItem10.Name = "metroTileItem10";
            this.metroTileItem10.SymbolColor = System.Drawing.Color.Empty;
            this.metroTileItem10.Tag = "关闭";
            this.metroTileItem10.Text = "关闭";
            this.metroTileItem10.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.metroTileItem10.TileSize = new System.Drawing.Size(100, 50);
            this.metroTileItem10.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.metroTileItem10.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem10.TileStyle.CornerDiameter = 4;
            this.metroTileItem10.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.metroTileItem10.TileStyle.PaddingLeft = -1;
            this.metroTileItem10.TileStyle.PaddingRight = -1;
            this.metroTileItem10.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.metroTileItem10.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BackColor = System.Drawing.Color.White;
            this.pagerControl1.Controls.Add(this.bindingNavigator);
            this.pagerControl1.CurrentPage = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagerControl1.Location = new System.Drawing.Point(224, 520);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.RecordCount = 0;
            this.pagerControl1.RowsPerPage = 500;
            this.pagerControl1.Size = new System.Drawing.Size(737, 39);
            this.pagerControl1.TabIndex = 315;
            this.pagerControl1.TotalPage = 0;
            this.pagerControl1.PageChangeWithObject += new System.Action<object>(this.OnQueryPageChangeWithObject);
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
            this.bindingNavigator.Location = new System.Drawing.Point(107, 0);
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
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX2.Controls.Add(this.touchButtonX2);
            this.doubleBufferPanelX2.Controls.Add(this.txtKeyword);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(224, 68);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(737, 46);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 316;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.AutoCheckOnClick = true;
            this.buttonX1.AutoExpandOnClick = true;
            this.buttonX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.buttonX1.Location = new System.Drawing.Point(531, 9);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.ShowSubItems = false;
            this.buttonX1.Size = new System.Drawing.Size(113, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.selectAll,
            this.selectReverse,
            this.unSelectAll});
            this.buttonX1.Symbol = "\uF0D7";
            this.buttonX1.TabIndex = 64;
            this.buttonX1.Text = "选择";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            // 
            // selectAll
            // 
            this.selectAll.Name = "selectAll";
            this.selectAll.Tag = "全选";
            this.selectAll.Text = "全选";
            this.selectAll.Click += new System.EventHandler(this.OnSelectMergeItemClick);
            // 
            // selectReverse
            // 
            this.selectReverse.Name = "selectReverse";
            this.selectReverse.Tag = "反选";
            this.selectReverse.Text = "反选";
            this.selectReverse.Click += new System.EventHandler(this.OnSelectMergeItemClick);
            // 
            // unSelectAll
            // 
            this.unSelectAll.Name = "unSelectAll";
            this.unSelectAll.Tag = "全不选";
            this.unSelectAll.Text = "全不选";
            this.unSelectAll.Click += new System.EventHandler(this.OnSelectMergeItemClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX2.BackColor2 = System.Drawing.Color.Teal;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "";
            this.touchButtonX2.Location = new System.Drawing.Point(401, 9);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new System.Drawing.Size(80, 29);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.touchButtonX2.Style.BorderWidth = 2;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 57;
            this.touchButtonX2.Text = "搜索";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.White;
            this.txtKeyword.Border.Class = "TextBoxBorder";
            this.txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyword.ButtonCustom.Symbol = "\uF11C";
            this.txtKeyword.ButtonCustom.Visible = true;
            this.txtKeyword.DisabledBackColor = System.Drawing.Color.White;
            this.txtKeyword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyword.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword.Location = new System.Drawing.Point(6, 8);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.PreventEnterBeep = true;
            this.txtKeyword.Size = new System.Drawing.Size(380, 29);
            this.txtKeyword.TabIndex = 53;
            this.txtKeyword.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtKeyword.WatermarkFont = new System.Drawing.Font("微软雅黑", 12F);
            this.txtKeyword.WatermarkText = "条码、自编码、名称、助记码";
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(2, 2);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(959, 66);
            this.newTopControl1.TabIndex = 324;
            this.newTopControl1.Title = "选择商品";
            this.newTopControl1.CloseClick += new System.EventHandler(this.OnTopCloseClick);
            // 
            // SelectInventoryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(963, 613);
            this.Controls.Add(this.superGridControl1);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.itemPanel1);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.newTopControl1);
            this.Name = "SelectInventoryForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "SelectInventoryForm";
            ((System.ComponentModel.ISupportInitialize)(this.treeCategory)).EndInit();
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.pagerControl1.ResumeLayout(false);
            this.pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared by all three filter dimensions, not only categories;
        /// OnPropertySelectedIndexChanged rebuilds it on each switch.
        /// </summary>
        private DevComponents.AdvTree.AdvTree treeCategory;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        /// <summary>
        /// Its PrimaryGrid rows are read by the confirm and select-all/invert/none handlers.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProperty;
        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem9;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem10;
        /// <summary>
        /// Raises PageChangeWithObject on page changes and is disabled while a query is pending.
        /// </summary>
        private PELLABEX.Component.PagerControl pagerControl1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        /// <summary>
        /// Its text is read as the search keyword at the start of each DoQuery call.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtKeyword;
        private PELLABEX.Component.TouchButtonX touchButtonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// The Name values of these three items are the keys OnSelectMergeItemClick switches on.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem selectAll;
        private DevComponents.DotNetBar.ButtonItem selectReverse;
        private DevComponents.DotNetBar.ButtonItem unSelectAll;
        private PELLABEX.Component.newTopControl newTopControl1;
    }
}
