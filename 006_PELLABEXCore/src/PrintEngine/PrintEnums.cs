namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 纸张类型
    /// </summary>
    public enum PagerType
    {
        _58mm,
        _76mm,
        _80mm,
        _48mm,
        TICKET_96,
        Char42,
        Char48,
        mmm58 = _58mm,
        mmm76 = _76mm,
        mmm80 = _80mm,
        mmm80_48 = _48mm,
    }

    /// <summary>
    /// 打印项名称: the ticket fields a print item can stand for.
    /// </summary>
    public enum PrintItemNameEnums
    {
        AutoText,
        OrderType,
        TotalAmount,
        NormalTotalAmount,
        DiscountTotalAmount,
        ReceivableAmount,
        ConsumeAmount,
        SaleAmount,
        FlavorNames,
        Remark,
        // The fields the default checkout templates (template/printer) print, named as the data
        // source properties they read.
        [ManualCreate]
        StoreName,
        OrderNo,
        SaleTime,
        Cashier,
        Name,
        Number,
        Price,
        Total,
        PaymentName,
    }

    /// <summary>
    /// 二维码尺寸
    /// </summary>
    public enum QRCodeSizeMode
    {
        Auto,
        Smallest,
        Smaller,
        Small,
        SIZE2,
        SIZE3,
    }
}
