namespace PELLABEX.Core
{
    /// <summary>
    /// 终端响应状态, as the terminal's JSON "status" number: 0 is success.
    /// </summary>
    public enum ResultStatus
    {
        成功 = 0,
        失败 = 1,
        交易中需继续查询 = 2,
    }

    /// <summary>
    /// 终端命令类型
    /// </summary>
    public enum XinKeCommandType
    {
        请求交易,
        通讯状态,
    }

    /// <summary>
    /// 账户状态, the terminal's account status number
    /// </summary>
    public enum AccmountStatus
    {
    }
}

namespace PELLABEX.Core.Terminal.A903_A732
{
    /// <summary>
    /// 支付方式, the terminal's pay-way number
    /// </summary>
    public enum PayWay
    {
    }
}
