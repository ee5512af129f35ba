/*
 * Online payment methods: None is 0, and each method from 1 to 17 has an explicit number and a
 * Description used as its display text. The later names are aliases only, including short codes
 * such as fp, sp and mtp, so parsing a stored mtp yields 15 (终端支付) rather than a value of its own.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 线上-支付方式枚举
    /// </summary>
    public enum PayTypeEnum
    {
        None = 0,
        [Description("扫码支付")]
        扫码支付 = 1,
        DuoLaBao = 扫码支付,
        JHFPAY = 扫码支付,
        ScanCodePay = 扫码支付,
        [Description("银联云闪付")]
        银联云闪付 = 2,
        UnionTemplate = 银联云闪付,
        [Description("现金")]
        现金 = 3,
        [Description("抹零")]
        抹零 = 4,
        MaLing = 抹零,
        [Description("银行卡")]
        银行卡 = 5,
        BankCard = 银行卡,
        [Description("代金券")]
        代金券 = 6,
        [Description("积分付款")]
        积分付款 = 7,
        [Description("礼品卡")]
        礼品卡 = 8,
        [Description("会员零钱")]
        会员零钱=9,
        [Description("自定义")]
        自定义=10,
        [Description("其他")]
        其他 =11,
        Other = 其他,
        [Description("储值卡")]
        储值卡 = 12,
        [Description("数字人民币")]
        数字人民币 = 13,
        [Description("翼支付")]
        翼支付 = 14,

        [Description("终端支付")]
        终端支付 = 15,
        [Description("美团外卖")]
        美团外卖=16,
        [Description("抖音券")]
        抖音券 = 17,
        // 调用方使用的支付类型名：同一支付类型取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Discount = 代金券,
        SmallChange = 会员零钱,
        swxp = 会员零钱,
        ShangZhongHui = 扫码支付,
        YinShouFu = 扫码支付,
        fp = 扫码支付,
        szxp = 数字人民币,
        Cash = 现金,
        GiftCard = 礼品卡,
        Point = 积分付款,
        sp = 积分付款,
        mtp = 终端支付,
        mt = 美团外卖,
        bp = 银联云闪付,
    }
}
