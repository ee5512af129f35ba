namespace PELLABEX.Entity
{
    /// <summary>
    /// 价格类型枚举类
    /// </summary>
    public enum PriceTypeEnum
    {
        /// <summary>
        /// 零售价 is 0, the default price kind.
        /// </summary>
        零售价 = 0,
        会员价 = 1,
        进价 =2,
        最低售价 =3,
        配送价= 4,
        批发价=5,
        外送价 = 6,
        成本价 = 7,
    }
}
