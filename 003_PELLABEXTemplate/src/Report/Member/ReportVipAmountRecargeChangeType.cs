/*
 * None is 0, and the four recharge report kinds take 1 to 4 in order.
 */
namespace PELLABEX.Template.Report.Member
{
    public enum ReportVipAmountRecargeChangeType
    {
        None = 0,
        储值卡充值明细,
        储值卡充值汇总,
        门店充值汇总,
        导购充值汇总
    }
}
