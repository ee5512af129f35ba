namespace PELLABEX.Printer
{
    /// <summary>
    /// Character size of a receipt row.
    /// </summary>
    public enum FontStyle
    {
        Normal = 0,
        Bold = 1,
        Larger = 2,
        Huge = 3,
        DoubleWidth = 4,
        DoubleHeight = 5,
        DoubleBoth = 6,
    }
}
