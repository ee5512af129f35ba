/*
 * Stores one barcode for a product specification in table pos_product_code. ProductId and SpecId
 * point to the owning product and its specification, and Code holds the barcode text; nothing here
 * limits a product to a single row. Json.NET serializes only the marked properties, and NPoco
 * expects Id to be supplied before an insert.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 大规格商品编码
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_code"), PrimaryKey("id", AutoIncrement = false)]
    public class ProductCode : BaseEntity
    {
        #region 属性

        /// <summary>
        /// Parameterless constructor for NPoco and Json.NET materialization; every property
        /// declared here starts null.
        /// </summary>
        public ProductCode()
        { }

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        [JsonProperty(PropertyName = "productId"), Column("productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        [JsonProperty(PropertyName = "specId"), Column("specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        [JsonProperty(PropertyName = "code"), Column("code")]
        public string Code { get; set; }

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
        #endregion
    }
}
