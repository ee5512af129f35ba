/*
 * None and 待退款 share the value 0, so they compare equal. 已取消 is -1, and the other values are
 * explicit.
 */
namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 票据单据状态
    /// </summary>
    public enum TicketOrderStatusEnum
    {
        None = 0,      
        待接单 = 2,
        待发货 = 3,
        已发货 = 4,
        已取消 = -1,
        待退款 = 0,
        已完成 = 5,
        已退单 = 6,
        待自提 = 11,
    }
}
