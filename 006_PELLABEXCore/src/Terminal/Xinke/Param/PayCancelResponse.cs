namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 撤销支付响应
    /// </summary>
    public class PayCancelResponse: BaseResponse
    {
    }
}
