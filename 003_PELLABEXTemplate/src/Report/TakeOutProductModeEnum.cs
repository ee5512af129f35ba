namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 外卖商品上下架 模式
    /// </summary>
    public enum TakeOutProductModeEnum
    {
        /// <summary>
        /// Explicit values 1 to 3; None is the default and means no mode.
        /// </summary>
        None = 0,
        上架 = 1,
        下架 = 2,
        调价 = 3
    }
}
