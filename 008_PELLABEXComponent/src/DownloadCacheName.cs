namespace PELLABEX.Component
{
    /// <summary>
    /// The kinds of data the download screen fetches, named as the server's data-version list
    /// names them; a name the list gives that is not here parses as Unknown and is skipped.
    /// </summary>
    public enum DownloadCacheName
    {
        Unknown = 0,
        ProductBrand,
        ProductCategory,
        ProductUnit,
        Product,
        Worker,
        Supplier,
        PayMode,
        MakeInfo,
        MakeCategory,
        Store,
        Warehouse,
        MemberServer,
        MemberServer_Level,
        MemberServer_Type,
        MemberServer_Tag,
        MemberServer_Point,
        Member_CardType,
        Promotion_Ticket,
        Times_Count,
        AggregatePayment,
        System_Config,
        ViceScreen,
        ElemeProductMapping,
        Platform,
        Kit_Plan,
        Baseparameter,
        PlusProduct,
        PrintImg,
        MemberServer_RechargeSetting,
        MemberServer_Member,
        Module
    }
}
