using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 做法类目表
    /// 表：pos_make_category
    /// 主键：Id
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_make_category")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MakeCategory : BaseEntity
    {
        /// <summary>
        /// 做法类目表
        /// </summary>
        public MakeCategory()
        {
        }

        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 规格类型 1--单项选择 2--多项选择
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }

        /// <summary>
        /// 是否单选 1--是 0--否
        /// </summary>
        [JsonProperty(PropertyName = "isRadio")]
        [Column("isRadio")]
        public int IsRadio { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [JsonProperty(PropertyName = "color")]
        [Column("color")]
        public string Color { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag")]
        [Column("deleteFlag")]
        public int DeleteFlag { get; set; }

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
