/*
 * Ticket types for dispatch documents. Five primaries are numbered 0 to 4, each with a Description
 * used as its display text, and alias names reuse those numbers so callers from different modules
 * land on the same type. RECEIVE and EXCHANGE are the only later members with values of their own,
 * 5 and 6, and they carry no Description.
 */
using System.ComponentModel;


namespace PELLABEX.Entity
{
    /// <summary>
    /// 配送单据类型枚举
    /// </summary>
    public enum DispatchTicketTypeEnum
    {
        /// <summary>
        /// 收货、发货以及直接直发中的《要货配送单》均在该数据
        /// </summary>
        [Description("店间直调发货单")]
        店间直调发货单=0,
        DISPATCH = 店间直调发货单,
        DispatchTicket = 店间直调发货单,
        /// <summary>
        /// 商品调回总部 [退货]
        /// </summary>
        [Description("商品调回总部")]
        商品调回总部=1,
        /// <summary>
        /// 店间直调退货 [退货]
        /// </summary>
        [Description("店间直调退货")]
        店间直调退货=2,
        DispatchRecede = 店间直调退货,
        RETURN = 店间直调退货,
        /// <summary>
        /// 商品调回申请[退货]
        /// </summary>
        [Description("商品调回申请")]
        商品调回申请=3,
        HS = 商品调回申请,
        PurchaseDispatchReturned = 商品调回申请,
        TX = 商品调回申请,
        /// <summary>
        /// 店间退货申请[退货]
        /// </summary>
        [Description("店间退货申请")]
        店间退货申请=4,
        DJ = 店间退货申请,
        DispatchReturned = 店间退货申请,
        // 调用方使用的单据类型名：按所开的模块（要货、调回、直调、退货）取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        RECEIVE = 5,
        /// <summary>
        /// Takes the next number after RECEIVE, so 7 is the next free value.
        /// </summary>
        EXCHANGE = 6,
        PurchaseDispatchTicket = 商品调回总部,
        StoreToHeadOffice = 商品调回总部,
        WarehouseDispatch = 商品调回总部,
        StoreDispatch = 店间直调发货单,
        StoreToStore = 店间直调发货单,
        Return = 店间直调退货,
        SRDispatch = 店间直调退货,
        ZD = 店间退货申请,
    }
}
