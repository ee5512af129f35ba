using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员次卡充值单
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn), TableName("pos_member_times_recharge_order"), PrimaryKey("id", AutoIncrement = false)]
    public class MemberTimesRechargeOrder : BaseEntity
    {
        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"),Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 租户ID 
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]public string TenantId { get; set; }
        /// <summary>
        /// 交易号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]public string TradeNo { get; set; }
        /// <summary>
        /// 支付流水号(第三方交易号)
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo"), Column("voucherNo")]public string VoucherNo { get; set; }
        /// <summary>
        /// 会员Id
        /// </summary>
        [JsonProperty(PropertyName = "memberId"), Column("memberId")]public string MemberId { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty(PropertyName = "memberName"), Column("memberName")]public string MemberName { get; set; }
        /// <summary>
        /// 联系方式
        /// </summary>
        [JsonProperty(PropertyName = "mobile"), Column("mobile")]public string Mobile { get; set; }
        /// <summary>
        /// 项目类型1-服务 2-产品 3-项目
        /// </summary>
        [JsonProperty(PropertyName = "projectType"), Column("projectType")]public Int32 ProjectType { get; set; }
        /// <summary>
        /// 次卡项目编号
        /// </summary>
        [JsonProperty(PropertyName = "projectId"), Column("projectId")]public string ProjectId { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        [JsonProperty(PropertyName = "projectNo"), Column("projectNo")]public string ProjectNo { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [JsonProperty(PropertyName = "projectName"), Column("projectName")]public string ProjectName { get; set; }
        /// <summary>
        /// 项目价格
        /// </summary>
        [JsonProperty(PropertyName = "projectPrice"), Column("projectPrice")]public decimal ProjectPrice { get; set; }
        /// <summary>
        /// 充值次数
        /// </summary>
        [JsonProperty(PropertyName = "rechargeQuantity"), Column("rechargeQuantity")]public Int32 RechargeQuantity { get; set; }
        /// <summary>
        /// 赠送次数
        /// </summary>
        [JsonProperty(PropertyName = "giftQuantity"), Column("giftQuantity")]public Int32 GiftQuantity { get; set; }
        /// <summary>
        /// 有效天数
        /// </summary>
        [JsonProperty(PropertyName = "validiteDays"), Column("validiteDays")]public Int32 ValiditeDays { get; set; }
        /// <summary>
        /// 未开始使用1-是，0-否
        /// </summary>
        [JsonProperty(PropertyName = "startUserFlag"), Column("startUserFlag")]public Int32 StartUserFlag { get; set; }
        /// <summary>
        /// 截至日期
        /// </summary>
        [JsonProperty(PropertyName = "endDate"), Column("endDate")]public string EndDate { get; set; }
        /// <summary>
        /// 方案Id
        /// </summary>
        [JsonProperty(PropertyName = "schemeId"), Column("schemeId")]public string SchemeId { get; set; }
        /// <summary>
        /// 方案编号
        /// </summary>
        [JsonProperty(PropertyName = "schemeNo"), Column("schemeNo")]public string SchemeNo { get; set; }
        /// <summary>
        /// 方案名称
        /// </summary>
        [JsonProperty(PropertyName = "schemeName"), Column("schemeName")]public string SchemeName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description"), Column("description")]public string Description { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount"), Column("receivableAmount")]public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount"), Column("actualAmount")]public decimal ActualAmount { get; set; }
        /// <summary>
        /// 支付状态1-未支付 2-支付中 3-支付成功 4-支付失败
        /// </summary>
        [JsonProperty(PropertyName = "payStatus"), Column("payStatus")]public OrderPaymentStatus PayStatus { get; set; }
        /// <summary>
        /// 作废状态1-正常 2-已作废
        /// </summary>
        [JsonProperty(PropertyName = "rechargeStatus"), Column("rechargeStatus")]public RechargeStatusEnum RechargeStatus { get; set; }
        /// <summary>
        /// 处理结果状态-10成功 20-参数错误 30-请求的异常错误 40-异常错误 50-请求的数据项被锁定 51-会员不存在 52-只能三方充值 53-会员应用收银机客户端不能充值 54-会员卡挂失 55-会员卡冻结 56-会员卡过期 57-会员卡结束 58-指定的支付方式不存在 59-礼品赠送不在有效期 60-找不到满足条件的赠送规则
        /// </summary>
        [JsonProperty(PropertyName = "requestMessage"), Column("requestMessage")]public string RequestMessage { get; set; }
        /// <summary>
        /// 支付方式编码
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        [ResultColumn]
        public string PayTypeNo { set; get; }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payTypeName")]
        [ResultColumn]
        public string PayTypeName { set; get; }
        /// <summary>
        /// 营业员编码
        /// </summary>
        [JsonProperty(PropertyName = "salesCode"), Column("salesCode")]public string SalesCode { get; set; }
        /// <summary>
        /// 营业员姓名
        /// </summary>
        [JsonProperty(PropertyName = "salesName"), Column("salesName")]public string SalesName { get; set; }
        /// <summary>
        /// 导购员编码
        /// </summary>
        [JsonProperty(PropertyName = "workerNo"), Column("workerNo")]public string WorkerNo { get; set; }
        /// <summary>
        /// 导购员姓名
        /// </summary>
        [JsonProperty(PropertyName = "workerName"), Column("workerName")]public string WorkerName { get; set; }
        /// <summary>
        /// POS门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId"), Column("storeId")]public string StoreId { get; set; }
        /// <summary>
        /// 门店号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo"), Column("storeNo")]public string StoreNo { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName"), Column("storeName")]public string StoreName { get; set; }
        /// <summary>
        /// 消费终端号
        /// </summary>
        [JsonProperty(PropertyName = "posNo"), Column("posNo")]public string PosNo { get; set; }
        /// <summary>
        /// 班次ID
        /// </summary>
        [JsonProperty(PropertyName = "shiftId"), Column("shiftId")]
        public string ShiftId { get; set; }
        /// <summary>
        /// 班次号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo"), Column("shiftNo")]
        public string ShiftNo { get; set; }
        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName"), Column("shiftName")]
        public string ShiftName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "totalQuantity")]
        [ResultColumn]
        public int TotalQuantity { get; set; }
    }
}
