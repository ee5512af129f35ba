/*
 * Electronic scale models, with None at 0. Numbers are explicit and not in declaration order
 * (顶尖PBX is 8, 顶尖OS2 is 18), so read each value rather than counting lines. Named values run 0 to
 * 37 with 19 unused, so 38 is the next number above the range.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 枚举：多品牌电子秤接口
    /// </summary>
    public enum SteelyardBrandEnum
    {
        None = 0,
        [Description("顶尖POS1X秤")]
        顶尖PS1X = 1,
        [Description("顶尖PBX秤")]
        顶尖PBX = 8,

        [Description("顶尖OS2秤")]
        顶尖OS2 = 18,
        [Description("顶尖PBX一秤主动发")]
        顶尖PBX一秤主动发 = 14,
        [Description("凯士PRPLUS404秤")]
        凯士PRPLUS404 = 2,
        /// <summary>
        /// 凯士PRPLUS aliases the 404 model (2), while 凯士PRPLUSⅡ further down aliases the 216 model
        /// (3).
        /// </summary>
        凯士PRPLUS = 凯士PRPLUS404,
        [Description("凯士PRPLUS216秤")]
        凯士PRPLUS216 = 3,
        [Description("龙飞C2秤")]
        龙飞C2 = 4,
        [Description("龙飞C3秤")]
        龙飞C3 = 5,
        [Description("龙飞C6秤")]
        龙飞C6 = 6,
        [Description("耐克斯ADSP秤")]
        耐克斯ADSP = 7,
        [Description("中科英泰S373秤")]
        中科英泰S373 = 9,
        [Description("壹佳一")]
        壹佳一 = 10,
        [Description("托利多iSmart或FreshWayPC秤")]
        托利多iSmart或FreshWayPC秤 = 11,
        [Description("Histone一HT5200")]
        Histone一HT5200 = 26,
        [Description("容大PC秤")]
        容大PC秤 = 12,
       

        [Description("大华ACS ")]
        大华ACS = 13,

        [Description("大华AM系列")]
        大华ACS一A系列 = 15,
        [Description("大华BCS系列")]
        大华地磅 = 16,
        [Description("大华ACS一30Ab")]
        大华ACS一30Ab = 17,
        /// <summary>
        /// An alias spelled with Ⅰ_ for the same model, 17.
        /// </summary>
        大华ACSⅠ_30Ab = 大华ACS一30Ab,
        [Description("大华TCS一300Ab")]
        大华TCS一300Ab = 22,
        [Description("映拓系列")]
        映拓 = 20,
        [Description("建宇TCS一15秤")]
        建宇tcs一15 = 21,
        [Description("迪宝G系列")]
        迪宝G系列 = 23,
        [Description("海信CL一5000B")]
        海信CL一5000B = 24,
        [Description("耀华一XK3190")]
        耀华一XK3190 = 25,
        // 调用方使用的秤品牌名：同一型号取原值，新型号取新值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        大华地磅系列665A = 27,
        /// <summary>
        /// 大华地磅系列665A just above and the models through 九州GCS take new numbers 27 to 37 and carry
        /// no Description.
        /// </summary>
        大华ACSⅠB系列 = 28,
        通用EPL = 29,
        通用Base64 = 30,
        托门思CAS = 31,
        托门思CZ = 32,
        托金 = 33,
        威兰达 = 34,
        雅西康 = 35,
        拓思 = 36,
        九州GCS = 37,
        /// <summary>
        /// From here to the end, every name is an alias of an earlier model.
        /// </summary>
        凯士PRPLUSⅡ = 凯士PRPLUS216,
        大华ACSⅠA系列 = 大华ACS一A系列,
        大华地磅系列265A = 大华地磅,
        容大电子秤 = 容大PC秤,
        海信CL = 海信CL一5000B,
        顶尖_PBXB = 顶尖PBX,
        顶尖PS1DNF = 顶尖PS1X,
    }
}
