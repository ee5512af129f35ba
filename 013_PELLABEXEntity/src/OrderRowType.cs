/*
 * Row kinds in an order: 普通 (1) for a plain line, 捆绑主 (2) for the head of a bundle, and 捆绑明 (3)
 * for a line inside one. Every other name, whether a combo, gift, coupon or set-meal term, is an
 * alias that files the row under one of these three, so the only named values are 1, 2 and 3.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 类型
    /// 1，普通2，捆绑主3，捆绑明细
    /// </summary>
    public enum OrderRowType
    {
        [Description("普通")]
        普通=1,
        Product = 普通,
        [Description("捆绑主")]
        捆绑主 = 2,
        COUPON = 捆绑主,
        CombinationParent = 捆绑主,
        Combo = 捆绑主,
        Coupon = 捆绑主,
        GIFT = 捆绑主,
        IsSuit = 捆绑主,
        MealMaster = 捆绑主,
        Menu = 捆绑主,
        Modify = 捆绑主,
        Present = 捆绑主,
        Returned = 捆绑主,
        SUSPEND = 捆绑主,
        SoldWeight = 捆绑主,
        [Description("捆绑明细")]
        捆绑明 = 3,
        BUNDLE = 捆绑明,
        Combination = 捆绑明,
        // 调用方使用的行类型名：归并到普通、捆绑主、捆绑明（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Suit = 捆绑主,
        VIRTUAL_PARENT = 捆绑主,
        deficiency = 捆绑主,
        套头 = 捆绑主,
        套餐 = 捆绑主,
        套餐头 = 捆绑主,
        MealChild = 捆绑明,
        Package = 捆绑明,
        PromotionExtra = 捆绑明,
        SetMealItem = 捆绑明,
        SuitChildProduct = 捆绑明,
        SuitItemDetail = 捆绑明,
        捆绑 = 捆绑明,
        配料 = 捆绑明,
        Retail = 普通,
    }
}
