/*
 * Maps one row of pos_product_plus, linking a product and spec to a plus ticket and holding its
 * member, sale and plus prices together with a validity window. The same properties serve as NPoco
 * columns and JSON fields, and ids are assigned by callers because the key is not
 * auto-incremented.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using static System.Net.Mime.MediaTypeNames;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 增值功能-商品表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_plus")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductPlus : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        [Column("ticketId")]
        public string TicketId { get; set; }

        [JsonProperty(PropertyName = "ticketNo")]
        [Column("ticketNo")]
        public string TicketNo { get; set; }

        [JsonProperty(PropertyName = "subNo")]
        [Column("subNo")]
        public string SubNo { get; set; }

        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "productNo")]
        [Column("productNo")]
        public string ProductNo { get; set; }

        [JsonProperty(PropertyName = "productName")]
        [Column("productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// VipPrice, SalePrice, PlusDiscount and PlusPrice are stored independently; the class does
        /// not compute PlusPrice from the discount, so the stored figures are whatever the writer
        /// supplied.
        /// </summary>
        [JsonProperty(PropertyName = "vipPrice")]
        [Column("vipPrice")]
        public decimal VipPrice { get; set; }

        [JsonProperty(PropertyName = "salePrice")]
        [Column("salePrice")]
        public decimal SalePrice { get; set; }

        [JsonProperty(PropertyName = "plusDiscount")]
        [Column("plusDiscount")]
        public decimal PlusDiscount { get; set; }

        [JsonProperty(PropertyName = "plusPrice")]
        [Column("plusPrice")]
        public decimal PlusPrice { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "specName")]
        [Column("specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// Validity dates are strings, so any range check must parse them; comparing them as text
        /// orders them correctly only if every value uses the same zero-padded format.
        /// </summary>
        [JsonProperty(PropertyName = "validStartDate")]
        [Column("validStartDate")]
        public string ValidStartDate { get; set; }

        /// <summary>
        /// The wire field and column are both spelled validendDate through the attributes, so
        /// renaming the property leaves them unchanged while editing an attribute renames that
        /// field or column alone.
        /// </summary>
        [JsonProperty(PropertyName = "validendDate")]
        [Column("validendDate")]
        public string ValidendDate { get; set; }

        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}
