/*
 * Product sort orders 0 to 3: barcode, price ascending, price descending and name.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品筛选类型
    /// </summary>
    public enum ProductOrderByType
    {
        [Description("排序（条码）")]
        条码=0,
        [Description("排序（价格）从低到高排")]
        价格从低到高=1,
        [Description("排序（价格）从高到低排")]
        价格从高到低=2,
        [Description("排序（名称）")]
        商品名称 = 3,
    }
}
