/*
 * Maps one row of pos_product_category for NPoco and Newtonsoft.Json in the same pattern as the
 * other entities: each persisted property names its column and JSON key, and opt-in serialization
 * keeps unmarked members out of JSON. Unlike a plain mapping, it holds one member that is
 * JSON-only and one with a non-zero default, so a freshly built category differs from all-default
 * values. Categories refer to one another through ParentId and carry a Path string, but this class
 * only stores them and builds no tree.
 */
using NPoco;
using Newtonsoft.Json;
using System;


namespace PELLABEX.Entity
{
    /// <summary> 
    /// 实体类 ProductCategory 。(属性说明自动提取数据库字段的描述信息) 
    /// 商品分类表 
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_category")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductCategory :BaseEntity
    {
        /// <summary>
        /// Starts as true through its initializer, which runs before the empty constructor body. A
        /// row read from the table replaces it with the stored value, while a category built in
        /// code stays visible unless it is set to false.
        /// </summary>
        [JsonProperty(PropertyName = "visiable")]
        [Column("visiable")]
        public bool Visiable { get; set; } = true;

        public ProductCategory()
        { }
        #region Model

        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// Marked Ignore, so NPoco never reads or writes it, yet it still appears in JSON under
        /// transScale. It starts false, and any value set on it is lost once the category goes
        /// through the database.
        /// </summary>
        [JsonProperty(PropertyName = "transScale")]
        [Ignore]
        public bool TransScale { get; set; } = false;
        /// <summary>
        /// 上级分类
        /// </summary>
        [JsonProperty(PropertyName = "parentId")]
        [Column("parentId")]
        public string ParentId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        [Column("code")]
        public string Code { get; set; }
        /// <summary>
        /// 路径
        /// </summary>
        [JsonProperty(PropertyName = "path")]
        [Column("path")]
        public string Path { get; set; }
        /// <summary>
        /// 分类类型=0正常分类=1生成商品时选择=2娱乐城游戏=3娱乐城游戏=4娱乐城游戏赔率
        /// </summary>
        [JsonProperty(PropertyName = "categoryType")]
        [Column("categoryType")]
        public int CategoryType { get; set; }
        /// <summary>
        /// 英文简码
        /// </summary>
        [JsonProperty(PropertyName = "english")]
        [Column("english")]
        public string English { get; set; }
        /// <summary>
        /// 商品返点
        /// </summary>
        [JsonProperty(PropertyName = "returnRate")]
        [Column("returnRate")]
        public int ReturnRate { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }
        /// <summary>
        /// 删除状态：0未删除 1已删除
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag")]
        [Column("deleteFlag")]
        public int DeleteFlag { get; set; }
        /// <summary>
        /// 商品个数
        /// </summary>
        [JsonProperty(PropertyName = "products")]
        [Column("products")]
        public int Products { get; set; }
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
