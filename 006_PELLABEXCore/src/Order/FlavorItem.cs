using System;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// 订单商品做法、口味。The till's name for the pos_order_item_make row that
    /// TakeoutOrder.TakeoutFlavorItem maps in full; it adds the label text.
    /// </summary>
    [Serializable]
    public class FlavorItem : TakeoutOrder.TakeoutFlavorItem
    {
        /// <summary>
        /// 标签上的做法文字: the name, with the quantity when more than one, e.g. "加蛋*2"
        /// </summary>
        public string ToLabelString()
        {
            return Quantity > 1 ? string.Format("{0}*{1}", Name, Quantity) : Name;
        }
    }
}
