using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员退货退款入参
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberPointRefundParam : BaseRefundParameter
    {
        /// <summary>
        /// 退还积分
        /// </summary>
        [JsonProperty(PropertyName = "pointValue")]
        public int PointValue { get; set; }
        /// <summary>
        /// 会员ID 
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }
        /// <summary>
        /// 交易单据号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }
    }
}
