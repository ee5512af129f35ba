using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Deposit
{
    /// <summary>
    /// 寄存记录
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DepositRecordInfo
    {
        /// <summary>
        /// 寄存单号
        /// </summary>
        [JsonProperty(PropertyName = "depositNo")]
        public string DepositNo { get; set; }

        /// <summary>
        /// 寄存时间
        /// </summary>
        [JsonProperty(PropertyName = "depositTime")]
        public string DepositTime { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 收银员
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// 取货状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        /// <summary>
        /// 寄存商品明细（DepositRecordDetail 的 JSON 数组）
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 销售单号
        /// </summary>
        [JsonProperty(PropertyName = "clientTradeNo")]
        public string ClientTradeNo { get; set; }

        /// <summary>
        /// 导购员
        /// </summary>
        [JsonProperty(PropertyName = "salesName")]
        public string SalesName { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }
    }
}
