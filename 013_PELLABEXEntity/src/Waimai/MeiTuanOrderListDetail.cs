/*
 * Binds one Meituan order line from its snake_case JSON: food code, name, SKU ids, prices, box
 * count and price, quantity, unit, spec and property text. It is the element type of
 * MeiTuanOrder.Details, which JSON never fills, so rows reach that list only when code
 * deserializes them itself.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// Every property here carries JsonProperty, so all are bound; keys must match the feed's
    /// snake_case, e.g. actual_price, not actualPrice.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanOrderListDetail
    {
        [JsonProperty(PropertyName = "actual_price")]
        public decimal Actual_price { get; set; }
        [JsonProperty(PropertyName = "original_price")]
        public decimal Original_price { get; set; }
        [JsonProperty(PropertyName = "app_food_code")]
        public string App_food_code { get; set; }
        /// <summary>
        /// Box_num and Quantity are decimal rather than int, so fractional amounts such as 0.5 bind
        /// too.
        /// </summary>
        [JsonProperty(PropertyName = "box_num")]
        public decimal Box_num { get; set; }
        [JsonProperty(PropertyName = "box_price")]
        public decimal Box_price { get; set; }
        [JsonProperty(PropertyName = "food_name")]
        public string Food_name { get; set; }
        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }
        [JsonProperty(PropertyName = "sku_id")]
        public string Sku_id { get; set; }
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [JsonProperty(PropertyName = "unit")]
        public string Unit { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        [JsonProperty(PropertyName = "spec")]
        public string Spec { get; set; }
        /// <summary>
        /// 菜品属性
        /// </summary>
        [JsonProperty(PropertyName = "food_property")]
        public string Food_property { get; set; }
        [JsonProperty(PropertyName = "cart_id")]
        public int Cart_id { get; set; }
        /// <summary>
        /// Detail_id and the three mt_ ids are long, so values above the int limit of 2,147,483,647
        /// still bind; Cart_id is int and would not.
        /// </summary>
        [JsonProperty(PropertyName = "detail_id")]
        public long Detail_id { get; set; }
        [JsonProperty(PropertyName = "food_discount")]
        public decimal Food_discount { get; set; }
        [JsonProperty(PropertyName = "isSharpShooter")]
        public bool IsSharpShooter { get; set; }
        [JsonProperty(PropertyName = "mt_sku_id")]
        public long Mt_sku_id { get; set; }
        [JsonProperty(PropertyName = "mt_spu_id")]
        public long Mt_spu_id { get; set; }
        [JsonProperty(PropertyName = "mt_tag_id")]
        public long Mt_tag_id { get; set; }
    }
}
