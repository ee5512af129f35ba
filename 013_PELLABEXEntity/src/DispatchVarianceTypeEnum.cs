/*
 * Two variance kinds, implicitly 直配收货差异 as 0 and 店间直调差异 as 1, with caller aliases that reuse those
 * values.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 配送差异-差异类型
    /// </summary>
    public enum DispatchVarianceTypeEnum
    {
        直配收货差异,
        店间直调差异,
        // 调用方使用的差异类型名：按所开模块（统配收货差异、店间直调差异）取原值
        Dispatch = 直配收货差异,
        DispatchVariance = 店间直调差异,
        PurchaseDispatchVariance = 直配收货差异,
    }
}
