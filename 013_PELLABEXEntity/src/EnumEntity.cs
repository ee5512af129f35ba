/*
 * Declares the enums for permissions, AI recognition channels and sources, API identities, goods
 * request types, scale and card-reader hardware, barcode kinds, bargain sources, cash-box
 * connections, cashier actions and cashier modes. Most of these enums give one value several
 * names. An alias written as X = Y has Y's underlying value, so it compares equal to the original,
 * Enum.Parse accepts it, and Enum.GetNames lists it. Because several names share a value, ToString
 * on such a value may return any one of them. A switch also cannot give two names of the same
 * value separate case labels.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// CRUD权限
    /// </summary>
    public enum ADUQEnum
    {
        /// <summary>
        /// 增
        /// </summary>
        增 = 0,
        /// <summary>
        /// A and ADD take 增's value, 0.
        /// </summary>
        A = 增,
        /// <summary>
        /// 删 has no initializer, so it counts on from the last member declared before it, ADD (0),
        /// and gets 1.
        /// </summary>
        ADD = 增,
        /// <summary>
        /// 删除
        /// </summary>
        删,
        /// <summary>
        /// 更改
        /// </summary>
        改,
        /// <summary>
        /// 改 gets 2 implicitly, one past 删. Its aliases all take 2, and 查 then gets 3, one past
        /// Update.
        /// </summary>
        EDIT = 改,
        Edit = 改,
        Modify = 改,
        U = 改,
        UPDATE = 改,
        Update = 改,
        /// <summary>
        /// 查询
        /// </summary>
        查,
        Check = 查,
        DETAIL = 查,
        Detail = 查,
        Details = 查,
        // 调用方使用的名称：A/D/U/Q 即增删改查（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        D = 删,
        /// <summary>
        /// Aliases declared after 查 take the value of the member they name, not a value from their
        /// position, so where they sit in the list changes no numbers.
        /// </summary>
        Add = 增,
        create = 增,
        添加 = 增,
        edit = 改,
        修改 = 改,
        Q = 查,
        QUERY = 查,
        Query = 查,
        VIEW = 查,
        View = 查,
        view = 查,
        查看 = 查,
    }

    /// <summary>
    /// None is 0, so default(AIApiType) has a name. The five channels are 1 to 5, and every later
    /// member is an alias of one of them.
    /// </summary>
    public enum AIApiType
    {
        None = 0,
        /// <summary>
        /// 友通 夜眼
        /// </summary>
        YoToo = 1,
        CYRATRO = YoToo,
        /// <summary>
        /// 识方
        /// </summary>
        ShiFang = 2,
        /// <summary>
        /// 触至链
        /// </summary>
        ChuangZhiLian = 3,
        CHUANGZIHANG = ChuangZhiLian,
        /// <summary>
        /// OSai
        /// </summary>
        OSai = 4,
        Ai4U = OSai,
        OSAI = OSai,
        /// <summary>
        /// 阿里人眼
        /// </summary>
        AliDeepEye = 5,
        // 调用方使用的识别通道名：同一通道取原值（通道一 YoToo，二 ShiFang，三 ChuangZhiLian，四 OSai）（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        ALI = AliDeepEye,
        /// <summary>
        /// These names and ALI above all share AliDeepEye's value, 5.
        /// </summary>
        AliyunIot = AliDeepEye,
        NewAi = AliDeepEye,
        Steelyard = ChuangZhiLian,
        XChuangZhiLian = ChuangZhiLian,
        创智链AI = ChuangZhiLian,
        OSaiAI = OSai,
        傲视AI = OSai,
        Cloud = ShiFang,
        SHIFANG = ShiFang,
        ShiFangAI = ShiFang,
        食方AI = ShiFang,
        NNom = YoToo,
        YottAI = YoToo,
    }

    /// <summary>
    /// AI 接口类型（云端/本地）
    /// </summary>
    public enum AISourceType
    {
        None = 0,
        Local = 1,
        Cloud = 2,
        // 调用方使用的图片来源名：同一来源取原值
        CLOUD = Cloud,
        /// <summary>
        /// LOCAL and the other upper-case names differ from the originals only by case. Enum.Parse
        /// without ignoreCase treats them as distinct names with the same value.
        /// </summary>
        LOCAL = Local,
        NONE = None,
    }

    /// <summary>
    /// AI识别模式
    /// </summary>
    public enum AISteelyardBrandEnum
    {
        None = 0,
        /// <summary>
        /// 动力引航
        /// </summary>
        动力引航 = 1,
    }

    /// <summary>
    /// 身份类型
    /// </summary>
    public enum ApiType
    {
        /// <summary>
        /// ApiType has no member with value 0, so default(ApiType), or a field never set, prints as
        /// 0 and matches no named case.
        /// </summary>
        Business = 1,
        AUTH = Business,
        AlwaysUseMaster = Business,
        ApiV2 = Business,
        App = Business,
        BUSI = Business,
        Base = Business,
        BusinessApi = Business,
        ERP = Business,
        Eleven = Business,
        Http = Business,
        ITEM = Business,
        JAVA = Business,
        /// <summary>
        /// Card is 2 and Cbd shares that value. WaiMai and Transport are 3 and 4, and neither has
        /// an alias.
        /// </summary>
        Card = 2,
        Cbd = Card,
        WaiMai = 3,
        Transport = 4,
        // 调用方使用的接口名：业务接口取 Business，会员接口取 Card（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        LAN = Business,
        ORDER = Business,
        OpenInfo = Business,
        Public = Business,
        Retail = Business,
        SaleDataInfo = Business,
        saas = Business,
        内部接口 = Business,
        Vip = Card,
    }

    /// <summary>
    /// 要货类型
    /// </summary>
    public enum AskGoodsTypeEnum
    {
        /// <summary>
        /// 总部直配 is 0 and its aliases share it. 店间调拨 has no initializer and gets 1, one past top.
        /// </summary>
        总部直配 = 0,
        PurchaseAskGoods = 总部直配,
        top = 总部直配,
        店间调拨,
        dy = 店间调拨,
        // 调用方使用的要货类型名：同一类型取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        AskGoods = 店间调拨,
    }

    /// <summary>
    /// 条码电子秤品牌
    /// </summary>
    public enum BarCodeScaleBrandEnum
    {
        /// <summary>
        /// Brand values are explicit and do not follow the declaration order. For example, 托利多bCom
        /// is 7 though listed third, so an item's place in the list does not give its value.
        /// </summary>
        None = 0,
        顶尖LS6X系列 = 1,
        托利多bPlus = 2,
        托利多bCom = 7,
        大华TM系列 = 3,
        辉宏1800 = 4,
        辉宏1811 = 5,
        容大RLS1XXX系列 = 6,
        寺岗SM系列 = 8,
        托利多RL00 = 9,
        大华TM15A = 10,
        迪宝系列 = 11,
        佰伦斯系列 = 12,
        壹佳一 = 13,
        友声JHMA = 14,
        大华TM30F6 = 15,
        辉衡HR系列 = 16,
    }

    public enum BarCodeTypeEnum
    {
        /// <summary>
        /// 变重商品 and 定重商品 below are aliases of 重量码 (1) and 金额码 (0), while FourBitCode is a separate
        /// value, 2.
        /// </summary>
        金额码 = 0,
        重量码 = 1,
        // 调用方使用的条码类型名：同一类型取原值；FourBitCode 为四位码
        FourBitCode = 2,
        变重商品 = 重量码,
        定重商品 = 金额码,
    }

    public enum BarcodeScaleStatus
    {
        /// <summary>
        /// 未检测 is 0, so a status that was never assigned reads as 未检测. Normal and Fault alias 在线
        /// (1) and 离线 (2).
        /// </summary>
        未检测 = 0,
        在线 = 1,
        Normal = 在线,
        离线 = 2,
        // 调用方使用的条码秤状态名：同一状态取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Fault = 离线,
    }

    public enum BarcodeTypeEnum
    {
        条形码 = 0,
        二维码 = 1,
    }

    public enum BargainSource
    {
        /// <summary>
        /// CashierMenu, below, is an alias of 改价 and so equals 1.
        /// </summary>
        零价商品 = 0,
        改价 = 1,
        改小计 = 2,
        // 调用方使用的议价来源名：收银菜单议价即改价
        CashierMenu = 改价,
    }
    /// <summary>
    /// 读卡器品牌
    /// </summary>
    public enum CardReadBrandEnum
    {
        None = 0,
        明华RFEYEU010 = 1,
        龙飞 = 2,
        /// <summary>
        /// LF, and MH, MWIC and LM below, are aliases holding the values of 龙飞, 明华RFEYEU010,
        /// 明华URDEBWSH1 and 明泰URFR330 respectively.
        /// </summary>
        LF = 龙飞,
        明泰URFR330 = 3,
        明华URDEBWSH1 = 4,
        Q8U200 = 5,
        // 调用方使用的读卡器品牌名：同一品牌取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        MH = 明华RFEYEU010,
        MWIC = 明华URDEBWSH1,
        LM = 明泰URFR330,
    }

    /// <summary>
    /// 钱箱连接方式
    /// </summary>
    public enum CashBoxConnectTypeEnum
    {
        /// <summary>
        /// No member is 0, so default(CashBoxConnectTypeEnum) has no name. Every alias here maps to
        /// 1 or 2.
        /// </summary>
        通过收银打印机连接 = 1,
        正向收银打印机 = 通过收银打印机连接,
        通过打印机 = 通过收银打印机连接,
        通过收银秤连接 = 2,
        收银秤 = 通过收银秤连接,
        // 调用方使用的钱箱连接方式名：同一方式取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        通过电子称 = 通过收银秤连接,
    }
    /// <summary>
    /// 收银动作
    /// </summary>
    public enum CashierAction
    {
        收银 = 1,
        Add = 收银,
        SALE = 收银,
        退货 = 2,
        GoodsReturn = 退货,
        REFUND = 退货,
        // 调用方使用的收银动作名：同一动作取原值；换货、修改、挂账为新值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        No = 0,
        /// <summary>
        /// No (0), Exchange (3), Update (4) and CREDIT (5) are new values, even though they are
        /// declared among the aliases. All other names here alias 1 or 2.
        /// </summary>
        Exchange = 3,
        Update = 4,
        CREDIT = 5,
        Sales = 收银,
        Trade = 收银,
        REFUND_SINGLE = 退货,
        RETURN = 退货,
        Refund = 退货,
        Return = 退货,
        ReturnGoods = 退货,
    }

    /// <summary>
    /// 收银机菜单项模式
    /// </summary>
    public enum CashierMenuItemModeEnum
    {
        /// <summary>
        /// Modes run from 0 to 10. Most names after 换货模式 are aliases; for example, FastCheck,
        /// Manual and Mode3 all equal 快速盘点, which is 3.
        /// </summary>
        正常收银 = 0,
        MENU = 正常收银,
        None = 正常收银,
        Normal = 正常收银,
        练习模式 = 1,
        CATEGORY = 练习模式,
        MODE_LIAN_XI_LOCK = 练习模式,
        NUOMI = 练习模式,
        调价模式 = 2,
        快速盘点 = 3,
        无单退货 = 4,
        报损 = 5,
        SUNDRYWND = 报损,
        预包装模式 = 6,
        换货模式 = 7,
        // 调用方使用的收银模式名：同一模式取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        夜店 = 8,
        /// <summary>
        /// 夜店, 电子烟 and 酒吧 take the new values 8, 9 and 10. The remaining names below reuse existing
        /// modes.
        /// </summary>
        电子烟 = 9,
        酒吧 = 10,
        ChainPlus = 快速盘点,
        FastCheck = 快速盘点,
        Manual = 快速盘点,
        Mode3 = 快速盘点,
        PADDLEWND = 快速盘点,
        StockLoss = 报损,
        TRADESYNTHEWND = 换货模式,
        RECHARGE = 无单退货,
        基础功能模式 = 正常收银,
        Practice = 练习模式,
        PracticeNumber = 练习模式,
        PractiseMode = 练习模式,
        TrainMode = 练习模式,
        TrainingModel = 练习模式,
        练习 = 练习模式,
        AdjustPrice = 调价模式,
        TOPUPWND = 调价模式,
        DEMOLITION = 预包装模式,
        Prepack = 预包装模式,
    }
}
