/*
 * Names one product, optionally down to a specification, tied to a coupon. ElecCoupon uses it both
 * for goods the coupon covers and for excluded goods.
 */
using System;

using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    [Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	public class ElecCouponGoods
	{

        [JsonProperty(PropertyName = "couponId")]
        public string CouponId { get; set; }

        [JsonProperty(PropertyName = "couponCode")]
        public string CouponCode { get; set; }

        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// SpecId and SpecName narrow the entry to one specification of ProductId; left null, only
        /// the product fields are set.
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }
    }
}
