using NPoco;
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 积分兑换单商品信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GiftExchangeProduct
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GiftExchangeProduct()
        {
        }

        /// <summary>
        /// 礼品ID
        /// </summary>
        [JsonProperty(PropertyName = "giftId")]
        public string GiftId { get; set; }

        /// <summary>
        /// 兑换数量
        /// </summary>
        [JsonProperty(PropertyName = "num")]
        public decimal Num { get; set; }

        /// <summary>
        /// 兑换积分
        /// </summary>
        [JsonProperty(PropertyName = "point")]
        public decimal Point { get; set; }

        /// <summary>
        /// 总积分
        /// </summary>
        [JsonProperty(PropertyName = "totalPoint")]
        public decimal TotalPoint { get; set; }
    }
}
