using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品规格
    /// </summary>
    [TableName("pos_product_spec"), Serializable, JsonObject(MemberSerialization.OptIn), PrimaryKey("id", AutoIncrement = false)]
    public class ProductSpec : BaseEntity
    {
        /// <summary>
        /// 租户号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty(PropertyName = "productId"), Column("productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 规格编码
        /// </summary>
        [JsonProperty(PropertyName = "specNo"), Column("specNo")]
        public string SpecNo { get; set; }

        /// <summary>
        /// 规格代码
        /// </summary>
        [JsonProperty(PropertyName = "specCode"), Column("specCode")]
        public string SpecCode { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>

        [JsonProperty(PropertyName = "specification"), Column("specification")]
        public string Specification { get; set; }

        /// <summary>
        /// 进价
        /// </summary>
        [JsonProperty(PropertyName = "purPrice"), Column("purPrice")]
        public decimal PurPrice { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        [JsonProperty(PropertyName = "salePrice"), Column("salePrice")]
        public decimal SalePrice { get; set; }

        /// <summary>
        /// 最低单价
        /// </summary>
        [JsonProperty(PropertyName = "minPrice"), Column("minPrice")]
        public decimal MinPrice { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice"), Column("vipPrice")]
        public decimal VipPrice { get; set; }

        /// <summary>
        /// 会员价2
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice2"), Column("vipPrice2")] 
        public decimal VipPrice2 { get; set; }

        /// <summary>
        /// 会员价3
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice3"), Column("vipPrice3")]
        public decimal VipPrice3 { get; set; }

        /// <summary>
        /// 会员价4
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice4"), Column("vipPrice4")]
        public decimal VipPrice4 { get; set; }

        /// <summary>
        /// 会员价5
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice5"), Column("vipPrice5")]
        public decimal VipPrice5 { get; set; }

        /// <summary>
        /// 售后价
        /// </summary>
        [JsonProperty(PropertyName = "postPrice"), Column("postPrice")]
        public decimal PostPrice { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice"), Column("batchPrice")]
        public decimal BatchPrice { get; set; }

        /// <summary>
        /// 批发价2
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice2"), Column("batchPrice2")]
        public decimal BatchPrice2 { get; set; }

        /// <summary>
        /// 批发价3
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice3"), Column("batchPrice3")] 
        public decimal BatchPrice3 { get; set; }

        /// <summary>
        /// 批发价4
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice4"), Column("batchPrice4")]
        public decimal BatchPrice4 { get; set; }
        /// <summary>
        /// 批发价5
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice5"), Column("batchPrice5")]
        public decimal BatchPrice5 { get; set; }

        /// <summary>
        /// 批发价6
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice6"), Column("batchPrice6")]
        public decimal BatchPrice6 { get; set; }

        /// <summary>
        /// 批发价7
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice7"), Column("batchPrice7")]
        public decimal BatchPrice7 { get; set; }

        /// <summary>
        /// 批发价8
        /// </summary>
        [JsonProperty(PropertyName = "batchPrice8"), Column("batchPrice8")]
        public decimal BatchPrice8 { get; set; }

        /// <summary>
        /// 其他价格
        /// </summary>
        [JsonProperty(PropertyName = "otherPrice"), Column("otherPrice")]
        public decimal OtherPrice { get; set; }

        /// <summary>
        /// 赠送标记
        /// </summary>
        [JsonProperty(PropertyName = "plusFlag"), Ignore]
        public bool PlusFlag { get; set; }

        /// <summary>
        /// 赠送价格
        /// </summary>
       [JsonProperty(PropertyName = "plusPrice"), Ignore]
        public decimal PlusPrice { get; set; }

        /// <summary>
        /// 价格有效的开始时间
        /// </summary>
        [JsonProperty(PropertyName = "validStartDate"), Ignore]
        public string ValidStartDate { get; set; }
        /// <summary>
        /// 价格有效的截止日期
        /// </summary>
        [JsonProperty(PropertyName = "validendDate"), Ignore]
        public string ValidendDate { get; set; }
        /// <summary>
        /// 采购规格
        /// </summary>
        [JsonProperty(PropertyName = "purchaseSpec"), Column("purchaseSpec")]
        public decimal PurchaseSpec { get; set; }

        /// <summary>
        /// 状态：1-正常，2-停购，3-停售，4-淘汰
        /// </summary>
        [JsonProperty(PropertyName = "status"), Column("status")]
        public int Status { get; set; }

        /// <summary>
        /// 存储类型:1-存储URL，2-存储图片路径
        /// </summary>
        [JsonProperty(PropertyName = "storageType"), Column("storageType")]
        public int StorageType { get; set; }

        /// <summary>
        /// 存储地址:依据存储类型存储URL或路径地址
        /// </summary>
        [JsonProperty(PropertyName = "storageAddress"), Column("storageAddress")]
        public string StorageAddress { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag"), Column("deleteFlag")]
        public int DeleteFlag { get; set; }

        /// <summary>
        /// 是否默认规格
        /// </summary>
        [JsonProperty(PropertyName = "isDefault"), Column("isDefault")]
        public int IsDefault { get; set; }

        /// <summary>
        /// 是否前台打包规格
        /// </summary>
        [JsonProperty(PropertyName = "isBag"), Column("isBag")]
        public int IsBag { get; set; }

        /// <summary>
        /// 门店可订购上限
        /// </summary>
        [JsonProperty(PropertyName = "topLimit"), Column("topLimit")]
        public decimal TopLimit { get; set; }

        /// <summary>
        /// 门店可订购下限
        /// </summary>
        [JsonProperty(PropertyName = "lowerLimit"), Column("lowerLimit")]
        public decimal LowerLimit { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        [Ignore]
        public int Pager { get; set; }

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
        /// 自定义规格1：尺码Id
        /// </summary>
        [JsonProperty(PropertyName = "sizeId"), Column("sizeId")]
        public string SizeId { get; set; }

        /// <summary>
        /// 自定义规格1：颜色Id
        /// </summary>
        [JsonProperty(PropertyName = "colorId"), Column("colorId")]
        public string ColorId { get; set; }

        /// <summary>
        /// 自定义规格1：颜色
        /// </summary>
        [JsonProperty(PropertyName = "colorName"), Column("colorName")]
        public string ColorName { get; set; }

        /// <summary>
        /// 自定义规格1：尺寸
        /// </summary>
        [JsonProperty(PropertyName = "sizeName"), Column("sizeName")]
        public string SizeName { get; set; }
    }

}
