namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员卡扣款请求
    /// </summary>
    public class MemberCardPayEntity
    {
        /// <summary>
        /// 交易号
        /// </summary>
        public string TradeNo { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberId { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardFaceNo { get; set; }
        /// <summary>
        /// 会员卡内码
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 是否使需免密码
        /// </summary>
        public bool IsNoPwd { get; set; }
        /// <summary>
        /// 是否免密（IsNoPwd 的另一名称）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsNp { get => IsNoPwd; set => IsNoPwd = value; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Passwd { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public long TotalAmount { get; set; }
        /// <summary>
        /// 使用积分
        /// </summary>
        public int PointValue { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 支付状态
        /// </summary>
        public string OrderPaymentStatus { get; set; }
        /// <summary>
        /// 消费订单号
        /// </summary>
        public string VoucherNo { get; set; }
        /// <summary>
        /// This class has no JsonObject or JsonProperty attributes, so Newtonsoft.Json serializes
        /// every public property, this nested card object included, under its C# name. Passwd goes
        /// along with it whenever the object is serialized. TotalAmount is a long, so it holds
        /// whole units only; a fractional amount must be scaled before it is stored here.
        /// </summary>
        public MemberCard MemCard { get; set; }
    }
}
