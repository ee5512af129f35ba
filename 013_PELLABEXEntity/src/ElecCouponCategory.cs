/*
 * Links one product category to a coupon by id and code; it is used as an entry of
 * ElecCoupon.CategoryList.
 */
using System;

using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    [Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	public class ElecCouponCategory
	{

        [JsonProperty(PropertyName = "couponId")]
        public string CouponId { get; set; }

        [JsonProperty(PropertyName = "couponCode")]
        public string CouponCode { get; set; }

        [JsonProperty(PropertyName = "categoryId")]
        public string CategoryId { get; set; }

        [JsonProperty(PropertyName = "categoryCode")]
        public string CategoryCode { get; set; }

        [JsonProperty(PropertyName = "categoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        /// Kept as a plain string; nothing here parses or checks its format.
        /// </summary>
        [JsonProperty(PropertyName = "categoryPath")]
        public string CategoryPath { get; set; }
    }
}
