/*
 * Defines the request and result shapes for member refunds. BaseRefundParameter holds the fields
 * common to a refund request: refund and trade numbers, reason, an integer TotalAmount, the shop,
 * and the original pos, worker and source values used by quick returns. MarketRefundNo travels
 * under the JSON name "voucherNo". MemberRefundTimesResponse carries a times-based refund result,
 * and its ConsumeDate is read from and written to "refundDate". Each returned project line is a
 * RefundProjectItem, which has no opt-in attribute, so all its public properties serialize; each
 * one is also marked JsonProperty.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员卡余额退货参数
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class BaseRefundParameter
    {

        /// <summary>
        /// 退款单
        /// </summary>
        [JsonProperty(PropertyName = "refundTradeNo")]
        public string RefundTradeNo { get; set; }
        /// <summary>
        /// 交易单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 退款原因
        /// </summary>
        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public int TotalAmount { get; set; }
        /// <summary>
        /// 会员卡余额退款参数
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string MarketRefundNo { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        #region 快速退货需要参数
        /// <summary>
        /// 原始交易单号
        /// </summary>
        [JsonProperty(PropertyName = "outTradeNo")]
        public string OutTradeNo { get; set; }

        /// <summary>
        /// 原始POS机编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 原始员工编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }
        /// <summary>
        /// 来源标识
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; }
        #endregion
    }

    /// <summary>
    /// 会员储值次数退货参数
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberRefundTimesResponse
    {
        /// <summary>
        /// Explicit parameterless constructor, so deserializers can create the object before
        /// setting properties. Until the payload sets them, strings and RefundProjectList stay null
        /// and Status stays 0.
        /// </summary>
        public MemberRefundTimesResponse()
        {
        }


        /// <summary>
        /// 会员ID
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 交易单据号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 营销单据号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }
        /// <summary>
        /// 退货时间
        /// </summary>
        [JsonProperty(PropertyName = "refundDate")]
        public string ConsumeDate { get; set; }
        /// <summary>
        ///退货状态 ---0 代表成功 &lt;0 代表失败
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 服务器ID
        /// </summary>
        [JsonProperty(PropertyName = "serverId")]
        public string ServerId { get; set; }
        /// <summary>
        /// 服务器返回信息
        /// </summary>
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }
        /// <summary>
        /// 项目明细
        /// </summary>
        [JsonProperty(PropertyName = "refundProjectList")]
       public List<RefundProjectItem> RefundProjectList { get; set; }
    }
    /// <summary>
    /// 表示项目明细消耗次数和返还次数
    /// </summary>
    public class RefundProjectItem
    {
        /// <summary>
        /// 退货前数量
        /// </summary>
        [JsonProperty(PropertyName = "preQuantity")]
        public decimal PreQuantity { get; set; }
        /// <summary>
        /// Quantity given back on this project line; decimal, so fractional quantities are kept
        /// exactly.
        /// </summary>
        [JsonProperty(PropertyName = "returnQuantity")]
        public decimal ReturnQuantity { get; set; }
        /// <summary>
        /// Quantity left after the refund; the class does not derive it from PreQuantity and
        /// ReturnQuantity or check them against each other.
        /// </summary>
        [JsonProperty(PropertyName = "aftQuantity")]
        public decimal AftQuantity { get; set; }
        /// <summary>
        /// Numeric project key; 0 when the payload omits it.
        /// </summary>
        [JsonProperty(PropertyName = "projectId")]
        public long ProjectId { get; set; }
        /// <summary>
        /// Project number as text, carried alongside ProjectId without cross-checking.
        /// </summary>
        [JsonProperty(PropertyName = "projectNo")]
        public string ProjectNo { get; set; }
        /// <summary>
        /// Display name of the project, kept verbatim.
        /// </summary>
        [JsonProperty(PropertyName = "projectName")]
        public string ProjectName { get; set; }

    }
}
