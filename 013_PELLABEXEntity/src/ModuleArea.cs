using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum ModuleArea
    {
        /// <summary>
        /// 结账 and 支付方式 have no Description.
        /// </summary>
        [Description("快捷操作")]
        快捷 = 1,
        结账 = 2,
        [Description("更多操作")]
        更多 = 3,
        [Description("其他操作")]
        其他 = 4,
        [Description("收款区")]
        支付 = 5,
        支付方式 = 6,
    }
}
