using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品图片
    /// </summary>
    [TableName("pos_product_image"), Serializable, JsonObject(MemberSerialization.OptIn), PrimaryKey("id", AutoIncrement = false)]
    public class ProductImage : BaseEntity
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
        /// 规格ID(NoSql预留字段)
        /// </summary>
        [JsonProperty(PropertyName = "specId"), Column("specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        [JsonProperty(PropertyName = "width"), Column("width")]
        public int Width { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        [JsonProperty(PropertyName = "height"), Column("height")]
        public int Height { get; set; }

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
        /// 图片长度
        /// </summary>
        [JsonProperty(PropertyName = "length"), Column("length")]
        public string Length { get; set; }

        /// <summary>
        /// 图片格式:如jpg,png等
        /// </summary>
        [JsonProperty(PropertyName = "mimeType"), Column("mimeType")]
        public string MimeType { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [JsonProperty(PropertyName = "orderNo"), Column("orderNo")]
        public int OrderNo { get; set; }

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
    }

}
