namespace PELLABEX.Entity
{
    /// <summary>
    /// 称重显示视图
    /// </summary>
    public enum WeightShowType
    {
        MainRegion = 默认,
        /// <summary>
        /// 0 default view.
        /// </summary>
        默认=0,
        不占用商品显示区域=1,
        // 调用方使用的称重显示方式名：同一方式取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        弹出框 = 不占用商品显示区域,
    }
}
