/*
 * Shapes one store's row in a member card recharge summary: paid-in amount, recharge, gift and
 * their total, plus store and tenant identifiers. It inherits BaseEntity, and only the
 * JsonProperty-marked members declared here are written to or read from JSON.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// GiftAmount and TotalChargeAmount use the JsonProperty(string) shorthand, which sets the same
    /// name that PropertyName sets on the other members. The amounts are object-typed and hold the
    /// raw deserialized value.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberCardRechargeStoresSummaryInfo : BaseEntity
    {
        /// <summary>
        /// 充值实收
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount")]
        public object ActualAmount { get; set; }

        /// <summary>
        /// 充值
        /// </summary>
        [JsonProperty(PropertyName = "chargeAmount")]
        public object ChargeAmount { get; set; }

        /// <summary>
        /// 赠送
        /// </summary>
        [JsonProperty("giftAmount")]
        public object GiftAmount { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 店铺编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        [JsonProperty("totalChargeAmount")]
        public object TotalChargeAmount { get; set; }

    }
}
