namespace PELLABEX.Printer
{
    /// <summary>
    /// Shape of a template variable's JSON value: one record (a dictionary) or a list of
    /// records. The names the callers use for each stand side by side.
    /// </summary>
    public enum DataType
    {
        DataRow = 0,
        OBJECT = 1,
        数据表 = 2,
        Array = 3,
        DataTable = 4,
        Table = 5,
        ARRAY = 6,
        集合 = 7,
    }
}
