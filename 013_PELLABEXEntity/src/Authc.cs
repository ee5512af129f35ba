/*
 * Maps rows of pos_authc, each tying a tenant, store and POS terminal to machine identifiers and
 * an authorization key string. The machine identifiers are the computer name, MAC address and disk
 * and CPU serial numbers. NPoco reads and writes the columns, and the opt-in JSON settings expose
 * each listed property under its column name.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 授权
    /// </summary>
    [Serializable]
    [PrimaryKey("id", AutoIncrement = false)]
    [TableName("pos_authc")]
    [JsonObject(MemberSerialization.OptIn)]
    public class Authc : BaseEntity
    {
        [Column("tenantId")]
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// CompterName maps to a column with exactly that spelling, so the property, the Column
        /// name and the JsonProperty name must change together or the mapping to existing data
        /// breaks.
        /// </summary>
        [Column("compterName")]
        [JsonProperty(PropertyName = "compterName")]
        public string CompterName { get; set; }
        [Column("macAddress")]
        [JsonProperty(PropertyName = "macAddress")]
        public string MacAddress { get; set; }
        [Column("diskSerialNumber")]
        [JsonProperty(PropertyName = "diskSerialNumber")]
        public string DiskSerialNumber { get; set; }
        [Column("cpuSerialNumber")]
        [JsonProperty(PropertyName = "cpuSerialNumber")]
        public string CpuSerialNumber { get; set; }
        [Column("storeId")]
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
        [Column("storeNo")]
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }
        [Column("storeName")]
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }
        [Column("posNo")]
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }
        [Column("posId")]
        [JsonProperty(PropertyName = "posId")]
        public string PosId { get; set; }
        /// <summary>
        /// This property holds the key as a plain string, while the AuthcKey class in this
        /// namespace is a separate type with the same name; nothing here converts between them.
        /// </summary>
        [Column("authcKey")]
        [JsonProperty(PropertyName = "authcKey")]
        public string AuthcKey { get; set; }
        [Column("ext1")]
        [JsonProperty(PropertyName = "ext1")]
        public string Ext1 { get; set; }
        [Column("ext2")]
        [JsonProperty(PropertyName = "ext2")]
        public string Ext2 { get; set; }
        [Column("ext3")]
        [JsonProperty(PropertyName = "ext3")]
        public string Ext3 { get; set; }

        public Authc() { }
    }
}
