using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 系统配置
    /// 表：pos_line_system_set
    /// 主键：Id
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_line_system_set")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class LineSystemSet : BaseEntity
    {
        /// <summary>
        /// 系统配置
        /// </summary>
        public LineSystemSet()
        {
        }

        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 系统配置组名
        /// </summary>
        [JsonProperty(PropertyName = "groupName")]
        [Column("groupName")]
        public string GroupName { get; set; }

        /// <summary>
        /// 系统配置名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 配置Key
        /// </summary>
        [JsonProperty(PropertyName = "setKey")]
        [Column("setKey")]
        public string SetKey { get; set; }

        /// <summary>
        /// 配置Value
        /// </summary>
        [JsonProperty(PropertyName = "setValue")]
        [Column("setValue")]
        public string SetValue { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}
