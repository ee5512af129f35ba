using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 制做信息
    /// 表：pos_make_info
    /// 主键：Id
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_make_info")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MakeInfo : BaseEntity
    {
        /// <summary>
        /// 制做信息
        /// </summary>
        public MakeInfo()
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
        /// 属性ID
        /// </summary>
        [JsonProperty(PropertyName = "categoryId")]
        [Column("categoryId")]
        public string CategoryId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// 拼音查询
        /// </summary>
        [JsonProperty(PropertyName = "spell")]
        [Column("spell")]
        public string Spell { get; set; }

        /// <summary>
        /// 加价
        /// </summary>
        [JsonProperty(PropertyName = "addPrice")]
        [Column("addPrice")]
        public decimal AddPrice { get; set; }

        /// <summary>
        /// 是否允许库存 1--是 0--否
        /// </summary>
        [JsonProperty(PropertyName = "qtyFlag")]
        [Column("qtyFlag")]
        public int QtyFlag { get; set; }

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



        /// <summary>
        /// 做法类型
        /// </summary>
        [JsonProperty(PropertyName = "categoryType")]
        [ResultColumn]
        public int Type { get; set; }

        /// <summary>
        /// 是否单选
        /// </summary>
        [JsonProperty(PropertyName = "isRadio")]
        [ResultColumn]
        public int IsRadio { get; set; }

        /// <summary>
        /// 做法类目颜色
        /// </summary>
        [JsonProperty(PropertyName = "categoryColor")]
        [ResultColumn]
        public string CategoryColor { get; set; }


        /// <summary>
        /// 不保存到数据库，在提交保存操作时用于标记哪一个文本框需要获取焦点的标记
        /// </summary>        
        [JsonProperty(PropertyName = "pager")]
        [Ignore]
        public int Pager { get; set; }
    }
}
