/*
 * Stores the identity of one store as a row of pos_tenant_info: the tenant id, name, code and
 * short name, plus three free extension strings. NPoco maps it with an id key that the caller
 * assigns, and Json.NET serializes only its JsonProperty members.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 门店
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_tenant_info")]
    [NPoco.PrimaryKey("id", AutoIncrement = false)]
    public class TenantInfo : BaseEntity
    {
        /// <summary>
        /// Every property is a string that starts null, so a NULL column, or JSON that lacks the
        /// key, leaves the value null rather than empty.
        /// </summary>
        public TenantInfo()
        {

        }

        /// <summary>
        /// 客商ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 门店名称

        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [NPoco.Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 门店代码/SiteCode

        /// </summary>
        [JsonProperty(PropertyName = "code")]
        [NPoco.Column("code")]
        public string Code { get; set; }


        /// <summary>
        /// 简称/SiteShortName

        /// </summary>
        [JsonProperty(PropertyName = "shortName")]
        [NPoco.Column("shortName")]
        public string ShortName { get; set; }

        /// <summary>
        /// 扩展1

        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [NPoco.Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展2

        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [NPoco.Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展3

        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [NPoco.Column("ext3")]
        public string Ext3 { get; set; }
    }
}
