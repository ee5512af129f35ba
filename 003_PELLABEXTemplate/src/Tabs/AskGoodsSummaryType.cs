/*
 * None is 0, and the three summary groupings take 1 to 3 in order.
 */
namespace PELLABEX.Template.Tabs
{
    public enum AskGoodsSummaryType
    {
        None = 0,
        商品汇总,
        品类汇总,
        品牌汇总,
    }
}
