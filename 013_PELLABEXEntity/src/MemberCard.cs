/*
 * Defines the JSON shape of a recharge scheme and its detail entries, with no database mapping.
 * MemberCardRechargeSchemeResponse holds the scheme-level settings, and its DetailList carries one
 * MemberCardRechargeSchemeDetailResponse per JSON element of "detailList". Both classes are filled
 * by Json.NET using the explicit property names. No validation or computation happens in either
 * class.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员储值方案配置实体,用于查询微商城会员储值方案
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class MemberCardRechargeSchemeResponse
    {
        /// <summary>
        /// The empty constructor lets Json.NET instantiate the scheme before setting properties.
        /// </summary>
        public MemberCardRechargeSchemeResponse()
        {

        }
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// StartDate and EndDate are strings, so no range or ordering check is done on them here.
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public string StartDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public string EndDate { get; set; }

        /// <summary>
        /// MinAmount and MaxAmount are taken as received; nothing enforces MinAmount &lt;=
        /// MaxAmount.
        /// </summary>
        [JsonProperty(PropertyName = "minAmount")]
        public decimal MinAmount { get; set; }

        [JsonProperty(PropertyName = "maxAmount")]
        public decimal MaxAmount { get; set; }

        /// <summary>
        /// The int flags here are not range-checked; whatever integer the JSON carries is stored.
        /// </summary>
        [JsonProperty(PropertyName = "onlineFlag")]
        public int OnlineFlag { get; set; }

        [JsonProperty(PropertyName = "inputFlag")]
        public int InputFlag { get; set; }

        [JsonProperty(PropertyName = "inputPcFlag")]
        public int InputPcFlag { get; set; }

        [JsonProperty(PropertyName = "inputAppFlag")]
        public int InputAppFlag { get; set; }

        /// <summary>
        /// Tags is kept as one string and is not split into parts in this class.
        /// </summary>
        [JsonProperty(PropertyName = "tags")]
        public string Tags { get; set; }
        [JsonProperty(PropertyName = "giftAmountReturnFlag")]
        public int GiftAmountReturnFlag { get; set; }

        [JsonProperty(PropertyName = "returnTotalMonths")]
        public int ReturnTotalMonths { get; set; }

        [JsonProperty(PropertyName = "returnRate")]
        public decimal ReturnRate { get; set; }

        [JsonProperty(PropertyName = "returnDay")]
        public int ReturnDay { get; set; }

        [JsonProperty(PropertyName = "giftFlag")]
        public int GiftFlag { get; set; }

        [JsonProperty(PropertyName = "discountDesc")]
        public string DiscountDesc { get; set; }

        [JsonProperty(PropertyName = "discountContent")]
        public string DiscountContent { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// If the JSON omits "detailList" or sets it to null, DetailList stays null rather than an
        /// empty list, so callers must check before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "detailList")]
        public List<MemberCardRechargeSchemeDetailResponse> DetailList { get; set; }
    }

    /// <summary>
    /// No constructor is declared, so the compiler-provided public parameterless one is what
    /// Json.NET uses.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class MemberCardRechargeSchemeDetailResponse
    {
        [JsonProperty(PropertyName = "startAmount")]
        public decimal StartAmount { get; set; }

        [JsonProperty(PropertyName = "giftAmountFlag")]
        public int GiftAmountFlag { get; set; }

        [JsonProperty(PropertyName = "giftPointFlag")]
        public int GiftPointFlag { get; set; }

        [JsonProperty(PropertyName = "giftLpFlag")]
        public int GiftLpFlag { get; set; }

        [JsonProperty(PropertyName = "giftCouponFlag")]
        public int GiftCouponFlag { get; set; }

        /// <summary>
        /// GiftAmountValue, GiftPointValue and LpNum are decimal, while the matching flag fields
        /// are int. No property in this class reads a flag to decide whether its value applies.
        /// </summary>
        [JsonProperty(PropertyName = "giftAmountValue")]
        public decimal GiftAmountValue { get; set; }

        [JsonProperty(PropertyName = "giftPointType")]
        public int GiftPointType { get; set; }

        [JsonProperty(PropertyName = "giftPointValue")]
        public decimal GiftPointValue { get; set; }

        [JsonProperty(PropertyName = "lpContent")]
        public string LpContent { get; set; }

        [JsonProperty(PropertyName = "lpContentDesc")]
        public string LpContentDesc { get; set; }

        [JsonProperty(PropertyName = "giftCouponContent")]
        public string GiftCouponContent { get; set; }

        [JsonProperty(PropertyName = "giftCouponDesc")]
        public string GiftCouponDesc { get; set; }

        /// <summary>
        /// LpNum is decimal, so a fractional quantity in the JSON is kept rather than truncated.
        /// </summary>
        [JsonProperty(PropertyName = "lpNum")]
        public decimal LpNum { get; set; }
    }
}
