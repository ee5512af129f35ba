/*
 * Maps one row of pos_reason_type, a reason category with a code, name, three spare fields and
 * memo. It is read and written by NPoco and exchanged as JSON through Newtonsoft.Json under
 * matching key names.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Every member is both a column and a JSON field. Memo starts as an empty string, so inserting
    /// an object that never set it stores an empty string rather than null. AutoIncrement = false
    /// means the id must be set before insert, as NPoco will not fetch one from the database.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_reason_type")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class ReasonType : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 类型代号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 备用字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 备用字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 备用字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; } = string.Empty;
    }
}
