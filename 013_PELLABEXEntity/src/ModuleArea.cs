using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum ModuleArea
    {
        /// <summary>
        /// 结账 and 支付方式 have no Description.
        /// </summary>
        [Description("快捷操作")]
        快捷 = 1,
        结账 = 2,
        [Description("更多操作")]
        更多 = 3,
        [Description("其他操作")]
        其他 = 4,
        [Description("收款区")]
        支付 = 5,
        支付方式 = 6,
        // 调用方使用的区域名：同一区域取原值
        ALL = 0,
        POS = 7,
        Non_ControlMenu = 8,
        Function = 其他,
        ORTHER = 其他,
        Other = 其他,
        State = 9,
        Left = 快捷,
        Shortcut = 快捷,
        快捷操作 = 快捷,
        正功能 = 快捷,
        PAYSTYLE = 支付,
        Pay = 支付,
        PAYMODE = 支付方式,
        Right = 支付方式,
        BottomRightMore = 更多,
        MORE = 更多,
        Moreover = 更多,
        RightMore = 更多,
        Checkout = 结账,
    }
}
