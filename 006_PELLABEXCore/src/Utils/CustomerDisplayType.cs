namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 客显显示类型: which light the customer display turns on with the text. The upper-case
    /// names are the same values under the names other screens use.
    /// </summary>
    public enum CustomerDisplayType
    {
        Clear = 0,
        Price = 1,
        Total = 2,
        Recive = 3,
        Change = 4,
        NONE = Clear,
        PRICE = Price,
        TOTAL = Total,
        REALLY_PAID = Recive,
        CHANGE = Change,
    }
}
