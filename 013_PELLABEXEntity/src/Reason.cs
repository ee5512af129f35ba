/*
 * Maps one row of pos_reason, a reason entry with a code, name, spare fields and memo that belongs
 * to a reason type through TypeId. NPoco reads and writes it and Newtonsoft.Json exchanges it.
 * TypeName arrives only through query results, and Pager is an in-memory value that is neither
 * stored nor sent.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// TypeName is a ResultColumn, so NPoco fills it when a query returns that column but never
    /// writes it on insert or update; a plain load without it leaves TypeName null. Memo starts as
    /// an empty string, so an object that never sets it writes an empty string rather than null.
    /// Pager has Ignore and JsonIgnore, so it is neither stored nor serialized. The key is not
    /// generated by the database, so the id must be set before insert.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_reason")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class Reason : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 类别代号
        /// </summary>
        [JsonProperty(PropertyName = "typeId")]
        [Column("typeId")]
        public string TypeId { get; set; }
        /// <summary>
        /// Pos原因代号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// Pos原因名稱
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
        /// Pos类别名稱
        /// </summary>
        [JsonProperty(PropertyName = "typeName")]
        [ResultColumn]
        public string TypeName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; } = string.Empty;

        /// <summary>
        /// 查询条数
        /// </summary>
        [Ignore, JsonIgnore]
        public int Pager { get; set; }
    }
}
