using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单明细增加类型
    /// </summary>
    public enum OrderItemJoinType
    {
        All = NONE,
        Custom = NONE,
        /// <summary>
        /// NONE is -1 so it never matches a real join type starting at 0.
        /// </summary>
        [Description("NONE")]
        NONE = -1,
        None = 触摸点击,
        Salesman = 触摸点击,
        触摸点击=0,
        扫描条码=1,
        Amount = 扫描金额码,
        扫描金额码=2,
        扫描数量码=3,
        Auto = 系统自动添加,
        系统自动添加=4,
        Combo = 按单换货,
        按单换货 = 5,
        AI商品点击 = 6,
        RFID扫描 = 7,
        // 调用方使用的加入方式名：同一方式取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        Payed_Qr = 扫描金额码,
        Join = 按单换货,
        COUPON = 系统自动添加,
        EnumGroup = 系统自动添加,
        Gift = 系统自动添加,
        POINT = 系统自动添加,
        Split = 系统自动添加,
        Y11 = 系统自动添加,
        做法 = 系统自动添加,
    }
}
