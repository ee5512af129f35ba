/*
 * Describes one member card's line in a recharge summary. It combines card, card type, member,
 * level and tenant identity with the recharge figures. It extends BaseEntity and uses opt-in JSON,
 * so a property added without JsonProperty would be left out of both output and input. The
 * recharge, paid-in and total amounts are strings, while gift amount and gift points are object,
 * so numeric handling differs by field.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// With string-typed amounts, Json.NET stores a JSON number as its text; for example, 100.5
    /// becomes "100.5", so totals must be parsed before summing. GiftAmount and GiftPoint instead
    /// keep the token's own type. No member derives TotalChargeAmount from the other figures; it is
    /// taken as sent.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberCardRechargeSummaryInfo : BaseEntity
    {
        /// <summary>
        /// 充值实收
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount")]
        public string ActualAmount { get; set; }

        /// <summary>
        /// 会员卡Id
        /// </summary>
        [JsonProperty(PropertyName = "cardId")]
        public string CardId { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>       
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 会员卡类型Id
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeId")]
        public string CardTypeId { get; set; }

        /// <summary>
        /// 充值
        /// </summary>
        [JsonProperty(PropertyName = "chargeAmount")]
        public string ChargeAmount { get; set; }

        /// <summary>
        /// 赠送
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount")]
        public object GiftAmount { get; set; }

        /// <summary>
        /// 赠送积分
        /// </summary>
        [JsonProperty(PropertyName = "giftPoint")]
        public object GiftPoint { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        /// <summary>
        /// 会员等级Id
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelId")]
        public string MemberLevelId { get; set; }

        /// <summary>
        /// 会员等级名称
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelName")]
        public string MemberLevelName { get; set; }

        /// <summary>
        /// 会员卡类型名称   老平台：JOIN pos_member_card_type t2
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeName")]
        public string CardTypeName { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }

        /// <summary>
        /// 会员号
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        public string MemberNo { get; set; }

        /// <summary>
        /// 会员手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 卡份号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        [JsonProperty(PropertyName = "totalChargeAmount")]
        public string TotalChargeAmount { get; set; }
    }
}
