/*
 * Models one product line shown in a grid: identity, unit, price, quantity, stock, tax and date
 * fields, all mapped to fixed JSON names under opt-in serialization. The link to the grid row is
 * kept out of both JSON and binary serialization, so a serialized line carries no UI state. Two
 * values are computed on read rather than stored. DisplayName joins the product and spec names
 * using wrapper text from Global.Instance.Additional, and Amount is Price times Quantity passed
 * through OrderUtils.ToRound. Every other figure, TotalAmount and the tax amounts included, is
 * stored as set and is not derived from these here.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 基础类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GridProduct
    {
        /// <summary>
        /// [NonSerialized] keeps the grid row out of binary serialization, which the [Serializable]
        /// class would otherwise include; [JsonIgnore] on the property below keeps it out of JSON.
        /// </summary>
        [NonSerialized]
        private DevComponents.DotNetBar.SuperGrid.GridRow _gridRow;

        /// <summary>
        /// Lets code holding a product reach the grid row that displays it; it is null until
        /// assigned.
        /// </summary>
        [JsonIgnore]
        public DevComponents.DotNetBar.SuperGrid.GridRow GridRow
        {
            set { _gridRow = value; }
            get { return _gridRow; }
        }

        /// <summary>
        /// 序号(最小值1)
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        public int OrderNo { set; get; }

        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { set; get; }

        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { set; get; }

        /// <summary>
        /// 批次号
        /// </summary>
        [JsonProperty(PropertyName = "batchNo")]
        public string BatchNo { set; get; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName { set; get; }

        /// <summary>
        /// 商品简称
        /// </summary>
        [JsonProperty(PropertyName = "shortName")]
        public string ShortName { set; get; }

        /// <summary>
        /// 规格编号
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { set; get; }

        /// <summary>
        /// 商品条码
        /// </summary>
        [JsonProperty(PropertyName = "barCode")]
        public string BarCode { set; get; }

        /// <summary>
        /// 货号
        /// </summary>
        [JsonProperty(PropertyName = "subNo")]
        public string SubNo { get; set; }

        /// <summary>
        /// 外部条码
        /// </summary>
        [JsonProperty(PropertyName = "customerBarCode")]
        public string CustomerBarCode { set; get; }

        /// <summary>
        /// 规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { set; get; }

        /// <summary>
        /// 显示名称
        /// </summary>
        [JsonProperty(PropertyName = "displayName")]
        public string DisplayName
        {
            // A value set here is not kept: the getter rebuilds _displayName on every read, so
            // DisplayName always reflects the current ProductName and SpecName.
            set { _displayName = value; }
            get
            {
                // Starts from ProductName; if ProductName is null and SpecName is set, string
                // concatenation treats the null as empty and the result is just the wrapped spec.
                var displayName = ProductName;
                // Without a spec name the result is ProductName unchanged, which may itself be
                // null or empty.
                if (!string.IsNullOrEmpty(SpecName))
                {
                    // Wraps the spec in Item1 and Item2 of Global.Instance.Additional; for
                    // example, with ProductName "Tea", SpecName "500ml" and a pair of "(" and ")",
                    // the result is "Tea(500ml)".
                    displayName += string.Format("{0}{1}{2}", Common.Global.Instance.Additional.Item1, this.SpecName, Common.Global.Instance.Additional.Item2);
                }
                // Stores the computed name in the backing field, which nothing else in this class
                // reads.
                _displayName = displayName;
                return _displayName;
            }
        }

        /// <summary>
        /// Backing field for DisplayName; it is overwritten on every read of the getter.
        /// </summary>
        private string _displayName;

        /// <summary>
        /// 单位编号
        /// </summary>
        [JsonProperty(PropertyName = "productUnitId")]
        public string ProductUnitId { set; get; }

        /// <summary>
        /// 单位名称
        /// </summary>
        [JsonProperty(PropertyName = "productUnitName")]
        public string ProductUnitName { set; get; }

        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public decimal Price { set; get; }

        /// <summary>
        /// 售价
        /// </summary>
        [JsonProperty(PropertyName = "salePrice")]
        public decimal SalePrice { set; get; }

        /// <summary>
        /// Stored independently of Price and SalePrice; nothing in this class keeps these prices in
        /// step.
        /// </summary>
        [JsonProperty(PropertyName = "basePrice")]
        public decimal BasePrice { set; get; }

        /// <summary>
        /// 商品金额
        /// </summary>
        [JsonProperty(PropertyName = "baseAmount")]
        public decimal BaseAmount { set; get; }

        /// <summary>
        /// 库区编号
        /// </summary>
        [JsonProperty(PropertyName = "warehouseStorageNo")]
        public string WarehouseStorageNo { set; get; }

        /// <summary>
        /// 库区名称
        /// </summary>
        [JsonProperty(PropertyName = "warehouseStorageName")]
        public string WarehouseStorageName { set; get; }

        /// <summary>
        /// 仓库库存数量
        /// </summary>
        [JsonProperty(PropertyName = "warehouseStockQuantity")]
        public decimal WarehouseStockQuantity { set; get; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { set; get; }

        /// <summary>
        /// 出库数量
        /// </summary>
        [JsonProperty(PropertyName = "outQuantity")]
        public decimal OutQuantity { set; get; }

        /// <summary>
        /// 采购价
        /// </summary>
        [JsonProperty(PropertyName = "originPurchPrice")]
        public decimal OriginPurchPrice { set; get; }

        /// <summary>
        /// 赠品数量
        /// </summary>
        [JsonProperty(PropertyName = "giftReceiveQuantity")]
        public decimal GiftReceiveQuantity { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonIgnore]
        public string Description { set; get; }

        /// <summary>
        /// 商品金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount
        {
            get
            {
                // Recomputed on each read from Price and Quantity, then rounded by
                // OrderUtils.ToRound; with Price 2.50 and Quantity 3 the value passed to rounding
                // is 7.50. Because there is no setter, an amount in incoming JSON is not applied.
                return Utils.OrderUtils.ToRound(this.Price * this.Quantity);
            }
        }

        /// <summary>
        /// A stored total with no link to Amount, Price or Quantity; whoever fills the line must
        /// set it.
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount
        {
            set; get;
        }

        /// <summary>
        /// 商品管理库存标志
        /// </summary>
        [JsonProperty(PropertyName = "stockFlag")]
        public int StockFlag { get; set; }

        /// <summary>
        /// 批次库存标志
        /// </summary>
        [JsonProperty(PropertyName = "batchStockFlag")]
        public int BatchStockFlag { get; set; }

        /// <summary>
        /// 商品扩展
        /// </summary>
        [JsonProperty(PropertyName = "product")]
        public PELLABEX.Entity.ProductExt ProductExt { get; set; }

        /// <summary>
        /// 进项税
        /// </summary>
        [JsonProperty(PropertyName = "purchaseTax")]
        public decimal PurchaseTax { get; set; }

        /// <summary>
        /// 销项税
        /// </summary>
        [JsonProperty(PropertyName = "saleTax")]
        public decimal SaleTax { get; set; }

        /// <summary>
        /// 销项税额
        /// </summary>
        [JsonProperty(PropertyName = "saleTaxAmount")]
        public decimal SaleTaxAmount { get; set; }

        /// <summary>
        /// 未税零售价
        /// </summary>
        [JsonProperty(PropertyName = "noTaxPrice")]
        public decimal NoTaxPrice { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [JsonProperty(PropertyName = "brandName")]
        public string BrandName { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        [JsonProperty(PropertyName = "taxAmount")]
        public decimal TaxAmount { get; set; }

        /// <summary>
        /// 订货数量
        /// </summary>
        [JsonProperty(PropertyName = "receiveQuantity")]
        public decimal ReceiveQuantity { get; set; }

        /// <summary>
        /// Production date is kept as plain text, as is ExpiryTime; no parsing or format check
        /// happens here.
        /// </summary>
        [JsonProperty(PropertyName = "productionDate")]
        public string ProductionDate { set; get; }

        /// <summary>
        /// 过期时间
        /// </summary>
        [JsonProperty(PropertyName = "expiryTime")]
        public string ExpiryTime { set; get; }

        /// <summary>
        /// 仓库库存数量
        /// </summary>
        [JsonProperty(PropertyName = "warehouseStock")]
        public decimal WarehouseStock { set; get; }

        /// <summary>
        /// 不含税金额
        /// </summary>
        [JsonProperty(PropertyName = "noTaxAmount")]
        public decimal NoTaxAmount { set; get; }

        /// <summary>
        /// 销售金额
        /// </summary>
        [JsonProperty(PropertyName = "saleAmount")]
        public decimal SaleAmount { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 单位编号
        /// </summary>
        [JsonProperty(PropertyName = "unitId")]
        public string UnitId { set; get; }

        /// <summary>
        /// 类别名称
        /// </summary>
        [JsonProperty(PropertyName = "categoryName")]
        public string CategoryName { set; get; }

        /// <summary>
        /// 采购规格
        /// </summary>
        [JsonProperty(PropertyName = "purchaseSpec")]
        public decimal PurchaseSpec { set; get; }

        /// <summary>
        /// 有效天数
        /// </summary>
        [JsonProperty(PropertyName = "validDays")]
        public decimal ValidDays { set; get; }
    }
}
