namespace PELLABEX.Entity
{
    /// <summary>
    /// 系统界面的文字大小
    /// </summary>
    public enum SystemFont
    {
        /// <summary>
        /// 1 to 4 plain sizes, 5 to 8 the bold form of each, 9 and 10 the largest.
        /// </summary>
        小字 = 1,
        正常 = 2,
        大字 = 3,
        超大 = 4,
        小字加粗=5,
        正常加粗 = 6,
        大字加粗 = 7,
        超大加粗 = 8,
        巨无霸 = 9,
        巨无霸加粗 = 10
    }
}
