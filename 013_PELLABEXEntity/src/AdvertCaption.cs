/*
 * Maps one row of the pos_advert_caption table to an object that NPoco reads and writes, and that
 * Newtonsoft.Json turns into JSON using the same names as the columns. Because serialization is
 * opt-in, only properties marked with JsonProperty appear in the JSON.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// The key column id is not auto-incremented, so the caller must assign the key before an
    /// insert.
    /// </summary>
    [Serializable]
    [PrimaryKey("id", AutoIncrement = false)]
    [TableName("pos_advert_caption")]
    [JsonObject(MemberSerialization.OptIn)]
    public class AdvertCaption : BaseEntity
    {
        public AdvertCaption()
        {
        }

        [Column("tenantId")]
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        [Column("storeId")]
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
        [Column("name")]
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [Column("content")]
        [JsonProperty(PropertyName = "content")]
        public string Content { get; set; }
        /// <summary>
        /// IsEnable and IsDelete are ints, not bools, so the columns accept any integer; this class
        /// does not say what each value means.
        /// </summary>
        [Column("isEnable")]
        [JsonProperty(PropertyName = "isEnable")]
        public int IsEnable { get; set; }
        [Column("orderNo")]
        [JsonProperty(PropertyName = "orderNo")]
        public int OrderNo { get; set; }
        [Column("isDelete")]
        [JsonProperty(PropertyName = "isDelete")]
        public int IsDelete { get; set; }
        [Column("ext1")]
        [JsonProperty(PropertyName = "ext1")]
        public string Ext1 { get; set; }
        [Column("ext2")]
        [JsonProperty(PropertyName = "ext2")]
        public string Ext2 { get; set; }
        [Column("ext3")]
        [JsonProperty(PropertyName = "ext3")]
        public string Ext3 { get; set; }
    }
}
