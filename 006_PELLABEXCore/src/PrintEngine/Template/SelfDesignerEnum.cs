namespace PELLABEX.Core.PrintEngine.Template
{
    /// <summary>
    /// Zero is the default built-in layout; 自定义 switches to a user-defined table.
    /// </summary>
    public enum SelfDesignerEnum
    {
        /// <summary>
        /// 内置小票的默认表格显示
        /// serialnumber  name amount price  subtotal
        /// 序号 品名  数量 单价 小计
        /// </summary>
        品名整行数量单价小计 = 0,
        品名条码整行数量单价小计 = 1,
        品名数量单价原价小计 = 2,
        品名条码数量单价原价小计 = 3,
        自定义 = 4
    }
}
