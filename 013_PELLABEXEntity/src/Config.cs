using Newtonsoft.Json;
using System;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 配置（实体类）
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [TableName("pos_config")]
    [PrimaryKey("group,keys", AutoIncrement = false)]
    public class Config : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 分组
        /// </summary>
        [JsonProperty(PropertyName = "group")]
        [Column("group")]
        public string Group { get; set; }

        /// <summary>
        /// 键
        /// </summary>
        [JsonProperty(PropertyName = "keys")]
        [Column("keys")]
        public string Keys { get; set; }

        /// <summary>
        /// 配置值
        /// </summary>
        [JsonProperty(PropertyName = "values")]
        [Column("values")]
        public string Values { get; set; }

        /// <summary>
        /// 初始化的值
        /// </summary>
        [JsonProperty(PropertyName = "initValue")]
        [Column("initValue")]
        public string InitValue { get; set; }
    }
}
