/*
 * None is 0, and the six variance report kinds take 1 to 6 in order.
 */
namespace PELLABEX.Template.Tabs
{
    public enum InventoryVarianceReportType
    {
        None = 0,
        商品明细,
        商品汇总,
        品类汇总,
        品牌汇总,
        门店汇总,
        仓库汇总
    }
}
