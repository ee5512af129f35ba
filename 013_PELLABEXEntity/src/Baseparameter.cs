/*
 * Maps one row of pos_base_parameter to an object that NPoco can load and save and that
 * Newtonsoft.Json can send, with each property using the same name as column and JSON field. The
 * class opts in, so only members carrying JsonProperty are written or read as JSON. The key column
 * id is not auto-incremented, so NPoco expects the caller to set it before an insert.
 */
using Newtonsoft.Json;
using NPoco;
using System;
namespace PELLABEX.Entity
{
    /// <summary>
    /// 基础参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_base_parameter")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Baseparameter : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "parentId")]
        [Column("parentId")]
        public string ParentId { get; set; }

        [JsonProperty(PropertyName = "code")]
        [Column("code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }

        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }

        [JsonProperty(PropertyName = "enabled")]
        [Column("enabled")]
        public int Enabled { get; set; }

        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// Pager and Mark exist only in memory: Ignore keeps them out of NPoco's column mapping and
        /// JsonIgnore keeps them out of JSON, so values set on them are dropped on save and on
        /// transfer.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public int Pager { get; set; }

        [Ignore]
        [JsonIgnore]
        public string Mark { get; set; }
    }
}
