namespace PELLABEX.Entity
{
    /// <summary>
    /// 主题分组类型
    /// </summary>
    public enum ThemeGroupEnum
    { 
        /// <summary>
        /// 0 is the payment form group.
        /// </summary>
        PayForm = 0,
        CashierMain = 1,
        DefaultMain = 2,
        OtherForm = 3,
        TakeoutOrderControl = 4
    }
}
