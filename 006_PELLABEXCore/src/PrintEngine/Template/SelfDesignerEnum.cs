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
        自定义 = 4,
        // 调用方使用的别名: the designer's names and the layouts the style switch sets up
        商品离数量_品名_离_数量_离_单价_离_小计 = 品名整行数量单价小计,
        商品离数量_品名_条码_离_数量_离_单价_离_小计 = 品名条码整行数量单价小计,
        商品_数量_单价_原价_小计 = 品名数量单价原价小计,
        商品_条码_数量_单价_原价_小计 = 品名条码数量单价原价小计,
        Horizontal = 品名整行数量单价小计,
        HorizontalNewLine = 品名条码整行数量单价小计,
        HorizontalOldPrice = 品名数量单价原价小计,
        CommonTemplate = 品名条码数量单价原价小计
    }
}
