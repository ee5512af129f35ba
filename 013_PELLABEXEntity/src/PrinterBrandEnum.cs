namespace PELLABEX.Entity
{
    /// <summary>
    /// 枚举:多品牌接口
    /// kBrandSCommon 通用标签打印
    /// kBrandSTSC  TSC打印机
    /// kBrandSBOSTER 博思特打印机
    /// kBrandSZMXGL 致明兴光路
    /// KbrandSLXPPLA 立象打印
    /// KbrandSLXPPLB 立象打印
    /// </summary>
    public enum PrinterBrandEnum
    {
        /// <summary>
        /// 通用 is 0, the default brand.
        /// </summary>
        通用 = 0,
        TSC = 1,
        博思得 = 2,

        致明兴 = 3,
        立象PPLA = 4,
        Argox = 立象PPLA,
        立象PPLB = 5,
        新北洋 = 6,
        // 调用方使用的打印机品牌名：同一品牌取原值，新品牌取新值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Godex = 7,
        Zebra = 8,
        CSL = 9,
        Easson = 10,
    }
}
