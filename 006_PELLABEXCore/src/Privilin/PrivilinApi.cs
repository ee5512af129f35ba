using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Privilin.Enum;
using PELLABEX.Core.Terminal.Unattended;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Privilin
{
    /// <summary>
    /// 客易捷支付终端. The terminal's settings are read for real; the 客易捷 cloud service itself is
    /// not available here, so its client is a stand-in: the service never answers a ping and
    /// every request answers a failure, which keeps offline orders queued locally.
    /// </summary>
    public class PrivilinApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static PrivilinApi _instance;
        private const string Unavailable = "客易捷服务不可用";

        /// <summary>
        /// 终端设备号(来自终端设置)
        /// </summary>
        public static string deviceId
        {
            get
            {
                var param = GetParam();
                return param.Item1 ? param.Item3.DeviceId : string.Empty;
            }
        }

        /// <summary>
        /// 数据下载进度显示
        /// </summary>
        public static Action<string> ShowDownloading { get; set; }

        public static PrivilinApi GetInstance()
        {
            lock (_lock)
            {
                return _instance ?? (_instance = new PrivilinApi());
            }
        }

        /// <summary>
        /// The terminal settings, when the payment terminal is enabled and is a 客易捷 one.
        /// </summary>
        public static Tuple<bool, string, TerminalParam> GetParam()
        {
            if (!Global.Instance.GlobalConfigBoolValue("TeminalEnable"))
            {
                return new Tuple<bool, string, TerminalParam>(false, "未启用电子付终端", null);
            }
            var value = Global.Instance.GlobalConfigStringValue("TeminalDeviceParameter");
            if (string.IsNullOrEmpty(value))
            {
                return new Tuple<bool, string, TerminalParam>(false, "获取终端设置信息为空", null);
            }
            var param = JsonUtils.Deserialize<TerminalParam>(value);
            if (param == null || (param.Name != TeminaBrandEnum.客易捷 && param.Name != TeminaBrandEnum.Privilin))
            {
                return new Tuple<bool, string, TerminalParam>(false, "当前选择的终端机品牌不为客易捷支付,忽略", null);
            }
            return new Tuple<bool, string, TerminalParam>(true, string.Empty, param);
        }

        /// <summary>
        /// 检测客易捷服务是否可达 (host, or the configured one)
        /// </summary>
        public static Tuple<bool, string> Ping(string host = null)
        {
            if (string.IsNullOrWhiteSpace(host))
            {
                var param = GetParam();
                host = param.Item1 ? param.Item3.Host : null;
            }
            if (string.IsNullOrWhiteSpace(host))
            {
                return new Tuple<bool, string>(false, "未设置客易捷服务地址");
            }
            logger.Info("{0}:{1}", Unavailable, host);
            return new Tuple<bool, string>(false, Unavailable);
        }

        /// <summary>
        /// 初始化终端(下载商品、会员等数据)
        /// </summary>
        public void Init(Action<bool, string> callback, bool isDelete = false)
        {
            ShowDownloading?.Invoke(Unavailable);
            callback?.Invoke(false, Unavailable);
        }

        private static ResponseBase<T> Fail<T>(string what)
        {
            logger.Info("{0}:{1}", what, Unavailable);
            return new ResponseBase<T> { code = TokenResponseCode.失败, status = HttpStatusCode.失败, msg = Unavailable };
        }

        /// <summary>
        /// 上传订单的人脸图片
        /// </summary>
        public ResponseBase<object> TerminalUploadImage(string filePath, string orderNo)
        {
            return Fail<object>("上传人脸图片");
        }

        /// <summary>
        /// 支付: amount (yuan) of the pay payNo, with the customer's pay code when one was
        /// scanned, else on the terminal's face pay
        /// </summary>
        public ResponseBase<T> OrderPay<T>(string payNo, decimal amount, string authCode)
        {
            return Fail<T>("支付");
        }

        /// <summary>
        /// 查询支付状态
        /// </summary>
        public ResponseBase<T> OrderQueryStatus<T>(string payNo)
        {
            return Fail<T>("查询支付状态");
        }

        /// <summary>
        /// 订单退款
        /// </summary>
        public ResponseBase<object> OrderRefund(string uniqueNo, string orderNo, object refundRequest)
        {
            return Fail<object>("订单退款");
        }
    }

    /// <summary>
    /// 客易捷接口应答: code for the online (门店版) service, status for the stand-alone one.
    /// </summary>
    public class ResponseBase<T>
    {
        public TokenResponseCode code { get; set; }

        public HttpStatusCode status { get; set; }

        public string msg { get; set; }

        public T data { get; set; }
    }

    /// <summary>
    /// 客易捷线下版 offline order upload; a stand-in like PrivilinApi, answering a failure.
    /// </summary>
    public class PrivilinOffLineApi
    {
        private static readonly PrivilinOffLineApi _instance = new PrivilinOffLineApi();

        public static PrivilinOffLineApi Instance => _instance;

        public ResponseBase<OffLineOrderResult> OrderAddOffline(string request)
        {
            return new ResponseBase<OffLineOrderResult> { code = TokenResponseCode.失败, status = HttpStatusCode.失败, msg = "客易捷服务不可用" };
        }
    }

    /// <summary>
    /// 线下版离线订单上传结果
    /// </summary>
    public class OffLineOrderResult
    {
        public List<OffLineOrderDetail> detailsItem { get; set; }
    }

    public class OffLineOrderDetail
    {
        public string orderNo { get; set; }
    }
}
