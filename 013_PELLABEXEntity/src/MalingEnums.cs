namespace PELLABEX.Entity
{
    /// <summary>
    /// 枚举类型:抹零规则 
    /// </summary>
    public enum MalingEnums
    {
        Enum_None = None,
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
        FuYiJiao = 向下抹零到5角,
        向下抹零到5角 = 7,
        向上抹零到5角 = 8,
        Field5Yuan = 向下抹零到5元,
        向下抹零到5元 = 9,
        向下抹零到10元 = 10,
        向下抹零到100元 = 11,
        // 调用方使用的抹零方式名：同一方式取原值；Normal 为手工抹零（部分别名写在原名之前，使 ToString 仍返回原名）
        Normal = 12,
        UnKnown = None,
        Field100Yuan = 向下抹零到100元,
        Field10Yuan = 向下抹零到10元,
        Yuan = 向下抹零到元,
        Jiao = 向下抹零到角,
    }
}
