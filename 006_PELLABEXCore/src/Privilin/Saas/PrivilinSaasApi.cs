using PELLABEX.Core.Privilin.Enum;
using NLog;

namespace PELLABEX.Core.Privilin.Saas
{
    /// <summary>
    /// 客易捷门店版(SaaS) offline order upload. The SaaS service is not available here, so this
    /// stand-in answers every upload with a failure and the orders stay queued.
    /// </summary>
    public class PrivilinSaasApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly PrivilinSaasApi _instance = new PrivilinSaasApi();

        public static PrivilinSaasApi Instance => _instance;

        public SaasResponse SAASOrderAddOffline(string request)
        {
            logger.Info("客易捷SAAS服务不可用，离线订单未上传");
            return new SaasResponse { code = HttpStatusCode.失败, msg = "客易捷SAAS服务不可用" };
        }
    }

    /// <summary>
    /// SaaS 接口应答; data holds the cloud order number on success.
    /// </summary>
    public class SaasResponse
    {
        public HttpStatusCode code { get; set; }

        public string msg { get; set; }

        public object data { get; set; }
    }
}
