/*
 * Lists the cashier screen layouts. Each primary name has a Description, and alias names reuse a
 * primary's value so callers can refer to one layout under several names. TrainingMode is the only
 * member in the later alias section with a value of its own, 5.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 收银台版面类型枚举类
    /// </summary>
    public enum CashierSurfaceTypeEnum
    {
        [Description("触摸版")]
        触摸版=0,
        Cashier = 触摸版,
        CashierMenu = 触摸版,
        NormalCashierSurface = 触摸版,
        触摸 = 触摸版,
        [Description("扫码黑版")]
        扫码黑版=1,
        Hot = 扫码黑版,
        NewCashierSurface = 扫码黑版,
        [Description("扫码白版")]
        扫码白版=2,
        [Description("混合版")]
        混合版 =3,
        Blend = 混合版,
        BlendCashierSurface = 混合版,
        [Description("无人值守")]
        无人值守 = 4,
        Unattend = 无人值守,
        // 调用方使用的收银界面名：同一界面取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        TrainingMode = 5,
        LeisureCashierSurface = 扫码白版,
        White = 扫码白版,
        彩色扫码 = 扫码白版,
        Scan = 扫码黑版,
        黑白扫码 = 扫码黑版,
        Unattended = 无人值守,
        混合 = 混合版,
    }
}
