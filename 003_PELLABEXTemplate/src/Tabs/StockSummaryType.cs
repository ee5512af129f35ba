/*
 * None is 0, and the five summary groupings take 1 to 5 in order.
 */
namespace PELLABEX.Template.Tabs
{
    public enum StockSummaryType
    {
        None = 0,
        商品汇总,
        门店汇总,
        品类汇总,
        品牌汇总,
        仓库商品汇总,
    }
}
