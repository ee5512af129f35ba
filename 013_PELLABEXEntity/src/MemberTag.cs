/*
 * Maps one row of pos_member_tag to an object that NPoco reads and writes through the Column names
 * and that Newtonsoft.Json serializes opt-in, so only properties marked JsonProperty appear in
 * JSON. Each tag stores both the Id and the code of its group, plus sort order, color, enable
 * state and delete flag. Pager carries Ignore, so NPoco leaves it out of the table while JSON
 * still sends and receives it. ToString lets a tag be shown by its name wherever it is turned into
 * text.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员标签
    /// 表：pos_member_tag
    /// 主键：Id
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_member_tag")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MemberTag : BaseEntity
    {
        /// <summary>
        /// 会员标签
        /// </summary>
        public MemberTag()
        {
        }

        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 标签组Id
        /// </summary>
        [JsonProperty(PropertyName = "groupId")]
        [Column("groupId")]
        public string GroupId { get; set; }

        /// <summary>
        /// 标签组编码
        /// </summary>
        [JsonProperty(PropertyName = "groupNo")]
        [Column("groupNo")]
        public string GroupNo { get; set; }

        /// <summary>
        /// 标签名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [JsonProperty(PropertyName = "color")]
        [Column("color")]
        public string Color { get; set; }

        /// <summary>
        /// 启用 1--启用 0--禁用 -1--删除
        /// </summary>
        [JsonProperty(PropertyName = "enable")]
        [Column("enable")]
        public int Enable { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// 默认添加的标签： 1--是 0--否
        /// </summary>
        [JsonProperty(PropertyName = "defaultFlag")]
        [Column("defaultFlag")]
        public int DefaultFlag { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag")]
        [Column("deleteFlag")]
        public int DeleteFlag { get; set; }

        /// <summary>
        /// 不保存到数据库，在提交保存操作时用于标记哪一个文本框需要获取焦点的标记
        /// </summary>        
        [JsonProperty(PropertyName = "pager")]
        [Ignore]
        public int Pager { get; set; }

        /// <summary>
        /// Overrides object.ToString so that string interpolation, concatenation or
        /// Convert.ToString on a tag yield its Name; for example, a tag named VIP prints as VIP
        /// instead of the type name.
        /// </summary>
        public override string ToString()
        {
            // No fallback is applied, so an unset Name makes this return null.
            return this.Name;
        }
    }
}
