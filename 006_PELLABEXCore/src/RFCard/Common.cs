namespace PELLABEX.Core.RFCard
{

    /// <summary>
    /// Values are device result codes; 0 is not sent by the device and stands for a local failure.
    /// </summary>
    public enum ResultEnum
    {
        异常 = 0,
        成功 = 41,
        数据错误 = 42,
        不支持的命令 = 43,
        发送的消费金额错误 = 44
    }
    /// <summary>
    /// 命令
    /// </summary>
    public enum RFCardCommand
    {
        /// <summary>
        /// Values are ASCII character codes ('1' is 49), matching the command byte sent to the
        /// reader.
        /// </summary>
        None = 0,
        无 = None,
        /// <summary>
        /// 请求消费
        /// </summary>
        请求消费 = '1',
        /// <summary>
        /// 撤消请求
        /// </summary>
        撤消请求 = '2',
        /// <summary>
        /// 退款请求
        /// </summary>
        退款请求 = '3'
    }
}
