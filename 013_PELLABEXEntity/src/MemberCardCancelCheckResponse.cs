using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 次卡作废校验响应实体
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberCardCancelCheckResponse
    {
        /// <summary>
        /// 处理结果状态-0成功，-1参数错误，-2请求的异常错误，-3异常错误
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }


        /// <summary>
        /// 消息描述
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
        
        /// <summary>
        /// 是否允许提交 -1:失败 1:成功
        /// </summary>
        [JsonProperty(PropertyName = "isCancel")]
        public int IsCancel { get; set; }


        /// <summary>
        /// 作废抵扣类型  0：扣点0，1：扣点1
        /// </summary>
        [JsonProperty(PropertyName = "debitType")]
        public int DebitType { get; set; }

        /// <summary>
        /// 作废抵扣的值
        /// </summary>
        [JsonProperty(PropertyName = "debitValue")]
        public decimal DebitValue { get; set; }


        /// <summary>
        /// 可退总金额
        /// </summary>
        [JsonProperty(PropertyName = "globalAmount")]
        public decimal GlobalAmount { get; set; }

        /// <summary>
        /// 需扣除积分金额
        /// </summary>
        [JsonProperty(PropertyName = "deductionAmount")]
        public decimal DeductionAmount { get; set; }

        /// <summary>
        /// 可退款金额
        /// </summary>
        [JsonProperty(PropertyName = "refundAmount")]
        public decimal RefundAmount { get; set; }

    }
}
