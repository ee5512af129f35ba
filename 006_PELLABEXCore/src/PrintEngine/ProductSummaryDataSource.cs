/*
 * Holds the fields printed on a product summary and extends BaseDataSource: store, department
 * name, who printed it, one row per product with name, unit and quantity, and an overall quantity.
 */
using System.Collections.Generic;

namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 商品汇总打印数据
    /// </summary>
    public class ProductSummaryDataSource : BaseDataSource
    {

        public string Store { get; set; }//门店

        public string StockName { get; set; }//部门名称

        public string PrintPerson { get; set; }//打印人

        public List<ProductData> ProductLoop { get; set; }

        public decimal ProductSum { get; set; }//总数量
    }
    public class ProductData
    {
        public string ProductName { get; set; }//商品名称
        public string ProductUnit { get; set; }//单位
        public decimal ProductQuantity { get; set;}//数量
    }
}
