/*
 * Lets the user pick sellable products from a grid, narrowed by a brand, category or supplier tree
 * on the left and a keyword box above. The combo box chooses which cached list fills the tree, and
 * clicking a node stores a field-name and id pair that DoQuery later filters on. DoQuery runs on a
 * node click, on Enter in the keyword box, on the search button and from RefreshUi. It loads
 * products from the cache, or from the database when special products are allowed, then filters by
 * weight flag, the stored pair and the keyword. RefreshUi sets the weight, multi-select and
 * special-product flags before the first query. Confirm hands the chosen products to
 * OnAcceptButtonClick and closes this form and its owner; Close closes them and then raises a
 * cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using NPoco;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

namespace PELLABEX.Template.Assistant
{
    /// <summary>
    /// Product picker form whose filter state (the three flags plus _searchProperty/_searchValue)
    /// is shared between the tree handlers, RefreshUi and DoQuery.
    /// </summary>
    public class SelectWeightForm : BaseForm
    {
        private bool weightFlag = false; //仅搜索计重商品，默认不搜索计重商品
        private bool selectMoreFlag = false; //是否多选，默认为支持选择多种商品，计重商品都是单选
        private bool selectSpecProduct = false; //是否支持选择含有特别提醒的商品
        private System.ComponentModel.IContainer components = null;
        private AdvTree treeCategory;
        private NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private SuperGridControl superGridControl1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProperty;
        private ItemPanel itemPanel1;
        private MetroTileItem metroTileItem9;
        private MetroTileItem metroTileItem10;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKeyword;
        private TouchButtonX touchButtonX2;
        private ButtonX buttonX1;
        private ButtonItem selectAll;
        private ButtonItem selectReverse;
        private ButtonItem unSelectAll;
        private newTopControl topControl1;
        /// <summary>
        /// These three captions are both the combo box items and the case labels in
        /// OnPropertySelectedIndexChanged, so a change here must be made in both places or the tree
        /// stops filling.
        /// </summary>
        private string[] _property = { "品类", "品牌", "供应商" };
        /// <summary>
        /// Column key set by OnNodeClick ("brandId", "categoryId" or "supplierId"); empty means no
        /// attribute filter in DoQuery.
        /// </summary>
        private string _searchProperty = string.Empty;
        /// <summary>
        /// Id of the clicked tree entity, compared against the product field named by
        /// _searchProperty.
        /// </summary>
        private string _searchValue = string.Empty;

        public SelectWeightForm()
        {
            // Must run first because it creates cmbProperty and txtKeyword and hooks the
            // SelectedIndexChanged handler used below.
            InitializeComponent();

            //设置属性列表框数据源
            cmbProperty.DataSource = _property;

            // Removing before adding keeps the handler attached exactly once, so Enter never
            // triggers two queries.
            txtKeyword.CommandKeyDown -= new KeyEventHandler(this.TxtKeyword_CommandKeyDown);
            txtKeyword.CommandKeyDown += new KeyEventHandler(this.TxtKeyword_CommandKeyDown);
        }

        private void TxtKeyword_CommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter runs a search; other keys just edit the text.
            if (e.KeyCode == Keys.Return)
            {
                this.DoQuery();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// The owning form is closed first, then this picker, so confirming or cancelling dismisses
        /// the whole chain of dialogs.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        private void OnPropertySelectedIndexChanged(object sender, EventArgs e)
        {
            // With a plain string array as data source and no value member, SelectedValue is the
            // caption string itself.
            string value = cmbProperty.SelectedValue as string;
            // Each case rebuilds the same tree from a different cached list and passes an empty
            // selection list, so no node starts checked; an unknown value leaves the tree as it
            // was. The current _searchProperty is not reset here, so the previous filter stays
            // until the next node click.
            switch (value)
            {
                case "品类":
                    List<ProductCategory> categorySource = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory);
                    this.BindCategoryDataSource(this.treeCategory, categorySource, new List<string>());
                    break;
                case "品牌":
                    List<ProductBrand> brandSource = DataCacheManager.GetCacheList<ProductBrand>(DataCacheEnum.ProductBrand);
                    this.BindBrandDataSource(this.treeCategory, brandSource, new List<string>());
                    break;
                case "供应商":
                    List<Supplier> supplierSource = DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.Supplier);
                    this.BindSupplierDataSource(this.treeCategory, supplierSource, new List<string>());
                    break;
            }
        }

        /// <summary>
        /// Clears and refills the tree inside BeginUpdate/EndUpdate so it repaints once, then
        /// expands every level.
        /// </summary>
        protected void BindSupplierDataSource(AdvTree tree, List<Supplier> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            tree.BeginUpdate();
            this.BuilderSupplierNode(tree, dataSource, selectList);
            tree.ExpandAll();
            tree.EndUpdate(true);
        }

        /// <summary>
        /// Builds a two-level tree: one untagged 全部供应商 root with every supplier beneath it. A null
        /// list yields just the root; because the root has no Tag, clicking it clears the attribute
        /// filter.
        /// </summary>
        private void BuilderSupplierNode(AdvTree tree, List<Supplier> dataSource, List<string> selectList)
        {
            if (dataSource == null)
            {
                dataSource = new List<Supplier>();
            }
            //增加一个全部节点
            Node parent = new Node();
            parent.Text = "全部供应商";
            parent.CheckBoxVisible = false;
            parent.CheckBoxThreeState = false;
            parent.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            parent.ExpandVisibility = eNodeExpandVisibility.Auto;
            parent.CheckBoxVisible = false;
            parent.Checked = false;
            tree.Nodes.Add(parent);

            foreach (Supplier entity in dataSource)
            {
                Node child = new Node();
                child.Text = string.Format("{0}", entity.Name);
                child.CheckBoxVisible = false;
                child.CheckBoxThreeState = false;
                child.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                child.ExpandVisibility = eNodeExpandVisibility.Auto;
                child.CheckBoxVisible = false;
                // A child is pre-checked only when its Id appears in selectList; callers here
                // always pass an empty list, so this stays false.
                if (selectList.Exists(x => x.Equals(entity.Id)))
                {
                    child.Checked = true;
                }
                else
                {
                    child.Checked = false;
                }
                // The Tag carries the entity so OnNodeClick can tell the node type and read its
                // Id.
                child.Tag = entity;

                parent.Nodes.Add(child);
            }
        }

        protected void BindBrandDataSource(AdvTree tree, List<ProductBrand> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            tree.BeginUpdate();
            this.BuilderBrandNode(tree, dataSource, selectList);
            tree.ExpandAll();
            tree.EndUpdate(true);
        }

        /// <summary>
        /// Same shape as the supplier tree: an untagged 全部品牌 root followed by one tagged child per
        /// brand, in list order.
        /// </summary>
        private void BuilderBrandNode(AdvTree tree, List<ProductBrand> dataSource, List<string> selectList)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductBrand>();
            }
            //增加一个全部节点
            Node parent = new Node();
            parent.Text = "全部品牌";
            parent.CheckBoxVisible = false;
            parent.CheckBoxThreeState = false;
            parent.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            parent.ExpandVisibility = eNodeExpandVisibility.Auto;
            parent.CheckBoxVisible = false;
            parent.Checked = false;
            tree.Nodes.Add(parent);

            foreach (ProductBrand entity in dataSource)
            {
                Node child = new Node();
                child.Text = string.Format("{0}", entity.Name);
                child.CheckBoxVisible = false;
                child.CheckBoxThreeState = false;
                child.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                child.ExpandVisibility = eNodeExpandVisibility.Auto;
                child.CheckBoxVisible = false;
                if (selectList.Exists(x => x.Equals(entity.Id)))
                {
                    child.Checked = true;
                }
                else
                {
                    child.Checked = false;
                }
                child.Tag = entity;

                parent.Nodes.Add(child);
            }
        }

        /// <summary>
        /// An empty parentId tells BuilderCategoryNode to start at the top and create the 全部品类
        /// root.
        /// </summary>
        protected void BindCategoryDataSource(AdvTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            tree.Nodes.Clear();
            tree.BeginUpdate();
            this.BuilderCategoryNode(tree, string.Empty, dataSource, selectList);
            tree.ExpandAll();
            tree.EndUpdate(true);
        }

        /// <summary>
        /// Recursively builds the category hierarchy from a flat list linked by ParentId. The first
        /// call creates the root and attaches every category with an empty ParentId; each category
        /// then recurses with its own Id to collect its children. For example, A (ParentId empty),
        /// B (ParentId A) and C (ParentId B) become 全部品类 &gt; A &gt; B &gt; C.
        /// </summary>
        private void BuilderCategoryNode(AdvTree tree, string parentId,
            List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            if (string.IsNullOrEmpty(parentId))
            {
                //默认第一级节点
                //增加一个全部节点
                Node node = new Node();
                node.Text = "全部品类";
                node.CheckBoxVisible = false;
                node.CheckBoxThreeState = false;
                node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                node.ExpandVisibility = eNodeExpandVisibility.Auto;
                node.CheckBoxVisible = false;
                node.Checked = false;
                tree.Nodes.Add(node);

                // Null and empty ParentId both count as top level.
                foreach (ProductCategory entity in dataSource.Where(x => string.IsNullOrEmpty(x.ParentId)))
                {
                    //如果父级节点为EmptyString，这表示为跟一级，直接生成child节点添加到根节点中
                    Node child = new Node();
                    child.Text = string.Format("{0}", entity.Name);
                    child.CheckBoxVisible = false;
                    child.CheckBoxThreeState = false;
                    child.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    child.ExpandVisibility = eNodeExpandVisibility.Auto;
                    child.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        child.Checked = true;
                    }
                    else
                    {
                        child.Checked = false;
                    }
                    child.Tag = entity;

                    // Children are attached to the node before it is added to the root, so the
                    // subtree is complete when it joins the tree.
                    this.BuilderCategoryNode(tree, entity.Id, dataSource, selectList, child);
                    node.Nodes.Add(child);
                }
            }
            else
            {
                // Every level rescans the whole list for entries whose ParentId matches, so order
                // within a level follows the source list.
                foreach (ProductCategory entity in dataSource.Where(x => string.Equals(x.ParentId, parentId)))
                {
                    Node node = new Node();
                    node.Text = string.Format("{0}", entity.Name);
                    node.CheckBoxVisible = true;
                    node.CheckBoxThreeState = false;
                    node.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                    node.ExpandVisibility = eNodeExpandVisibility.Auto;
                    // The checkbox ends up hidden, because this later assignment overrides the
                    // visible flag set a few lines above.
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
                    parent.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Translates the clicked node into a filter and requeries. Both fields are cleared first,
        /// so a root "all" node (no Tag) or any untagged node removes the attribute filter and
        /// shows every product.
        /// </summary>
        private void OnNodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            this._searchProperty = string.Empty;
            this._searchValue = string.Empty;
            object tag = e.Node.Tag;
            if (tag is ProductBrand)
            {
                this._searchProperty = "brandId";
                this._searchValue = (tag as ProductBrand).Id;
            }
            else if (tag is ProductCategory)
            {
                this._searchProperty = "categoryId";
                this._searchValue = (tag as ProductCategory).Id;
            }
            else if (tag is Supplier)
            {
                this._searchProperty = "supplierId";
                this._searchValue = (tag as Supplier).Id;
            }
            //执行查询
            this.DoQuery();
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        public void RefreshUi(bool weightFlag, string searchKeyword, bool selectMoreFlag = true, bool selectSpecProduct = false)
        {
            //设置条件
            this.weightFlag = weightFlag;
            // The parameter defaults to true, unlike the field's initial false, so callers that
            // omit it get multi-select.
            this.selectMoreFlag = selectMoreFlag;
            this.selectSpecProduct = selectSpecProduct;
            // An empty keyword leaves any text already in the box in place instead of clearing it.
            if (!string.IsNullOrEmpty(searchKeyword))
            {
                this.txtKeyword.Text = searchKeyword;
            }

            // In single-select mode the grid checkboxes and the batch select dropdown are hidden,
            // and confirmation reads the selected row instead of checked rows.
            if (!selectMoreFlag)
            {
                //如果不选择多选，则隐藏批量选择按钮
                buttonX1.Visible = false;
                superGridControl1.PrimaryGrid.CheckBoxes = false;
            }
            else
            {
                buttonX1.Visible = true;
                superGridControl1.PrimaryGrid.CheckBoxes = true;
            }
            this.DoQuery();
        }

        //查询
        private void DoQuery()
        {
            // Captured before the try so the catch block can clear the grid.
            GridPanel _gridPanel = this.superGridControl1.PrimaryGrid;
            try
            {
                //首先获取所有可售商品
                List<ProductExt> dataSource = null;
                // Read once so every row in the filter sees the same keyword.
                string keyword = this.txtKeyword.Text;
                if (!this.selectSpecProduct)
                {
                    //如果不仅可以选择特殊商品，执行原有商品查询
                    dataSource = DataCacheManager.GetCanSaleProduct();
                    //不显示特殊商品
                    if (dataSource != null)
                    {
                        // Keeps only products whose PosSellFlag is 1; a null cache result skips
                        // this and leaves the grid unchanged below.
                        dataSource = dataSource.FindAll(x => x.PosSellFlag == 1);
                    }
                }
                else
                {
                    //直接从数据库查询可售商品
                    string sql = $@"select p.`id`, p.`tenantId`, p.`categoryId`, p.`categoryPath`, p.`type`, p.`no`, p.`barCode`, p.`subNo`, p.`otherNo`, p.`name`, p.`english`, p.`rem`, p.`shortName`, p.`unitId`, p.`brandId`, p.`storageType`, p.`storageAddress`, sp.`supplierId`, sp.`managerType`, p.`purchaseControl`, p.`purchaserCycle`, p.`validDays`, p.`productArea`, p.`status`, p.`spNum`, sp.`stockFlag`, p.`batchStockFlag`, p.`weightFlag`, p.`posSellFlag`, p.`weightWay`, p.`steelyardCode`, p.`labelPrintFlag`, sp.`foreDiscount`, sp.`foreGift`, p.`promotionFlag`, sp.`branchPrice`, sp.`foreBargain`, p.`returnType`, p.`returnRate`, sp.`pointFlag`, p.`pointValue`, p.`introduction`, p.`purchaseTax`, p.`saleTax`, p.`lyRate`, p.`allCode`, p.`deleteFlag`, p.`allowEditSup`, p.`ext1`, p.`ext2`, p.`ext3`, p.`createUser`, p.`createDate`, p.`modifyUser`, p.`modifyDate`, ps.specification as specName, ps.id as specId,
                                            pc.name as categoryName, pc.code as categoryNo, pu.name as unitName, pb.name as brandName, sp.batchPrice, sp.minPrice, sp.otherPrice, sp.postPrice, sp.purPrice, sp.salePrice, sp.vipPrice, ps.isDefault,
                                             su.name as supplierName, kp.chudaFlag, kp.chuda,kp.chupinFlag, kp.chupin, kp.labelFlag as chudaLabelFlag, kp.labelValue as chudaLabel
                                                     from pos_product p 
                                                     inner join pos_product_spec ps on p.id = ps.productId
                                                     inner join pos_store_product sp on ps.id = sp.specId
                                                     left join pos_product_unit pu on p.unitId = pu.id
                                                     left join pos_product_category pc on p.categoryId = pc.id
                                                     left join pos_product_brand pb on p.brandId = pb.id
                                                     left join pos_supplier su on sp.supplierId = su.id
                                                     left join pos_kit_plan_product kp on p.id = kp.productId
                                                     where sp.status in (1, 2) and ps.deleteFlag = 0 and p.posSellFlag = 1 order by p.categoryId, p.barCode;";
                    // The using block disposes the connection as soon as the fetch is done. NPoco
                    // maps each selected column or alias (specName, categoryName and so on) to the
                    // ProductExt property of that name. The SQL keeps only store products with
                    // status 1 or 2, specs not deleted and posSellFlag 1.
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        dataSource = db.Fetch<ProductExt>(sql);
                    }
                }
                // When no source list is available the grid keeps its previous rows.
                if (dataSource != null)
                {
                    // The filter is lazy and only runs in the ToList call below, which is still
                    // inside the try, so exceptions thrown by it reach the catch as well.
                    var selectList = dataSource.Where(p =>
                    {
                        //判断计重商品
                        if (this.weightFlag && p.WeightFlag != 1)
                        {
                            return false;
                        }
                        //跟在选择的属性列表做为过滤项
                        if (this._searchProperty == "brandId" && p.BrandId != this._searchValue)
                        {
                            return false;
                        }
                        if (this._searchProperty == "categoryId" && p.CategoryId != this._searchValue)
                        {
                            return false;
                        }
                        if (this._searchProperty == "supplierId" && p.SupplierId != this._searchValue)
                        {
                            return false;
                        }
                        //判断关键字
                        if (!string.IsNullOrEmpty(keyword)
                            && (!p.Name.Contains(keyword)
                                && !(p.ShortName ?? string.Empty).Contains(keyword)
                                && !(p.BarCode ?? string.Empty).Contains(keyword)
                                && !(p.SubNo ?? string.Empty).Contains(keyword)
                                && !(p.Rem ?? string.Empty).Contains(keyword)))
                        {
                            return false;
                        }

                        return true;
                    });
                    //绑定数据源
                    this.superGridControl1.PrimaryGrid.DataSource = selectList.ToList();
                }
            }
            catch (Exception ex)
            {
                // On any failure the grid is emptied, the error is logged and the user is alerted,
                // so a stale list is never left on screen.
                _gridPanel.DataSource = null;
                LOGGER.Error(ex, "查询商品列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询商品列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.DoQuery();
        }

        /// <summary>
        /// Clicking any cell flips the row's check state, making the whole row a toggle target.
        /// This also happens in single-select mode, where the check state is ignored on confirm.
        /// </summary>
        private void OnGridCellClick(object sender, GridCellClickEventArgs e)
        {
            GridRow row = e.GridCell.GridRow;
            row.Checked = !row.Checked;
        }

        /// <summary>
        /// Handles the bottom tiles by their Tag string, so the 确定/关闭 captions set in
        /// InitializeComponent must match these cases.
        /// </summary>
        private void OnBottomFuncItemClick(object sender, EventArgs e)
        {
            if (sender is MetroTileItem)
            {
                string tag = (sender as MetroTileItem).Tag as string;
                switch (tag)
                {
                    case "确定":
                        List<ProductExt> completed = new List<ProductExt>();
                        GridPanel _gridPanel = this.superGridControl1.PrimaryGrid;
                        // With MultiSelect off at most one row is selected, and each selected row
                        // raises its own accept event carrying a single ProductExt. With nothing
                        // selected no event fires and the form just closes.
                        if (!this.selectMoreFlag)
                        {
                            foreach (GridRow row in _gridPanel.SelectedRows)
                            {
                                ProductExt model = row.DataItem as ProductExt;
                                if (model != null)
                                {
                                    this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Select, null, model));
                                }
                            }
                        }
                        else
                        {
                            // Multi-select mode gathers every checked row and raises a single
                            // accept event carrying a List<ProductExt>, possibly empty. Handlers
                            // must therefore accept either a single product or a list depending on
                            // the mode.
                            foreach (GridRow row in _gridPanel.Rows)
                            {
                                if (row.Checked)
                                {
                                    ProductExt model = row.DataItem as ProductExt;
                                    if (model != null)
                                    {
                                        completed.Add(model);
                                    }
                                }
                            }
                            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Select, null, completed));
                        }

                        // Closing also closes the owner, as CloseForm does.
                        this.CloseForm();

                        break;
                    case "关闭":
                        // The form and owner are closed before the cancel event is raised.
                        this.CloseForm();
                        this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Cancel, null, null));
                        break;
                }
            }
        }

        /// <summary>
        /// Dispatches on each ButtonItem's Name, so renaming selectAll, selectReverse or
        /// unSelectAll in the designer would silently disable that action. Each action walks only
        /// the current grid rows.
        /// </summary>
        private void OnSelectMergeItemClick(object sender, EventArgs e)
        {
            if (sender is ButtonItem)
            {
                switch ((sender as ButtonItem).Name)
                {
                    case "selectAll":
                        foreach (GridRow row in this.superGridControl1.PrimaryGrid.Rows)
                        {
                            row.Checked = true;
                        }
                        break;
                    case "selectReverse":
                        foreach (GridRow row in this.superGridControl1.PrimaryGrid.Rows)
                        {
                            row.Checked = !row.Checked;
                        }
                        break;
                    case "unSelectAll":
                        foreach (GridRow row in this.superGridControl1.PrimaryGrid.Rows)
                        {
                            row.Checked = false;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base form release the
        /// remaining controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.treeCategory = new AdvTree();
            this.nodeConnector1 = new NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.superGridControl1 = new SuperGridControl();
            this.gridColumn1 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.cmbProperty = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itemPanel1 = new ItemPanel();
            this.metroTileItem9 = new MetroTileItem();
            this.metroTileItem10 = new MetroTileItem();
            this.doubleBufferPanelX2 = new DoubleBufferPanelX();
            this.buttonX1 = new ButtonX();
            this.selectAll = new ButtonItem();
            this.selectReverse = new ButtonItem();
            this.unSelectAll = new ButtonItem();
            this.touchButtonX2 = new TouchButtonX();
            this.txtKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.topControl1 = new newTopControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeCategory)).BeginInit();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeCategory
            // 
            this.treeCategory.AccessibleRole = AccessibleRole.Outline;
            this.treeCategory.AllowDrop = false;
            this.treeCategory.AllowExternalDrop = false;
            this.treeCategory.AllowUserToResizeColumns = false;
            this.treeCategory.BackColor = SystemColors.Window;
            this.treeCategory.BackgroundStyle.Class = "TreeBorderKey";
            this.treeCategory.BackgroundStyle.CornerType = eCornerType.Square;
            this.treeCategory.CheckBoxImageChecked = PELLABEX.Component.Properties.Resources.checkbox_checked;
            this.treeCategory.CheckBoxImageUnChecked = PELLABEX.Component.Properties.Resources.checkbox_unchecked;
            this.treeCategory.Dock = DockStyle.Fill;
            this.treeCategory.ExpandBackColor = Color.White;
            this.treeCategory.ExpandBackColor2 = Color.White;
            this.treeCategory.ExpandBorderColor = Color.DimGray;
            this.treeCategory.ExpandButtonSize = new Size(18, 18);
            this.treeCategory.ExpandButtonType = eExpandButtonType.Rectangle;
            this.treeCategory.ExpandLineColor = Color.DimGray;
            this.treeCategory.ExpandWidth = 32;
            this.treeCategory.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.treeCategory.FullRowSelect = false;
            this.treeCategory.GridRowLines = true;
            this.treeCategory.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeCategory.Location = new Point(2, 30);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.NodesConnector = this.nodeConnector1;
            this.treeCategory.NodeStyle = this.elementStyle1;
            this.treeCategory.PathSeparator = ";";
            this.treeCategory.Size = new Size(241, 511);
            this.treeCategory.Styles.Add(this.elementStyle1);
            this.treeCategory.TabIndex = 308;
            this.treeCategory.NodeClick += new TreeNodeMouseEventHandler(this.OnNodeClick);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = eCornerType.Rounded;
            this.elementStyle1.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.PaddingBottom = 2;
            this.elementStyle1.PaddingTop = 2;
            this.elementStyle1.TextColor = Color.Black;
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = Color.White;
            this.superGridControl1.Dock = DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = Color.DarkRed;
            this.superGridControl1.ForeColor = Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.superGridControl1.Location = new Point(250, 114);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.CheckBoxes = true;
            this.superGridControl1.PrimaryGrid.CheckBoxSize = new Size(18, 18);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            background1.Color1 = Color.FromArgb(213, 234, 255);
            background1.Color2 = Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.Black;
            background2.Color1 = Color.FromArgb(213, 234, 255);
            background2.Color2 = Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.Black;
            background3.Color1 = Color.FromArgb(213, 234, 255);
            background3.Color2 = Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = Color.FromArgb(213, 234, 255);
            background4.Color2 = Color.FromArgb(213, 234, 255);
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.superGridControl1.PrimaryGrid.InitialSelection = RelativeSelection.Row;
            this.superGridControl1.PrimaryGrid.MouseEditMode = MouseEditMode.SingleClick;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.Size = new Size(711, 445);
            this.superGridControl1.TabIndex = 309;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.CellClick += new EventHandler<GridCellClickEventArgs>(this.OnGridCellClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.DataPropertyName = "BarCode";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "BarCode";
            this.gridColumn1.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.DataPropertyName = "Name";
            this.gridColumn3.HeaderText = "名称";
            this.gridColumn3.Name = "Name";
            this.gridColumn3.Width = 150;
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
            this.gridColumn5.DataPropertyName = "UnitName";
            this.gridColumn5.HeaderText = "单位";
            this.gridColumn5.Name = "UnitName";
            this.gridColumn5.Width = 70;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.treeCategory);
            this.doubleBufferPanelX1.Controls.Add(this.cmbProperty);
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Left;
            this.doubleBufferPanelX1.Location = new Point(2, 68);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2, 2, 5, 2);
            this.doubleBufferPanelX1.Size = new Size(248, 543);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 310;
            // 
            // cmbProperty
            // 
            this.cmbProperty.DisplayMember = "Text";
            this.cmbProperty.Dock = DockStyle.Top;
            this.cmbProperty.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbProperty.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProperty.ForeColor = Color.Black;
            this.cmbProperty.FormattingEnabled = true;
            this.cmbProperty.ItemHeight = 22;
            this.cmbProperty.Location = new Point(2, 2);
            this.cmbProperty.Name = "cmbProperty";
            this.cmbProperty.Size = new Size(241, 28);
            this.cmbProperty.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbProperty.TabIndex = 309;
            this.cmbProperty.SelectedIndexChanged += new EventHandler(this.OnPropertySelectedIndexChanged);
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackColor = Color.White;
            this.itemPanel1.BackgroundStyle.BackColor = Color.Transparent;
            this.itemPanel1.BackgroundStyle.BackColor2 = Color.Transparent;
            this.itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel1.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel1.BackgroundStyle.PaddingRight = 1;
            this.itemPanel1.BackgroundStyle.PaddingTop = 1;
            this.itemPanel1.BackgroundStyle.TextAlignment = eStyleTextAlignment.Center;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = DockStyle.Bottom;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel1.ForeColor = Color.Transparent;
            this.itemPanel1.HorizontalItemAlignment = eHorizontalItemsAlignment.Center;
            this.itemPanel1.Items.AddRange(new BaseItem[] {
            this.metroTileItem9,
            this.metroTileItem10});
            this.itemPanel1.ItemSpacing = 25;
            this.itemPanel1.KeyboardNavigationEnabled = false;
            this.itemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel1.Location = new Point(250, 559);
            this.itemPanel1.MouseClientScrollEnabled = false;
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new Size(711, 52);
            this.itemPanel1.TabIndex = 314;
            this.itemPanel1.ItemClick += new EventHandler(this.OnBottomFuncItemClick);
            // 
            // metroTileItem9
            // 
            this.metroTileItem9.Name = "metroTileItem9";
            this.metroTileItem9.SymbolColor = Color.Empty;
            this.metroTileItem9.Tag = "确定";
            this.metroTileItem9.Text = "确定";
            this.metroTileItem9.TileColor = eMetroTileColor.Default;
            this.metroTileItem9.TileSize = new Size(100, 50);
            this.metroTileItem9.TileStyle.BackColor = Color.FromArgb(74, 179, 253);
            this.metroTileItem9.TileStyle.BackColor2 = Color.FromArgb(74, 179, 253);
            this.metroTileItem9.TileStyle.BorderColor = Color.FromArgb(74, 179, 253);
            this.metroTileItem9.TileStyle.BorderColor2 = Color.FromArgb(74, 179, 253);
            this.metroTileItem9.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem9.TileStyle.CornerDiameter = 4;
            this.metroTileItem9.TileStyle.CornerType = eCornerType.Rounded;
            this.metroTileItem9.TileStyle.PaddingLeft = -1;
            this.metroTileItem9.TileStyle.PaddingRight = -1;
            this.metroTileItem9.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            // 
            // metroTileItem10
            // 
            this.metroTileItem10.ItemAlignment = eItemAlignment.Far;
            this.metroTileItem10.Name = "metroTileItem10";
            this.metroTileItem10.SymbolColor = Color.Empty;
            this.metroTileItem10.Tag = "关闭";
            this.metroTileItem10.Text = "关闭";
            this.metroTileItem10.TileColor = eMetroTileColor.Default;
            this.metroTileItem10.TileSize = new Size(100, 50);
            this.metroTileItem10.TileStyle.BackColor = Color.FromArgb(153, 153, 153);
            this.metroTileItem10.TileStyle.BackColor2 = Color.FromArgb(153, 153, 153);
            this.metroTileItem10.TileStyle.BorderColor = Color.FromArgb(153, 153, 153);
            this.metroTileItem10.TileStyle.BorderColor2 = Color.FromArgb(153, 153, 153);
            this.metroTileItem10.TileStyle.Class = "MetroTileGroupTitle";
            this.metroTileItem10.TileStyle.CornerDiameter = 4;
            this.metroTileItem10.TileStyle.CornerType = eCornerType.Rounded;
            this.metroTileItem10.TileStyle.PaddingLeft = -1;
            this.metroTileItem10.TileStyle.PaddingRight = -1;
            this.metroTileItem10.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            this.metroTileItem10.TitleTextAlignment = ContentAlignment.MiddleCenter;
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX2.Controls.Add(this.touchButtonX2);
            this.doubleBufferPanelX2.Controls.Add(this.txtKeyword);
            this.doubleBufferPanelX2.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX2.Dock = DockStyle.Top;
            this.doubleBufferPanelX2.Location = new Point(250, 68);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new Size(711, 46);
            this.doubleBufferPanelX2.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 316;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.AutoCheckOnClick = true;
            this.buttonX1.AutoExpandOnClick = true;
            this.buttonX1.BackColor = Color.Gray;
            this.buttonX1.ColorTable = eButtonColor.Orange;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.Font = new Font("微软雅黑", 12F);
            this.buttonX1.Location = new Point(531, 9);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.ShowSubItems = false;
            this.buttonX1.Size = new Size(113, 28);
            this.buttonX1.Style = eDotNetBarStyle.Metro;
            this.buttonX1.SubItems.AddRange(new BaseItem[] {
            this.selectAll,
            this.selectReverse,
            this.unSelectAll});
            this.buttonX1.Symbol = "\uF0D7";
            this.buttonX1.TabIndex = 64;
            this.buttonX1.Text = "选择";
            this.buttonX1.TextColor = Color.White;
            // 
            // selectAll
            // 
            this.selectAll.Name = "selectAll";
            this.selectAll.Tag = "全选";
            this.selectAll.Text = "全选";
            this.selectAll.Click += new EventHandler(this.OnSelectMergeItemClick);
            // 
            // selectReverse
            // 
            this.selectReverse.Name = "selectReverse";
            this.selectReverse.Tag = "反选";
            this.selectReverse.Text = "反选";
            this.selectReverse.Click += new EventHandler(this.OnSelectMergeItemClick);
            // 
            // unSelectAll
            // 
            this.unSelectAll.Name = "unSelectAll";
            this.unSelectAll.Tag = "全不选";
            this.unSelectAll.Text = "全不选";
            this.unSelectAll.Click += new EventHandler(this.OnSelectMergeItemClick);
            // 
            // touchButtonX2
            // 
            this.touchButtonX2.BackColor1 = Color.CornflowerBlue;
            this.touchButtonX2.BackColor2 = Color.LightGray;
            this.touchButtonX2.CanvasColor = SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX2.Cursor = Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = Color.Empty;
            this.touchButtonX2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "";
            this.touchButtonX2.Location = new Point(401, 9);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new Size(26, 26);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = Color.Red;
            this.touchButtonX2.NotifySize = new Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Size = new Size(80, 29);
            this.touchButtonX2.Style.Alignment = StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = Color.CornflowerBlue;
            this.touchButtonX2.Style.BackColor2.Color = Color.CornflowerBlue;
            this.touchButtonX2.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
            this.touchButtonX2.Style.BorderWidth = 2;
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.CornerType = eCornerType.Rounded;
            this.touchButtonX2.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = Color.White;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 57;
            this.touchButtonX2.Text = "搜索";
            this.touchButtonX2.TouchClick += this.OnQueryTouchClick;
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = Color.White;
            this.txtKeyword.Border.Class = "TextBoxBorder";
            this.txtKeyword.Border.CornerType = eCornerType.Square;
            this.txtKeyword.ButtonCustom.Symbol = "\uF11C";
            this.txtKeyword.ButtonCustom.Visible = true;
            this.txtKeyword.DisabledBackColor = Color.White;
            this.txtKeyword.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyword.ForeColor = Color.Black;
            this.txtKeyword.Location = new Point(6, 8);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.PreventEnterBeep = true;
            this.txtKeyword.Size = new Size(380, 29);
            this.txtKeyword.TabIndex = 53;
            this.txtKeyword.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtKeyword.WatermarkFont = new Font("微软雅黑", 12F);
            this.txtKeyword.WatermarkText = "条码、自编码、名称、助记码";
            // 
            // topControl1
            // 
            this.topControl1.BackColor = Color.FromArgb(81, 123, 170);
            this.topControl1.Dock = DockStyle.Top;
            this.topControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.topControl1.Location = new Point(2, 2);
            this.topControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topControl1.Name = "topControl1";
            this.topControl1.NewBackColor = Color.FromArgb(81, 123, 170);
            this.topControl1.Size = new Size(959, 66);
            this.topControl1.TabIndex = 323;
            this.topControl1.Title = "选择商品";
            this.topControl1.CloseClick += new EventHandler(this.OnTopCloseClick);
            // 
            // SelectWeightForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(963, 613);
            this.Controls.Add(this.superGridControl1);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.itemPanel1);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.topControl1);
            this.Name = "SelectWeightForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "SelectInventoryForm";
            ((System.ComponentModel.ISupportInitialize)(this.treeCategory)).EndInit();
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
