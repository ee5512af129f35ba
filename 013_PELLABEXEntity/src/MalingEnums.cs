namespace PELLABEX.Entity
{
    /// <summary>
    /// 枚举类型:抹零规则 
    /// </summary>
    public enum MalingEnums
    {
        /// <summary>
        /// None (0) means no rounding. Example: 12.37 rounds to 12 with 四舍五入到元 and to 12.4 with
        /// 四舍五入到角.
        /// </summary>
        None = 0,
        四舍五入到元 = 1,
        向下抹零到元 = 2,
        向上抹零到元 = 3,
        四舍五入到角 = 4,
        向下抹零到角 = 5,
        向上抹零到角 = 6,
        向下抹零到5角 = 7,
        向上抹零到5角 = 8,
        向下抹零到5元 = 9,
        向下抹零到10元 = 10,
        向下抹零到100元 = 11
    }
}
