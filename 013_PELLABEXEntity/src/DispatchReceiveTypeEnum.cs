using System.ComponentModel;


namespace PELLABEX.Entity
{
    /// <summary>
    /// 配送收货的总部直配/店间直调枚举
    /// </summary>
    public enum DispatchReceiveTypeEnum
    {
        /// <summary>
        /// 总部直拨
        /// </summary>
        [Description("总部直配收货")]
        总部直配收货=0,
        DEPOT_DIRECT_RECEIVING = 总部直配收货,
        HQReceive = 总部直配收货,
        PurchaseDispatchReceive = 总部直配收货,
        /// <summary>
        /// 店间直拨
        /// </summary>
        [Description("店间直调收货单")]
        店间直调收货单=1,
        DispatchReceive = 店间直调收货单,
        // 调用方使用的收货类型名：按所开模块（总部统配收货、店间直调收货）取原值；PURCHASE 为采购收货（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        PURCHASE = 2,
    }
}
