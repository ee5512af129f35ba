/*
 * None is -1. 待发货 is an alias of 已发货 at 2, and 已完成 is an alias of 已收货 at 3.
 */
namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 订单分组方式
    /// </summary>
    public enum GroupbyTypeEnum
    {
        None = -1,        
        待处理 = 1,
        已发货 = 2,
        已收货 = 3,
        待发货 = 已发货,
        已完成 = 已收货
    }
}
