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
        /// <summary>
        /// 饿了么
        /// </summary>
        饿了么=1,

        /// <summary>
        /// 微商店 and 积分兑换 have no doc comment; 0 is 美团外卖, so an unset value means that plugin.
        /// </summary>
        微商店=2,

        /// <summary>
        /// 拼团
        /// </summary>
        拼团=3,

        积分兑换=4
    }
}
