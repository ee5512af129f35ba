using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品目录机构关系表
    /// </summary>
    [TableName("pos_product_contact"), Serializable, JsonObject(MemberSerialization.OptIn), PrimaryKey("id", AutoIncrement = false)]
    public class ProductContact : BaseEntity
    {
        /// <summary>
        /// 租户号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 主商品ID
        /// </summary>
        [JsonProperty(PropertyName = "masterId"), Column("masterId")]
        public string MasterId { get; set; }

        /// <summary>
        /// 主商品规格ID
        /// </summary>
        [JsonProperty(PropertyName = "masterSpecId"), Column("masterSpecId")]
        public string MasterSpecId { get; set; }

        /// <summary>
        /// 子商品ID
        /// </summary>
        [JsonProperty(PropertyName = "slaveId"), Column("slaveId")]
        public string SlaveId { get; set; }

        /// <summary>
        /// 子商品规格ID
        /// </summary>
        [JsonProperty(PropertyName = "slaveSpecId"), Column("slaveSpecId")]
        public string SlaveSpecId { get; set; }

        /// <summary>
        /// 耗用数量
        /// </summary>
        [JsonProperty(PropertyName = "slaveNum"), Column("slaveNum")]
        public decimal SlaveNum { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag"), Column("deleteFlag")]
        public int DeleteFlag { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [JsonProperty(PropertyName = "orderNo"), Column("orderNo")]
        public int OrderNo { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }
    }

}
