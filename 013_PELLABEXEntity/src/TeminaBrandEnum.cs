using System.ComponentModel;
namespace PELLABEX.Entity
{
    /// <summary>
    /// 电子付终端品牌
    /// </summary>
    public enum TeminaBrandEnum
    {
        /// <summary>
        /// None is 0. A903_A732 is described by a different brand label.
        /// </summary>
        None = 0,
        // 专有
        [Description("银盈通POS485")]
        POS485=1,
        [Description("银盈通客易捷")]
        客易捷=2,
        科益捷 = 客易捷,
        [Description("威富通")]
        A903_A732=3,
        A903 = A903_A732,
        [Description("科融世纪")]
        科融世纪=4,
        [Description("优伟斯RF")]
        RFCard=5,
        // 调用方使用的终端品牌名，各是设置页六个品牌之一（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）：
        // 串口的 POS485 由 PosTerminalApi 收发，客易捷由 PrivilinApi，威富通由 A903Api，科融世纪由 KrsjApi
        Privilin = 客易捷,
        Aisino = POS485,
        EPCH = POS485,
        Ybtong = 科融世纪,
        卡仁公司 = 科融世纪,
        日日顺盛 = POS485,
        聚合支付 = A903_A732,
        富友读卡器 = RFCard,
        科融 = 科融世纪,
    }
}
