using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 礼品卡信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GiftCard
    {
        /// <summary>
        /// 礼品卡ID
        /// </summary>
        [JsonProperty(PropertyName = "cardId")]
        public string CardId { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 卡面号
        /// </summary>
        [JsonProperty(PropertyName = "faceNo")]
        public string FaceNo { get; set; }

        /// <summary>
        /// 礼品卡方案Id
        /// </summary>
        [JsonProperty(PropertyName = "planId")]
        public string PlanId { get; set; }

        /// <summary>
        /// 礼品卡方案编号
        /// </summary>
        [JsonProperty(PropertyName = "planNo")]
        public string PlanNo { get; set; }

        /// <summary>
        /// 是否免密支付
        /// </summary>
        [JsonProperty(PropertyName = "isNoPwd")]
        public int IsNoPwd { get; set; }

        /// <summary>
        /// 激活标志:1已激活 0未激活
        /// </summary>
        [JsonProperty(PropertyName = "activeFlag")]
        public int ActiveFlag { get; set; }

        /// <summary>
        /// 使用次数
        /// </summary>
        [JsonProperty(PropertyName = "useCount")]
        public int UseCount { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        [JsonProperty(PropertyName = "validDate")]
        public string ValidDate { get; set; }

        /// <summary>
        /// 限量
        /// </summary>
        [JsonProperty(PropertyName = "limitCount")]
        public int LimitCount { get; set; }

        /// <summary>
        /// 售卡日期
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        public string SaleDate { get; set; }

        /// <summary>
        /// 是否已售 0:未售、1:已售
        /// </summary>
        [JsonProperty(PropertyName = "saleFlag")]
        public int SaleFlag { get; set; }

        #region 已售价
        /// <summary>
        /// 售价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }
        #endregion

        #region 卡面金额
        /// <summary>
        /// 卡面金额
        /// </summary>
        [JsonProperty(PropertyName = "faceAmount")]
        public decimal FaceAmount { get; set; }
        #endregion
    }
}
