/*
 * Holds one offline order as plain settable properties marked [Serializable]. No member has a
 * default, so strings start null, numbers at zero and createTime at DateTime.MinValue until they
 * are set.
 */
using System;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 客易捷线下版离线订单上传请求
    /// </summary>
    [Serializable]
    public class AddOffLineOrderRequest
    {
        public string uniqueNo { get; set; }

        /// <summary>
        /// 支付系统的订单号
        /// </summary>
        public string outOrderNo { get; set; }

        public int amountMode { get; set; }

        /// <summary>
        /// orderPrice is a decimal, so the amount keeps its exact cents.
        /// </summary>
        public decimal orderPrice { get; set; }

        public int payMethod { get; set; }

        /// <summary>
        /// 付款码
        /// </summary>
        public string code { get; set; }

        public string otherPayMethodId { get; set; }

        public string deviceId { get; set; }

        public DateTime createTime { get; set; }
    }
}
