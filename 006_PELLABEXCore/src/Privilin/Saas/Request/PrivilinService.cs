using System;
using NLog;

namespace PELLABEX.Core.Privilin.Saas.Request
{
    /// <summary>
    /// 客易捷支付方式类别(退款)
    /// </summary>
    public enum PayType
    {
        CASH = 0,
        NOCASH = 1,
    }

    /// <summary>
    /// 客易捷商品(下单、退单明细)
    /// </summary>
    public class Product
    {
        public string productId { get; set; }

        public string skuId { get; set; }

        public string productName { get; set; }

        public decimal price { get; set; }

        public decimal quantity { get; set; }
    }

    /// <summary>
    /// 客易捷 SaaS refund service. The service is not available here, so this stand-in answers
    /// that no refund number can be had.
    /// </summary>
    public static class PrivilinService
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 获取原支付的退款单号: (success, refund number, message)
        /// </summary>
        public static Tuple<bool, string, string> GetSourceRefundNo(string deviceNo, string devicePwd, Guid shopId, Guid deviceId, string payNo, PayType payType)
        {
            logger.Info("客易捷SAAS服务不可用，无法获取{0}的退款单号", payNo);
            return new Tuple<bool, string, string>(false, string.Empty, "客易捷SAAS服务不可用，获取退款单号失败");
        }
    }
}
