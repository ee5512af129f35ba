/*
 * Maps one product's settings within a kit to NPoco table pos_kit_plan_product and to JSON. The id
 * key is not generated by the database (AutoIncrement false). Chuda, Chupin and the label setting
 * each come as an Int32 flag column paired with a string value column.
 */
using System;

using Newtonsoft.Json;
using NPoco;


namespace PELLABEX.Entity
{
	[Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	[TableName("pos_kit_plan_product")]
	[PrimaryKey("id", AutoIncrement = false)]
    public class KitPlanProduct : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// ChudaFlag pairs with Chuda below; nothing in this class ties the value to the flag, so
        /// readers decide how the flag governs it.
        /// </summary>
        [JsonProperty(PropertyName = "chudaFlag")]
        [Column("chudaFlag")]
        public Int32 ChudaFlag { get; set; }

        [JsonProperty(PropertyName = "chuda")]
        [Column("chuda")]
        public string Chuda { get; set; }

        /// <summary>
        /// Same flag-and-value pairing as ChudaFlag, for Chupin.
        /// </summary>
        [JsonProperty(PropertyName = "chupinFlag")]
        [Column("chupinFlag")]
        public Int32 ChupinFlag { get; set; }

        [JsonProperty(PropertyName = "chupin")]
        [Column("chupin")]
        public string Chupin { get; set; }

        /// <summary>
        /// Same flag-and-value pairing for the label setting.
        /// </summary>
        [JsonProperty(PropertyName = "labelFlag")]
        [Column("labelFlag")]
        public Int32 LabelFlag { get; set; }

        [JsonProperty(PropertyName = "labelValue")]
        [Column("labelValue")]
        public string LabelValue { get; set; }

        /// <summary>
        /// Ext1–Ext3 are spare string columns with no assigned meaning here.
        /// </summary>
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
