/*
 * None is 0, 盘盈 is 1 and 盘亏 is 2.
 */
namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 库存查询类型
    /// </summary>
    public enum InventoryChickType
    {
        None = 0,
        盘盈 = 1,
        盘亏 = 2,
    }
}
