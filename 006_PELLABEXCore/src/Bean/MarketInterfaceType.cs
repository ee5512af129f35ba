using PELLABEX.Entity;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 市场接口类型, the values of the "marketInterfaceType" setting (see MarketInterfaceTypeEnum).
    /// </summary>
    public enum MarketInterfaceType
    {
        None = MarketInterfaceTypeEnum.None,
        KING_DEE = MarketInterfaceTypeEnum.金蝶EAS,
        CREATION = MarketInterfaceTypeEnum.正大创新,
    }
}
