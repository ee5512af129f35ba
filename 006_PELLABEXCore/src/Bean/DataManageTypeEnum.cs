/*
 * Names three data operations, numbered 0, 1 and 2 in declared order.
 */
namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 数据管理类型
    /// </summary>
    public enum DataManageTypeEnum
    {
        Backup,
        Restore,
        Clear,
    }
}
