using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 类型
    /// 1，普通2，捆绑主3，捆绑明细
    /// </summary>
    public enum OrderRowType
    {
        /// <summary>
        /// Starts at 1, matching the 1/2/3 codes in the summary.
        /// </summary>
        [Description("普通")]
        普通=1,
        [Description("捆绑主")]
        捆绑主 = 2,
        [Description("捆绑明细")]
        捆绑明 = 3,
    }
}
