/*
 * Links one brand to a coupon by id and code for JSON exchange; it is used as an entry of
 * ElecCoupon.BrandList.
 */
using System;

using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    [Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	public class ElecCouponBrand
	{

        [JsonProperty(PropertyName = "couponId")]
        public string CouponId { get; set; }

        [JsonProperty(PropertyName = "couponCode")]
        public string CouponCode { get; set; }

        [JsonProperty(PropertyName = "brandId")]
        public string BrandId { get; set; }

        /// <summary>
        /// Display name carried with BrandId so it can be shown without another lookup.
        /// </summary>
        [JsonProperty(PropertyName = "brandName")]
        public string BrandName { get; set; }
    }
}
