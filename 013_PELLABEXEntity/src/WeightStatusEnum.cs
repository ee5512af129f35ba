/*
 * Scale reading states 0 to 6, from stable to not enabled, each with a Description except 未启用. The
 * aliases map onto these values, so None means 未启用 (6) rather than 0, and BELOWZERO means 异常 (3)
 * while OVERZERO means 负载 (4).
 */
using System.ComponentModel;


namespace PELLABEX.Entity
{
    public enum WeightStatusEnum
    {
        [Description("稳定")]
        稳定=0,
        Free = 稳定,
        NormalStable = 稳定,
        Stable = 稳定,
        Stabled = 稳定,
        WELLWEIGHED = 稳定,
        [Description("待称重")]
        待称重=1,
        BarcodeRecognition = 待称重,
        Debugging = 待称重,
        [Description("称重中")]
        称重中=2,
        Calibrationing = 称重中,
        [Description("异常")]
        异常=3,
        [Description("负载")]
        负载=4,
        [Description("超载")]
        超载=5,
        OVERLOAD = 超载,
        未启用 =6,
        // 调用方使用的称重状态名：同一状态取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        BELOWZERO = 异常,
        Init = 待称重,
        WaitCalibration = 待称重,
        None = 未启用,
        CommistionIng = 称重中,
        UNSTABLE = 称重中,
        Unstable = 称重中,
        OVERZERO = 负载,
        OVERWEIGHT = 超载,
    }
}
