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
        MainRegion = 默认,
        不占用商品显示区域=1,
        // 调用方使用的称重显示方式名：同一方式取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        弹出框 = 不占用商品显示区域,
    }
}
