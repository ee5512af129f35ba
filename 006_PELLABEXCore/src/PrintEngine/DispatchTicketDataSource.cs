/*
 * Dispatch or return slip data: ProductLoop feeds the looped product area, and every quantity and
 * amount, totals included, is held as finished text.
 */
using System.Collections.Generic;

namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 配送单(发货/退货)打印数据: 商品行及合计，金额无权限时为"--"
    /// </summary>
    public class DispatchTicketDataSource : BaseDataSource
    {
        /// <summary>
        /// One ReturnProductData row per product line.
        /// </summary>
        public List<ReturnProductData> ProductLoop { get; set; }

        public string SumAmount { get; set; }//合计金额

        public string SumDispatchQuantity { get; set; }//合计数量
    }

    public class ReturnProductData
    {
        public string ProductName { get; set; }//商品名称

        public string DispatchQuantity { get; set; }//数量(含单位)

        public string Price { get; set; }//单价

        public string Amount { get; set; }//金额
    }
}
