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
        RFID扫描 = 7,
        // 调用方使用的加入方式名：同一方式取原值
        All = NONE,
        Custom = NONE,
        Amount = 扫描金额码,
        Payed_Qr = 扫描金额码,
        Combo = 按单换货,
        Join = 按单换货,
        Auto = 系统自动添加,
        COUPON = 系统自动添加,
        EnumGroup = 系统自动添加,
        Gift = 系统自动添加,
        POINT = 系统自动添加,
        Split = 系统自动添加,
        Y11 = 系统自动添加,
        做法 = 系统自动添加,
        None = 触摸点击,
        Salesman = 触摸点击,
    }
}
