/*
 * None is 0, the detail report is 1 and the summary report is 2.
 */
namespace PELLABEX.Template.Report
{
    public enum ReportSupplierSumType
    {
        None = 0,
        往来账款明细,
        往来账款汇总,        
    }
}
