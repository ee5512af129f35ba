/*
 * NONE is 0, and the six summary groupings take 1 to 6 in order.
 */
namespace PELLABEX.Template.Report
{
    public enum SalesSummaryEnum
    {
        NONE = 0,
        商品汇总,
        类别汇总,
        品牌汇总,
        供应商汇总,
        门店汇总,
        门店商品汇总
    }
}
