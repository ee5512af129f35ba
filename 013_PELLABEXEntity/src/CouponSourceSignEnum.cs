/*
 * Tags where a coupon came from: plus is 0 and weixin is 1.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 代金卷来源标识枚举
    /// </summary>
    public enum CouponSourceSignEnum
    {
        plus=0,
        weixin=1,
    }
}
