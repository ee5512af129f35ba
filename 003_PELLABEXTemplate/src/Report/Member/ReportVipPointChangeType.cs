/*
 * None is 0, the detail report is 1 and the summary report is 2.
 */
namespace PELLABEX.Template.Report.Member
{
    public enum ReportVipPointChangeType
    {
        None=0,
        积分变动明细,
        积分变动汇总,
    }
}
