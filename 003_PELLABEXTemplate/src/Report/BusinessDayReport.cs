using PELLABEX.Core.Order;
using System.Collections.Generic;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 营业日报打印数据：查询时段、收款与单数合计、品类/支付方式/促销汇总
    /// </summary>
    public class BusinessDayReport
    {
        public string StartTime { get; set; }

        public string EndTime { get; set; }

        /// <summary>
        /// 实收金额合计
        /// </summary>
        public string ReceivedAmountSummary { get; set; }

        /// <summary>
        /// 订单数合计
        /// </summary>
        public string OrderCountSummary { get; set; }

        /// <summary>
        /// 品类汇总
        /// </summary>
        public List<OrderItem> CategorySummary { get; set; }

        /// <summary>
        /// 支付方式汇总
        /// </summary>
        public List<OrderPay> OrderPaySummary { get; set; }

        /// <summary>
        /// 促销汇总
        /// </summary>
        public List<dynamic> PromotionSummary { get; set; }
    }
}
