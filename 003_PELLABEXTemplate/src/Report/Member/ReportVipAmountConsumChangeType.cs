/*
 * None is 0, and the three consumption report kinds take 1 to 3 in order.
 */
namespace PELLABEX.Template.Report.Member
{
    public enum ReportVipAmountConsumChangeType
    {
        None = 0,
        储值卡消费明细,
        储值卡消费汇总,
        门店储值卡消费汇总,
    }
}
