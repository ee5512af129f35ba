/*
 * One business type; no member is 0, so Name() gives "0" for an unset value.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单业务类型
    /// </summary>
    public enum EmBusinessType
    {
        [Description("已收款")]
        Received = 1,
    }
}
