namespace PELLABEX.Printer
{
    /// <summary>
    /// Alignment of a receipt row; Middle is Center.
    /// </summary>
    public enum AlignStyle
    {
        Left = 0,
        Center = 1,
        Middle = Center,
        Right = 2,
    }
}
