/*
 * Maps a row of pos_advert_media to an object used by NPoco for database access and by
 * Newtonsoft.Json for JSON. Each row describes one media item with its type, order, size, name and
 * where it is stored, and the JSON keys match the column names.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// NPoco treats id as the key but does not generate it, so every new row needs its id set
    /// first.
    /// </summary>
    [Serializable]
    [PrimaryKey("id", AutoIncrement = false)]
    [TableName("pos_advert_media")]
    [JsonObject(MemberSerialization.OptIn)]
    public class AdvertMedia : BaseEntity
    {
        public AdvertMedia()
        {
        }

        [Column("tenantId")]
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// MediaType is an integer code, and this class does not define the codes.
        /// </summary>
        [Column("mediaType")]
        [JsonProperty(PropertyName = "mediaType")]
        public int MediaType { get; set; }
        [Column("orderNo")]
        [JsonProperty(PropertyName = "orderNo")]
        public int OrderNo { get; set; }
        [Column("width")]
        [JsonProperty(PropertyName = "width")]
        public int Width { get; set; }
        [Column("height")]
        [JsonProperty(PropertyName = "height")]
        public int Height { get; set; }
        [Column("name")]
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [Column("storageType")]
        [JsonProperty(PropertyName = "storageType")]
        public string StorageType { get; set; }
        /// <summary>
        /// StorageAddress and LocalAddress are separate plain-string columns; nothing here checks
        /// their format or keeps them in step with each other or with StorageType.
        /// </summary>
        [Column("storageAddress")]
        [JsonProperty(PropertyName = "storageAddress")]
        public string StorageAddress { get; set; }
        [Column("localAddress")]
        [JsonProperty(PropertyName = "localAddress")]
        public string LocalAddress { get; set; }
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
