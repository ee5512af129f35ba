/*
 * None is 0, the detail report is 1 and the summary report is 2.
 */
namespace PELLABEX.Template.Report.Member
{
    public enum ReportVipProductExChangeType
    {
        None=0,
        商品积分明细,
        商品积分汇总,        
      }
}
