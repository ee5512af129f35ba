/*
 * Review state of a goods request, 0 or 1, with Description display text.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 要货单审核状态
    /// </summary>
    public enum AskGoodsStatusEnum
    {
        [Description("未审核")]
        noChecked = 0,
        [Description("已审核")]
        onChecked = 1,
    }
}
