using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 充次响应对象
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberRechargeTimesResponse
    {
        /// <summary>
        /// 充次响应对象
        /// </summary>
        public MemberRechargeTimesResponse()
        {
        }

        /// <summary>
        /// ResultCodeEnum 操作状态
        /// 正常
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// 操作流水
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }

        /// <summary>
        /// 交易流水
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 会员账号
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        /// <summary>
        /// 绑定的手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        [JsonProperty(PropertyName = "projectId")]
        public string ProjectId { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        [JsonProperty(PropertyName = "projectNo")]
        public string ProjectNo { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        [JsonProperty(PropertyName = "projectName")]
        public string ProjectName { get; set; }

        /// <summary>
        /// 项目类型 0--店内项目 1--次卡 2--期卡 3--自由催
        /// </summary>
        [JsonProperty(PropertyName = "projectType")]
        public int ProjectType { get; set; }

        /// <summary>
        /// 总充值次数
        /// </summary>
        [JsonProperty(PropertyName = "rechargeQuantity")]
        public int RechargeQuantity { get; set; }

        /// <summary>
        /// 总赠送次数
        /// </summary>
        [JsonProperty(PropertyName = "giftQuantity")]
        public int GiftQuantity { get; set; }

        /// <summary>
        /// 充次日期
        /// </summary>
        [JsonProperty(PropertyName = "rechargeDate")]
        public string RechargeDate { get; set; }
    }
    /// <summary>
    /// 消費響應對象
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberTradePayResponse
    {
        /// <summary>
        /// 消費響應對象
        /// </summary>
        public MemberTradePayResponse()
        {
        }
        /// <summary>
        /// ResultCodeEnum 操作狀態
        /// 正常
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// 操作流水
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }

        /// <summary>
        /// 交易流水
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 會員賬號
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        /// <summary>
        /// 綁定的手機號
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 卡籌號
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 卡面號
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 結算前余額
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public long PreAmount { get; set; }

        /// <summary>
        /// 此筆結算金額
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public long TotalAmount { get; set; }

        /// <summary>
        /// 結算後余額
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount")]
        public long AftAmount { get; set; }

        /// <summary>
        /// 積分前余額
        /// </summary>
        [JsonProperty(PropertyName = "prePoint")]
        public int PrePoint { get; set; }

        /// <summary>
        /// 此筆積分
        /// </summary>
        [JsonProperty(PropertyName = "pointValue")]
        public int PointValue { get; set; }

        /// <summary>
        /// 結算后積分余額
        /// </summary>
        [JsonProperty(PropertyName = "aftPoint")]
        public int AftPoint { get; set; }

        /// <summary>
        /// 消費日期
        /// </summary>
        [JsonProperty(PropertyName = "consumeDate")]
        public string ConsumeDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }
    }
}
