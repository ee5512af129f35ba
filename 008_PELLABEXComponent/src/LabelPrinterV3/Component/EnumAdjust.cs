namespace LabelPrinterV3.Component
{
    /// <summary>
    /// Same members and values as PELLABEX.Component.EnumAdjust, but a separate, unconvertible type.
    /// </summary>
    public enum EnumAdjust
    {
        Nothing,
        Size,
        Position
    }
}
