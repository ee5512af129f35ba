/*
 * Ties one store to a coupon by coupon id and code and carries the store's id, number and name; it
 * is used as an entry of ElecCoupon.ConsumeStoreList.
 */
using System;

using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    [Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	public class ElecCouponStore
	{

        [JsonProperty(PropertyName = "couponId")]
        public string CouponId { get; set; }

        [JsonProperty(PropertyName = "couponCode")]
        public string CouponCode { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }
    }
}
