/*
 * Small-change rounding choices whose values step by powers of ten, 1, 10 and 100, with None as 0.
 */
namespace PELLABEX.Template.Business
{
    /// <summary>
    /// 抹零金额枚举
    /// </summary>
    public enum SmallChangeLessAmountEnum
    {
        None = 0,
        lessTen = 100,
        lessOne = 10,
        lessCents = 1
    }
}
