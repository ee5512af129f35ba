/*
 * How kitchen tickets split an order: one per dish, one per subcategory or one per table.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    //厨打订单拆分参数控制
    public enum KitcherPrintType
    {
        [Description("一菜一单")]
        一菜一单 = 0,
        [Description("一小类一单")]
        一小类一单 = 1,
        [Description("一桌一单")]
        一桌一单 = 2,
    }
}
