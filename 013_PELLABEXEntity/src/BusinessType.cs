/*
 * Business type whose only member, Delivery, has value 1.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum BusinessType
    {
        [Description("外送")]
        Delivery = 1,
    }
}
