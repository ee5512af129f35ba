namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 热键分组: the group a hook key belongs to; HookKeyItem.Group holds its name, any name of
    /// the value (compared by value).
    /// </summary>
    public enum HookKeyGroupEnum
    {
        通用,
        Common,
        Main,
        MainMenu,
        Cashier,
        // 收银界面: the hotkey settings list the cashier's keys under this name.
        Touch = Cashier,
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
