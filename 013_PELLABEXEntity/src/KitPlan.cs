/*
 * Maps a kit plan to NPoco table pos_kit_plan and to JSON. Because AutoIncrement is false, the
 * database does not assign id, so it must be set before insert; its products are stored in
 * separate KitPlanProduct rows.
 */
using System;

using Newtonsoft.Json;
using NPoco;


namespace PELLABEX.Entity
{
	[Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	[TableName("pos_kit_plan")]
	[PrimaryKey("id", AutoIncrement = false)]
    public class KitPlan : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// Stored as a string; no set of allowed values is defined here.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// Ext1–Ext3 are spare string columns with no meaning assigned in this class.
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
