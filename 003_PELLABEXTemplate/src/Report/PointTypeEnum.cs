/*
 * Explicit, non-contiguous values: None is 0, followed by 3, 5 and 11.
 */
namespace PELLABEX.Template.Report
{
    public enum PointTypeEnum
    {
        None = 0,        
        待发货 = 3,        
        已完成 = 5,
        待自提 = 11
    }
}
