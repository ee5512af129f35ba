namespace PELLABEX.Core
{
    /// <summary>
    /// 接口返回码
    /// </summary>
    public enum ErrcodeEnum
    {
        Success = 0,
    }
}
