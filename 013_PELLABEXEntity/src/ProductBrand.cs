/*
 * Maps one row of the pos_product_brand table to an object that NPoco reads and writes and
 * Newtonsoft.Json turns into JSON. Each stored member carries a Column attribute with its column
 * name and a JsonProperty with the same camel-case key. The opt-in JSON setting means only those
 * marked members appear in JSON. The key is the id column with AutoIncrement off, so NPoco expects
 * the id value to be set before an insert rather than taking one generated by the database.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// summary
    /// 实体类 ProductBrand 。(属性说明自动提取数据库字段的描述信息)
    /// 商品品牌表
    /// /summary
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_brand")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductBrand : BaseEntity
    {
        /// <summary>
        /// Parameterless constructor that sets nothing, so a new brand starts with null strings and
        /// with zero for Products, ReturnRate, StorageType, OrderNo and DeleteFlag.
        /// </summary>
        public ProductBrand()
        { }
        #region Model
        /// <summary>
        /// Tenant column with no default; nothing in this class fills it in, so it stays null until
        /// the caller or a row read sets it.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 品牌家编号
        /// </summary>
        [JsonProperty(PropertyName = "brandNo")]
        [Column("brandNo")]
        public string BrandNo { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 商品个数
        /// </summary>
        [JsonProperty(PropertyName = "products")]
        [Column("products")]
        public int Products { get; set; }
        /// <summary>
        /// 结算周期（帐期）
        /// </summary>
        [JsonProperty(PropertyName = "returnRate")]
        [Column("returnRate")]
        public decimal ReturnRate { get; set; }
        /// <summary>
        /// 仓库类型 =0表示普通仓=1表示冷藏4度=2表示冷冻-18度=3表示冷藏1度=4表示气调保鲜
        /// </summary>
        [JsonProperty(PropertyName = "storageType")]
        [Column("storageType")]
        public int StorageType { get; set; }
        /// <summary>
        /// 仓库地址
        /// </summary>
        [JsonProperty(PropertyName = "storageAddress")]
        [Column("storageAddress")]
        public string StorageAddress { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }
        /// <summary>
        /// 删除状态:0未删除1已删除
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
