/*
 * Represents one line of a point-of-sale order as a single object. NPoco stores it as a row of
 * pos_order_item, Newtonsoft.Json exchanges it as JSON, and it is bound to a SuperGrid row on
 * screen. Properties marked Column are saved to the table, while those marked Ignore exist only in
 * JSON or only in memory. Because the class opts in to JSON, any property without JsonProperty
 * stays out of the JSON. Most members are plain values; the logic lives in a few getters that
 * build display and receipt text from the product name, spec and flavors, compute refundable
 * quantity and amount, and forward ticket-style aliases to existing fields. The class also serves
 * as its own equality comparer, matching lines by Id.
 */
#region Using Directives

using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
#endregion

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// MemberSerialization.OptIn means only members with JsonProperty are written or read as JSON.
    /// PrimaryKey with AutoIncrement = false means NPoco expects Id to be filled in before an
    /// insert rather than generated by the database. Because IEqualityComparer&lt;OrderItem&gt; is
    /// implemented on the entity itself, any instance can be passed as the comparer to Distinct,
    /// Except or a HashSet. The comparison reads only its two arguments and never the instance it
    /// is called on.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_item")]
    [PrimaryKey("id", AutoIncrement = false)]
    [Serializable]
    public class OrderItem : BaseEntity, IEqualityComparer<OrderItem>
    {
        /// <summary>
        /// Keeps the UI grid row out of binary serialization of the line. The GridRow property is
        /// also excluded from JSON and from the table, so the grid row only ever exists in memory.
        /// </summary>
        [NonSerialized]
        private GridRow _gridRow;
        /// <summary>
        /// Backing field for DisplayName. Every read of DisplayName overwrites it with a freshly
        /// built name, so it holds whatever the last read produced.
        /// </summary>
        private string _displayName;
        /// <summary>
        /// Override for UsableRefundQuantity. Zero means no override and the getter computes the
        /// value; any non-zero value, including a negative one, is returned as it is.
        /// </summary>
        private decimal _usableRefundQuantity;
        /// <summary>
        /// Override for UsableRefundAmount, with the same rule: zero falls back to the computed
        /// amount, and any other value wins.
        /// </summary>
        private decimal _usableRefundAmount;
        #region "基础属性"
        /// <summary>
        /// 订单时间
        /// </summary>
        [JsonProperty(PropertyName = "saleDate"), Column("saleDate")]
        public string SaleDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"), Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "remark"), Column("remark")]
        public string Remark { get; set; } = string.Empty;
        /// <summary>
        /// 导购员代码
        /// </summary>
        [JsonProperty(PropertyName = "salesCode"), Column("salesCode")]
        public string SalesCode { get; set; } = string.Empty;
        /// <summary>
        /// 导购员名称
        /// </summary>
        [JsonProperty(PropertyName = "salesName"), Column("salesName")]
        public string SalesName { get; set; } = string.Empty;
        #endregion
        /// <summary>
        /// The constructor adds nothing beyond the field initializers. SaleDate and FinishDate
        /// therefore capture the local clock at construction as "yyyy-MM-dd HH:mm:ss" strings, the
        /// string fields declared with defaults start empty, and cashierAction starts as Add. JSON
        /// deserialization or an NPoco load replaces these values whenever the source supplies
        /// them.
        /// </summary>
        public OrderItem()
        {

        }
        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>        
        [JsonProperty(PropertyName = "orderId"), Column("orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 商品批次唯一标识
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 订单序号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo"), Column("orderNo")]
        public int OrderNo { get; set; }
        /// <summary>
        /// Links this line to the SuperGrid row that displays it. It is excluded from both JSON and
        /// the table, so a line that has been deserialized or reloaded has no row until the UI
        /// assigns one again.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public GridRow GridRow
        {
            // Returns the non-serialized field, which is null until the UI sets it.
            get { return _gridRow; }
            set { _gridRow = value; }
        }
        /// <summary>
        /// 商品ID
        /// </summary>        
        [JsonProperty(PropertyName = "productId"), Column("productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>          
        [JsonProperty(PropertyName = "productName"), Column("productName")]
        public string ProductName { get; set; }
        /// <summary>
        /// 商品简称
        /// </summary>        
        [JsonProperty(PropertyName = "shortName"), Column("shortName")]
        public string ShortName { get; set; }
        /// <summary>
        /// 商品规格ID
        /// </summary>        
        [JsonProperty(PropertyName = "specId"), Column("specId")]
        public string SpecId { get; set; }
        /// <summary>
        /// 商品规格
        /// </summary>
        [JsonProperty(PropertyName = "specName"), Column("specName")]
        public string SpecName { get; set; }
        /// <summary>
        /// 商品显示名称
        /// </summary>
        [JsonProperty(PropertyName = "displayName"), Column("displayName")]
        public string DisplayName
        {
            // The name is rebuilt on every read, so a value assigned through the setter, including
            // one read from JSON, is replaced on the next get. Serializing to JSON or saving to
            // the displayName column writes the freshly built name.
            get
            {
                // Starts from ProductName. If ProductName is null and SpecName is empty, the
                // result is null.
                string name = ProductName;
                // An empty or null SpecName leaves the product name unchanged.
                if (!string.IsNullOrEmpty(SpecName))
                {
                    // Wraps the spec between the two parts of Global.Instance.Additional. For
                    // example, ProductName "Cola" and SpecName "500ml" give "Cola" + Item1 +
                    // "500ml" + Item2. If ProductName is null, the concatenation treats it as
                    // empty, so the name begins with Item1.
                    name += string.Format("{0}{1}{2}", Global.Instance.Additional.Item1, SpecName, Global.Instance.Additional.Item2);
                }

                // This check runs only when product details are attached and list exactly one
                // spec. With zero or several specs, or with no ProductExt, the spec suffix added
                // above is kept.
                if (ProductExt != null && ProductExt.SpecList != null && ProductExt.SpecList.Count == 1)
                {
                    // Reads the sales setting on every access to DisplayName. Nothing is cached
                    // here.
                    string showSpeValue = DataCacheManager.GetLineSalesSetting("pos_show_product_spec");
                    // Only the exact string "0" hides the spec; a missing, empty or any other
                    // value keeps the suffix.
                    if (!string.IsNullOrEmpty(showSpeValue) && showSpeValue.Equals("0"))
                    {
                        // Drops the spec suffix added above and returns to the bare product name.
                        name = ProductName;
                    }
                }

                // Stores the result before returning it, so the backing field always matches the
                // latest read.
                _displayName = name;
                return _displayName;
            }
            // Stores the value, but the getter ignores it and rebuilds the name.
            set { _displayName = value; }
        }
        /// <summary>
        /// 商品数量
        /// </summary>      
        [JsonProperty(PropertyName = "quantity"), Column("quantity")]
        public decimal Quantity { get; set; }
        /// <summary>
        /// Sent and received in JSON only; Ignore keeps it out of pos_order_item, so its value is
        /// lost when a line is saved and reloaded.
        /// </summary>
        [JsonProperty(PropertyName = "slaveNum")]
        [Ignore]
        public decimal SlaveNum { get; set; }
        /// <summary>
        /// JSON-only flag, like SlaveNum. It is not stored in the table, and nothing in this class
        /// reads it.
        /// </summary>
        [JsonProperty(PropertyName = "weightContinue")]
        [Ignore]
        public bool WeightContinue { get; set; }
        /// <summary>
        /// 退货数量
        /// </summary>       
        [JsonProperty(PropertyName = "rquantity"), Column("rquantity")]
        public decimal RefundQuantity { get; set; }
        /// <summary>
        /// 可退数量
        /// </summary>
        [JsonProperty(PropertyName = "usableRefundQuantity")]
        [Ignore]
        public decimal UsableRefundQuantity
        {
            // Uses the override when one is set; otherwise it derives the quantity that can still
            // be refunded from the stored columns.
            get
            {
                // Zero is treated as "not set", so an override of exactly zero cannot be
                // expressed; assigning 0 brings back the computed value.
                if (this._usableRefundQuantity != 0)
                {
                    return this._usableRefundQuantity;
                }
                // For example, Quantity 5 with RefundQuantity 2 gives 3. If RefundQuantity exceeds
                // Quantity, the result is negative.
                return this.Quantity - this.RefundQuantity;
            }
            // Deserializing JSON that carries usableRefundQuantity lands here, so a non-zero value
            // from the sender becomes the override.
            set { this._usableRefundQuantity = value; }
        }
        /// <summary>
        /// 退货金额
        /// </summary>        
        [JsonProperty(PropertyName = "ramount"), Column("ramount")]
        public decimal RefundAmount { get; set; }
        /// <summary>
        /// JSON-only quantity. It is not mapped to a column and not used by any member of this
        /// class.
        /// </summary>
        [JsonProperty(PropertyName = "depositQuantity")]
        [Ignore]
        public decimal DepositQuantity { get; set; }
        /// <summary>
        /// 可退金额
        /// </summary>
        [JsonProperty(PropertyName = "usableRefundAmount")]
        [Ignore]
        public decimal UsableRefundAmount
        {
            // Same pattern as UsableRefundQuantity, but based on the discounted receivable total
            // rather than a quantity.
            get
            {
                // Zero means no override and falls through to the computed amount.
                if (this._usableRefundAmount != 0)
                {
                    return this._usableRefundAmount;
                }
                // For example, TotalReceivableAmonut 30.00 with RefundAmount 10.00 gives 20.00
                // still refundable. Because the override is empty only when it is zero, the result
                // reflects the current stored amounts each time.
                return TotalReceivableAmonut - RefundAmount;
            }
            // Assigning 0 clears the override; any other value, including one read from JSON, pins
            // the result.
            set { this._usableRefundAmount = value; }
        }
        /// <summary>
        /// 原始零售明细id
        /// </summary>
        [JsonProperty(PropertyName = "orgItemId"), Column("orgItemId")]
        public string OrgItemId { get; set; }
        /// <summary>
        /// 销售价格
        /// </summary>
        [JsonProperty(PropertyName = "salePrice"), Column("salePrice")]
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 执行价格
        /// </summary>
        [JsonProperty(PropertyName = "price"), Column("price")]
        public decimal Price { get; set; }
        /// <summary>
        ///改价理由
        /// </summary>
        [JsonProperty(PropertyName = "bargainReason"), Column("bargainReason")]
        public string BargainReason { get; set; }
        /// <summary>
        /// 折扣后的单价
        /// </summary>
        [JsonProperty(PropertyName = "discountPrice"), Column("discountPrice")]
        public decimal DiscountPrice { get; set; }
        /// <summary>
        /// 是否是加价
        /// </summary>
        [JsonProperty(PropertyName = "isPlusPrice"), Column("isPlusPrice")]
        public int IsPlusPrice { get; set; }
        /// <summary>
        /// 是否超出加价时长
        /// </summary>
        [JsonProperty(PropertyName = "exceedPlus")]
        [Ignore]
        public bool ExceedPlus { get; set; }
        /// <summary>
        /// 价格类型（VIP）
        /// </summary>
        [JsonProperty(PropertyName = "priceType")]
        [Ignore]
        public int PriceType { get; set; }
        /// <summary>
        /// 超时加价
        /// </summary>
        [JsonProperty(PropertyName = "plusPrice")]
        [Ignore]
        public decimal PlusPrice { get; set; }
        /// <summary>
        /// 是否超时
        /// </summary>
        [JsonProperty(PropertyName = "plusFlag")]
        [Ignore]
        public bool PlusFlag { get; set; }
        /// <summary>
        /// 有效期开始
        /// </summary>
        [JsonProperty(PropertyName = "validStartDate")]
        [Ignore]
        public string ValidStartDate { get; set; }
        /// <summary>
        /// 有效期结束
        /// </summary>
        [JsonProperty(PropertyName = "validendDate")]
        [Ignore]
        public string ValidendDate { get; set; }
        /// <summary>
        /// 会员价格1
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice"), Column("vipPrice")]
        public decimal VipPrice { get; set; }
        /// <summary>
        /// VIP价格2
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice2")]
        [Ignore]
        public decimal VipPrice2 { get; set; }
        /// <summary>
        /// VIP价格3
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice3")]
        [Ignore]
        public decimal VipPrice3 { get; set; }
        /// <summary>
        /// VIP价格4
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice4")]
        [Ignore]
        public decimal VipPrice4 { get; set; }
        /// <summary>
        /// VIP价格5
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice5")]
        [Ignore]
        public decimal VipPrice5 { get; set; }
        /// <summary>
        /// 其他价格	
        /// </summary>
        [JsonProperty(PropertyName = "otherPrice"), Column("otherPrice")]
        public decimal OtherPrice { get; set; }
        /// <summary>
        /// 直接供应价
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice"), Column("batchPrice")]
        public decimal BatchPrice { get; set; }
        /// <summary>
        /// 配送价
        /// </summary>
        [JsonProperty(PropertyName = "postPrice"), Column("postPrice")]
        public decimal PostPrice { get; set; }
        /// <summary>
        /// 进价
        /// </summary>
        [JsonProperty(PropertyName = "purPrice"), Column("purPrice")]
        public decimal PurPrice { get; set; }
        /// <summary>
        /// 最低价
        /// </summary>
        [JsonProperty(PropertyName = "minPrice"), Column("minPrice")]
        public decimal MinPrice { get; set; }
        /// <summary>
        /// 采购规格
        /// </summary>
        [JsonProperty(PropertyName = "purchaseSpec")]
        [Ignore]
        public decimal PurchaseSpec { get; set; }
        /// <summary>
        /// 赠送数量
        /// </summary>
        [JsonProperty(PropertyName = "giftQuantity"), Column("giftQuantity")]
        public decimal GiftQuantity { get; set; }
        /// <summary>
        /// 赠送金额
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount"), Column("giftAmount")]
        public decimal GiftAmount { get; set; }
        /// <summary>
        /// 赠送原因
        /// </summary>
        [JsonProperty(PropertyName = "giftReason"), Column("giftReason")]
        public string GiftReason { get; set; }
        /// <summary>
        /// 口味数量
        /// </summary>
        [JsonProperty(PropertyName = "flavorCount"), Column("flavorCount")]
        public int FlavorCount { get; set; }
        /// <summary>
        /// 口味金额
        /// </summary>
        [JsonProperty(PropertyName = "flavorAmount"), Column("flavorAmount")]
        public decimal FlavorAmount { get; set; }
        /// <summary>
        /// 口味折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "flavorDiscountAmount"), Column("flavorDiscountAmount")]
        public decimal FlavorDiscountAmount { get; set; }
        /// <summary>
        /// 口味应收金额
        /// </summary>
        [JsonProperty(PropertyName = "flavorReceivableAmount"), Column("flavorReceivableAmount")]
        public decimal FlavorReceivableAmount { get; set; }
        /// <summary>
        /// 口味名称
        /// </summary>
        [JsonProperty(PropertyName = "flavorNames"), Column("flavorNames")]
        public string FlavorNames { get; set; }
        /// <summary>
        /// 数量*价格（未折扣）
        /// </summary>      
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 优惠前总金额
        /// </summary>      
        [JsonProperty(PropertyName = "totalAmount"), Column("totalAmount")]
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>        
        [JsonProperty(PropertyName = "discountAmount"), Column("discountAmount")]
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 应收金额(优惠后总金额)，是为商品的摊分价（加法的总金额-非均摊类的优惠-均摊类的优惠=均摊金额）
        /// </summary>      
        [JsonProperty(PropertyName = "receivableAmount"), Column("receivableAmount")]
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 加价类型
        /// </summary>
        [JsonProperty(PropertyName = "joinType"), Column("joinType")]
        public OrderItemJoinType JoinType { get; set; }
        /// <summary>
        /// 标签应收金额
        /// </summary>
        [JsonProperty(PropertyName = "labelAmount"), Column("labelAmount")]
        public decimal LabelAmount { get; set; }
        /// <summary>
        /// 优惠金额（即抵扣金额）
        /// </summary>      
        [JsonProperty(PropertyName = "totalDiscountAmount"), Column("totalDiscountAmount")]
        public decimal TotalDiscountAmount { get; set; }
        /// <summary>
        /// 优惠后应收金额
        /// </summary>      
        [JsonProperty(PropertyName = "totalReceivableAmount"), Column("totalReceivableAmount")]
        public decimal TotalReceivableAmonut { get; set; }
        /// <summary>
        /// 代金券最低消费要求
        /// </summary>
        [JsonProperty(PropertyName = "shareCouponLeastCost"), Column("shareCouponLeastCost")]
        public decimal ShareCouponLeastCost { get; set; }
        /// <summary>
        /// 优惠券支付金额
        /// </summary>
        [JsonProperty(PropertyName = "couponAmount"), Column("couponAmount")]
        public decimal CouponAmount { get; set; }
        /// <summary>
        /// 去除掉优惠券的优惠后应收金额
        /// </summary>
        [JsonProperty(PropertyName = "totalReceivableRemoveCouponAmount"), Column("totalReceivableRemoveCouponAmount")]
        public decimal TotalReceivableRemoveCouponAmount { get; set; }
        /// <summary>
        /// 去除掉优惠券的优惠后应收金额的最低消费
        /// </summary>
        [JsonProperty(PropertyName = "totalReceivableRemoveCouponLeastCost"), Column("totalReceivableRemoveCouponLeastCost")]
        public decimal TotalReceivableRemoveCouponLeastCost { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        [JsonProperty(PropertyName = "realPayAmount"), Column("realPayAmount")]
        public decimal RealPayAmount { get; set; }
        /// <summary>
        /// 归属会员
        /// </summary>
        [JsonProperty(PropertyName = "shareMemberId"), Column("shareMemberId")]
        public string ShareMemberId { get; set; }
        /// <summary> 
        /// 抹零金额
        /// </summary>	
        [JsonProperty(PropertyName = "malingAmount"), Column("malingAmount")]
        public decimal MalingAmount { get; set; }
        /// <summary>
        /// 折扣率
        /// </summary>
        [JsonProperty(PropertyName = "discountRate"), Column("discountRate")]
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// 总折扣率
        /// </summary>
        [JsonProperty(PropertyName = "totalDiscountRate"), Column("totalDiscountRate")]
        public decimal TotalDiscountRate { get; set; }
        /// <summary>
        /// 订单来源
        /// </summary>
        [JsonProperty(PropertyName = "itemSource"), Column("itemSource")]
        public OrderSource ItemSource { get; set; }
        /// <summary>
        /// 订单pos机号
        /// </summary>
        [JsonProperty(PropertyName = "posNo"), Column("posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 拆打标记 1拆零标记，2打包标记
        /// </summary>
        [JsonProperty(PropertyName = "chudaFlag"), Column("chudaFlag")]
        public string ChudaFlag { get; set; }
        /// <summary>
        /// 拆打原料 存货编码
        /// </summary>
        [JsonProperty(PropertyName = "chuda"), Column("chuda")]
        public string Chuda { get; set; }
        /// <summary>
        /// 拆打原料数量
        /// </summary>
        [JsonProperty(PropertyName = "chudaQty"), Column("chudaQty")]
        public decimal ChudaQty { get; set; }
        /// <summary>
        ///拆打加工产出标记 1配比产品 2加工产品
        /// </summary>
        [JsonProperty(PropertyName = "chupinFlag"), Column("chupinFlag")]
        public string ChupinFlag { get; set; }
        /// <summary>
        /// 拆打加工产出品 存货编码
        /// </summary>
        [JsonProperty(PropertyName = "chupin"), Column("chupin")]
        public string Chupin { get; set; }
        /// <summary>
        /// 拆打加工产出品数量
        /// </summary>
        [JsonProperty(PropertyName = "chupinQty"), Column("chupinQty")]
        public decimal ChupinQty { get; set; }
        /// <summary>
        /// 标签拆打产出标记 1配比产品 2加工产品
        /// </summary>
        [JsonProperty(PropertyName = "chuDaLabelFlag"), Column("chuDaLabelFlag")]
        public string ChuDaLabelFlag { get; set; }
        /// <summary>
        /// 标签拆打产出产品
        /// </summary>
        [JsonProperty(PropertyName = "chuDaLabel"), Column("chuDaLabel")]
        public string ChuDaLabel { get; set; }
        /// <summary>
        /// 标签拆打产出数量
        /// </summary>
        [JsonProperty(PropertyName = "chuDaLabelQty"), Column("chuDaLabelQty")]
        public decimal ChuDaLabelQty { get; set; }
        /// <summary>
        /// 购物车折扣
        /// </summary>      
        [JsonProperty(PropertyName = "cartDiscount"), Column("cartDiscount")]
        public decimal CartDiscount { get; set; }
        /// <summary>
        /// 是否标记下划线
        /// </summary>
        [JsonProperty(PropertyName = "underline"), Column("underline")]
        public int Underline { get; set; }
        /// <summary>
        /// 附件关联组
        /// </summary>
        [JsonProperty(PropertyName = "group"), Column("group")]
        public string Group { get; set; }
        /// <summary>
        /// Stored both in JSON and in the parentId column; nothing in this class reads it.
        /// </summary>
        [JsonProperty(PropertyName = "parentId"), Column("parentId")]
        public string ParentId { get; set; }
        /// <summary>
        /// 口味个数(单口味为1，双拼以及三拼为2，3)
        /// </summary>
        [JsonProperty(PropertyName = "flavor"), Column("flavor")]
        public int Flavor { get; set; }
        /// <summary>
        /// Stored both in JSON and in the scheme column; nothing in this class reads it.
        /// </summary>
        [JsonProperty(PropertyName = "scheme"), Column("scheme")]
        public string Scheme { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        [JsonProperty(PropertyName = "rowType"), Column("rowType")]
        public OrderRowType RowType { get; set; }
        /// <summary>
        /// 套餐ID
        /// </summary>
        [JsonProperty(PropertyName = "suitId"), Column("suitId")]
        public string SuitId { get; set; }
        /// <summary>
        /// 套餐数量
        /// </summary>
        [JsonProperty(PropertyName = "suitQuantity"), Column("suitQuantity")]
        public decimal SuitQuantity { get; set; }
        /// <summary>
        /// 套餐加价
        /// </summary>
        [JsonProperty(PropertyName = "suitAddPrice"), Column("suitAddPrice")]
        public decimal SuitAddPrice { get; set; }
        /// <summary>
        /// 阶梯金额
        /// </summary>
        [JsonProperty(PropertyName = "suitAmount"), Column("suitAmount")]
        public decimal SuitAmount { get; set; }
        /// <summary>
        /// 商品资料
        /// </summary>
        [JsonProperty(PropertyName = "product")]
        [Ignore]
        public ProductExt ProductExt { get; set; }
        /// <summary>
        /// 通道ID
        /// </summary>
        [JsonProperty(PropertyName = "clientId"), Ignore]
        public string ClientId { get; set; }
        /// <summary>
        /// 商品属性
        /// </summary>
        [JsonProperty(PropertyName = "productProperty"), Ignore]
        public string[] PropertyList { get; set; }
        /// <summary>
        /// 促销信息
        /// </summary>
        [JsonProperty(PropertyName = "promotions"), Ignore]
        public List<PromotionItem> Promotions { get; set; }

        /// <summary>
        /// JSON-only list with no column, so it is null after a line is loaded from the table.
        /// </summary>
        [JsonProperty(PropertyName = "attendPromotions"), Ignore]
        public List<PromotionItem> AttendPromotions { get; set; }

        /// <summary>
        /// Source for LabelFlavorNames and CheckoutFlavorNames. Since it is JSON-only, a line
        /// reloaded from the table has a null list, and both getters return an empty string. The
        /// flavorNames column keeps its own stored text independently.
        /// </summary>
        [JsonProperty(PropertyName = "flavors"), Ignore]
        public List<FlavorItem> Flavors { get; set; }
        /// <summary>    
        /// 商品类型
        /// </summary>
        [JsonProperty(PropertyName = "productType"), Column("productType")]
        public int ProductType { get; set; }
        /// <summary>
        /// 商品条码
        /// </summary>
        [JsonProperty(PropertyName = "barCode"), Column("barCode")]
        public string BarCode { get; set; }
        /// <summary>
        /// 本地库存
        /// </summary>
        [JsonProperty(PropertyName = "stock"), Ignore]
        public decimal Stock { get; set; }
        /// <summary>
        /// 子订单号[联营]
        /// </summary>
        [JsonProperty(PropertyName = "subNo"), Column("subNo")]
        public string SubNo { get; set; }
        /// <summary>
        /// 批次号[联营]
        /// </summary>
        [JsonProperty(PropertyName = "batchNo"), Column("batchNo")]
        public string BatchNo { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty(PropertyName = "productCode"), Column("productCode")]
        public string ProductCode { get; set; }
        /// <summary>
        /// 原规格编码
        /// </summary>
        [JsonProperty(PropertyName = "originalSpecCode"), Column("originalSpecCode")]
        public string OriginalSpecCode { get; set; }
        /// <summary>
        /// 分类类型
        /// </summary>
        [JsonProperty(PropertyName = "categoryType"), Column("categoryType")]
        public int CategoryType { get; set; }
        /// <summary>
        /// 方案折扣: the share of the line's amount a whole-order plan takes off (0.1 for 10%)
        /// </summary>
        [Ignore]
        public decimal Discount { get; set; }

        /// <summary>
        /// 计量单位编码
        /// </summary>
        [JsonProperty(PropertyName = "productUnitId"), Column("productUnitId")]
        public string ProductUnitId { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        [JsonProperty(PropertyName = "productUnitName"), Column("productUnitName")]
        public string ProductUnitName { get; set; }
        /// <summary>
        /// 分类ID
        /// </summary>
        [JsonProperty(PropertyName = "categoryId"), Column("categoryId")]
        public string CategoryId { get; set; }
        /// <summary>
        /// 类别编码
        /// </summary>
        [JsonProperty(PropertyName = "categoryNo"), Column("categoryNo")]
        public string CategoryNo { get; set; }
        /// <summary>
        /// 类别名称
        /// </summary>
        [JsonProperty(PropertyName = "categoryName"), Column("categoryName")]
        public string CategoryName { get; set; }
        /// <summary>
        /// 品牌编码
        /// </summary>
        [JsonProperty(PropertyName = "brandId"), Column("brandId")]
        public string BrandId { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        [JsonProperty(PropertyName = "brandName"), Column("brandName")]
        public string BrandName { get; set; }
        /// <summary>
        /// 禁止小计折
        /// </summary>
        [JsonProperty(PropertyName = "foreDiscount"), Column("foreDiscount")]
        public int ForeDiscount { get; set; }
        /// <summary>
        /// 计重标记（1,计重；0,非计重）
        /// </summary>
        [JsonProperty(PropertyName = "weightFlag"), Column("weightFlag")]
        public int WeightFlag { get; set; }
        /// <summary>
        /// 计重方式(0:计重；1,计价)
        /// </summary>
        [JsonProperty(PropertyName = "weightWay"), Column("weightWay")]
        public int WeightWay { get; set; }
        /// <summary>
        /// 禁止改价1允许,0禁止
        /// </summary>
        [JsonProperty(PropertyName = "foreBargain"), Column("foreBargain")]
        public int ForeBargain { get; set; }
        /// <summary>
        /// 积分标记(0积分，1不积分，2,打折扣)
        /// </summary>
        [JsonProperty(PropertyName = "pointFlag"), Column("pointFlag")]
        public int PointFlag { get; set; }
        /// <summary>
        /// 积分倍率
        /// </summary>
        [JsonProperty(PropertyName = "pointValue"), Column("pointValue")]
        public decimal PointValue { get; set; }
        /// <summary>
        /// 禁止赠送 1允许，0禁止
        /// </summary>
        [JsonProperty(PropertyName = "foreGift"), Column("foreGift")]
        public int ForeGift { get; set; }
        /// <summary>
        /// 促销标记(0不促销；1促销)
        /// </summary>
        [JsonProperty(PropertyName = "promotionFlag"), Column("promotionFlag")]
        public int PromotionFlag { get; set; }
        /// <summary>
        /// 库存标记(0:不检查;1检查)
        /// </summary>
        [JsonProperty(PropertyName = "stockFlag"), Column("stockFlag")]
        public int StockFlag { get; set; }
        /// <summary>
        /// 批次库存标记(0:不检查;1检查)
        /// </summary>
        [JsonProperty(PropertyName = "batchStockFlag"), Column("batchStockFlag")]
        public int BatchStockFlag { get; set; }
        /// <summary>
        /// 标签打印标记(0:打印;1不打印)
        /// </summary>
        [JsonProperty(PropertyName = "labelPrintFlag"), Column("labelPrintFlag")]
        public int LabelPrintFlag { get; set; }
        /// <summary>
        /// 打印数量
        /// </summary>
        [JsonProperty(PropertyName = "labelQty"), Column("labelQty")]
        public decimal LabelQty { get; set; }
        /// <summary>
        /// 进项税率
        /// </summary>
        [JsonProperty(PropertyName = "purchaseTax"), Column("purchaseTax")]
        public decimal PurchaseTax { get; set; }
        /// <summary>
        /// 销项税率
        /// </summary>
        [JsonProperty(PropertyName = "saleTax"), Column("saleTax")]
        public decimal SaleTax { get; set; }
        /// <summary>
        /// 扣率
        /// </summary>
        [JsonProperty(PropertyName = "lyRate"), Column("lyRate")]
        public decimal LyRate { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>
        [JsonProperty(PropertyName = "supplierId"), Column("supplierId")]
        public string SupplierId { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        [JsonProperty(PropertyName = "supplierName"), Column("supplierName")]
        public string SupplierName { get; set; }
        /// <summary>
        /// 管理类型
        /// </summary>
        [JsonProperty(PropertyName = "managerType"), Column("managerType")]
        public string ManagerType { get; set; }
        /// <summary>
        /// 增加零售明细的积分
        /// </summary>
        [JsonProperty(PropertyName = "addPoint"), Column("addPoint")]
        public decimal AddPoint { get; set; }
        /// <summary>
        /// 增加退货明细的积分
        /// </summary>
        [JsonProperty(PropertyName = "refundPoint"), Column("refundPoint")]
        public decimal RefundPoint { get; set; }

        /// <summary>
        /// 活动Code
        /// </summary>
        [JsonProperty(PropertyName = "promotionInfo"), Column("promotionInfo")]
        public string PromotionInfo { get; set; }
        /// <summary>
        /// JSON-only list of payments for this line. It is not persisted with the row.
        /// </summary>
        [JsonProperty(PropertyName = "itemPayList"), Ignore]
        public List<OrderItemPay> ItemPayList { get; set; }
        #region 暂存自用
        /// <summary>
        /// 附加信息1
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 附加信息2
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 附加信息3
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// JSON-only flag. Ignore keeps it out of pos_order_item, so it does not survive a save and
        /// reload.
        /// </summary>
        [JsonProperty(PropertyName = "splitFlag"), Ignore]
        public bool SplitFlag { get; set; }
        /// <summary>
        /// 定制商品标志, 加工商品标志(1), 组合码批次: lines with any of these set are left out of
        /// per-member promotion limits. JSON only.
        /// </summary>
        [JsonProperty(PropertyName = "customizedGoodsFlag"), Ignore]
        public int CustomizedGoodsFlag { get; set; }
        /// <summary>
        /// JSON-only integer with no column. Nothing in this class reads it.
        /// </summary>
        [JsonProperty(PropertyName = "productArithFlag"), Ignore]
        public int ProductArithFlag { get; set; }
        /// <summary>
        /// JSON-only string with no column. Nothing in this class reads it.
        /// </summary>
        [JsonProperty(PropertyName = "combineCodeSn"), Ignore]
        public string CombineCodeSn { get; set; }
        /// <summary>
        /// 款式: the line's product (its barcode and name); 颜色、尺码 of an apparel line, JSON only
        /// </summary>
        [JsonProperty(PropertyName = "article"), Ignore]
        public OrderItemAttribute Article { get { return new OrderItemAttribute { No = BarCode, Name = ProductName }; } }
        /// <summary>
        /// Unlike Article, which is rebuilt from BarCode and ProductName on every read, this
        /// attribute is settable. It stays null unless assigned or supplied in JSON.
        /// </summary>
        [JsonProperty(PropertyName = "color"), Ignore]
        public OrderItemAttribute Color { get; set; }
        /// <summary>
        /// Settable and JSON-only like Color; null unless assigned or deserialized.
        /// </summary>
        [JsonProperty(PropertyName = "sizeSpec"), Ignore]
        public OrderItemAttribute SizeSpec { get; set; }
        /// <summary>
        /// 款号: the line's barcode
        /// </summary>
        [Ignore]
        public string ArticleNo { get { return BarCode; } }
        /// <summary>
        /// 原零售价: the sale price
        /// </summary>
        [Ignore]
        public decimal RetailPrice { get { return SalePrice; } }
        /// <summary>
        /// 应收金额 (the ticket's spelling of ReceivableAmount)
        /// </summary>
        [Ignore]
        public decimal ReceivableAmonut { get { return ReceivableAmount; } }
        /// <summary>
        /// 会员优惠金额: the member promotions' discount
        /// </summary>
        [Ignore]
        public decimal MemberPromotionDis { get { return Promotions == null ? 0 : Promotions.FindAll(x => x.PromotionType == PromotionType.会员等级优惠).Sum(x => x.DiscountAmount); } }
        /// <summary>
        /// 折扣备注: the bargain reason
        /// </summary>
        [Ignore]
        public string WorkerInfo { get { return BargainReason; } }
        /// <summary>
        /// 导购员代码 (SalesCode)
        /// </summary>
        [Ignore]
        public string SalesNo { get { return SalesCode; } }
        /// <summary>
        /// JSON-only quantity, separate from the Stock property. Neither is stored in the table.
        /// </summary>
        [JsonProperty(PropertyName = "stockQuantity"), Ignore]
        public decimal StockQuantity { get; set; }
        /// <summary>
        /// JSON-only string with no column; it is not parsed anywhere in this class.
        /// </summary>
        [JsonProperty(PropertyName = "tempRate"), Ignore]
        public string TempRate { get; set; }
        /// <summary>
        /// New lines start as Add. The CashierAction property reads and writes this field and is
        /// serialized under "action", so incoming JSON that carries an action replaces the default.
        /// </summary>
        private CashierAction cashierAction = CashierAction.Add;
        [JsonProperty(PropertyName = "action"), Ignore]
        public CashierAction CashierAction { get { return cashierAction; } set { cashierAction = value; } }
        #endregion
        #region 业务逻辑 
        /// <summary>
        /// Derived text for labels. It is marked JsonIgnore and Ignore, so it is never serialized
        /// or stored and is recomputed from Flavors on every read.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string LabelFlavorNames
        {
            get
            {
                // A null list and an empty list both produce an empty string rather than null.
                if (this.Flavors == null || Flavors.Count == 0)
                {
                    return "";
                }
                else
                {
                    // Joins each flavor's label text with commas in list order. For example, two
                    // flavors give "a,b" with no spaces.
                    return string.Join(",", Flavors.ConvertAll<string>(m =>
                    {
                        return m.ToLabelString();
                    }).ToArray());
                }
            }
        }
        /// <summary>
        /// Derived receipt text built from Flavors on every read. Like LabelFlavorNames, it is
        /// neither serialized nor stored.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string CheckoutFlavorNames
        {
            get
            {
                // A null or empty flavor list gives an empty string.
                if (this.Flavors == null || Flavors.Count == 0)
                {
                    return "";
                }
                else
                {
                    // Collects one formatted entry per flavor in list order; they are joined at
                    // the end.
                    List<string> listResult = new List<string>();
                    Flavors.ForEach(f =>
                    {
                        // Each entry starts from the flavor's bare name and then gets up to three
                        // suffixes, in the order price, multiplier, surcharge.
                        string name = f.Name;
                        // The setting is read once per flavor inside the loop, with false as the
                        // default. When true, both the price suffix and the surcharge suffix are
                        // left out.
                        bool disableFlavorPrice = Global.Instance.GlobalConfigBoolValue("print_make_not_amount_enable", false);
                        // A zero price adds nothing; any non-zero price, including a negative one,
                        // is shown.
                        if (!disableFlavorPrice && f.Price != decimal.Zero)
                        {
                            name += string.Format("(￥{0})", f.Price);
                        }
                        // The multiplier only appears when more than one unit of the flavor is on
                        // the line; a Quantity of exactly 1 falls to the refund branch.
                        if (f.Quantity > decimal.One)
                        {
                            // A base quantity of 1 is not printed. For example, Quantity 2 with
                            // BaseQuantity 2 appends "*2".
                            if (f.BaseQuantity != decimal.One)
                            {
                                name = name + "*" + f.BaseQuantity;
                            }

                        }
                        else if (f.RefundQuantity > decimal.One && f.BaseQuantity != decimal.One)
                        {
                            // Reached only when Quantity is at most 1. A refund of more than one
                            // unit still prints the multiplier, under the same BaseQuantity rule.
                            name = name + "*" + f.BaseQuantity;
                        }
                        // Added after the multiplier. For example, Name "Spicy", Price 2, Quantity
                        // 2, BaseQuantity 2 and ReceivableAmount 4 give "Spicy(￥2)*2(加价:￥4)".
                        if (!disableFlavorPrice && f.ReceivableAmount != decimal.Zero)
                        {
                            name += string.Format("(加价:￥{0})", f.ReceivableAmount);
                        }

                        // Every flavor contributes an entry, even one with no suffixes.
                        listResult.Add(name);
                    });

                    // Comma-joined with no spaces, in the same way as LabelFlavorNames.
                    return string.Join(",", listResult);
                }
            }
        }

        /// <summary>
        /// A runtime-only flag, excluded from JSON and the table, so it resets to false on every
        /// deserialization or reload.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool Product18IsSteelyardPrice { get; set; }

        /// <summary>
        /// Lines are compared by Id alone. A null object or null Id equals only the same instance,
        /// whereas GetHashCode maps a null object or null Id to 0.
        /// </summary>
        public bool Equals(OrderItem x, OrderItem y)
        {
            // Covers the case where both arguments are the same instance or both are null.
            if (ReferenceEquals(x, y)) return true;
            // Exactly one null argument, or a null Id on x, rules out equality.
            if (x == null || y == null || x.Id == null) return false;
            // Delegates to Id's own Equals. If only y.Id is null, this comparison returns false.
            return x.Id.Equals(y.Id);
        }

        /// <summary>
        /// Consistent with Equals: lines with equal Ids produce equal hashes.
        /// </summary>
        public int GetHashCode(OrderItem obj)
        {
            // Lines with no Id all share hash 0. They still land in the same bucket, but Equals
            // keeps them apart unless they are the same instance.
            if (obj == null || obj.Id == null)
            {
                return 0;
            }
            // Uses the Id's own hash, so changing Id while the line sits in a HashSet or
            // dictionary keyed with this comparer makes it unreachable there.
            return obj.Id.GetHashCode();
        }

        /// <summary>
        /// 顾客自主结算 是否当前扫码的商品
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool IsLastOne { get; set; }

        /// <summary>
        /// 顾客自主结算 是否强制刷新全部数据 勿删
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public bool IsUpdateAllRow { get; set; }
        #endregion
    }
}
