namespace PELLABEX.Core.Privilin.Enum
{
    /// <summary>
    /// 客易捷接口状态: 200 is success, as in HTTP.
    /// </summary>
    public enum HttpStatusCode
    {
        成功 = 200,
        数据已存在 = 409,
        失败 = 500,
    }

    /// <summary>
    /// 客易捷支付方式
    /// </summary>
    public enum PayMethod
    {
        cash = 0,
        ios_barcode = 1,
        barcode = 2,
        face = 3,
    }

    /// <summary>
    /// 客易捷版本: 门店版 (online SaaS) or 线下版 (stand-alone); the settings page stores the index.
    /// </summary>
    public enum VersionType
    {
        门店版 = 0,
        线下版 = 1,
    }
}
