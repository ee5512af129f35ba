/*
 * Maps rows of pos_apis for NPoco database access and for opt-in JSON. Each row holds an app key
 * and secret together with the locale, format, client, version, routing and memo settings for one
 * api type.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Apis 对象
    /// </summary>
    [Serializable]
    [PrimaryKey("Id,apiType", AutoIncrement = false)]
    [TableName("pos_apis")]
    [JsonObject(MemberSerialization.OptIn)]
    public class Apis : BaseEntity
    {
        public Apis()
        {
        }

        [Column("tenantId")]
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        [Column("apiType")]
        [JsonProperty(PropertyName = "apiType")]
        public string ApiType { get; set; }
        [Column("appKey")]
        [JsonProperty(PropertyName = "appKey")]
        public string AppKey { get; set; }
        /// <summary>
        /// AppSecret is a plain string column, and because it carries JsonProperty it is also
        /// written out whenever this object is serialized.
        /// </summary>
        [Column("appSecret")]
        [JsonProperty(PropertyName = "appSecret")]
        public string AppSecret { get; set; }
        [Column("locale")]
        [JsonProperty(PropertyName = "locale")]
        public string Locale { get; set; }
        [Column("format")]
        [JsonProperty(PropertyName = "format")]
        public string Format { get; set; }
        [Column("client")]
        [JsonProperty(PropertyName = "client")]
        public string Client { get; set; }
        [Column("version")]
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }
        /// <summary>
        /// Routing is an int, and its values are not interpreted in this class.
        /// </summary>
        [Column("routing")]
        [JsonProperty(PropertyName = "routing")]
        public int Routing { get; set; }
        [Column("memo")]
        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }
    }
}
