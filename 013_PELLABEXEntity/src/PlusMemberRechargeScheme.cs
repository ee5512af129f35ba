/*
 * Describes a purchasable paid-membership plan as exchanged in JSON; it has no table mapping, so
 * NPoco never saves it. Prices are decimals, durations and counters are ints, and four gift lists
 * hold coupons and coupon packages in two groups whose names pair them with the IsCoupon… flags
 * and …Day counts. Unlike Baseparameter, Pager here carries a JsonProperty and so is serialised.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PlusMemberRechargeScheme
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        [JsonProperty(PropertyName = "detailNo")]
        public string DetailNo { get; set; }

        [JsonProperty(PropertyName = "detailName")]
        public string DetailName { get; set; }

        /// <summary>
        /// EffectiveDay and the other Day fields are whole-day counts held as ints; a missing JSON
        /// value becomes 0.
        /// </summary>
        [JsonProperty(PropertyName = "effectiveDay")]
        public int EffectiveDay { get; set; }

        [JsonProperty(PropertyName = "salePrice")]
        public decimal SalePrice { get; set; }

        [JsonProperty(PropertyName = "firstPrice")]
        public decimal FirstPrice { get; set; }

        /// <summary>
        /// Flags such as IsLevelPrice and IsCoupon are ints, not bools, so they keep the number
        /// sent in JSON rather than true or false.
        /// </summary>
        [JsonProperty(PropertyName = "isLevelPrice")]
        public int IsLevelPrice { get; set; }

        /// <summary>
        /// ConsumptionQuota is a decimal amount next to the int counters PurchaseTimes and
        /// BuyTimes; the type sets no limit on any of them.
        /// </summary>
        [JsonProperty(PropertyName = "consumptionQuota")]
        public decimal ConsumptionQuota { get; set; }

        [JsonProperty(PropertyName = "purchaseTimes")]
        public int PurchaseTimes { get; set; }

        [JsonProperty(PropertyName = "buyTimes")]
        public int BuyTimes { get; set; }

        [JsonProperty(PropertyName = "isCoupon")]
        public int IsCoupon { get; set; }

        [JsonProperty(PropertyName = "couponGiftDay")]
        public int CouponGiftDay { get; set; }

        [JsonProperty(PropertyName = "isCouponPackage")]
        public int IsCouponPackage { get; set; }

        [JsonProperty(PropertyName = "couponPackageGiftDay")]
        public int CouponPackageGiftDay { get; set; }

        [JsonProperty(PropertyName = "isCouponFixed")]
        public int IsCouponFixed { get; set; }

        [JsonProperty(PropertyName = "couponDay")]
        public int CouponDay { get; set; }

        [JsonProperty(PropertyName = "isCouponPackageFixed")]
        public int IsCouponPackageFixed { get; set; }

        [JsonProperty(PropertyName = "couponPackageDay")]
        public int CouponPackageDay { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        /// <summary>
        /// Each gift list stays null when its JSON field is absent, so readers must check it before
        /// iterating.
        /// </summary>
        [JsonProperty(PropertyName = "giftCoupon")]
        public List<ElecCoupon> GiftCoupon { get; set; }

        [JsonProperty(PropertyName = "giftCouponPackage")]
        public List<ElecCouponPackage> GiftCouponPackage { get; set; }

        [JsonProperty(PropertyName = "giftCouponFixed")]
        public List<ElecCoupon> GiftCouponFixed { get; set; }
        [JsonProperty(PropertyName = "giftCouponPackageFixed")]
        public List<ElecCouponPackage> GiftCouponPackageFixed { get; set; }
        [JsonProperty(PropertyName = "pager")]
        public int Pager { get; set; }
    }
}
