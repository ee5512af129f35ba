using NPoco;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 在线支付日志
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_online_pay_log")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class OnLinePayLog : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public String TenantId { get; set; }
        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public String StoreId { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [JsonProperty(PropertyName = "busType")]
        [Column("busType")]
        public OnLinePayBusTypeEnum BusType { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public String TradeNo { get; set; }
        /// <summary>
        /// 第三方订单号
        /// </summary>
        [JsonProperty(PropertyName = "payNo")]
        [Column("payNo")]
        public String PayNo { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        [JsonProperty(PropertyName = "payAmount")]
        [Column("payAmount")]
        public decimal PayAmount { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        [JsonProperty(PropertyName = "point")]
        [Column("point")]
        public decimal Point { get; set; }
        /// <summary>
        /// 积分折扣金额比例
        /// </summary>
        [JsonProperty(PropertyName = "pointAmountRate")]
        [Column("pointAmountRate")]
        public decimal PointAmountRate { get; set; }
        /// <summary>
        /// 授权码
        /// </summary>
        [JsonProperty(PropertyName = "authCode")]
        [Column("authCode")]
        public String AuthCode { get; set; }
        /// <summary>
        /// 支付密码(钱包支付方式)
        /// </summary>
        [JsonProperty(PropertyName = "password")]
        [Column("password")]
        public String Password { get; set; }
        /// <summary>
        /// 第三方支付渠道
        /// </summary>
        [JsonProperty(PropertyName = "payChannel")]
        [Column("payChannel")]
        public PayChannelEnum PayChannel { get; set; }
        /// <summary>
        /// 支付方式编号
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        [Column("payTypeNo")]
        public String PayTypeNo { get; set; }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payTypeName")]
        [Column("payTypeName")]
        public String PayTypeName { get; set; }


        /// <summary>
        /// 付款码
        /// </summary>
        [JsonProperty(PropertyName = "voucheNo")]
        [Column("voucheNo")]
        public String VoucheNo { get; set; }
        /// <summary>
        /// 支付状态
        /// </summary>
        [JsonProperty(PropertyName = "payStatus")]
        [Column("payStatus")]
        public OnLinePayPayStatusEnum PayStatus { get; set; }
        /// <summary>
        /// 支付状态说明
        /// </summary>
        [JsonProperty(PropertyName = "statusDesc")]
        [Column("statusDesc")]
        public String StatusDesc { get; set; }
        /// <summary>
        /// 撤销状态
        /// </summary>
        [JsonProperty(PropertyName = "quoteStatus")]
        [Column("quoteStatus")]
        public OnlinePayQuoteStatusEnum QuoteStatus { get; set; }
        /// <summary>
        /// 撤销订单号
        /// </summary>
        [JsonProperty(PropertyName = "quoteTradeNo")]
        [Column("quoteTradeNo")]
        public String QuoteTradeNo { get; set; }
        /// <summary>
        /// 撤销第三方订单号
        /// </summary>
        [JsonProperty(PropertyName = "quotePayNo")]
        [Column("quotePayNo")]
        public String QuotePayNo { get; set; }

        /// <summary>
        /// 收银班次Id
        /// </summary>
        [JsonProperty(PropertyName = "shiftId")]
        [Column("shiftId")]
        public String ShiftId { get; set; }
        /// <summary>
        /// 收银班次编号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public String ShiftNo { get; set; }
        /// <summary>
        /// 收银班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public String ShiftName { get; set; }
        /// <summary>
        /// 操作员编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public String WorkerNo { get; set; }
        /// <summary>
        /// 操作员名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public String WorkerName { get; set; }
        /// <summary>
        /// 撤销操作员编号
        /// </summary>
        [JsonProperty(PropertyName = "quoteWorkerNo")]
        [Column("quoteWorkerNo")]
        public String QuoteWorkerNo { get; set; }
        /// <summary>
        /// 撤销操作员名称
        /// </summary>
        [JsonProperty(PropertyName = "quoteWorkerName")]
        [Column("quoteWorkerName")]
        public String QuoteWorkerName { get; set; }
        /// <summary>
        /// 撤销日期
        /// </summary>
        [JsonProperty(PropertyName = "quoteDate")]
        [Column("quoteDate")]
        public String QuoteDate { get; set; }
        /// <summary>
        /// 收银机号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public String PosNo { get; set; }
        /// <summary>
        /// APP描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public String Description { get; set; }
    }
}
