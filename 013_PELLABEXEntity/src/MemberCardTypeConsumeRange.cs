/*
 * Maps one row of pos_member_card_type_consume_range through NPoco and also travels as JSON. Each
 * row links a card type within a tenant to a product category, with a proportion and three spare
 * extension columns. Each property's Column attribute names its database column, and here that
 * name matches the JSON key.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// PrimaryKey marks id as the key with AutoIncrement off, so NPoco does not expect the database
    /// to generate it, and the id must be assigned before inserting.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_member_card_type_consume_range")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MemberCardTypeConsumeRange : BaseEntity
    {
        /// <summary>
        /// The public parameterless constructor lets NPoco and Json.NET create instances before
        /// setting properties. Proportion is a decimal, so it stays 0 when its JSON key is absent.
        /// </summary>
        public MemberCardTypeConsumeRange() { }
        /// <summary>
        /// tenantId
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// cardTypeId
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeId")]
        [NPoco.Column("cardTypeId")]
        public string CardTypeId { get; set; }

        /// <summary>
        /// categoryId
        /// </summary>
        [JsonProperty(PropertyName = "categoryId")]
        [NPoco.Column("categoryId")]
        public string CategoryId { get; set; }

        /// <summary>
        /// categoryNo
        /// </summary>
        [JsonProperty(PropertyName = "categoryNo")]
        [NPoco.Column("categoryNo")]
        public string CategoryNo { get; set; }

        /// <summary>
        /// categoryName
        /// </summary>
        [JsonProperty(PropertyName = "categoryName")]
        [NPoco.Column("categoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        ///比例
        /// </summary>
        [JsonProperty(PropertyName = "proportion")]
        [NPoco.Column("proportion")]
        public decimal Proportion { get; set; }

        /// <summary>
        /// ext1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [NPoco.Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// ext2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [NPoco.Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// ext3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [NPoco.Column("ext3")]
        public string Ext3 { get; set; }
    }
}
