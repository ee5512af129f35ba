/*
 * Stock document types; Transfer is 1, so the default value 0 has no named member.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 库存单据类型
    /// </summary>
    public enum StockTypeEnum
    {
        [Description("调拨")]
        Transfer = 1,
    }
}
