using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单明细增加类型
    /// </summary>
    public enum OrderItemJoinType
    {
        /// <summary>
        /// NONE is -1 so it never matches a real join type starting at 0.
        /// </summary>
        [Description("NONE")]
        NONE = -1,
        触摸点击=0,
        扫描条码=1,
        扫描金额码=2,
        扫描数量码=3,
        系统自动添加=4,
        按单换货 = 5,
        AI商品点击 = 6,
        RFID扫描 = 7
    }
}
