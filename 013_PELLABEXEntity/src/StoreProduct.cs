/*
 * Maps one stock row of pos_store_product for NPoco and Newtonsoft.Json, tying a product and spec
 * to a store together with its price levels, stock limits and flags. Every property is a plain
 * column with a matching JSON key, so the class holds data only and works out no price, limit or
 * status. Prices and limits are decimals and flags are ints, and dates are kept as strings, so
 * nothing here parses or checks them. The id key is not auto-incremented, so a value must be
 * assigned before an insert.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// summary
    /// 实体类 StoreProduct 。(属性说明自动提取数据库字段的描述信息)
    /// 库存商品表
    /// /summary
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_store_product")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class StoreProduct : BaseEntity
    {
        /// <summary>
        /// Empty constructor, so defaults decide a new row's state. Every price, including the five
        /// VIP and eight batch levels, starts at 0 and cannot be told apart from a price explicitly
        /// set to 0. Status starts at 0, outside the 1 to 4 codes its comment lists, until it is
        /// set. ManagerType is a string, so its codes are held as text, and a new row has null
        /// there. TopLimit and LowerLimit both start at 0, and no check here keeps the lower limit
        /// under the upper one.
        /// </summary>
        public StoreProduct()
        { }

        #region Model

        /// <summary>
        /// Tenant column, null until set; like the other keys it is a plain string with no check
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// StoreId, ProductId and SpecId together place the row at one product spec in one store.
        /// They are plain strings, and this class does not check that they name existing rows or
        /// that the combination is unique, since its key is the separate id column.
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// Product reference, held the same way as StoreId.
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// Spec reference; like every string here it has no default and stays null when not given.
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }
        /// <summary>
        /// 进货价
        /// </summary>
        [JsonProperty(PropertyName = "purPrice")]
        [Column("purPrice")]
        public decimal PurPrice { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        [JsonProperty(PropertyName = "salePrice")]
        [Column("salePrice")]
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 最低销售价
        /// </summary>
        [JsonProperty(PropertyName = "minPrice")]
        [Column("minPrice")]
        public decimal MinPrice { get; set; }
        /// <summary>
        /// 会员价
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice")]
        [Column("vipPrice")]
        public decimal VipPrice { get; set; }
        /// <summary>
        /// 会员价2
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice2")]
        [Column("vipPrice2")]
        public decimal VipPrice2 { get; set; }
        /// <summary>
        /// 会员价3
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice3")]
        [Column("vipPrice3")]
        public decimal VipPrice3 { get; set; }
        /// <summary>
        /// 会员价4
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice4")]
        [Column("vipPrice4")]
        public decimal VipPrice4 { get; set; }
        /// <summary>
        /// 会员价5
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice5")]
        [Column("vipPrice5")]
        public decimal VipPrice5 { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        [JsonProperty(PropertyName = "postPrice")]
        [Column("postPrice")]
        public decimal PostPrice { get; set; }
        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice")]
        [Column("batchPrice")]
        public decimal BatchPrice { get; set; }
        /// <summary>
        /// 批发价2
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice2")]
        [Column("batchPrice2")]
        public decimal BatchPrice2 { get; set; }
        /// <summary>
        /// 批发价3
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice3")]
        [Column("batchPrice3")]
        public decimal BatchPrice3 { get; set; }
        /// <summary>
        /// 批发价4
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice4")]
        [Column("batchPrice4")]
        public decimal BatchPrice4 { get; set; }
        /// <summary>
        /// 批发价5
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice5")]
        [Column("batchPrice5")]
        public decimal BatchPrice5 { get; set; }
        /// <summary>
        /// 批发价6
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice6")]
        [Column("batchPrice6")]
        public decimal BatchPrice6 { get; set; }
        /// <summary>
        /// 批发价7
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice7")]
        [Column("batchPrice7")]
        public decimal BatchPrice7 { get; set; }
        /// <summary>
        /// 批发价8
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice8")]
        [Column("batchPrice8")]
        public decimal BatchPrice8 { get; set; }
        /// <summary>
        /// 其他价格
        /// </summary>
        [JsonProperty(PropertyName = "otherPrice")]
        [Column("otherPrice")]
        public decimal OtherPrice { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        [JsonProperty(PropertyName = "supplierId")]
        [Column("supplierId")]
        public string SupplierId { get; set; }
        /// <summary>
        /// 管理类型 =1表示序列号管理 =2表示批号管理
        /// </summary>
        [JsonProperty(PropertyName = "managerType")]
        [Column("managerType")]
        public string ManagerType { get; set; }
        /// <summary>
        /// 是否上架到商城 =0表示不上架=1表示上架
        /// </summary>
        [JsonProperty(PropertyName = "mallFlag")]
        [Column("mallFlag")]
        public int MallFlag { get; set; }
        /// <summary>
        /// 是否参加促销
        /// </summary>
        [JsonProperty(PropertyName = "promotionFlag")]
        [Column("promotionFlag")]
        public int PromotionFlag { get; set; }
        /// <summary>
        /// 商品状态：1-正常，2-停购，3-停售，4-淘汰
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }
        /// <summary>
        /// 库存上限
        /// </summary>
        [JsonProperty(PropertyName = "topLimit")]
        [Column("topLimit")]
        public decimal TopLimit { get; set; }
        /// <summary>
        /// 库存下限
        /// </summary>
        [JsonProperty(PropertyName = "lowerLimit")]
        [Column("lowerLimit")]
        public decimal LowerLimit { get; set; }
        /// <summary>
        /// 最后采购时间
        /// </summary>
        [JsonProperty(PropertyName = "purchaseDate")]
        [Column("purchaseDate")]
        public string PurchaseDate { get; set; }
        /// <summary>
        /// 最后库存变动时间
        /// </summary>
        [JsonProperty(PropertyName = "lastDate")]
        [Column("lastDate")]
        public string LastDate { get; set; }
        /// <summary>
        /// 是否参加积分
        /// </summary>
        [JsonProperty(PropertyName = "pointFlag")]
        [Column("pointFlag")]
        public int PointFlag { get; set; }
        /// <summary>
        /// 是否参加礼品卡
        /// </summary>
        [JsonProperty(PropertyName = "foreGift")]
        [Column("foreGift")]
        public int ForeGift { get; set; }
        /// <summary>
        /// 是否参加折扣
        /// </summary>
        [JsonProperty(PropertyName = "foreDiscount")]
        [Column("foreDiscount")]
        public int ForeDiscount { get; set; }
        /// <summary>
        /// 盘点商品=0未盘=1已盘
        /// </summary>
        [JsonProperty(PropertyName = "stockFlag")]
        [Column("stockFlag")]
        public int StockFlag { get; set; }
        /// <summary>
        /// 特价否
        /// </summary>
        [JsonProperty(PropertyName = "foreBargain")]
        [Column("foreBargain")]
        public int ForeBargain { get; set; }
        /// <summary>
        /// 是否支持货票同行
        /// </summary>
        [JsonProperty(PropertyName = "branchPrice")]
        [Column("branchPrice")]
        public int BranchPrice { get; set; }
        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
        #endregion Model
    }
}
