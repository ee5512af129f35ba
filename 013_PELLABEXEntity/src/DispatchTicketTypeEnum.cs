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
        /// <summary>
        /// 商品调回申请[退货]
        /// </summary>
        [Description("商品调回申请")]
        商品调回申请=3,
        /// <summary>
        /// 店间退货申请[退货]
        /// </summary>
        [Description("店间退货申请")]
        店间退货申请=4
    }
}
