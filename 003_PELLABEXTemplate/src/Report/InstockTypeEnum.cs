/*
 * Two purchase report selectors: the detail kinds take 1 to 3 and the summary groupings take 1 to
 * 8, each with None at 0.
 */
namespace PELLABEX.Template.Report
{
    public enum ReportPurchaseInfoType
    {
        None = 0,
        采购入库明细,
        采购退货明细,
        采购赠送明细
    }

    public enum ReportPurchaseSumType
    {
        None = 0,
        商品汇总,
        类别汇总,
        品牌汇总,
        供应商汇总,
        门店汇总,
        门店商品汇总,
        门店日汇总,
        门店类别汇总
    }
}
