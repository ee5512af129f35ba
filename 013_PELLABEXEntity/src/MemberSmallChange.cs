using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员卡退货实体
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberSmallChangeRefundParam: BaseRefundParameter
    {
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
        /// <summary>
        /// 退还小金额
        /// </summary>
        [JsonProperty(PropertyName = "refundChangeAmount")]
        public decimal RefundChangeAmount { get; set; }

    }

    /// <summary>
    /// 小找零交易参数-小金额消费
    /// </summary>
    public class MemberSmallChangePayEntity
    {
        /// <summary>
        /// 交易单号
        /// </summary>
        public string TradeNo { get; set; }
        /// <summary>
        /// Member id sent with the small-change payment; this class has no JSON attributes, so its
        /// property names are used as they stand.
        /// </summary>
        public string MemberId { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 备注说明
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 订单支付状态
        /// </summary>
        public string OrderPaymentStatus { get; set; }
    }

    /// <summary>
    /// Server reply to a small-change payment; only members marked with JsonProperty are read or
    /// written.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberSmallChangePayResponse
    {
        /// <summary>
        /// 小金额消费的结果
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 失败时候会提示值
        /// </summary>
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }
        /// <summary>
        /// 交易单据号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }
        /// <summary>
        /// 交易单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }
        /// <summary>
        /// 会员手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 会员登录后号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// 消费金额
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public decimal PreAmount { get; set; }
        /// <summary>
        /// Amount changed by this payment; the shown code does not check that the before amount
        /// minus this value equals the after amount.
        /// </summary>
        [JsonProperty(PropertyName = "changeAmount")]
        public decimal ChangeAmount { get; set; }

        /// <summary>
        /// 剩余
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount")]
        public decimal AftAmount { get; set; }
        /// <summary>
        /// 存储的时间
        /// </summary>
        [JsonProperty(PropertyName = "consumeDate")]
        public string ConsumeDate { get; set; }

    }

    /// <summary>
    /// 小找零退货的结果
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberSmallChangeRefundResponse
    {
        /// <summary>
        /// 小金额退货退款的结果
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 失败时候会提示值
        /// </summary>
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }
        /// <summary>
        /// 退款单据号
        /// </summary>
        [JsonProperty(PropertyName = "refundVoucherNo")]
        public string RefundVoucherNo { get; set; }
        /// <summary>
        /// 交易单据号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }
        /// <summary>
        /// 交易单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }
        /// <summary>
        /// 会员登录后号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
        /// <summary>
        /// 消费金额
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public decimal PreAmount { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 消费后会员卡存储余额
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount")]
        public decimal AftAmount { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [JsonProperty(PropertyName = "consumeDate")]
        public string ConsumeDate { get; set; }
    }
}
