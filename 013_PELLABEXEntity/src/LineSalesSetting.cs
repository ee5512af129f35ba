using NPoco;
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 线上销售配置
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_line_sales_setting")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class LineSalesSetting : BaseEntity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LineSalesSetting()
        {
        }

        /// <summary>
        /// 租户id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 设置key
        /// </summary>
        [JsonProperty(PropertyName = "setKey")]
        [Column(Name = "setKey")]
        public string SetKey { get; set; }

        /// <summary>
        /// 设置值
        /// </summary>
        [JsonProperty(PropertyName = "setValue")]
        [Column(Name = "setValue")]
        public string SetValue { get; set; }

        /// <summary>
        /// 模板id
        /// </summary>
        [JsonProperty(PropertyName = "templateId")]
        [Column(Name = "templateId")]
        public string TemplateId { get; set; }

        /// <summary>
        /// 模板编号
        /// </summary>
        [JsonProperty(PropertyName = "templateNo")]
        [Column(Name = "templateNo")]
        public string TemplateNo { get; set; }
    }
}
