/*
 * Screen areas that hold modules. The first group is numbered 1 to 6, then ALL is 0 and new areas
 * 7 to 11 follow the caller comment. Left names the shortcut area (1) and Right names 6. Only some
 * primaries carry a Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum ModuleArea
    {
        [Description("快捷操作")]
        快捷 = 1,
        Left = 快捷,
        Shortcut = 快捷,
        快捷操作 = 快捷,
        正功能 = 快捷,
        结账 = 2,
        [Description("更多操作")]
        更多 = 3,
        MORE = 更多,
        Moreover = 更多,
        [Description("其他操作")]
        其他 = 4,
        Function = 其他,
        ORTHER = 其他,
        [Description("收款区")]
        支付 = 5,
        PAYSTYLE = 支付,
        Pay = 支付,
        支付方式 = 6,
        PAYMODE = 支付方式,
        Right = 支付方式,
        // 调用方使用的区域名：同一区域取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        ALL = 0,
        POS = 7,
        Non_ControlMenu = 8,
        Other = 其他,
        State = 9,
        Checkout = 结账,
        // 其他更多's two groups: 功能类 and 开关类
        BottomRightMore = 10,
        RightMore = 11,
    }
}
