/*
 * None is 0, the detail report is 1 and the summary report is 2.
 */
namespace PELLABEX.Template.Report.Member
{
    public enum ReportVipAmountChangeType
    {
        None = 0,
        储值余额变动明细,
        储值余额变动汇总,
    }
}
