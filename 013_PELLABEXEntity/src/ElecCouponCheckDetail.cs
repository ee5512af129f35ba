/*
 * Pairs a coupon id with the amount consumed against it, using JSON keys couponId and
 * consumAmount.
 */
using System;
using Newtonsoft.Json;
namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ElecCouponCheckDetail
    {
        [JsonProperty(PropertyName = "couponId")]
        public string CouponId { get; set; }

        /// <summary>
        /// Decimal, so currency amounts stay exact.
        /// </summary>
        [JsonProperty(PropertyName = "consumAmount")]
        public Decimal ConsumAmount { get; set; }

    }
}
