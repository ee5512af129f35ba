/*
 * Scan-pay background choices numbered 0 to 10, with 初始化 declared after 翼支付.
 */
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 收银机 扫码背景 图片
    /// </summary>
    public enum ScanPayBgEnum
    {
        默认 = 0,
        会员卡 = 1,
        支付宝 = 2,
        微信 = 3,
        成功 = 4,
        失败 = 5,
        超时 = 6,
        银联云闪付 = 7,
        数字人民币 = 8,
        翼支付=9,
        /// <summary>
        /// Alias of 默认, so 初始化 and 默认 are the same value, 0.
        /// </summary>
        初始化 = 默认,
        出码 = 10,
    }
}
