/*
 * Enumerates sale button types, each labelled through a Description attribute.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 销售按钮类型
    /// </summary>
    public enum SaleButtonTypeEnum
    {
        [Description("普通")]
        Common = 0,
    }
}
