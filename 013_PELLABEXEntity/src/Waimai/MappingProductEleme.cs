/*
 * Stores one per-tenant link between an Eleme food and spec and an ERP product and spec as a row
 * of pos_mapping_product_eleme through NPoco, and the same object serializes to JSON. Each
 * property uses one name for both its column and its JSON key, so renaming either side means
 * editing both attributes.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// 产品关联饿了么产品
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_mapping_product_eleme")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class MappingProductEleme : BaseEntity
    {
        /// <summary>
        /// NPoco and Json.NET create instances through this parameterless constructor; because the
        /// Id key is declared with AutoIncrement off, the caller has to set it before an insert.
        /// </summary>
        public MappingProductEleme() { }
        /// <summary>
        /// 商户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 饿了么商品ID
        /// </summary>
        [JsonProperty(PropertyName = "foodId"), Column("foodId")]
        public string FoodId { get; set; }

        /// <summary>
        /// 饿了么规格ID
        /// </summary>
        [JsonProperty(PropertyName = "specId"), Column("specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// ERP商品ID
        /// </summary>
        [JsonProperty(PropertyName = "erpProductId"), Column("erpProductId")]
        public string ErpProductId { get; set; }

        /// <summary>
        /// ERP规格ID
        /// </summary>
        [JsonProperty(PropertyName = "erpSpecId"), Column("erpSpecId")]
        public string ErpSpecId { get; set; }

    }
}
