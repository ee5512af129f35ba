/*
 * Price kinds for a product, 0 to 7 (retail, member, purchase, minimum sale, distribution,
 * wholesale, delivery and cost), plus AllowNegative at 8, the only later value. All other names
 * are aliases, so POST and PostPrice pick distribution price 4, while Other and OtherPrice pick
 * delivery price 6.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 价格类型枚举类
    /// </summary>
    public enum PriceTypeEnum
    {
        零售价 = 0,
        BASE = 零售价,
        会员价 = 1,
        进价 =2,
        IN_PRICE_ENTRY = 进价,
        最低售价 =3,
        MIN = 最低售价,
        配送价= 4,
        批发价=5,
        Batch = 批发价,
        BatchPrice = 批发价,
        PFJ = 批发价,
        Wholesale = 批发价,
        WholesalePrice = 批发价,
        外送价 = 6,
        Other = 外送价,
        成本价 = 7,
        // 调用方使用的价格类型名：按所取的商品价格归并；AllowNegative 为取零售价的另一选项（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        AllowNegative = 8,
        AISales = AllowNegative,
        REMOVE = AllowNegative,
        VIP = 会员价,
        Vip = 会员价,
        VipPrice = 会员价,
        OtherPrice = 外送价,
        QTJ = 外送价,
        AVERAGEPRICE = 成本价,
        CostPrice = 成本价,
        MinPrice = 最低售价,
        SaleMin = 最低售价,
        PUR = 进价,
        PURCHASE = 进价,
        PurPrice = 进价,
        Purchase = 进价,
        PurchasePrice = 进价,
        HANDLING_CHARGE = 配送价,
        POST = 配送价,
        Post = 配送价,
        PostPrice = 配送价,
        SaleCurrent = 零售价,
        SalePrice = 零售价,
    }
}
