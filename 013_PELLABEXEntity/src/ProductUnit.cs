using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// summary
    /// 实体类 ProductUnit 。(属性说明自动提取数据库字段的描述信息)
    /// 商品单位表
    /// /summary
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_unit")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductUnit : BaseEntity
    {
        /// <summary>
        /// Empty parameterless constructor; strings start null and DeleteFlag starts at 0, which
        /// the flag's own comment reads as not deleted.
        /// </summary>
        public ProductUnit()
        { }
        #region Model
        /// <summary>
        /// Tenant column with no default; it stays null until set.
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
        /// 删除状态：0未删除 1已删除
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
        #endregion Model
    }
}
