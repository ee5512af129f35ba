/*
 * Lists range choices; None is -1 and the eight named members run from 0 to 7.
 */
namespace PELLABEX.Component
{
    public enum QueryRangeType
    {
        None = -1,
        今天,
        昨天,
        前一天,
        本周,
        上周,
        本月,
        上月,
        自定义
    }


}
