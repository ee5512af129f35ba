namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 标签类型
    /// </summary>
    public enum LabelTypeEnum
    {
        价格标签 = 0,
        条码标签 = 1,
    }
}
