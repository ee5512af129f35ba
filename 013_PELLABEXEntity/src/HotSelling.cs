/*
 * Maps a hot-selling product row to NPoco table pos_product_hotselling and to JSON. The key column
 * id is not generated by the database (AutoIncrement false), so each row needs its id set before
 * insert.
 */
using System;

using Newtonsoft.Json;
using NPoco;


namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_hotselling")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class HotSelling : BaseEntity
    {

        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }
        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// Integer used as the row's order value within a store's hot-selling list; nothing here
        /// enforces uniqueness.
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public Int32 OrderNo { get; set; }
        [JsonProperty(PropertyName = "localFlag")]
        [Column("localFlag")]
        public Int32 LocalFlag { get; set; }
        
        /// <summary>
        /// Ext1–Ext3 are free string columns with no meaning assigned in this class.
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
