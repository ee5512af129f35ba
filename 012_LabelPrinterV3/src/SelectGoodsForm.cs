/*
 * Lets the user find store products and pick some of them, handing the picked rows to subscribers
 * of SelectGoodsAccept. RefreshUi stores the store id and the mode flags, then runs DoQuery.
 * DoQuery loads products from a cache or a SQL query and filters them by the tree selection held
 * in _searchProperty and _searchValue, by keyword, by extra product codes and by creation dates.
 * It then sorts them, cuts out the current page and fills in stock through QueryStock or a
 * background task. The searchProductStock flag stays false while a query runs and its finishing
 * paths set it back, so a call arriving meanwhile is dropped. Checked grid rows are collected by
 * OnAcceptClick, by the Enter key path and by double-click.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using LabelPrinterV3.Utils;
using Newtonsoft.Json;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LabelPrinterV3
{
    public partial class SelectGoodsForm : Office2007Form
    {
        #region 私有成员
        /// <summary>
        /// When true, DoQuery keeps only rows whose WeightFlag is 1, both in the text match and in
        /// the extra-code match.
        /// </summary>
        private bool weightFlag = false;
        /// <summary>
        /// Copied from RefreshUi; the grid checkboxes and the cancel-filter button are switched
        /// there from the parameter of the same name.
        /// </summary>
        private bool selectMoreFlag = false;
        /// <summary>
        /// Chooses the product source in DoQuery: false reads the store product cache, true runs
        /// the joined SQL query against the local database.
        /// </summary>
        private bool selectSpecProduct = false;

        /// <summary>
        /// Store id passed to the product cache lookup and to every stock summary request.
        /// </summary>
        private string selectedStoreId = "";

        private static Logger logger = LogManager.GetCurrentClassLogger();

        private List<ProductExt> _currentPageData = null;

        /// <summary>
        /// Entries of cmbProperty; OnPropertySelectedIndexChanged switches on these exact strings,
        /// so renaming one here without its case there leaves the tree empty.
        /// </summary>
        private string[] _property = new string[] { "品类", "品牌", "供应商" };

        /// <summary>
        /// Set only by OnNodeClick to "brandId", "categoryId", "supplierId" or empty; DoQuery
        /// compares against these literals, so empty means no tree filter.
        /// </summary>
        private string _searchProperty = string.Empty;
        /// <summary>
        /// Id of the brand, category or supplier picked in the tree; it is read together with
        /// _searchProperty.
        /// </summary>
        private string _searchValue = string.Empty;
        /// <summary>
        /// Stays false until the checkbox is clicked once, so the Checked assignment in the
        /// constructor does not start a query before RefreshUi has set the store.
        /// </summary>
        private bool filterFlag = false;
        /// <summary>
        /// When false, QueryStock binds the page at once and sends no stock requests.
        /// </summary>
        private bool _isQueryStock = true;//查询库存
        /// <summary>
        /// Busy flag for DoQuery: it is cleared when a query starts and set again when the grid is
        /// bound or an error is handled. While it is false, further DoQuery calls only hide the
        /// overlay and return.
        /// </summary>
        private bool searchProductStock = true;
        #endregion 私有成员

        #region 构造方法
        public SelectGoodsForm()
        {
            // Set before InitializeComponent so the form is built with glass turned off.
            EnableGlass = false;

            InitializeComponent();

            // Choices shown by the pager; GetCurrentPageData reads RowsPerPage and falls back to
            // 500 when it is zero or less.
            this.pagerControl1.DataSource = new List<string>() { "500", "1000" };

            // Removing before adding keeps exactly one subscription even if this code runs twice.
            // The key handler is wired to KeyUp despite its name.
            pagerControl1.PageChangeWithObject -= this.OnPageChangeWithObject;
            pagerControl1.PageChangeWithObject += this.OnPageChangeWithObject;
            this.txtKeyword.KeyUp -= new KeyEventHandler(this.TxtKeyword_CommandKeyDown);
            this.txtKeyword.KeyUp += new KeyEventHandler(this.TxtKeyword_CommandKeyDown);

            // Binding the labels fills the combo; choosing an entry rebuilds treeCategory through
            // OnPropertySelectedIndexChanged.
            cmbProperty.DataSource = _property;

            ThemeSetting.SetBtnBack(panelEx1);
            ThemeSetting.SetGridStyle(superGridControl1);

            this.panelEx1.Style.BackColor1.Color = this.panelEx1.Style.BackColor2.Color = Color.FromArgb(227, 238, 239);


            // Restores the saved stock filter choice, with false as the default; filterFlag is
            // still false here, so no query runs.
            this.cbxFilterStockProduct.Checked = Global.Instance.GlobalConfigBoolValue("filter_product_stock_quantity", false);
        }

        #endregion 构造方法

        #region 属性字段
        /// <summary>
        /// Signature of SelectGoodsAccept handlers; the args carry the list of checked products.
        /// </summary>
        public delegate void SelectGoodsAcceptEventHandler(object sender, SelectGoodsEventArgs e);

        /// <summary>
        /// Raised with the checked rows by OnAcceptClick, by the Enter key path and by a grid
        /// double-click; it can carry an empty list.
        /// </summary>
        public event SelectGoodsAcceptEventHandler SelectGoodsAccept = null;

        /// <summary>
        /// 是否称重金额标签
        /// </summary>
        public bool WeightJinPrice { get; set; }

        #endregion 属性字段

        #region 公共方法

        #endregion 公共方法

        #region 受保护的方法
        /// <summary>
        /// Raises SelectGoodsAccept when it has handlers; they run synchronously before the caller
        /// goes on to close the form or clear the checks.
        /// </summary>
        private void OnSelectGoodsAccept(SelectGoodsEventArgs e)
        {
            if (SelectGoodsAccept != null)
            {
                SelectGoodsAccept(this, e);
            }
        }

        #endregion 受保护的方法

        #region 事件
        /// <summary>
        /// 回车搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtKeyword_CommandKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter or Ctrl+J searches and then accepts at once. One exact code match is checked
            // and handed over, while several exact matches leave the grid open for the user to
            // choose.
            if (e.KeyCode == Keys.Enter || (e.KeyData == (Keys.J | Keys.Control)))
            {
                // DoQuery binds the grid before returning on the QueryStock path, so the
                // DataSource read below holds this search's current page.
                DoQuery();
                this.superGridControl1.Refresh();
                var productList = this.superGridControl1.PrimaryGrid.DataSource as List<ProductExt>;
                if (productList != null)
                {
                    if (productList.Count > 0)
                    {
                        // An exact match compares the trimmed keyword with the barcode or with any
                        // comma-separated entry of AllCode; a partial name match does not count
                        // here.
                        var matchedProducts = productList.Where((x) => { return x.BarCode == this.txtKeyword.Text.Trim() || x.AllCode.Split(',').Contains(this.txtKeyword.Text.Trim()); }).ToList();
                        // With two or more exact matches, for example two specs sharing a barcode,
                        // the method returns without accepting or clearing the keyword.
                        if (matchedProducts != null && matchedProducts.Count > 1)
                        {
                            return;
                        }
                        // Only the first row is tested, which holds because SortResultByKeyword
                        // puts exact code matches at priority 0, ahead of everything else.
                        if (productList[0].BarCode == this.txtKeyword.Text.Trim() || productList[0].AllCode.Split(',').Contains(this.txtKeyword.Text.Trim()))
                        {

                            (superGridControl1.PrimaryGrid.Rows[0] as GridRow).Checked = true;
                        }
                    }
                    else
                    {
                        // Nothing matched, so the keyword is cleared and the unfiltered list is
                        // loaded; the accept below then hands over whatever rows are checked,
                        // possibly none.
                        txtKeyword.Text = string.Empty;
                        DoQuery();
                    }

                }
                // Passing a null EventArgs makes OnAcceptClick raise the event without closing the
                // form, so scanning can continue.
                this.OnAcceptClick(null, null);
                // Clears the box for the next scan; this does not requery, so the grid keeps
                // showing the last result.
                this.txtKeyword.Text = string.Empty;
            }

        }

        private void OnPropertySelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is one of the _property strings because the combo is bound to that
            // array.
            string selectedProperty = (this.cmbProperty.SelectedValue as string);

            switch (selectedProperty)
            {
                case "品类":
                    {
                        // Reads the cached categories; the false argument is passed through to the
                        // cache manager as it stands.
                        var dataSource = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.T_PRODUCT_CATEGORY, false);
                        // Callers in this form always pass an empty selection list, so no tree
                        // node starts checked.
                        BindCategoryDataSource(this.treeCategory, dataSource, new List<string>());
                        break;
                    }
                case "品牌":
                    {
                        var dataSource = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.T_PRODUCT_BRAND, false);
                        BindBrandDataSource(this.treeCategory, dataSource, new List<string>());
                        break;
                    }
                case "供应商":
                    {
                        var dataSource = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.T_SUPPLIER, false);
                        BindSupplierDataSource(this.treeCategory, dataSource, new List<string>());
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the tree as one "all suppliers" root with one child per supplier, then expands
        /// everything.
        /// </summary>
        protected void BindSupplierDataSource(AdvTree tree, List<Supplier> dataSource, List<string> selectList)
        {
            // Clearing first drops the previous property's nodes; BeginUpdate/EndUpdate(true)
            // batch the node additions into one repaint.
            tree.Nodes.Clear();
            // 先给tree线上个源数
            tree.BeginUpdate();

            this.BuilderSupplierNode(tree, dataSource, selectList);

            tree.ExpandAll();
            tree.EndUpdate(true);
        }

        /// <summary>
        /// <para>加载tree</para>
        /// </summary>
        private void BuilderSupplierNode(AdvTree tree, List<Supplier> dataSource, List<string> selectList)
        {
            // A null cache result becomes an empty list, leaving only the root node.
            if (dataSource == null)
            {
                dataSource = new List<Supplier>();
            }

            // The root carries no Tag, so clicking it makes OnNodeClick clear the filter and list
            // every product.
            var rootNode = new Node();
            rootNode.Text = "全部供应商";
            rootNode.CheckBoxVisible = false;
            rootNode.CheckBoxThreeState = false;
            rootNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            rootNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
            rootNode.CheckBoxVisible = false;
            rootNode.Checked = false;

            tree.Nodes.Add(rootNode);

            foreach (var entity in dataSource)
            {
                var node = new Node();
                node.Text = string.Format("{0}", entity.Name);
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                node.CheckBoxVisible = false;
                // Ticks the node when its id is in selectList; with the empty lists passed here,
                // the result is always false.
                if (selectList.Exists((x) => { return x.Equals(entity.Id); }))
                {
                    node.Checked = true;
                }
                else
                {
                    node.Checked = false;
                }
                // OnNodeClick uses the Tag's runtime type to decide which filter to apply.
                node.Tag = entity;
                rootNode.Nodes.Add(node);
            }
        }


        /// <summary>
        /// Same flat layout as the supplier tree, with an "all brands" root above one node per
        /// brand.
        /// </summary>
        protected void BindBrandDataSource(AdvTree tree, List<ProductBrand> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            // 先给tree线上个源数
            tree.BeginUpdate();

            this.BuilderBrandNode(tree, dataSource, selectList);

            tree.ExpandAll();
            tree.EndUpdate(true);
        }

        /// <summary>
        /// <para>加载tree</para>
        /// </summary>
        private void BuilderBrandNode(AdvTree tree, List<ProductBrand> dataSource, List<string> selectList)
        {
            // A null cache result becomes an empty list, leaving only the root node.
            if (dataSource == null)
            {
                dataSource = new List<ProductBrand>();
            }

            var rootNode = new Node();
            rootNode.Text = "全部品牌";
            rootNode.CheckBoxVisible = false;
            rootNode.CheckBoxThreeState = false;
            rootNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            rootNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
            rootNode.CheckBoxVisible = false;
            rootNode.Checked = false;

            tree.Nodes.Add(rootNode);

            foreach (var entity in dataSource)
            {
                var node = new Node();
                node.Text = string.Format("{0}", entity.Name);
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                node.CheckBoxVisible = false;
                if (selectList.Exists((x) => { return x.Equals(entity.Id); }))
                {
                    node.Checked = true;
                }
                else
                {
                    node.Checked = false;
                }
                // The Tag type ProductBrand makes OnNodeClick filter by brandId.
                node.Tag = entity;
                rootNode.Nodes.Add(node);
            }
        }
        /// <summary>
        /// 绑定品类信息
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="dataSource"></param>
        protected void BindCategoryDataSource(AdvTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Categories form a hierarchy, so the build starts with an empty parentId and recurses
            // down from the top-level rows.
            tree.Nodes.Clear();
            // 先给tree线上个源数
            tree.BeginUpdate();

            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);

            tree.ExpandAll();
            tree.EndUpdate(true);
        }

        /// <summary>
        /// <para>加载tree</para>
        /// </summary>
        private void BuilderCategoryNode(AdvTree tree,
            string parentId,
            List<ProductCategory> dataSource,
            List<string> selectList,
            Node parent = null)
        {
            // A null list becomes empty, so each recursive call can still run its Where filter.
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }

            // The empty parentId branch runs once per build: it adds the root node and the
            // top-level categories, then recurses for each of them.
            if (string.IsNullOrEmpty(parentId))
            {
                var rootNode = new Node();
                rootNode.Text = "全部品类";
                rootNode.CheckBoxVisible = false;
                rootNode.CheckBoxThreeState = false;
                rootNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                rootNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                rootNode.CheckBoxVisible = false;
                rootNode.Checked = false;

                tree.Nodes.Add(rootNode);

                // Top-level categories are those with a null or empty ParentId.
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    var node = new Node();
                    node.Text = string.Format("{0}", entity.Name);
                    node.CheckBoxVisible = false;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    if (selectList.Exists((x) => { return x.Equals(entity.Id); }))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    node.Tag = entity;
                    // Recursion fills this node's children before it is added under the root;
                    // every call scans the whole list for rows whose ParentId equals the given id.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    rootNode.Nodes.Add(node);
                }
            }
            else
            {
                // A category whose ParentId is null matches no parent here. Only top-level rows
                // are expected to have an empty parent.
                foreach (var entity in dataSource.Where(x => string.Equals(x.ParentId, parentId)))
                {
                    var node = new Node();
                    node.Text = string.Format("{0}", entity.Name);
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    node.CheckBoxVisible = false;
                    if (selectList.Exists((x) => { return x.Equals(entity.Id); }))
                    {
                        node.Checked = true;
                    }
                    else
                    {
                        node.Checked = false;
                    }
                    // The Tag type ProductCategory makes OnNodeClick filter by categoryId.
                    node.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    // parent is always set here, because this branch is reached only through the
                    // recursive calls above, which pass the node.
                    parent.Nodes.Add(node);
                }
            }
        }


        private void OnNodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            // Both fields are reset first, so a node without a recognised Tag, such as a root,
            // clears the tree filter.
            _searchProperty = string.Empty;
            _searchValue = string.Empty;

            object item = e.Node.Tag;

            // The first cast that succeeds decides the filter; each tree holds Tags of a single
            // type.
            var brand = item as ProductBrand;
            if (brand != null)
            {
                _searchProperty = "brandId";
                _searchValue = brand.Id;
            }
            else
            {
                var category = item as ProductCategory;
                if (category != null)
                {
                    _searchProperty = "categoryId";
                    _searchValue = category.Id;
                }
                else
                {
                    var supplier = item as Supplier;
                    if (supplier != null)
                    {
                        _searchProperty = "supplierId";
                        _searchValue = supplier.Id;
                    }
                }
            }
            // A tree click always starts a fresh query from page 1, keeping the keyword and dates.
            DoQuery();
        }
        /// <summary>
        /// <para>重置界面数据源</para>
        /// </summary>
        /// <param name="storeId">门店</param>
        /// <param name="weightFlag">是否称重</param>
        /// <param name="searchKeyword">搜索关键字</param>
        /// <param name="selectMoreFlag">是否可多选</param>
        /// <param name="selectSpecProduct">选择门店商品还是交接班报表商品</param>
        public void RefreshUi(string storeId, bool weightFlag, string searchKeyword, bool selectMoreFlag = true, bool selectSpecProduct = false,string barCode=null)
        {
            // The product cache is prepared before DoQuery reads it through GetStoreProductList.
            StoreProductUtils.Instance.InitCacaheProduct();
            this.selectedStoreId = storeId;
            this.weightFlag = weightFlag;
            this.selectMoreFlag = selectMoreFlag;
            this.selectSpecProduct = selectSpecProduct;

            // A null or empty keyword keeps whatever text the box already holds.
            if (!string.IsNullOrEmpty(searchKeyword))
            {
                this.txtKeyword.Text = searchKeyword;
            }

            // Single-select mode hides the cancel-filter button and the row checkboxes.
            if (!selectMoreFlag)
            {
                this.buttonX1.Visible = false;

                this.superGridControl1.PrimaryGrid.CheckBoxes = false;
            }
            else
            {
                this.buttonX1.Visible = true;
                this.superGridControl1.PrimaryGrid.CheckBoxes = true;
            }
            // Applied after searchKeyword, so a barCode given alongside it wins.
            if (!string.IsNullOrEmpty(barCode))
            {
                this.txtKeyword.Text = barCode;
            }
            DoQuery();
        }

        private void DoQuery(bool isPageChange = false)
        {
            // The loading overlay is shown first, and every exit path below hides it again,
            // directly or after the background stock task.
            panelShadow.Visible = true;
            if (!searchProductStock)
            {
                panelShadow.Visible = false;
                return;
            }
            // Only paging keeps the current page; every other search starts from page 1.
            if (!isPageChange)
            {
                this.pagerControl1.CurrentPage = 1;
            }
            searchProductStock = false;
            GridPanel panel = this.superGridControl1.PrimaryGrid;

            try
            {
                List<ProductExt> productList = null;

                string keyword = this.txtKeyword.Text;
                // An empty date box is filled with DateTime.MinValue text, and a bound equal to
                // MinValue is skipped by every check below, so an empty box means no limit.
                if (string.IsNullOrWhiteSpace(this.dtCrateTimeEnd.Text))
                {
                    this.dtCrateTimeEnd.Text = DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (string.IsNullOrWhiteSpace(this.dtCrateTimeStart.Text))
                {
                    this.dtCrateTimeStart.Text = DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss");
                }
                var start = TryConvertUtil.ToDateTime(this.dtCrateTimeStart.Text);
                var end = TryConvertUtil.ToDateTime(this.dtCrateTimeEnd.Text);
                // A reversed range such as start 2020-05-01 and end 2020-04-01 ends the query
                // silently, leaving the previous rows in the grid.
                if (start != DateTime.MinValue && end != DateTime.MinValue)
                {
                    if (start > end)
                    {
                        panelShadow.Visible = false;
                        searchProductStock = true;
                        return;
                    }
                }
                if (!this.selectSpecProduct)
                {
                    // Item1 reports success and Item3 holds the list; on failure the grid keeps
                    // its old rows and the busy flag is released.
                    var result = StoreProductUtils.Instance.GetStoreProductList(this.selectedStoreId);
                    if (!result.Item1)
                    {
                        panelShadow.Visible = false;
                        searchProductStock = true;
                        return;
                    }
                    productList = result.Item3;
                    if (productList != null)
                    {
                        // Only products with PosSellFlag 1 are offered.
                        productList = productList.FindAll((x) => { return x.PosSellFlag == 1; });
                        if (start != DateTime.MinValue)
                        {
                            // Both date bounds are inclusive and compare the converted CreateDate
                            // of each product.
                            productList = productList.FindAll(x => Convert.ToDateTime(x.CreateDate) >= start);
                        }
                        if (end != DateTime.MinValue)
                        {
                            productList = productList.FindAll(x => Convert.ToDateTime(x.CreateDate) <= end);
                        }
                    }
                }
                else
                {
                    string where = "";
                    string whereEnd = "";
                    if (start != DateTime.MinValue)
                    {
                        where = " and p.createDate>=@0 ";
                    }
                    // The optional clauses use NPoco positional parameters, @0 for start and @1
                    // for end; both values are always passed, and an unused one is ignored.
                    if (end != DateTime.MinValue)
                    {
                        whereEnd = " and p.createDate<=@1 ";
                    }

                    // The query returns one row per product spec in this store, with status 1 or
                    // 2, an undeleted spec and PosSellFlag 1. Price, stock flag and supplier come
                    // from the store row, and unit, category, brand and kit-plan data come from
                    // optional joins.
                    string sql = $@"select p.`id`, p.`tenantId`, p.`categoryId`, p.`categoryPath`, p.`type`, p.`no`, p.`barCode`, p.`subNo`, p.`otherNo`, p.`name`, p.`english`, p.`rem`, p.`shortName`, p.`unitId`, p.`brandId`, p.`storageType`, p.`storageAddress`, sp.`supplierId`, sp.`managerType`, p.`purchaseControl`, p.`purchaserCycle`, p.`validDays`, p.`productArea`, p.`status`, p.`spNum`, sp.`stockFlag`, p.`batchStockFlag`, p.`weightFlag`, p.`posSellFlag`, p.`weightWay`, p.`steelyardCode`, p.`labelPrintFlag`, sp.`foreDiscount`, sp.`foreGift`, p.`promotionFlag`, sp.`branchPrice`, sp.`foreBargain`, p.`returnType`, p.`returnRate`, sp.`pointFlag`, p.`pointValue`, p.`introduction`, p.`purchaseTax`, p.`saleTax`, p.`lyRate`, p.`allCode`, p.`deleteFlag`, p.`allowEditSup`, p.`ext1`, p.`ext2`, p.`ext3`, p.`createUser`, p.`createDate`, p.`modifyUser`, p.`modifyDate`, ps.specification as specName,ps.specCode, ps.id as specId,
                                            pc.name as categoryName, pc.code as categoryNo, pu.name as unitName, pb.name as brandName, sp.batchPrice, sp.minPrice, sp.otherPrice, sp.postPrice, sp.purPrice, sp.salePrice,
                                            sp.vipPrice,sp.vipPrice2,sp.vipPrice3,sp.vipPrice4, ps.isDefault,ps.specCode,p.extendInfo,p.colorSizeFlag,
                                            su.name as supplierName, su.no as supplierNo, kp.chudaFlag, kp.chuda,kp.chupinFlag, kp.chupin, kp.labelFlag as chudaLabelFlag, kp.labelValue as chudaLabel,
                                            p.extProperty1,p.extProperty2,p.extProperty3,p.extProperty4
                                                     from pos_product p 
                                                     inner join pos_product_spec ps on p.id = ps.productId
                                                     inner join pos_store_product sp on ps.id = sp.specId
                                                     left join pos_product_unit pu on p.unitId = pu.id
                                                     left join pos_product_category pc on p.categoryId = pc.id
                                                     left join pos_product_brand pb on p.brandId = pb.id
                                                     left join pos_supplier su on sp.supplierId = su.id
                                                     left join pos_kit_plan_product kp on p.id = kp.productId
                                                     where sp.status in (1, 2) and ps.deleteFlag = 0 and p.posSellFlag = 1 
                                                     {where} {whereEnd}
                                                     order by p.categoryId, p.barCode;";

                    // The database handle is opened per query and disposed by the using block.
                    using (Database dataBase = Global.Instance.OpenDataBase)
                    {
                        productList = dataBase.Fetch<ProductExt>(sql, start, end);
                    }
                }
                // The keyword is lowercased once and matched against lowercased fields, so
                // searches ignore case.
                keyword = keyword.ToLower();
                if (productList != null)
                {
                    // A row passes when it meets the weight filter, the brand or supplier filter
                    // (if one is active) and a keyword found in Name, ShortName, AllCode, SubNo or
                    // Rem. An empty keyword matches every row.
                    var queryResult = productList.Where(p => (weightFlag ? p.WeightFlag.Equals(1) : true) && (_searchProperty == "brandId" ? p.BrandId == _searchValue : true) && (_searchProperty == "supplierId" ? p.SupplierId == _searchValue : true) && (string.IsNullOrEmpty(keyword) || (p.Name.ToLower().Contains(keyword) || p.ShortName.ToLower().Contains(keyword) || (p.AllCode ?? "").ToLower().Contains(keyword) || (p.SubNo ?? "").ToLower().Contains(keyword) || (p.Rem ?? "").ToLower().Contains(keyword))));
                    if (_searchProperty == "categoryId")
                    {
                        // Matching CategoryPath as well lets a parent category pick up products in
                        // its descendant categories.
                        queryResult = queryResult.ToList().FindAll((s) => { return s.CategoryId == _searchValue || s.CategoryPath.Contains(_searchValue); }); ;
                    }
                    // Holds the ids of rows already matched by text, so the extra-code merge below
                    // adds no row twice.
                    Dictionary<string, object> productListDict = new Dictionary<string, object>() { };

                    var _result = queryResult.ToList();
                    if (_result != null && _result.Any())
                    {
                        _result.ForEach((x) =>
                        {
                            if (!productListDict.ContainsKey(x.Id))
                            {
                                productListDict.Add(x.Id, x);
                            }
                        });
                    }

                    List<ProductCode> productCodeList = new List<ProductCode>() { };
                    using (Database dataBase = Global.Instance.OpenDataBase)
                    {
                        // Loads every extra code of every product; these are matched separately
                        // from AllCode.
                        productCodeList = dataBase.Fetch<ProductCode>("select productId,code from pos_product_code;");
                    }
                    if (productCodeList != null && productCodeList.Any())
                    {
                        // With an empty keyword and the stock filter on, Contains("") is true for
                        // every code, so all products that have any extra code pass the filters
                        // again and are merged in.
                        if (!string.IsNullOrWhiteSpace(keyword) || this.cbxFilterStockProduct.Checked)
                        {
                            Dictionary<string, object> productCodeDict = new Dictionary<string, object>() { };
                            productCodeList = productCodeList.Where(x => x.Code.Contains(keyword)).ToList();
                            if (productCodeList != null && productCodeList.Any())
                            {
                                productCodeList.ForEach((x) =>
                                {
                                    if (!productCodeDict.ContainsKey(x.ProductId))
                                    {
                                        productCodeDict.Add(x.ProductId, x);
                                    }
                                });
                            }
                            // Repeats the weight, brand and supplier filters, but replaces the
                            // text test with membership in the set of products whose extra code
                            // contains the keyword.
                            var result = productList.ToList().Where(p => (weightFlag ? p.WeightFlag.Equals(1) : true) && (_searchProperty == "brandId" ? p.BrandId == _searchValue : true) && (_searchProperty == "supplierId" ? p.SupplierId == _searchValue : true) && productCodeDict.ContainsKey(p.Id));
                            if (_searchProperty == "categoryId")
                            {
                                result = result.ToList().FindAll((s) => { return s.CategoryId == _searchValue || s.CategoryPath.Contains(_searchValue); }); ;
                            }
                            var tempResults = result.ToList();


                            // The merge runs when code matches exist or the stock filter is on;
                            // otherwise the text matches alone are sorted, paged and stocked.
                            if ((tempResults != null && tempResults.Any()) || this.cbxFilterStockProduct.Checked)
                            {
                                tempResults.ForEach((x) =>
                                {
                                    // Skips products whose id is already in the text-match set,
                                    // keeping the first match.
                                    if (!productListDict.ContainsKey(x.Id))
                                    {
                                        _result.Add(x);
                                    }
                                });
                                if (this.cbxFilterStockProduct.Checked)
                                {
                                    try
                                    {
                                        // With the stock filter on, stock is fetched for the whole
                                        // result on a background task before paging, so the filter
                                        // covers every page rather than only the current one.
                                        Task.Run(() =>
                                        {
                                            // Only rows that track stock (StockFlag 1) and show
                                            // zero or less are queried; the others keep their
                                            // loaded quantity.
                                            var stockResults = _result.ToList().Where(x => x.StockFlag.Equals(1) && x.StockQuantity <= 0).ToList();
                                            Dictionary<string, List<ProductExt>> _mappingDict = new Dictionary<string, List<ProductExt>>();
                                            foreach (var _productExt in stockResults)
                                            {
                                                if (!string.IsNullOrEmpty(_productExt.SpecId))
                                                {
                                                    List<ProductExt> _list;
                                                    // Groups rows by spec id, since several rows can
                                                    // share a spec and each must get the same quantity.
                                                    if (!_mappingDict.TryGetValue(_productExt.SpecId, out _list))
                                                    {
                                                        _list = new List<ProductExt>();
                                                        _mappingDict.Add(_productExt.SpecId, _list);
                                                    }
                                                    _list.Add(_productExt);
                                                }
                                            }

                                            List<string> _barCodes = stockResults.Select(x => x.BarCode).ToList();
                                            int _totalSize = _barCodes.Count;
                                            int _pageSize = 2000;
                                            // Barcodes go out in batches of 2000; for example 4500
                                            // barcodes gives ceiling(2.25) = 3 requests of 2000,
                                            // 2000 and 500.
                                            decimal _page = Math.Ceiling((decimal)_totalSize * 1M / _pageSize);

                                            for (int i = 1; i <= _page; i++)
                                            {
                                                List<string> _shardingBarcodes = _barCodes.Skip((i - 1) * _pageSize).Take(_pageSize).ToList();
                                                if (_shardingBarcodes != null && _shardingBarcodes.Count > 0)
                                                {
                                                    // Requests page 1 with the batch size for this store
                                                    // and this batch of barcodes; the other arguments
                                                    // are passed empty or zero.
                                                    Tuple<bool, int, string, BasePagerResponseData<ProductStockList>> stockResult = StockUtils.Instance.StockSummaryProduct<ProductStockList>("", "", "", "", "", "", 0, 0, "", "", 1, _pageSize, selectedStoreId, null, _shardingBarcodes);
                                                    if (stockResult.Item1 && stockResult.Item4 != null && stockResult.Item4.ListData != null && stockResult.Item4.ListData.Count > 0)
                                                    {
                                                        var stockList = stockResult.Item4.ListData;
                                                        // Quantities are summed per spec id; only a positive
                                                        // sum replaces the row's StockQuantity, so a zero or
                                                        // negative total leaves the row to be filtered out.
                                                        var stockGroup = stockList.GroupBy(g => g.SpecId.ToString());
                                                        foreach (var item in stockGroup)
                                                        {
                                                            List<ProductExt> _productExtes;
                                                            if (_mappingDict.TryGetValue(item.Key, out _productExtes))
                                                            {
                                                                var qty = item.Sum(s => s.Quantity);
                                                                if (qty > 0)
                                                                {
                                                                    foreach (var _productExt in _productExtes)
                                                                    {
                                                                        _productExt.StockQuantity = qty;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Waits 50 ms after each batch request.
                                                    Thread.Sleep(50);
                                                }
                                            }

                                            // The form may have closed while stock was loading,
                                            // and marshalling to a disposed form would fail.
                                            if (this.IsDisposed || !this.IsHandleCreated)
                                            {
                                                return;
                                            }

                                            // The final filter, sort, paging and binding run on
                                            // the UI thread, because they touch the pager and grid
                                            // controls.
                                            ControlExtensions.UIControlSafeInvoke(this, () =>
                                            {
                                                // Drops every row whose stock is still zero or less
                                                // after the update.
                                                _result = _result.FindAll((x) =>
                                                {
                                                    return x.StockQuantity > 0;
                                                });
                                                SortResultByKeyword(_result, keyword);
                                                panel.DataSource = GetCurrentPageData(_result);
                                                panelShadow.Visible = false;
                                            });
                                            // Released only after the background work is done, so
                                            // other queries are dropped until then.
                                            searchProductStock = true;
                                        });
                                    }
                                    catch (Exception)
                                    {
                                        panelShadow.Visible = false;
                                        searchProductStock = true;
                                    }
                                    // Returns at once; the overlay stays visible until the
                                    // background task binds the grid.
                                    return;
                                }
                            }
                            else
                            {
                                // No extra-code match and the stock filter off: only the text
                                // matches are shown.
                                SortResultByKeyword(_result, keyword);
                                QueryStock(GetCurrentPageData(_result));
                                return;
                            }
                        }
                    }
                    // Reached when there are no extra codes at all, or the keyword is empty and
                    // the stock filter is off.
                    SortResultByKeyword(_result, keyword);
                    // Only the current page goes to QueryStock, which keeps the number of stock
                    // requests to one page of rows.
                    QueryStock(GetCurrentPageData(_result));
                }
            }
            catch (System.Exception ex)
            {
                // On failure the grid is emptied and the busy flag released, so the next search
                // can run.
                panel.DataSource = null;
                logger.Error(ex, "查询商品列表异常");
                MessageBox.Show("查询商品列表异常");
                panelShadow.Visible = false;
                searchProductStock = true;
            }
        }

        /// <summary>
        /// Sorts in place. Without a keyword the order is CreateDate ascending; with one, exact
        /// code matches come first, then exact SubNo matches, then the rest, with CreateDate
        /// breaking ties.
        /// </summary>
        private void SortResultByKeyword(List<ProductExt> list, string keyword)
        {
            if (list == null || list.Count == 0)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(keyword))
            {
                // List.Sort is not stable, so rows with equal CreateDate may come out in any
                // order.
                list.Sort((x, y) => { return x.CreateDate.CompareTo(y.CreateDate); });
                return;
            }
            var kw = keyword.ToLower();
            list.Sort((x, y) =>
            {
                int sortX = GetSortPriority(x);
                int sortY = GetSortPriority(y);
                if (sortX != sortY)
                {
                    return sortX.CompareTo(sortY);
                }
                return x.CreateDate.CompareTo(y.CreateDate);
            });
            // For keyword "6901": a barcode "6901" or an AllCode entry " 6901" scores 0, a SubNo
            // "6901" scores 1, and a name containing 6901 scores 2.
            int GetSortPriority(ProductExt p)
            {
                if ((p.BarCode ?? "").ToLower() == kw)
                {
                    return 0;
                }
                // AllCode entries are trimmed before comparing, so spaces after the commas do not
                // stop an exact match.
                if ((p.AllCode ?? "").ToLower().Split(',').Any(c => c.Trim() == kw))
                {
                    return 0;
                }
                if ((p.SubNo ?? "").ToLower() == kw)
                {
                    return 1;
                }
                return 2;
            }
        }

        private void OnGridCellClick(object sender, GridCellClickEventArgs e)
        {
            // Any cell click flips the row's check, so clicking a row twice unchecks it again.
            GridRow gr = e.GridCell.GridRow;
            gr.Checked = !gr.Checked;
        }

        /// <summary>
        /// Dispatches on the ButtonItem Name set in the designer; it acts only on the rows of the
        /// page now bound.
        /// </summary>
        private void OnSelectMergeItemClick(object sender, EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.ButtonItem)
            {
                string name = (sender as DevComponents.DotNetBar.ButtonItem).Name;
                // An unknown name matches no case and changes nothing.
                switch (name)
                {
                    case "selectAll":
                        {
                            foreach (GridRow gr in this.superGridControl1.PrimaryGrid.Rows)
                            {
                                gr.Checked = true;
                            }
                            break;
                        }
                    case "selectReverse":
                        {
                            foreach (GridRow gr in this.superGridControl1.PrimaryGrid.Rows)
                            {
                                // Flips each row's check on the current page; rows on other pages
                                // are not in Rows.
                                gr.Checked = !gr.Checked;
                            }
                            break;
                        }
                    case "unSelectAll":
                        {
                            foreach (GridRow gr in this.superGridControl1.PrimaryGrid.Rows)
                            {
                                gr.Checked = false;
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Closing without raising SelectGoodsAccept; the button is also the form's CancelButton,
        /// so Escape closes too.
        /// </summary>
        private void cancelCom_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears only the keyword; the tree, date and stock filters stay in effect.
        /// </summary>
        private void OnCancelFilterClick(object sender, EventArgs e)
        {
            this.txtKeyword.Text = string.Empty;
            DoQuery();
        }

        /// <summary>
        /// Collects the checked rows of the current page, skipping rows with no ProductExt, and
        /// hands them to the subscribers.
        /// </summary>
        private void OnAcceptClick(object sender, EventArgs e)
        {
            List<ProductExt> result = new List<ProductExt>();
            foreach (GridRow gr in this.superGridControl1.PrimaryGrid.Rows)
            {
                if (gr.Checked)
                {
                    ProductExt product = gr.DataItem as ProductExt;
                    if (product != null)
                    {
                        result.Add(product);
                    }
                }
            }
            this.OnSelectGoodsAccept(new SelectGoodsEventArgs(result));
            // A real button click closes the form; the keyboard path calls with null args and
            // keeps it open.
            if (e != null)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Hands over the checked rows like the accept button, then unchecks them and keeps the
        /// form open for more picks.
        /// </summary>
        private void superGridControl1_DoubleClick(object sender, EventArgs e)
        {
            List<ProductExt> result = new List<ProductExt>();
            foreach (GridRow gr in this.superGridControl1.PrimaryGrid.Rows)
            {
                if (gr.Checked)
                {
                    ProductExt product = gr.DataItem as ProductExt;
                    if (product != null)
                    {
                        result.Add(product);
                    }
                }
            }
            this.OnSelectGoodsAccept(new SelectGoodsEventArgs(result));
            // Unchecking after the event keeps the same rows from being handed over again on the
            // next double-click.
            foreach (GridRow gr in this.superGridControl1.PrimaryGrid.Rows)
            {
                gr.Checked = false;
            }
        }

        /// <summary>
        /// Starts a fresh search from page 1.
        /// </summary>
        private void OnBtnQueryClick(object sender, System.EventArgs e)
        {
            DoQuery();
        }

        /// <summary>
        /// Click fires only on user action, so it arms filterFlag, which lets CheckedChanged query
        /// from now on.
        /// </summary>
        private void cbxFilterStockProduct_Click(object sender, EventArgs e)
        {
            try
            {
                filterFlag = true;
                // Saves the choice on a thread-pool task that is not awaited. The catch covers
                // starting the task only; errors inside it are not logged here.
                Task<bool> task = Task.Run(() =>
                {
                    // Stores a string under the "filter_product_stock_quantity" key, derived from
                    // the Checked state seen when the task runs.
                    return ConfigUtils.SaveConfig("operate_remember", "filter_product_stock_quantity", this.cbxFilterStockProduct.Checked ? "0" : "1");
                });
            }
            catch (Exception ex)
            {
                logger.Error(ex, "开启或关闭过滤非负和0库存商品发生异常");
            }
        }

        /// <summary>
        /// Requeries only after the user has clicked the box; the constructor's Checked assignment
        /// is ignored.
        /// </summary>
        private void cbxFilterStockProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (filterFlag)
            {
                DoQuery();
            }
        }

        /// <summary>
        /// Left empty; the date filters react to TextChanged.
        /// </summary>
        private void dtCrateTimeStart_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtCrateTimeEnd_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the busy flag back to true before querying, so a date edit starts a query even
        /// while another one is marked as running.
        /// </summary>
        private void dtCrateTimeStart_TextChanged(object sender, EventArgs e)
        {
            searchProductStock = true;
            DoQuery();
        }

        private void dtCrateTimeEnd_TextChanged(object sender, EventArgs e)
        {
            searchProductStock = true;
            DoQuery();
        }

        /// <summary>
        /// Reruns the whole query with the new current page kept, and GetCurrentPageData cuts the
        /// new slice.
        /// </summary>
        private void OnPageChangeWithObject(object obj)
        {
            // 加载分页数据
            this.DoQuery(true);
        }
        #endregion 事件

        #region 处理方法
        /// <summary>
        /// Updates the pager totals and returns one page. For example, 1234 rows at 500 per page
        /// gives ceiling(2.468) = 3 pages, and page 3 skips 1000 rows and returns 234.
        /// </summary>
        private List<ProductExt> GetCurrentPageData(List<ProductExt> queryResult)
        {
            if (queryResult == null)
            {
                // A null result leaves the pager totals untouched.
                return null;
            }

            int _rowsPerPage = this.pagerControl1.RowsPerPage <= 0 ? 500 : this.pagerControl1.RowsPerPage;
            int _totalSize = queryResult.Count;
            decimal _page = Math.Ceiling((decimal)_totalSize * 1M / _rowsPerPage);
            // An empty list gives 0 pages, which is raised to 1 so the pager shows page 1 of 1 and
            // Skip gets 0.
            if (_page <= 0)
            {
                _page = 1;
            }

            this.pagerControl1.RecordCount = _totalSize;
            this.pagerControl1.TotalPage = (int)_page;

            // When the result shrinks, for example from 5 pages to 2 while page 5 is shown, the
            // page is moved to the last one.
            if (this.pagerControl1.CurrentPage > _page) this.pagerControl1.CurrentPage = (int)_page;

            return queryResult.Skip((this.pagerControl1.CurrentPage - 1) * _rowsPerPage).Take(_rowsPerPage).ToList();
        }

        /// <summary>
        /// Runs on the calling thread, so the form waits for the stock requests. It binds the given
        /// page to the grid and releases the busy flag on every path.
        /// </summary>
        private void QueryStock(List<ProductExt> products)
        {
            // A null or empty page, or stock lookup turned off, is bound as it is with no requests
            // sent.
            if (products == null || products.Count == 0 || !_isQueryStock)
            {
                superGridControl1.PrimaryGrid.DataSource = products;
                panelShadow.Visible = false;
                searchProductStock = true;
                return;
            }
            try
            {
                // Only rows with StockFlag 1 and zero or less stock are sent, so rows that already
                // show stock cost no request.
                var tempResults = products.ToList().Where(x => x.StockFlag.Equals(1) && x.StockQuantity <= 0).ToList();
                Dictionary<string, List<ProductExt>> _mappingDict = new Dictionary<string, List<ProductExt>>();
                // The map covers every row of the page, but only specs that were requested can
                // come back in the response.
                foreach (var _productExt in products)
                {
                    if (!string.IsNullOrEmpty(_productExt.SpecId))
                    {
                        List<ProductExt> _list;
                        if (!_mappingDict.TryGetValue(_productExt.SpecId, out _list))
                        {
                            _list = new List<ProductExt>();
                            _mappingDict.Add(_productExt.SpecId, _list);
                        }
                        _list.Add(_productExt);
                    }
                }

                List<string> _barCodes = tempResults.Select(x => x.BarCode).ToList();
                int _totalSize = _barCodes.Count;
                int _pageSize = 2000;
                // Same batching as the background path: for example 2500 barcodes gives
                // ceiling(1.25) = 2 requests of 2000 and 500.
                decimal _page = Math.Ceiling((decimal)_totalSize * 1M / _pageSize);

                for (int i = 1; i <= _page; i++)
                {
                    List<string> _shardingBarcodes = _barCodes.Skip((i - 1) * _pageSize).Take(_pageSize).ToList();
                    if (_shardingBarcodes != null && _shardingBarcodes.Count > 0)
                    {
                        Tuple<bool, int, string, BasePagerResponseData<ProductStockList>> result = StockUtils.Instance.StockSummaryProduct<ProductStockList>("", "", "", "", "", "", 0, 0, "", "", 1, _pageSize, selectedStoreId, null, _shardingBarcodes);
                        if (result.Item1 && result.Item4 != null && result.Item4.ListData != null && result.Item4.ListData.Count > 0)
                        {
                            var stockList = result.Item4.ListData;
                            var stockGroup =stockList.GroupBy(g => g.SpecId.ToString());
                            foreach (var item in stockGroup)
                            {
                                List<ProductExt> _productExtes;
                                if (_mappingDict.TryGetValue(item.Key, out _productExtes))
                                {
                                    // Sums every stock line of the spec; only a positive total
                                    // replaces StockQuantity, so a zero or negative row keeps its
                                    // loaded value.
                                    var qty = item.Sum(s=>s.Quantity);
                                    if (qty > 0)
                                    {
                                        foreach (var _productExt in _productExtes)
                                        {
                                            _productExt.StockQuantity = qty;
                                        }
                                    }
                                }
                            }
                        }
                        // Waits 50 ms after each batch request.
                        Thread.Sleep(50);
                    }
                }

                // Bound before returning (inline on the UI thread), so Enter reads the rows of this search.
                ControlExtensions.UIControlSafeInvoke(this, () =>
                {
                    superGridControl1.PrimaryGrid.DataSource = products;
                    panelShadow.Visible = false;
                }, true, false);
                searchProductStock = true;
            }
            catch (Exception ex)
            {
                // On a failed stock lookup the grid is not rebound, so the previous rows stay
                // visible; the overlay and busy flag are reset.
                panelShadow.Visible = false;
                searchProductStock = true;
                logger.Error(ex, "查询商品库存异常");
            }
        }
        #endregion 处理方法
    }
}
