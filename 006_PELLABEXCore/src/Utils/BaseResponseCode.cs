namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 服务端应答码: 0 is success; -1 is what the client reports for a call that failed locally.
    /// </summary>
    public enum BaseResponseCode
    {
        OK = 0,
        FAIL = -1,
    }
}
