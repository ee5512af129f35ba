namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 热键分组: the group a hook key belongs to; HookKeyItem.Group holds its name.
    /// </summary>
    public enum HookKeyGroupEnum
    {
        通用,
        Common,
        Main,
        MainMenu,
        Touch,
        Cashier,
        BillPaymentKey,
        PayAndSettle,
        结算界面,
        Member,
        会员类,
        Func,
        KeyGrouConfig,
    }

    /// <summary>
    /// 热键类型: what a hook key starts.
    /// </summary>
    public enum HookKeyTypeEnum
    {
        MODULE,
        功能关联,
        Menu,
        Btn,
        PayMode,
        AdditionPayMode,
        ScanCodePay,
    }
}
