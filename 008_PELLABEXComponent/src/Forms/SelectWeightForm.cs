/*
 * Lets the user pick products from a grid, narrowed by a category, brand or supplier tree on the
 * left and by a keyword box above the grid. Choosing an entry in cmbProperty rebuilds the tree
 * from cached data. Clicking a tree node stores a property and value pair in _searchProperty and
 * _searchValue. DoQuery then loads products on a pool task, filters and ranks them, and hands the
 * list back to the UI thread. RefreshUi is where callers set the mode flags and run the first
 * query, and confirming raises OnAcceptButtonClick before closing this form and its owner, if any.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Component.Forms
{
    public partial class SelectWeightForm : BaseForm
    {
        /// <summary>
        /// When true, DoQuery drops every row whose BarCode equals the fixed value checked near the
        /// end of its filter; only RefreshUi sets it.
        /// </summary>
        bool _adustPrice = false;
        /// <summary>
        /// These are the exact strings OnPropertySelectedIndexChanged switches on to choose which
        /// tree to build, so changing or adding an entry needs a matching case there.
        /// </summary>
        private string[] _property = { "品类", "品牌", "供应商" };
        /// <summary>
        /// Filter key written by OnNodeClick: "brandId", "categoryId", "supplierId" or empty, read
        /// by the filter inside DoQuery together with _searchValue; empty means no property filter.
        /// </summary>
        private string _searchProperty = string.Empty;
        /// <summary>
        /// Id of the clicked brand, category or supplier, compared with the matching product field
        /// whenever _searchProperty is set.
        /// </summary>
        private string _searchValue = string.Empty;
        /// <summary>
        /// Each DoQuery call increments this counter, and each background query keeps its own
        /// number. A query writes to the grid only if its number still equals this field, so a slow
        /// earlier query cannot overwrite a later one. Example: queries 3 and 4 start and 4
        /// finishes first and is shown; when 3 finishes, the field is 4, so its result is
        /// discarded.
        /// </summary>
        private int _queryVersion = 0;

        /// <summary>
        /// Mode flags set by RefreshUi. weightFlag limits results to products whose WeightFlag
        /// equals WeightProductStaus.Weigh. selectMoreFlag switches between checkbox multi-select
        /// and single row selection.
        /// </summary>
        bool weightFlag = false;
        bool selectMoreFlag = false;
        /// <summary>
        /// When false, DoQuery takes its list from OrderUtils.GetPosCanSaleProduct; when true, the
        /// source depends on selectMallFlag.
        /// </summary>
        bool selectSpecProduct = false;//是否选择特殊商品（默认false）
        /// <summary>
        /// Read only when selectSpecProduct is true: it chooses between the takeout product lists
        /// and the SQL query in DoQuery.
        /// </summary>
        bool selectMallFlag = false;//是否选择线上商品（默认false）

        #region 初始化
        public SelectWeightForm()
        {
            InitializeComponent();
            this.cmbProperty.DataSource = _property;
            // Removing before adding leaves exactly one subscription of this handler, so one Enter
            // press never runs DoQuery twice.
            txtKeyword.CommandKeyDown -= TxtKeyword_CommandKeyDown;
            txtKeyword.CommandKeyDown += TxtKeyword_CommandKeyDown;
            // The box's custom button toggles the on-screen keyboard through OnTxtKeyBoardClick.
            txtKeyword.ButtonCustomClick += new EventHandler(OnTxtKeyBoardClick);
            // Colours are applied here once and again whenever a THEME_CHANGE message arrives,
            // through ThemeChangeEventNotify registered just below.
            RenderingBackColor();

            //注册事件
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// Reads each colour from SkinConfig by key, for the current Global.Instance.Theme under
        /// ThemeGroupEnum.Form. It assigns them to the title bar, the confirm and close tiles and
        /// the search button. It only overwrites the same properties, so it can be called again on
        /// every theme change.
        /// </summary>
        public void RenderingBackColor()
        {
            //添加主题色
            topControl1.NewBackColor= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "top_back_color");

            metroTileItem9.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "btn_accept_color");
            metroTileItem9.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "btn_accept_color");
            metroTileItem9.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "btn_accept_color2");

            metroTileItem10.TileStyle.TextColor= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "btn_cancel_fore_color");
            metroTileItem10.TileStyle.BorderColor= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "btn_cancel_border_color");
            metroTileItem10.TileStyle.BackColor= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "btn_cancel_color");
            metroTileItem10.TileStyle.BackColor2= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "btn_cancel_color2");
            metroTileItem10.TileStyle.Border= DevComponents.DotNetBar.eStyleBorderType.Solid;

            this.touchButtonX2.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "font_white_color");
            this.touchButtonX2.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "btn_other_color");
            this.touchButtonX2.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Form, "btn_other_color2");

            RenderingSuperGird(superGridControl1);
        }

        /// <summary>
        /// Reapplies every theme colour when the theme-change message is received.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 回车搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TxtKeyword_CommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys are left to the text box.
            if (e.KeyCode == Keys.Return)
            {
                this.DoQuery();
            }
        }

        /// <summary>
        /// Nothing runs after the base call, so no query happens on load. The grid stays empty
        /// until RefreshUi, the search button, Enter or a tree click calls DoQuery.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        protected override void CloseForm()
        {
            // Closing the owner first means this form takes its owner down with it; with no owner,
            // only this form closes.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// The title-bar close goes through CloseForm, so it also closes the owner, but unlike the
        /// 关闭 tile it raises no CLOSE event.
        /// </summary>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }
        #endregion

        #region 选择查询条件（品类、品牌、供应商）
        /// <summary>
        /// 切换查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPropertySelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the bound string itself because the data source is a string array.
            // A value matching no case leaves the tree unchanged. Each case reads its list from
            // DataCacheManager and passes an empty selection list, so no node starts checked.
            var selectValue = this.cmbProperty.SelectedValue as string;
            switch (selectValue)
            {
                case "品类":
                    List<ProductCategory> hostCategory = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.CATEGORY);
                    this.BindCategoryDataSource(this.treeCategory, hostCategory, new List<string>());
                    break;
                case "品牌":
                    List<ProductBrand> hostBrand = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.BRAND);
                    this.BindBrandDataSource(this.treeCategory, hostBrand, new List<string>());
                    break;
                case "供应商":
                    List<Supplier> hostSupplier = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.SUPPLIER);
                    this.BindSupplierDataSource(this.treeCategory, hostSupplier, new List<string>());
                    break;
            }
        }
        /// <summary>
        /// 绑定供应商数据源
        /// </summary>
        protected void BindSupplierDataSource(AdvTree tree, List<Supplier> dataSource, List<string> selectList)
        {
            // Nodes are cleared before BeginUpdate, and the rebuild and ExpandAll happen inside
            // the update block. The result is one level deep: a 全部供应商 root with one child per
            // supplier.
            tree.Nodes.Clear();
            tree.BeginUpdate();

            this.BuilderSupplierNode(tree, dataSource, selectList);

            tree.ExpandAll();
            tree.EndUpdate();
        }
        /// <summary>
        /// 创建供应商节点
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="dataSource"></param>
        private void BuilderSupplierNode(AdvTree tree, List<Supplier> dataSource, List<string> selectList)
        {
            // A null list is treated as empty, which leaves only the root. The root has no Tag, so
            // clicking it clears the property filter in OnNodeClick.
            if (dataSource == null)
            {
                dataSource = new List<Supplier>();
            }

            Node rootNode = new Node();
            rootNode.Text = "全部供应商";
            rootNode.CheckBoxVisible = false;
            rootNode.CheckBoxThreeState = false;
            rootNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            rootNode.ExpandVisibility = eNodeExpandVisibility.Auto;
            rootNode.CheckBoxVisible = false;
            rootNode.Checked = false;
            tree.Nodes.Add(rootNode);
            foreach (Supplier entity in dataSource)
            {
                Node node = new Node();
                // The node shows the supplier name, and its Tag carries the whole Supplier so
                // OnNodeClick can read its Id.
                node.Text = string.Format("{0}", entity.Name);
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = eNodeExpandVisibility.Auto;
                node.CheckBoxVisible = false;
                // A node starts checked only when its Id appears in selectList. CheckBoxVisible is
                // set to false, so the check box itself is not drawn.
                if (selectList.Exists(x => x.Equals(entity.Id)))
                {
                    node.Checked = true;
                }
                else
                {
                    node.Checked = false;
                }
                node.Tag = entity;
                rootNode.Nodes.Add(node);
            }
        }
        
        /// <summary>
        /// 绑定品牌数据源
        /// </summary>
        protected void BindBrandDataSource(AdvTree tree, List<ProductBrand> dataSource, List<string> selectList)
        {
            // Same shape as the supplier tree: clear, rebuild inside BeginUpdate/EndUpdate, and
            // expand everything.
            tree.Nodes.Clear();
            tree.BeginUpdate();

            this.BuilderBrandNode(tree, dataSource, selectList);

            tree.ExpandAll();
            tree.EndUpdate();
        }
        /// <summary>
        /// 创建品牌节点
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="dataSource"></param>
        private void BuilderBrandNode(AdvTree tree, List<ProductBrand> dataSource, List<string> selectList)
        {
            // A null brand list becomes empty, giving only the 全部品牌 root; that root has no Tag, so
            // clicking it clears the filter.
            if (dataSource == null)
            {
                dataSource = new List<ProductBrand>();
            }

            Node rootNode = new Node();
            rootNode.Text = "全部品牌";
            rootNode.CheckBoxVisible = false;
            rootNode.CheckBoxThreeState = false;
            rootNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            rootNode.ExpandVisibility = eNodeExpandVisibility.Auto;
            rootNode.CheckBoxVisible = false;
            rootNode.Checked = false;
            tree.Nodes.Add(rootNode);
            foreach (ProductBrand entity in dataSource)
            {
                Node node = new Node();
                node.Text = string.Format("{0}", entity.Name);
                node.CheckBoxVisible = false;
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
                // OnNodeClick tests for this ProductBrand Tag first when it sets a brandId filter.
                node.Tag = entity;
                rootNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// 绑定品类数据源
        /// </summary>
        protected void BindCategoryDataSource(AdvTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // An empty parentId starts the recursion and tells BuilderCategoryNode to create the
            // root.
            tree.Nodes.Clear();
            tree.BeginUpdate();

            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);

            tree.ExpandAll();
            tree.EndUpdate();
        }
        /// <summary>
        /// 创建品类节点
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="parentId"></param>
        /// <param name="dataSource"></param>
        /// <param name="parent"></param>
        private void BuilderCategoryNode(AdvTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }

            // An empty parentId marks the top call. That call adds the 全部品类 root and hangs every
            // category with a null or empty ParentId under it. Deeper calls take the else branch
            // and add the categories whose ParentId equals parentId to the given parent node.
            if (string.IsNullOrEmpty(parentId))
            {
                Node rootNode = new Node();
                rootNode.Text = "全部品类";
                rootNode.CheckBoxVisible = false;
                rootNode.CheckBoxThreeState = false;
                rootNode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                rootNode.ExpandVisibility = eNodeExpandVisibility.Auto;
                rootNode.CheckBoxVisible = false;
                rootNode.Checked = false;
                tree.Nodes.Add(rootNode);

                // Example: A (no parent), B (ParentId A) and C (ParentId B) produce 全部品类 > A > B >
                // C. A category whose ParentId names no category in the list never appears.
                foreach (var entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    Node node = new Node();
                    node.Text = string.Format("{0}", entity.Name);
                    node.CheckBoxVisible = false;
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
                    // Children are built into node before node is attached to the root, so each
                    // subtree is complete when it is added.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    rootNode.Nodes.Add(node);
                }
            }
            else
            {
                // string.Equals on an instance compares ordinally, so ids must match exactly,
                // including case.
                foreach (var entity in dataSource.Where(x => parentId.Equals(x.ParentId)))
                {
                    Node node = new Node();
                    node.Text = string.Format("{0}", entity.Name);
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
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, node);
                    // Every recursive call passes its own node as parent, so parent is set
                    // whenever parentId is non-empty.
                    parent.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Both fields are cleared first, so a node whose Tag is none of the three types, such as a
        /// root node, runs an unfiltered query. The Tag is tested as brand, then category, then
        /// supplier.
        /// </summary>
        private void OnNodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            _searchProperty = string.Empty;
            _searchValue = string.Empty;
            var tag = e.Node.Tag;
            ProductBrand brand = tag as ProductBrand;
            if (brand != null)
            {
                _searchProperty = "brandId";
                _searchValue = brand.Id;
            }
            else
            {
                ProductCategory category = tag as ProductCategory;
                if (category != null)
                {
                    _searchProperty = "categoryId";
                    _searchValue = category.Id;
                }
                else
                {
                    Supplier supplier = tag as Supplier;
                    if (supplier != null)
                    {
                        _searchProperty = "supplierId";
                        _searchValue = supplier.Id;
                    }
                }
            }
            // Every click runs a fresh query, which also applies the current keyword text.
            this.DoQuery();
        }
        #endregion

        #region 刷新界面
        /// <summary>
        /// 刷新UI
        /// </summary>
        /// <param name="weightFlag">是否称重商品</param>
        /// <param name="searchKeyword">搜索关键字</param>
        public void RefreshUi(bool weightFlag = false, string searchKeyword = null, bool selectMoreFlag = true, bool selectSpecProduct = false, bool selectMallFlag = false, bool adjustPrice = false)
        {
            // The flags are stored before querying because DoQuery reads them. A non-empty
            // searchKeyword replaces the box text; null or empty keeps the text already there.
            _adustPrice = adjustPrice;
            this.weightFlag = weightFlag;
            this.selectMoreFlag = selectMoreFlag;
            this.selectSpecProduct = selectSpecProduct;
            this.selectMallFlag = selectMallFlag;
            if (string.IsNullOrEmpty(searchKeyword) == false)
            {
                this.txtKeyword.Text = searchKeyword;
            }
            // Single-select mode hides the 选择 batch menu and removes the row checkboxes.
            // Confirming then uses the selected row instead of the checked rows.
            if (!this.selectMoreFlag)
            {
                this.buttonX1.Visible = false;
                this.superGridControl1.PrimaryGrid.CheckBoxes = false;
            }
            else
            {
                this.buttonX1.Visible = true;
                this.superGridControl1.PrimaryGrid.CheckBoxes = true;
            }

            this.DoQuery();
        }
        #endregion

        #region 查询数据源
        /// <summary>
        /// 查询
        /// </summary>
        private void DoQuery()
        {
            // The query and filtering run on a pool task so the dialog keeps responding while the
            // list is built. The keyword is read when DoQuery is called.
            int version = ++_queryVersion;
            // The keyword is read on the UI thread before the task starts, so typing during a
            // running query does not change that query.
            string keyword = this.txtKeyword.Text;
            GridPanel grid = this.superGridControl1.PrimaryGrid;
            // Everything inside runs on a pool thread; controls are touched only within the two
            // UIControlSafeInvoke blocks.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    List<ProductExt> dataSource = null;
                    // Normal mode uses OrderUtils.GetPosCanSaleProduct. Special mode uses the
                    // takeout product lists when selectMallFlag is set and the SQL below
                    // otherwise.
                    if (!selectSpecProduct)
                    {
                        dataSource = OrderUtils.GetPosCanSaleProduct();
                    }
                    else
                    {
                        if(selectMallFlag)//判断是否选择线上商品
                        {
                            var tuple = TakeoutProductUtils.Instance.GetAllTakeoutProductLists();
                            // Item1 is tested as a success flag. When it is false, dataSource
                            // stays null and the grid is left as it was.
                            if(tuple.Item1)
                            {
                                dataSource = tuple.Item3;
                            }
                            else
                            {
                                dataSource = null;
                            }
                        }
                        else
                        {
                            #region 查询
                            // Inner joins to specs and store rows exclude products that lack
                            // either. Left joins add unit, category, brand, supplier and kit-plan
                            // columns. Rows need sp.status 1 or 2, ps.deleteFlag 0 and
                            // p.posSellFlag 1, and grouping by p.id yields one row per product.
                            string sql =
        @"select p.`id`, p.`tenantId`, p.`categoryId`, p.`categoryPath`, p.`type`, p.`no`, p.`barCode`, p.`subNo`, p.`otherNo`, p.`name`, p.`english`, p.`rem`, p.`shortName`, p.`unitId`, p.`brandId`, p.`storageType`, p.`storageAddress`, sp.`supplierId`, sp.`managerType`, p.`purchaseControl`, p.`purchaserCycle`, p.`validDays`, p.`productArea`, p.`status`, p.`spNum`, sp.`stockFlag`, p.`batchStockFlag`, p.`weightFlag`, p.`posSellFlag`, p.`weightWay`, p.`steelyardCode`, p.`labelPrintFlag`, sp.`foreDiscount`, sp.`foreGift`, p.`promotionFlag`, sp.`branchPrice`, sp.`foreBargain`, p.`returnType`, p.`returnRate`, sp.`pointFlag`, p.`pointValue`, p.`introduction`, p.`purchaseTax`, p.`saleTax`, p.`lyRate`, p.`allCode`, p.`deleteFlag`, p.`allowEditSup`, p.`ext1`, p.`ext2`, p.`ext3`, p.`createUser`, p.`createDate`, p.`modifyUser`, p.`modifyDate`, ps.specification as specName, ps.id as specId,
                                            pc.name as categoryName, pc.code as categoryNo, pu.name as unitName, pb.name as brandName, sp.batchPrice, sp.minPrice, sp.otherPrice, sp.postPrice, sp.purPrice, sp.salePrice, sp.vipPrice, sp.mallFlag, ps.isDefault,
                                             su.name as supplierName, kp.chudaFlag, kp.chuda,kp.chupinFlag, kp.chupin, kp.labelFlag as chudaLabelFlag, kp.labelValue as chudaLabel
                                                     from pos_product p 
                                                     inner join pos_product_spec ps on p.id = ps.productId
                                                     inner join pos_store_product sp on ps.id = sp.specId
                                                     left join pos_product_unit pu on p.unitId = pu.id
                                                     left join pos_product_category pc on p.categoryId = pc.id
                                                     left join pos_product_brand pb on p.brandId = pb.id
                                                     left join pos_supplier su on sp.supplierId = su.id
                                                     left join pos_kit_plan_product kp on p.id = kp.productId
                                                     where sp.status in (1, 2) and ps.deleteFlag = 0 and p.posSellFlag = 1 group by p.id;";
                            // The connection is disposed as soon as Fetch returns.
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                dataSource = db.Fetch<ProductExt>(sql);
                            }
                            #endregion
                        }
                    }

                    // A null source skips the UI update entirely, so the grid keeps its previous
                    // rows instead of being cleared.
                    if (dataSource != null)
                    {
                        // This is a deferred query: nothing is evaluated until ToList below, which
                        // still runs on the pool thread.
                        var list = dataSource.Where(p =>
                        {
                            // Weighing mode rejects every product whose WeightFlag differs from
                            // WeightProductStaus.Weigh.
                            if (this.weightFlag && p.WeightFlag != (int)WeightProductStaus.Weigh)
                            {
                                return false;
                            }

                            // At most one of the three property checks applies, since
                            // _searchProperty holds one value; when it is empty, all three are
                            // skipped.
                            if (_searchProperty == "brandId" && p.BrandId != _searchValue)
                            {
                                return false;
                            }

                            if (_searchProperty == "categoryId" && p.CategoryId != _searchValue)
                            {
                                return false;
                            }

                            if (_searchProperty == "supplierId" && p.SupplierId != _searchValue)
                            {
                                return false;
                            }

                            // Every row is kept when the keyword is empty. Otherwise Name,
                            // ShortName, BarCode, SubNo or Rem must contain the keyword,
                            // case-sensitively. A null ShortName, BarCode, SubNo or Rem matches
                            // nothing.
                            return string.IsNullOrEmpty(keyword) ||
                                   p.Name.Contains(keyword) ||
                                   (p.ShortName ?? string.Empty).Contains(keyword) ||
                                   (p.BarCode ?? string.Empty).Contains(keyword) ||
                                   (p.SubNo ?? string.Empty).Contains(keyword) ||
                                   (p.Rem ?? string.Empty).Contains(keyword);
                        });

                        // 增加结果排序规则
                        if (!string.IsNullOrWhiteSpace(keyword))
                        {
                            // Runs only when the keyword has non-whitespace text. Rows are ranked
                            // 0 for an exact case-insensitive match on any of the five fields, 1
                            // for a prefix match and 2 otherwise. Within a rank, shorter BarCode
                            // comes first, then BarCode text. Example with keyword "12": barcode
                            // "12" ranks 0, "1234" ranks 1 and "9912" ranks 2; rank-1 rows "123"
                            // and "1234" come in that order by length. Rows already passed the
                            // case-sensitive filter above, so this filter cannot add rows.
                            list = list.Where(item => (item.BarCode ?? string.Empty).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                 (item.SubNo ?? string.Empty).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                 (item.Rem ?? string.Empty).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                 item.Name.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0 ||
                                 (item.ShortName ?? string.Empty).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
                             .OrderBy(item => string.Equals(item.BarCode, keyword, StringComparison.OrdinalIgnoreCase) ||
                                              string.Equals(item.SubNo, keyword, StringComparison.OrdinalIgnoreCase) ||
                                              string.Equals(item.Rem, keyword, StringComparison.OrdinalIgnoreCase) ||
                                              string.Equals(item.Name, keyword, StringComparison.OrdinalIgnoreCase) ||
                                              string.Equals(item.ShortName, keyword, StringComparison.OrdinalIgnoreCase) ? 0 :
                                              (item.BarCode ?? string.Empty).StartsWith(keyword, StringComparison.OrdinalIgnoreCase) ||
                                              (item.SubNo ?? string.Empty).StartsWith(keyword, StringComparison.OrdinalIgnoreCase) ||
                                              (item.Rem ?? string.Empty).StartsWith(keyword, StringComparison.OrdinalIgnoreCase) ||
                                              item.Name.StartsWith(keyword, StringComparison.OrdinalIgnoreCase) ||
                                              (item.ShortName ?? string.Empty).StartsWith(keyword, StringComparison.OrdinalIgnoreCase) ? 1 : 2)
                             .ThenBy(item => (item.BarCode ?? string.Empty).Length)
                             .ThenBy(item => item.BarCode);
                        }

                        //修改价格界面：虚拟重量商品不能修改价格
                        if (_adustPrice)
                        {
                            if (list != null)
                            {
                                // In price-adjust mode, rows whose BarCode equals this exact value
                                // are removed, compared case-sensitively.
                                list = list.Where(x => x.BarCode != "YSWM888888");
                            }
                        }

                        // Materialised here so that filtering and sorting finish on the pool
                        // thread before the result is marshalled to the UI.
                        var result = list.ToList();
                        this.UIControlSafeInvoke(() =>
                        {
                            // A differing number means a newer DoQuery has started, so this result
                            // is dropped.
                            if (version != _queryVersion) return;
                            grid.DataSource = result;
                            // Focus goes back to the keyword box so the user can keep typing or
                            // press Enter again.
                            this.txtKeyword.Focus();
                        });
                    }
                }
                catch (Exception ex)
                {
                    // A failure in loading, filtering or sorting lands here. It is logged, and if
                    // this is still the latest query, the grid is emptied and an alert is shown.
                    LOGGER.Error(ex, "查询商品列表异常");
                    this.UIControlSafeInvoke(() =>
                    {
                        if (version != _queryVersion) return;
                        grid.DataSource = null;
                        DialogForm.ShowAlert(this, "操作提示", "查询商品列表异常", MessageBoxButtons.OK);
                    });
                }
            });
        }
        #endregion



        #region 查询
        /// <summary>
        /// The search button runs the same query as pressing Enter.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.DoQuery();
        }
        #endregion

        #region 勾选

        /// <summary>
        /// 单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridCellClick(object sender, GridCellClickEventArgs e)
        {
            // Clicking any cell flips its row's Checked state. In single-select mode the flip
            // still happens, but confirming reads SelectedRows instead.
            GridRow row = e.GridCell.GridRow;
            row.Checked = !row.Checked;
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 功能点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBottomFuncItemClick(object sender, EventArgs e)
        {
            // Dispatch uses the Tag string, which the designer sets to the same text as each
            // tile's caption.
            var metroItem = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            if (metroItem != null)
            {
                switch (metroItem.Tag as string)
                {
                    case "确定":
                        List<ProductExt> positionList = new List<ProductExt>();
                        GridPanel grid = this.superGridControl1.PrimaryGrid;
                        // Single-select raises one ACCEPT per selected row, each carrying one
                        // ProductExt, and none if no row is selected. Multi-select raises a single
                        // ACCEPT carrying the checked products in row order, even when that list
                        // is empty.
                        if (!this.selectMoreFlag)
                        {
                            foreach (var item in grid.SelectedRows)
                            {
                                ProductExt p = (item as GridRow).DataItem as ProductExt;

                                if (p != null)
                                {
                                    this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ACCEPT, null, p));
                                }
                            }
                        }
                        else
                        {
                            foreach (GridRow row in grid.Rows)
                            {
                                if (row.Checked == true)
                                {
                                    ProductExt p = row.DataItem as ProductExt;

                                    if (p != null)
                                    {
                                        positionList.Add(p);
                                    }
                                }
                            }
                            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ACCEPT, null, positionList));
                        }
                        // The form and its owner close only after the accept events have been
                        // raised.
                        this.CloseForm();
                        break;
                    case "关闭":
                        // Here the form closes before the CLOSE event is raised, the reverse of
                        // the order on the confirm path.
                        this.CloseForm();
                        this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CLOSE));
                        break;

                }
            }
        }
        #endregion

        #region 选择方式
        /// <summary>
        /// 批量选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectMergeItemClick(object sender, EventArgs e)
        {
            // Dispatch uses the ButtonItem's Name, which the designer sets to selectAll,
            // selectReverse or unSelectAll; Tag and Text play no part.
            if (sender is DevComponents.DotNetBar.ButtonItem)
            {
                switch ((sender as DevComponents.DotNetBar.ButtonItem).Name)
                {
                    case "selectAll":
                        //全选
                        foreach (var item in this.superGridControl1.PrimaryGrid.Rows)
                        {
                            (item as GridRow).Checked = true;
                        }
                        break;
                    case "selectReverse":
                        //反选
                        foreach (GridRow row in this.superGridControl1.PrimaryGrid.Rows)
                        {
                            // Each row flips on its own, so checked rows become unchecked and
                            // unchecked rows become checked.
                            row.Checked = !row.Checked;
                        }
                        break;
                    case "unSelectAll":
                        //全不选
                        foreach (var item in this.superGridControl1.PrimaryGrid.Rows)
                        {
                            (item as GridRow).Checked = false;
                        }
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// An already open keyboard form is found by name and reused; otherwise a new one is
        /// created. If it is visible, the click closes it, so the button toggles the keyboard. When
        /// shown, it starts from the box's current text, and the callback writes its result back
        /// into the text box that raised the event.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var textbox = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (textbox != null)
            {
                FullKeyboardInputForm keyboardInputForm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (keyboardInputForm == null)
                {
                    keyboardInputForm = new FullKeyboardInputForm();
                }
                
                if (keyboardInputForm.VisibleStatus)
                {
                    keyboardInputForm.CloseFullKeyboard();
                    return;
                }

                Action<string> fun = (args) =>
                {
                    textbox.Text = args;
                };
                keyboardInputForm.ShowFullKeyboard(this, textbox, fun, textbox.Text);
            }
        }
    }
}
