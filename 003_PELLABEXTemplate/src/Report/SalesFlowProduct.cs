/*
 * Shows a paged, filterable list of sold order items for the current tenant in reportGrid1, with a
 * single total row in reportGrid2 beneath it. Every trigger ends in DoQuery: the search button,
 * the pager, the date range, any filter combo, and Enter in a text box. DoQuery builds one SQL
 * select with NPoco positional parameters, fetches a page and a summed row, and updates the pager.
 * The shared fields timer, seconds and isQuery make each search start a cooldown of about four
 * seconds, during which further requests are dropped. The text fields can also be filled through
 * an on-screen keyboard form.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.EventsManager;
using NPoco;
#endregion

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 商品销售流水
    /// </summary>
    public partial class SalesFlowProduct : AbstractTabItem
    {
        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX panelFilter;
        #region 成员变量
        /// <summary>
        /// Wires every filter control so that a change reruns the query from page 1. It also fills
        /// the combo and tree data sources and sets up the one-second tick that ends the search
        /// cooldown.
        /// </summary>
        public SalesFlowProduct()
            : base()
        {
            this.InitializeComponent();
            this.reportTopControl.Title = "商品销售流水";
            // Removing the handler before adding it keeps it attached once, even if it was already
            // subscribed.
            this.reportGrid1.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid1.PostRenderRow += this.OnReportGridPostRenderRow;
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            dpFinishDate.ValueChanged += OnDateValueChanged;
            // The selection handlers are attached after the combos are bound, so binding their
            // data does not fire a query.
            SalesSummaryProduct.BindBrandSupplier(cbxBrand, cbxSupplier);
            cbxSupplier.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxBrand.SelectedIndexChanged += OnSelectedIndexChanged;
            // The tree is filled from the report-builder category cache, while DoQuery later
            // expands the selection against the Category cache.
            BindCategoryDataSource(treeCategory, DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.CACHE_PRODUCT_CATEGORY_REPORT_BUILDER), new List<string>());
            treeCategory.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxSaleType.SelectedIndexChanged += OnSelectedIndexChanged;
            // The first entry is a sentinel whose value is "请选择优惠方式". DoQuery skips the promotion
            // filter when it sees that value. The remaining entries are the distinct PromotionType
            // values except None, each shown by its description and carrying its enum name as the
            // value.
            cbxPromotionType.BindDataTable(new[] { new SalePlantEx { Text = "全部", Value = "请选择优惠方式" } }.Concat(Enum.GetValues(typeof(PromotionType)).Cast<PromotionType>()
                .Distinct().Where(x => x != PromotionType.None).Select(x => new SalePlantEx { Text = Core.Helper.EnumHelper.GetDescription(x), Value = EnumName.Name(x) })).ToList());
            cbxPromotionType.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxWorer.BindDataTable(PayFlowTradeControl.Workers("全部收银员", OrderUtils.GetAllCashier()));
            cbxSale.BindDataTable(PayFlowTradeControl.Workers("全部导购", OrderUtils.GetAllSales()));
            cbxWorer.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxSale.SelectedIndexChanged += OnSelectedIndexChanged;
            txtBarCode.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtSubNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtProductName.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTradeNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtMemberInfo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtBarCode.ButtonCustomClick += OnTxtKeyBoardClick;
            txtSubNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtProductName.ButtonCustomClick += OnTxtKeyBoardClick;
            txtTradeNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtMemberInfo.ButtonCustomClick += OnTxtKeyBoardClick;
            this.reportTopControl.BackToClick += BackToTouchClick;
            // Registers for theme-change messages so the filter panel and grid are recoloured when
            // the skin changes.
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
            timer.Interval = 1000;
            // Counts the cooldown down on the UI thread. Starting from 4, the ticks show "搜索(3秒)",
            // "搜索(2秒)" and "搜索(1秒)". On the fourth tick seconds reaches 0, and if isQuery is true
            // the button is re-enabled, seconds goes back to 4 and the timer stops. If isQuery is
            // false at 0, the text stays "搜索(0秒)" and the timer keeps ticking until it becomes
            // true.
            timer.Tick+= (s, e) => {
                if (this.seconds > 0)
                {
                    this.seconds--;
                }
                this.btnQuery.Text = string.Format("搜索({0}秒)", this.seconds);
                if (this.seconds == 0 && this.isQuery)
                {
                    this.btnQuery.Text = "搜索";
                    this.btnQuery.Enabled = true;
                    this.seconds = 4;
                    this.timer.Enabled = false;
                }
            };
        }
        private PELLABEX.Component.ReportGrid reportGrid1;
        private ComboBoxEx cbxSupplier;
        private ComboBoxEx cbxBrand;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private PagerControl pagerControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private TouchButtonX btnQuery;
        private ComboTree treeCategory;
        private ComboBoxEx cbxSaleType;
        private ComboBoxEx cbxPromotionType;
        private ComboBoxEx cbxWorer;
        private ComboBoxEx cbxSale;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn17;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn22;
        private DevComponents.Editors.ComboItem 销售;
        private DevComponents.Editors.ComboItem 赠送;
        private DevComponents.Editors.ComboItem 退货;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow1;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell1;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell2;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell3;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell4;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell5;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell6;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell7;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow2;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow3;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell8;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell9;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell10;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell11;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell12;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow4;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell13;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell14;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell15;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell16;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell17;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell18;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow5;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell19;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell20;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell21;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell22;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell23;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell24;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell25;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow6;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell26;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell27;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell28;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell29;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell30;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell31;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell32;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow7;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell33;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell34;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell35;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell36;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell37;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell38;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell39;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow8;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell40;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell41;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell42;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell43;
        private ReportTopControl reportTopControl;
        private DoubleBufferPanelX panelMain;
        #endregion
        TextBoxXEx txtBarCode;
        TextBoxXEx txtSubNo;
        TextBoxXEx txtProductName;
        TextBoxXEx txtTradeNo;
        TextBoxXEx txtMemberInfo;
        DatePickerEx dpFinishDate;
        private DevComponents.Editors.ComboItem 全部;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;

        private ReportGrid reportGrid2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn24;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn25;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn26;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn27;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn28;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn29;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn30;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn31;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn32;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn33;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn34;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn35;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn36;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn37;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn38;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn39;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn40;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn41;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn42;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn43;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn44;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn45;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn46;
        /// <summary>
        /// Runs the search cooldown. While it is enabled, DoQuery returns at once, so page changes
        /// and filter changes made in that window are not applied.
        /// </summary>
        System.Windows.Forms.Timer timer=new System.Windows.Forms.Timer();
        /// <summary>
        /// Remaining cooldown seconds shown on the button. It is reset to 4 only by the tick
        /// handler.
        /// </summary>
        int seconds = 4;
        /// <summary>
        /// False only while DoQuery is building and running its queries. Both its success path and
        /// its catch set it back to true.
        /// </summary>
        bool isQuery = true;
        /// <summary>
        /// 切换皮肤色调事件
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid1, null, false);
        }

        /// <summary>
        /// Refreshing the tab always restarts at page 1 with the current page size, subject to the
        /// same cooldown as a button press.
        /// </summary>
        public override void Reload(object args = null)
        {
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Every filter change, Enter key, date change and button press lands here. It resets to
        /// page 1, keeping the pager's current rows-per-page.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// Unlike a filter change, paging keeps the pager's current page number.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var pageNum = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }
        /// <summary>
        /// Runs the item query and the total query for one page and fills both grids and the pager.
        /// It is skipped entirely during the cooldown. The button is disabled and the timer started
        /// before any work, so a second call made before the timer stops does nothing.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            if (!this.isQuery||this.timer.Enabled)
            {
                return;
            }
            this.isQuery = false;
            this.btnQuery.Enabled = false;
            this.timer.Enabled = true;
            var reportGrid = this.reportGrid1.PrimaryGrid;
            try
            {

                // Both ends of the picker's range are inclusive in the where clause below,
                // compared as "yyyy-MM-dd HH:mm:ss" text.
                string startDate = this.dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss"); ;
                string endDate = this.dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss"); ;

                string categoryIds = "";

                // A selected category is expanded to itself and every cached category whose Path
                // contains its id. This is a substring test on the path. The ids are quoted and
                // joined, giving for example "'12','15'". With no selection or an empty cache, no
                // category filter is added.
                if (this.treeCategory.SelectedNode != null)
                {
                    var catItem = this.treeCategory.SelectedNode.Tag as ProductCategory;
                    if (catItem != null)
                    {
                        var catId = catItem.Id;
                        var categories = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.Category, false);
                        if (categories != null)
                        {
                            var ids = new List<string>();
                            categories.ForEach(x =>
                            {
                                if (x.Path.Contains(catId))
                                {
                                    ids.Add($"'{x.Id}'");
                                }
                            });
                            categoryIds = string.Join(",", ids.ToArray());
                        }
                    }
                }
                var brandId = this.cbxBrand.SelectedValue as string;
                var supplierId = this.cbxSupplier.SelectedValue as string;
                var barCode = this.txtBarCode.Text.Trim();
                var subNo = this.txtSubNo.Text.Trim();
                var productName = this.txtProductName.Text.Trim();
                // The sale-type choice is matched by the selected item's string form against 销售,
                // 退货 and 赠送. Any other text, including 全部, adds no condition.
                var saleType = this.cbxSaleType.SelectedItem != null ? this.cbxSaleType.SelectedItem.ToString() : "";
                var promoTypeId = this.cbxPromotionType.SelectedValue as string;
                var workNo = this.cbxWorer.SelectedValue as string;
                var saleNo = this.cbxSale.SelectedValue as string;
                // The trade number and member text are not trimmed, unlike the three product text
                // fields.
                var tradeNo = this.txtTradeNo.Text;
                var memberInfo = this.txtMemberInfo.Text;

                // Columns come from the order item, its promotion row and its order. Both joins
                // are left joins, so items without a promotion or order row are still listed with
                // nulls in those columns.
                var strSql = "SELECT  oi.`id`, oi.`tenantId`, oi.`orderId`, oi.`tradeNo`\r\n                                            , oi.`orderNo`, oi.`productId`, oi.`productName`, oi.`shortName`, oi.`specId`\r\n\t                                        , oi.`specName`, oi.`quantity`, oi.`rquantity`, oi.`ramount`, oi.`salePrice`\r\n\t                                        , oi.`price`, oi.`bargainReason`, oi.`discountPrice`, oi.`vipPrice`, oi.`otherPrice`\r\n\t                                        , oi.`minPrice`, oi.`purPrice`, oi.`giftQuantity`, oi.`giftAmount`, oi.`giftReason`\r\n\t                                        , oi.`flavorAmount`, oi.`flavorDiscountAmount`, oi.`flavorReceivableAmount`, oi.`flavorNames`, oi.`amount`\r\n\t                                        , oi.`totalAmount`, oi.`discountAmount`, oi.`receivableAmount`, oi.`totalDiscountAmount`, oi.`totalReceivableAmount`\r\n\t                                        , oi.`discountRate`, oi.`totalDiscountRate`, oi.`saleDate`, oi.`finishDate`, oi.`remark`\r\n\t                                        , oi.`itemSource`, oi.`posNo`,  oi.`parentId`, oi.`scheme`\r\n\t                                        , oi.`rowType`, oi.`suitId`, oi.`suitQuantity`, oi.`suitAddPrice`, oi.`suitAmount`\r\n\t                                        , oi.`productType`, oi.`barCode`, oi.`subNo`, oi.`batchNo`, oi.`productUnitId`\r\n\t                                        , oi.`productUnitName`, oi.`categoryId`, oi.`categoryName`, oi.`brandId`, oi.`brandName`\r\n\t                                        , oi.`weightFlag`, oi.`weightWay`, oi.`pointFlag`, oi.`pointValue`, oi.`stockFlag`\r\n\t                                        , oi.`batchStockFlag`, oi.`purchaseTax`, oi.`saleTax`, oi.`supplierId`, oi.`supplierName`\r\n\t                                        , oi.`managerType`, oi.`salesCode`, oi.`salesName`, oi.`promotionInfo`\r\n\t                                        , o.orderSource, o.isMember, o.memberName, o.memberMobileNo\r\n\t                                        , o.cardFaceNo, o.memberNo, o.workerNo, o.workerName, o.refundCause\r\n\t                                        , o.orgTradeNo, ip.onlineFlag, ip.promotionType, ip.discountRate AS proDiscountRate, ip.enabled\r\n                                        FROM pos_order_item oi\r\n\t                                    LEFT JOIN pos_order_item_promotion ip ON oi.id = ip.itemId\r\n\t                                    LEFT JOIN pos_order o ON oi.orderId = o.id";
                // The total query wraps the same filtered, grouped select as a subquery. It yields
                // one row summing quantity and the three total amounts across all pages, not just
                // the shown page.
                var strCountSql = "SELECT salePrice,discountPrice,sum(quantity)quantity,sum(totalAmount)totalAmount, sum(totalReceivableAmount)totalReceivableAmount, sum(totalDiscountAmount)totalDiscountAmount FROM (";
                //查询条件
                StringBuilder queryWhere = new StringBuilder();
                var queryArgs = new List<object>();
                // The tenant and the date bounds are written into the text directly. The later
                // user-entered values go through positional parameters.
                queryWhere.Append(string.Format(" where oi.tenantId = '{0}' AND oi.finishDate >= '{1}' AND oi.finishDate <= '{2}' ", Global.Instance.Store.TenantId, startDate, endDate));
                if (!string.IsNullOrEmpty(categoryIds)) queryWhere.Append(string.Format(" And oi.categoryId in ({0}) ", categoryIds));
                // Each placeholder number is taken from queryArgs.Count before the matching Add,
                // so the numbers match argument positions. For example, with a brand and a bar
                // code set, the brand becomes @0 with args[0] = brandId, and the bar code becomes
                // @1 with args[1] = "%code%".
                if (!string.IsNullOrEmpty(brandId)) { queryWhere.Append(string.Format(" And oi.brandId = @{0} ", queryArgs.Count)); queryArgs.Add(brandId); }
                if (!string.IsNullOrEmpty(supplierId)) { queryWhere.Append(string.Format(" And oi.supplierId = @{0} ", queryArgs.Count)); queryArgs.Add(supplierId); }
                // The like filters wrap the text in % on both sides, so they match anywhere in the
                // field.
                if (!string.IsNullOrEmpty(barCode)) { queryWhere.Append(string.Format(" And oi.barCode like @{0}", queryArgs.Count)); queryArgs.Add("%" + barCode + "%"); }
                if (!string.IsNullOrEmpty(subNo)) { queryWhere.Append(string.Format(" And oi.subNo like @{0} ", queryArgs.Count)); queryArgs.Add("%" + subNo + "%"); }
                if (!string.IsNullOrEmpty(productName)) { queryWhere.Append(string.Format(" And oi.productName like @{0} ", queryArgs.Count)); queryArgs.Add("%" + productName + "%"); }
                if (!string.IsNullOrEmpty(workNo)) { queryWhere.Append(string.Format(" And o.workerNo = @{0} ", queryArgs.Count)); queryArgs.Add(workNo); }
                if (!string.IsNullOrEmpty(saleNo)) { queryWhere.Append(string.Format(" And oi.salesCode = @{0} ", queryArgs.Count)); queryArgs.Add(saleNo); }
                if (!string.IsNullOrEmpty(tradeNo)) { queryWhere.Append(string.Format(" And oi.tradeNo like @{0} ", queryArgs.Count)); queryArgs.Add("%" + tradeNo + "%"); }
                // 销售 means a positive quantity with no gift promotion, 退货 a negative quantity, and
                // 赠送 a promotion type of 0. A gift line therefore counts only under 赠送, whatever
                // its quantity sign.
                if (!string.IsNullOrEmpty(saleType))
                {
                    if (saleType.Equals("销售"))
                    {
                        queryWhere.Append(string.Format(" And oi.quantity > {0} And (ip.promotionType IS NULL OR ip.promotionType <> {1})", 0, 0));
                    } 
                    else if (saleType.Equals("退货"))
                    {
                        queryWhere.Append(string.Format(" And oi.quantity < {0} ", 0));
                    }
                    else if (saleType.Equals("赠送"))
                    {
                        queryWhere.Append(string.Format(" And ip.promotionType = {0} ", 0));
                    }
                }
                // The sentinel value from the first promotion entry means no filter. Otherwise the
                // enum name is parsed and its integer value is compared with ip.promotionType.
                if (!string.IsNullOrEmpty(promoTypeId) && !"请选择优惠方式".Equals(promoTypeId)) { 
                    PromotionType promoType = PromotionType.Unknown;
                    Enum.TryParse(promoTypeId, out promoType);
                    queryWhere.Append(string.Format(" And ip.promotionType = {0} ", Convert.ToInt32(promoType)));
                }
                // One argument serves all three member columns because the same placeholder number
                // is repeated. An exact match on mobile number, name or member number passes.
                if (!string.IsNullOrEmpty(memberInfo)) { 
                    queryWhere.Append(string.Format(" And (o.memberMobileNo = @{0} or o.memberName = @{0} or o.memberNo = @{0}) ", queryArgs.Count));
                    queryArgs.Add(memberInfo);
                }
                // Rows of the IsSuit row type are left out of both the list and the totals.
                queryWhere.Append(string.Format(" And oi.rowType <> {0} ", Convert.ToInt32(OrderRowType.IsSuit)));
                // Grouping by item id keeps one row per item when the left join to promotions
                // would otherwise repeat it.
                queryWhere.Append(" group by oi.id ");
                // The total query is taken before the ordering is appended, so the subquery
                // carries no order by.
                strCountSql += $"{strSql}{queryWhere});";
                queryWhere.Append(" order by oi.finishDate DESC ");
                strSql += queryWhere.ToString();
                Page<Dictionary<string, object>> returnDynamics = null;
                Dictionary<string, object> countRet = null;
                // Both queries run on one connection, which the using block releases. The total
                // query reuses the same argument array, as its placeholders are identical.
                using (Database db = Global.Instance.OpenDataBase)
                {
                    returnDynamics = db.Page<Dictionary<string, object>>(pageNum, pageSize, strSql, queryArgs.ToArray());
                    countRet = db.FirstOrDefault<Dictionary<string, object>>(strCountSql, queryArgs.ToArray());
                }
                if (returnDynamics != null)
                {
                    // The grid and pager are updated only when a page and its item list come back.
                    // Otherwise they keep their previous contents.
                    var items = returnDynamics.Items;
                    if (items != null)
                    {
                        var transList = new List<Object>();
                        // Flattens each result dictionary into an anonymous row whose property
                        // order is the order the grid cells receive.
                        items.ForEach(x => {
                            string promotionInfo = string.Empty;
                            if (x.ContainsKey("promotionInfo"))
                            {
                                promotionInfo = x["promotionInfo"]?.ToString();
                            }
                            String discount = string.Empty;
                            // proDiscountRate is in the select list, so the key is always present.
                            // It is null when the item has no promotion row.
                            if (x["proDiscountRate"] != null)
                            {
                                discount = StringUtils.GetDecimal(x["proDiscountRate"]).ToString();
                            }
                            decimal quantity = StringUtils.GetDecimal(x["quantity"]);
                            string rowSaleType = "";
                            // The row label follows the same rules as the sale-type filter, with
                            // one difference: quantity 0 without a gift promotion is labelled 销售,
                            // while the 销售 filter asks for quantity above 0.
                            if (x["promotionType"] != null && x["promotionType"].ToString() == "0")
                            {
                                rowSaleType = "赠送";
                            }
                            else if (quantity >= 0)
                            {
                                rowSaleType = "销售";
                            }
                            else rowSaleType = "退货";
                            var unitPrice = StringUtils.GetDecimal(x["salePrice"]);//单价
                            // promotionNo and season are not in the select list, so they fall back
                            // to empty strings. The store code and name come from the current
                            // store, not from the row.
                            var row = new { tradeNo = x["tradeNo"], finishDate = x["finishDate"], saleType=rowSaleType, barCode = x["barCode"], productName = x["productName"],
                                subNo = x["subNo"], productUnitName = x["productUnitName"], specName = x["specName"], salePrice = StringUtils.GetDecimal(x["salePrice"])
                                , discountPrice = StringUtils.GetDecimal(x["discountPrice"]), quantity=quantity, totalAmount = StringUtils.GetDecimal(x["totalAmount"])
                                , totalReceivableAmount = StringUtils.GetDecimal(x["totalReceivableAmount"]), totalDiscountAmount = StringUtils.GetDecimal(x["totalDiscountAmount"])
                                , promotionInfo = promotionInfo, discountRate = discount, promotionNo = x.Keys.Contains("promotionNo")? x["promotionNo"] :  ""   
                                ,memberNo = x.Keys.Contains("memberNo")? x["memberNo"] : "", memberName = x.Keys.Contains("memberName")? x["memberName"] : "", memberMobileNo = x.Keys.Contains("memberMobileNo")? x["memberMobileNo"] : ""
                                , deviceCode = "", storeCode = Global.Instance.Store.Code, storeName = Global.Instance.Store.Name
                                , workerName = x.Keys.Contains("workerName")? x["workerName"] : "", salesName = x.Keys.Contains("salesName")? x["salesName"] : ""
                                , orgTradeNo = x.Keys.Contains("orgTradeNo")? x["orgTradeNo"] : "", refundCause = x.Keys.Contains("refundCause")? x["refundCause"] : "", season =x.Keys.Contains("season")? x["season"]: ""};
                            transList.Add(row);
                        });
                        reportGrid.DataSource = transList;
                        if (countRet != null)
                        {
                            // The summed salePrice and discountPrice are rounded into locals that
                            // go into no cell. The total row shows blanks in those columns.
                            if (countRet.TryGetValue("salePrice", out var salePrice))
                            {
                                var p = OrderUtils.ToRound(TryConvertUtil.ToDecimal(salePrice), 4);
                            }

                            if (countRet.TryGetValue("discountPrice", out var discountPrice))
                            {
                                var disP = OrderUtils.ToRound(TryConvertUtil.ToDecimal(discountPrice), 4);
                            }

                            // Each total defaults to 0 when its column is missing. Quantity is
                            // rounded to 2 places and the amounts to 4.
                            var q = 0m;
                            if (countRet.TryGetValue("quantity", out var quantity))
                            {
                                 q = OrderUtils.ToRound(TryConvertUtil.ToDecimal(quantity), 2);
                            }

                            var tm = 0m;
                            if (countRet.TryGetValue("totalAmount", out var totalAmount))
                            {
                                tm = OrderUtils.ToRound(TryConvertUtil.ToDecimal(totalAmount),4);
                            }
                            decimal trm =0m;
                            if (countRet.TryGetValue("totalReceivableAmount", out var totalReceivableAmount))
                            {
                                trm = OrderUtils.ToRound(TryConvertUtil.ToDecimal(totalReceivableAmount), 4);
                            }

                            decimal tdm = 0m;
                            if (countRet.TryGetValue("totalDiscountAmount", out var totalDiscountAmount))
                            {
                                tdm = OrderUtils.ToRound(TryConvertUtil.ToDecimal(totalDiscountAmount), 4);
                            }
                            // The 11th to 14th cells carry quantity, total amount, receivable
                            // amount and discount amount. These match the places of quantity and
                            // the three totals in the row object above. "合计" fills the first cell.
                            var primoryGrid = new GridRow("合计", "","", "", "", "", "", "", " ", " ", q, tm, trm ,tdm, "", "", "", "", "", "", "", "","");
                            // Clearing first keeps the total grid at exactly one row. When the
                            // total query returns nothing, the previous total row is left in
                            // place.
                            this.reportGrid2.PrimaryGrid.Rows.Clear();
                            this.reportGrid2.PrimaryGrid.Rows.Add(primoryGrid);
                        }
                        // The pager is set from NPoco's page result, so a page number past the end
                        // comes back as the page NPoco actually returned.
                        this.pagerControl1.TotalPage = Convert.ToInt32(returnDynamics.TotalPages);
                        
                        this.pagerControl1.CurrentPage = Convert.ToInt32(returnDynamics.CurrentPage);
                        
                        this.pagerControl1.RecordCount = Convert.ToInt32(returnDynamics.TotalItems);
                        
                        this.pagerControl1.RowsPerPage = Convert.ToInt32(returnDynamics.ItemsPerPage);
                    }
                }
                // Reopens querying. The button itself stays disabled until the timer's tick sees
                // seconds at 0.
                this.isQuery = true;
            }
            catch (Exception ex)
            {
                // On failure the list is cleared, but the total grid and pager keep their old
                // values. The error is logged and shown, and the cooldown runs on as normal.
                this.isQuery = true;
                reportGrid.DataSource = null;
                base.LOGGER.Error(ex, "查询商品销售汇总数据异常");
                DialogForm.ShowAlert(this, "操作提示", "查询商品销售汇总数据异常", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// A changed date range reruns the query from page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// 文本框值输入回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts a search. Other keys pass through.
            if(e.KeyCode == Keys.Return)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }
        /// <summary>
        /// 条码文本框点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBox textBoxX = sender as TextBox;
            if (textBoxX != null)
            {
                //键盘
                var keyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if(keyboard == null)
                {
                    keyboard = new FullKeyboardInputForm();
                }
                if (keyboard.VisibleStatus)
                {
                    keyboard.CloseFullKeyboard();
                    return;
                }
                Action<string> setCom = (args) =>
                {
                    textBoxX.Text = args;
                };
                keyboard.ShowFullKeyboard(this, textBoxX, setCom, textBoxX.Text);
            }
        }
        /// <summary>
        /// Rebuilds the category tree from the given list and expands the first root node so the
        /// top level is visible. selectList is passed on to BuilderCategoryNode.
        /// </summary>
        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            //初始化长度为0
            tree.Nodes.Clear();
            BuilderCategoryNode(tree, string.Empty, dataSource, selectList, null);
            if (tree.Nodes != null && tree.Nodes.Count > 0)
            {
                tree.Nodes[0].Expand();
            }
        }
    }

}
