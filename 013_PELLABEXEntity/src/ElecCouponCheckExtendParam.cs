using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 电子券核销参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ElecCouponCheckExtendParam
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public long MemberId { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        public long OrderId { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 核销明细
        /// </summary>
        [JsonProperty(PropertyName = "details")]
        public List<ElecCouponCheckDetailRequest> Details { get; set; }

        /// <summary>
        /// 核销明细（券Id、核销金额）
        /// </summary>
        [Serializable]
        [JsonObject(MemberSerialization.OptIn)]
        public class ElecCouponCheckDetailRequest
        {
            /// <summary>
            /// 券Id
            /// </summary>
            [JsonProperty(PropertyName = "couponId")]
            public long CouponId { get; set; }

            /// <summary>
            /// 核销金额
            /// </summary>
            [JsonProperty(PropertyName = "consumAmount")]
            public decimal ConsumAmount { get; set; }
        }
    }
}
