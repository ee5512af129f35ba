namespace PELLABEX.Entity
{
    /// <summary>
    /// 配送差异-差异类型
    /// </summary>
    public enum DispatchVarianceTypeEnum
    {
        /// <summary>
        /// Implicit 0 and 1; order matters.
        /// </summary>
        直配收货差异,
        店间直调差异,
    }
}
