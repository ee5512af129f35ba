/*
 * How an order line was added. NONE (-1) is the no-value marker, and 0 to 7 are the channels:
 * touch, barcode, amount code, quantity code, system added, exchange, AI pick and RFID. None,
 * unlike NONE, aliases 触摸点击 (0), because names that differ only in case are distinct.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单明细增加类型
    /// </summary>
    public enum OrderItemJoinType
    {
        [Description("NONE")]
        NONE = -1,
        All = NONE,
        Custom = NONE,
        触摸点击=0,
        None = 触摸点击,
        Salesman = 触摸点击,
        扫描条码=1,
        扫描金额码=2,
        Amount = 扫描金额码,
        扫描数量码=3,
        系统自动添加=4,
        Auto = 系统自动添加,
        按单换货 = 5,
        Combo = 按单换货,
        AI商品点击 = 6,
        RFID扫描 = 7,
        // 调用方使用的加入方式名：同一方式取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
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
