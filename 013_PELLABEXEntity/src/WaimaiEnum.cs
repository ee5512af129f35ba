namespace PELLABEX.Entity
{
    /// <summary>
    /// 外卖插件
    /// </summary>
    public enum WaimaiEnum
    {
        /// <summary>
        /// 美团外卖
        /// </summary>
        美团外卖=0,
        Meituan = 美团外卖,
        WAIMAI = 美团外卖,
        Waimai = 美团外卖,
        美团 = 美团外卖,
        美团订单 = 美团外卖,
        /// <summary>
        /// 饿了么
        /// </summary>
        饿了么=1,
        ELEME = 饿了么,
        Eleme = 饿了么,

        /// <summary>
        /// 微商店 and 积分兑换 have no doc comment; 0 is 美团外卖, so an unset value means that plugin.
        /// </summary>
        微商店=2,
        THOrder = 微商店,

        /// <summary>
        /// 拼团
        /// </summary>
        拼团=3,
        GROUPBY = 拼团,

        积分兑换=4,
        // 调用方使用的平台名：同一平台取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        WDSwift = 微商店,
        WEIDIAN = 微商店,
        微店 = 微商店,
        微店订单 = 微商店,
        PTHOrder = 拼团,
        拼团订单 = 拼团,
        POINT = 积分兑换,
        PointOrder = 积分兑换,
        饿了么订单 = 饿了么,
    }
}
