namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 纸张类型: a paper's value is its characters a line (the paper radios' Tags, PrintCharLength);
    /// the ticket designer reads the template's width from the name, so no two names share a value.
    /// </summary>
    public enum PagerType
    {
        _58mm = 32,
        _76mm = 40,
        _80mm = 42,
        _48mm = 48,
        TICKET_96 = 96,
        Char42,
        Char48,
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
        // The other fields the 收银模板 page offers, named as CheckoutDataSource (or its rows) fills them.
        Flow,
        PosNo,
        SalePerson,
        Barcode,
        OldPrice,
        ProductCount,
        ProductSum,
        Wipe,
        PlusConsume,
        VipNo,
        VipName,
        MemberNo,
        MemberPhone,
        Point,
        PointResidue,
        SurplusAmount,
        SmallChangeAmount,
        SmallChangeAmountResidue,
        CardNo,
        SurplusAmountResidue,
        BeforeSurplusAmountResidue,
        CouponName,
        Address,
        Phone,
        TickFootMsg,
        PrintTime,
        // 抬头: the page's own text (SalesOrderTemplate.TitleMsg), which no data source fills.
        TitleMsg,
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
