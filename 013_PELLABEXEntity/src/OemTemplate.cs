using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Oem模板
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_oem")]
    [PrimaryKey(new string[] { "id" }, AutoIncrement = false)]
    public class OemTemplate : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 模板ID
        /// </summary>
        [JsonProperty(PropertyName = "templateId")]
        [Column("templateId")]
        public string TemplateId { get; set; }

        /// <summary>
        /// 类型，1：home首页
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public string Type { get; set; }


        /// <summary>
        /// 项
        /// </summary>
        [JsonProperty(PropertyName = "itemKey")]
        [Column("itemKey")]
        public string ItemKey { get; set; }

        /// <summary>
        /// 项值
        /// </summary>
        [JsonProperty(PropertyName = "itemValue")]
        [Column("itemValue")]
        public string ItemValue { get; set; }

        /// <summary>
        /// 扩展1 
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展2 向导页：option0=#B300BB|option1=#A2AA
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
