using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员券
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberCoupon
    {
        /// <summary>
        /// 券号
        /// </summary>
        [JsonProperty(PropertyName = "couponNo")]
        public string CouponNo { get; set; }

        /// <summary>
        /// 发放Id
        /// </summary>
        [JsonProperty(PropertyName = "receiNoId")]
        public string ReceiNoId { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        public string MemberNo { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 券金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "num")]
        public int Num { get; set; }

        /// <summary>
        /// 获取方式
        /// </summary>
        [JsonProperty(PropertyName = "getType")]
        public new int GetType { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// 购买时间
        /// </summary>
        [JsonProperty(PropertyName = "buyTime")]
        public DateTime BuyTime { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        [JsonProperty(PropertyName = "validTime")]
        public DateTime ValidTime { get; set; }

        /// <summary>
        /// 使用时间
        /// </summary>
        [JsonProperty(PropertyName = "useTime")]
        public DateTime? UseTime { get; set; }

        /// <summary>
        /// 销售日期
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        public string SaleDate { get; set; }
    }
}
