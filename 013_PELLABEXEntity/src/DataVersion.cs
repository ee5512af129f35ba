using Newtonsoft.Json;
using System;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 数据版本（实体类）
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [TableName("pos_data_version")]
    [PrimaryKey("dataType", AutoIncrement = false)]
    public class DataVersion : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        [JsonProperty(PropertyName = "dataType")]
        [Column("dataType")]
        public string DataType { get; set; }

        /// <summary>
        /// 数据版本
        /// </summary>
        [JsonProperty(PropertyName = "version")]
        [Column("version")]
        public string Version { get; set; }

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
