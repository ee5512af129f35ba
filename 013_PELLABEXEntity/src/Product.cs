/*
 * Represents a product record that NPoco maps to table pos_product and Json.NET serializes with
 * opt-in members. Nearly all yes/no settings, such as StockFlag, PointFlag or DeleteFlag, are
 * stored as int rather than bool. Coded choices such as Type, SpNum and ReturnType are plain ints
 * whose meanings appear only in their summaries. WeightWayName, PrintNum, RowNumber and
 * ExtendInfoData carry both JsonIgnore and Ignore, so they are neither stored nor sent and exist
 * only in memory. ExtendInfo keeps raw JSON text, and ExtendInfoData parses it on demand into a
 * ProductExtendInfo. The four ExtProperty values use JSON keys pro1 to pro4 but columns
 * extProperty1 to extProperty4, so renaming either side affects only that side.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品实体
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product"), PrimaryKey("id", AutoIncrement = false)]
    public class Product : BaseEntity
    {
        #region 属性
        /// <summary>
        /// Empty parameterless constructor used when NPoco or Json.NET materializes a row or
        /// object. Initializers still set AiFlag to 1, PrintNum to "1" and RowNumber to "1", while
        /// every other numeric field starts at 0 and strings at null. So a product read from a
        /// source lacking aiFlag counts as needing smart inventory. PrintNum and RowNumber are
        /// strings, so callers doing arithmetic with them must parse them first.
        /// </summary>
        public Product()
        { }

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 经营类别 ID
        /// </summary>
        [JsonProperty(PropertyName = "categoryId"), Column("categoryId")]
        public string CategoryId { get; set; }
        /// <summary>
        /// 经营类别路径
        /// </summary>
        [JsonProperty(PropertyName = "categoryPath"), Column("categoryPath")]
        public string CategoryPath { get; set; }
        /// <summary>
        /// 商品类别 01:通过 02:组合 03:原料 04:半成品 05:成品 06 联营
        /// </summary>
        [JsonProperty(PropertyName = "type"), Column("type")]
        public int Type { get; set; }
        /// <summary>
        /// 当前主编码
        /// </summary>
        [JsonProperty(PropertyName = "no"), Column("no")]
        public string No { get; set; }
        /// <summary>
        /// 系统条码
        /// </summary>
        [JsonProperty(PropertyName = "barCode"), Column("barCode")]
        public string BarCode { get; set; }
        /// <summary>
        /// 子码
        /// </summary>
        [JsonProperty(PropertyName = "subNo"), Column("subNo")]
        public string SubNo { get; set; }
        /// <summary>
        /// 备注码
        /// </summary>
        [JsonProperty(PropertyName = "otherNo"), Column("otherNo")]
        public string OtherNo { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 英文名
        /// </summary>
        [JsonProperty(PropertyName = "english"), Column("english")]
        public string English { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        [JsonProperty(PropertyName = "rem"), Column("rem")]
        public string Rem { get; set; }
        /// <summary>
        /// 小票名称
        /// </summary>
        [JsonProperty(PropertyName = "shortName"), Column("shortName")]
        public string ShortName { get; set; }
        /// <summary>
        /// 单位 ID
        /// </summary>
        [JsonProperty(PropertyName = "unitId"), Column("unitId")]
        public string UnitId { get; set; }
        /// <summary>
        /// 商品品牌
        /// </summary>
        [JsonProperty(PropertyName = "brandId"), Column("brandId")]
        public string BrandId { get; set; }
        /// <summary>
        /// 商品库位类型
        /// </summary>
        [JsonProperty(PropertyName = "storageType"), Column("storageType")]
        public int StorageType { get; set; }
        /// <summary>
        /// 库位地址
        /// </summary>
        [JsonProperty(PropertyName = "storageAddress"), Column("storageAddress")]
        public string StorageAddress { get; set; }
        /// <summary>
        /// 供应商 ID
        /// </summary>
        [JsonProperty(PropertyName = "supplierId"), Column("supplierId")]
        public string SupplierId { get; set; }
        /// <summary>
        /// 商品负责人 ID
        /// </summary>
        [JsonProperty(PropertyName = "managerType"), Column("managerType")]
        public string ManagerType { get; set; }
        /// <summary>
        /// 经营方式
        /// </summary>
        [JsonProperty(PropertyName = "purchaseControl"), Column("purchaseControl")]
        public int PurchaseControl { get; set; }
        /// <summary>
        /// 商品采购周期
        /// </summary>
        [JsonProperty(PropertyName = "purchaserCycle"), Column("purchaserCycle")]
        public decimal PurchaserCycle { get; set; }
        /// <summary>
        /// 商品有效期
        /// </summary>
        [JsonProperty(PropertyName = "validDays"), Column("validDays")]
        public decimal ValidDays { get; set; }
        /// <summary>
        /// 商品产地
        /// </summary>
        [JsonProperty(PropertyName = "productArea"), Column("productArea")]
        public string ProductArea { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status"), Column("status")]
        public int Status { get; set; }
        /// <summary>
        /// 配送方式：1常温，2冷冻，3冷藏，4鲜活
        /// </summary>
        [JsonProperty(PropertyName = "spNum"), Column("spNum")]
        public int SpNum { get; set; }
        /// <summary>
        /// 是否需要盘点
        /// </summary>
        [JsonProperty(PropertyName = "stockFlag"), Column("stockFlag")]
        public int StockFlag { get; set; }
        /// <summary>
        /// 是否采用批次管理
        /// </summary>
        [JsonProperty(PropertyName = "batchStockFlag"), Column("batchStockFlag")]
        public int BatchStockFlag { get; set; }
        /// <summary>
        /// 计重标志
        /// </summary>
        [JsonProperty(PropertyName = "weightFlag"), Column("weightFlag")]
        public int WeightFlag { get; set; }
        /// <summary>
        /// 计重方式
        /// </summary>
        [JsonProperty(PropertyName = "weightWay"), Column("weightWay")]
        public int WeightWay { get; set; }
        /// <summary>
        /// 计重方式显示名称
        /// </summary>
        [JsonIgnore, Ignore]
        public string WeightWayName
        {
            // Only WeightWay 1 maps to the weighed label 计重. Every other value, including the
            // default 0, negative numbers and codes such as 2, falls to the counted label 计数.
            // Example: a newly constructed Product has WeightWay 0, so this returns 计数 until
            // WeightWay is set to 1. WeightFlag is not consulted, so a product with WeightFlag 1
            // and WeightWay 0 still reads 计数.
            get { return WeightWay != 1 ? "计数" : "计重"; }
        }
        /// <summary>
        /// 电子秤编码
        /// </summary>
        [JsonProperty(PropertyName = "steelyardCode"), Column("steelyardCode")]
        public string SteelyardCode { get; set; }
        /// <summary>
        /// 是否打印标签
        /// </summary>
        [JsonProperty(PropertyName = "labelPrintFlag"), Column("labelPrintFlag")]
        public int LabelPrintFlag { get; set; }
        /// <summary>
        /// 商品是否允许折扣
        /// </summary>
        [JsonProperty(PropertyName = "foreDiscount"), Column("foreDiscount")]
        public int ForeDiscount { get; set; }
        /// <summary>
        /// 商品是否允许赠送
        /// </summary>
        [JsonProperty(PropertyName = "foreGift"), Column("foreGift")]
        public int ForeGift { get; set; }
        /// <summary>
        /// 是否促销
        /// </summary>
        [JsonProperty(PropertyName = "promotionFlag"), Column("promotionFlag")]
        public int PromotionFlag { get; set; }
        /// <summary>
        /// 是否自主定价
        /// </summary>
        [JsonProperty(PropertyName = "branchPrice"), Column("branchPrice")]
        public int BranchPrice { get; set; }
        /// <summary>
        /// 商品是否允许议价
        /// </summary>
        [JsonProperty(PropertyName = "foreBargain"), Column("foreBargain")]
        public int ForeBargain { get; set; }
        /// <summary>
        /// 返利方式：1：返利点数；2：绝对金额
        /// </summary>
        [JsonProperty(PropertyName = "returnType"), Column("returnType")]
        public int ReturnType { get; set; }
        /// <summary>
        /// 返利点数
        /// </summary>
        [JsonProperty(PropertyName = "returnRate"), Column("returnRate")]
        public decimal ReturnRate { get; set; }
        /// <summary>
        /// 是否累积积分
        /// </summary>
        [JsonProperty(PropertyName = "pointFlag"), Column("pointFlag")]
        public int PointFlag { get; set; }
        /// <summary>
        /// 积分值
        /// </summary>
        [JsonProperty(PropertyName = "pointValue"), Column("pointValue")]
        public decimal PointValue { get; set; }
        /// <summary>
        /// 商品简介
        /// </summary>
        [JsonProperty(PropertyName = "introduction"), Column("introduction")]
        public string Introduction { get; set; }
        /// <summary>
        /// 进项税
        /// </summary>
        [JsonProperty(PropertyName = "purchaseTax"), Column("purchaseTax")]
        public decimal PurchaseTax { get; set; }
        /// <summary>
        /// 销项税
        /// </summary>
        [JsonProperty(PropertyName = "saleTax"), Column("saleTax")]
        public decimal SaleTax { get; set; }
        /// <summary>
        /// 联营扣率
        /// </summary>
        [JsonProperty(PropertyName = "lyRate"), Column("lyRate")]
        public decimal LyRate { get; set; }
        /// <summary>
        /// 拼音助记码
        /// </summary>
        [JsonProperty(PropertyName = "allCode"), Column("allCode")]
        public string AllCode { get; set; }
        /// <summary>
        /// 删除标志
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag"), Column("deleteFlag")]
        public int DeleteFlag { get; set; }
        /// <summary>
        /// 允许修改供应商
        /// </summary>
        [JsonProperty(PropertyName = "allowEditSup"), Column("allowEditSup")]
        public int AllowEditSup { get; set; }
        /// <summary>
        /// 允许快速盘点
        /// </summary>
        [JsonProperty(PropertyName = "quickInventoryFlag"), Column("quickInventoryFlag")]
        public int QuickInventoryFlag { get; set; }
        /// <summary>
        /// POS商品销售
        /// </summary>
        [JsonProperty(PropertyName = "posSellFlag"), Column("posSellFlag")]
        public int PosSellFlag { get; set; }
        /// <summary>
        /// 扩展字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 扩展字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 扩展字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// 扩展字段4
        /// </summary>
        [JsonProperty(PropertyName = "ext4"), Column("ext4")]
        public string Ext4 { get; set; }
        /// <summary>
        /// 是否智能盘点 0不需要 1 需要
        /// </summary>
        [JsonProperty(PropertyName = "aiFlag"), Column("aiFlag")]
        public int AiFlag { get; set; } = 1;
        /// <summary>
        /// 多颜色ID，多颜色逗号分隔
        /// </summary>
        [JsonProperty(PropertyName = "colorIds"), Column("colorIds")]
        public string ColorIds { get; set; }
        /// <summary>
        /// 多尺码ID，多尺码逗号分隔
        /// </summary>
        [JsonProperty(PropertyName = "sizeIds"), Column("sizeIds")]
        public string SizeIds { get; set; }
        /// <summary>
        /// 扩展数据
        /// </summary>
        [JsonProperty(PropertyName = "extendInfo"), Column("extendInfo")]
        public string ExtendInfo { get; set; }
        /// <summary>
        /// 颜色尺寸标识
        /// </summary>
        [JsonProperty(PropertyName = "colorSizeFlag"), Column("colorSizeFlag")]
        public int ColorSizeFlag { get; set; }
        /// <summary>
        /// 商品条码规则
        /// </summary>
        [JsonProperty(PropertyName = "specNoRule"), Column("specNoRule")]
        public int SpecNoRule { get; set; }

        //--ExtProperty用来记录商品大属性和商品子属性，这是第一个大属性类别
        [JsonProperty(PropertyName = "pro1"), Column("extProperty1")]
        public string ExtProperty1 { get; set; }
        //--第二属性类别
        [JsonProperty(PropertyName = "pro2"), Column("extProperty2")]
        public string ExtProperty2 { get; set; }
        //--第三属性类别
        [JsonProperty(PropertyName = "pro3"), Column("extProperty3")]
        public string ExtProperty3 { get; set; }
        //--第四属性类别
        [JsonProperty(PropertyName = "pro4"), Column("extProperty4")]
        public string ExtProperty4 { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        [JsonIgnore, Ignore]
        public string PrintNum { get; set; } = "1";

        /// <summary>
        /// 行号
        /// </summary>
        [JsonIgnore, Ignore]
        public string RowNumber { get; set; } = "1";

        /// <summary>
        /// 大规格商品扩展数据
        /// </summary>
        [JsonIgnore, Ignore]
        public ProductExtendInfo ExtendInfoData
        {
            // Has no backing field and no setter, so each read parses ExtendInfo again and returns
            // a new object. Changes made to the returned ProductExtendInfo never reach ExtendInfo
            // or the database; to keep them, serialize the object back into ExtendInfo. Repeated
            // reads in a loop repeat the parse each time, so code that needs several values should
            // hold one result in a local.
            get
            {
                // Null, empty and whitespace-only text all mean there is no extended data.
                // Returning here keeps the deserializer from being given blank input, and callers
                // must check the result for null before using it.
                if (string.IsNullOrWhiteSpace(ExtendInfo))
                {
                    // A newly constructed Product has ExtendInfo null, so it returns null here
                    // until ExtendInfo is assigned.
                    return null;
                }
                else
                {
                    // By default Json.NET matches JSON property names to ProductExtendInfo members
                    // without regard to case, and skips keys that have no matching member. Text
                    // that is not valid JSON makes this getter throw, so a corrupt extendInfo
                    // column surfaces as an exception on first access rather than when the row is
                    // loaded. The JSON literal null also yields null here.
                    return JsonConvert.DeserializeObject<ProductExtendInfo>(ExtendInfo);
                }
            }
        }
        #endregion
    }
}
