namespace PELLABEX.Entity
{
    /// <summary>
    /// 称重显示视图
    /// </summary>
    public enum WeightShowType
    {
        /// <summary>
        /// 0 default view.
        /// </summary>
        默认=0,
        不占用商品显示区域=1,
    }
}
