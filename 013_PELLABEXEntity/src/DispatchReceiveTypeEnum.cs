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
        /// <summary>
        /// 店间直拨
        /// </summary>
        [Description("店间直调收货单")]
        店间直调收货单=1,
    }
}
