namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 控制终端机动作响应
    /// </summary>
    public class ControlResponse : BaseResponse
    {
    }
}
