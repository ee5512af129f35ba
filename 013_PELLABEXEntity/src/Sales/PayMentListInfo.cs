using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity.Sales
{
    /// <summary>
    /// 收银缴款单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PayMentListInfo
    {
        /// <summary>
        /// key值
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 缴款单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 审核状态（1 已审核）
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        /// <summary>
        /// 缴款金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }

        /// <summary>
        /// 营业日期
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        public string SaleDate { get; set; }

        /// <summary>
        /// 缴款日期
        /// </summary>
        [JsonProperty(PropertyName = "paymentDate")]
        public string PaymentDate { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [JsonProperty(PropertyName = "confirmUser")]
        public string ConfirmUser { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [JsonProperty(PropertyName = "confirmDate")]
        public string ConfirmDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// 缴款明细
        /// </summary>
        [JsonProperty(PropertyName = "ticketDetail")]
        public List<PayMentDetailsInfo> TicketDetail { get; set; }
    }
}
