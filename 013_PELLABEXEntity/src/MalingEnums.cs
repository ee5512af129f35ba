/*
 * Rounding rules for an amount. None is 0, and each rule from 1 to 11 fixes a unit (jiao, 5 jiao,
 * yuan, 5, 10 or 100 yuan) and a direction (round half, down or up). Normal (12) is the only later
 * value; every other later name is an alias.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 枚举类型:抹零规则 
    /// </summary>
    public enum MalingEnums
    {
        None = 0,
        Enum_None = None,
        四舍五入到元 = 1,
        向下抹零到元 = 2,
        向上抹零到元 = 3,
        四舍五入到角 = 4,
        向下抹零到角 = 5,
        向上抹零到角 = 6,
        向下抹零到5角 = 7,
        FuYiJiao = 向下抹零到5角,
        向上抹零到5角 = 8,
        向下抹零到5元 = 9,
        Field5Yuan = 向下抹零到5元,
        向下抹零到10元 = 10,
        向下抹零到100元 = 11,
        // 调用方使用的抹零方式名：同一方式取原值；Normal 为手工抹零（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Normal = 12,
        UnKnown = None,
        Field100Yuan = 向下抹零到100元,
        Field10Yuan = 向下抹零到10元,
        Yuan = 向下抹零到元,
        Jiao = 向下抹零到角,
    }
}
