using PELLABEX.Common;

namespace PELLABEX.Core.NewCapc
{
    /// <summary>
    /// 命令
    /// </summary>
    public enum Command
    {
        /// <summary>
        /// Values are the command bytes sent to the reader, so 162 and 164 must not change.
        /// </summary>
        None = 0,
        NONE = None,
        /// <summary>
        /// 请求消费
        /// </summary>
        请求消费 = 162,

        /// <summary>
        /// 撤消请求
        /// </summary>
        撤消请求 = 164
    }

    /// <summary>
    /// 请求消费结果
    /// </summary>
    public enum ResultCode
    {
        /// <summary>
        /// None marks a result not yet received and never comes from the device; the gaps between
        /// codes are unused.
        /// </summary>
        None = -1,
        /// <summary>
        /// 消费成功。
        /// </summary>
        成功 = 0,
        SUCCESS = 成功,

        /// <summary>
        /// 数据出错
        /// 校验失败。
        /// </summary>
        校验失败 = 1,

        /// <summary>
        /// 未定
        /// </summary>
        帧序号错误未决期间帧序号变 = 2,

        /// <summary>
        /// 数据出错
        /// </summary>
        不支持该命令 = 3,

        /// <summary>
        /// 卡错误。
        /// </summary>
        无卡 = 4,

        /// <summary>
        /// 交易失败：IC卡相关错误
        /// </summary>
        交易失败 = 5,

        /// <summary>
        /// 未定
        /// </summary>
        交易未决 = 6,

        /// <summary>
        /// 未定
        /// </summary>
        未决超时 = 7,

        /// <summary>
        /// 未定
        /// </summary>
        卡号不一致交易失败或未决时出现 = 8,

        /// <summary>
        /// 交易失败，平台处理失败。
        /// </summary>
        系统平台错误 = 10,

        /// <summary>
        /// 交易失败, 平台无此POS
        /// </summary>
        POS错误1未开通 = 20,

        /// <summary>
        /// 交易失败, 硬件问题
        /// </summary>
        POS错误2硬件问题 = 21,

        /// <summary>
        /// 交易失败, 读卡失败。
        /// </summary>
        卡错误1读卡失败 = 31,

        /// <summary>
        /// 交易失败, 卡限额。
        /// </summary>
        卡错误2卡限额 = 32,

        /// <summary>
        /// 交易失败, 钱余额不足。
        /// </summary>
        卡错误3余额不足 = 33,

        /// <summary>
        /// 交易失败, 卡失效。
        /// </summary>
        卡错误4卡失效 = 34,

        /// <summary>
        /// 交易失败, 卡禁用。
        /// </summary>
        卡错误5卡禁用 = 35,

        /// <summary>
        /// 交易记账失败。
        /// </summary>
        卡错误6写交易控制信息失败 = 41
    }
}
