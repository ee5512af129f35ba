using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// 饿了么订单商品
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ElemeDishItem
    {
        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 小计
        /// </summary>
        [JsonProperty(PropertyName = "total")]
        public decimal Total { get; set; }
    }
}
