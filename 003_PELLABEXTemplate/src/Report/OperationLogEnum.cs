/*
 * The values are explicit, so reordering the members keeps their numbers.
 */
namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 0 
    /// 1操作日志汇总 
    /// 2 操作日志明细
    /// </summary>
    public enum OperationLogEnum
    {
        NONE = 0,
        操作日志汇总 = 1,
        操作日志明细 = 2
    }
}
