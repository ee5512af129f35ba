/*
 * Mall interface choices. None (0) is no interface, the three interfaces are numbered 1 to 3, and
 * KING_DEE and IXVELIO alias the first two.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商场接口类型
    /// </summary>
    public enum MarketInterfaceTypeEnum
    {
        [Description("")]
        None = 0,
        [Description("金蝶EAS")]
        金蝶EAS = 1,
        KING_DEE = 金蝶EAS,
        [Description("正大创新")]
        正大创新 = 2,
        IXVELIO = 正大创新,
        [Description("离线会员")]
        离线会员 = 3,
        // 调用方使用的商场接口名：同一接口取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
    }
}
