/*
 * Four weight rounding choices numbered 0 to 3, and the default value 0 is 四舍五入取整.
 */
namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 重量取整方式
    /// </summary>
    public enum WeightRoundTypeEnum
    {
        四舍五入取整 = 0,
        向上取整 = 1,
        向下取整 = 2,
        不处理 = 3
    }
}
