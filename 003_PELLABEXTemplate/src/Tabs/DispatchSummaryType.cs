/*
 * None is 0, and the seven summary groupings take 1 to 7 in order.
 */
namespace PELLABEX.Template.Tabs
{
    public enum DispatchSummaryType
    {
        None = 0,
        商品汇总,
        门店汇总,
        品类汇总,
        品牌汇总,
        门店商品汇总,
        按单汇总,
        大类汇总,
    }
}
