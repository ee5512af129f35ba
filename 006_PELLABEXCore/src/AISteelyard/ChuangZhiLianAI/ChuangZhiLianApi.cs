using System;
using System.Collections.Generic;
using System.Drawing;
using NLog;

namespace PELLABEX.Core.AISteelyard.ChuangZhiLianAI
{
    /// <summary>
    /// Stand-in for the 创智链 AI recognition service client. The service and its SDK are not
    /// available here, so no request reaches a service: each call logs, answers that the service
    /// is not running and, where a callback is given, calls it with that failure.
    /// </summary>
    public static class ChuangZhiLianApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private const string NotRunning = "创智链AI服务未启动";

        /// <summary>
        /// 是否已激活
        /// </summary>
        public static bool IsActivedStatus { get; set; }

        public class ChuangZhiLianCameraResult
        {
            public string name { get; set; }

            public string id { get; set; }
        }

        public class Points
        {
            public double x { get; set; }

            public double y { get; set; }
        }

        public class ChuangZhiLianResult
        {
            public int errorCode { get; set; } = -1;

            public string errorMsg { get; set; } = NotRunning;

            public int code { get; set; } = -1;

            public string deviceId { get; set; }

            public List<Points> points { get; set; }
        }

        private static bool Fail<T>(Action<T> callback, T value, string what)
        {
            logger.Info($"{what}: {NotRunning}");
            callback?.Invoke(value);
            return false;
        }

        public static bool Active(Action<ChuangZhiLianResult> callback, string cdKey, bool queryOnly = false)
        {
            return Fail(callback, new ChuangZhiLianResult(), "激活");
        }

        public static bool UnBind(string cdKey, Action<ChuangZhiLianResult> callback)
        {
            return Fail(callback, new ChuangZhiLianResult(), "解绑");
        }

        public static bool Restart(Action<ChuangZhiLianResult> callback)
        {
            return Fail(callback, new ChuangZhiLianResult(), "重启");
        }

        public static void SaveStudy()
        {
            logger.Info($"保存学习数据: {NotRunning}");
        }

        /// <summary>
        /// 获取(method GET)或保存(method POST)识别区域
        /// </summary>
        public static bool ImageCrop(Action<ChuangZhiLianResult> callback, List<Points> points, string method)
        {
            return Fail(callback, new ChuangZhiLianResult(), "识别区域");
        }

        /// <summary>
        /// 拍照; the callback gets null when no picture was taken.
        /// </summary>
        public static bool CameraImages(Action<Image> callback)
        {
            return Fail(callback, null, "拍照");
        }

        /// <summary>
        /// 商品的识别图片; the callback gets null when there is none.
        /// </summary>
        public static bool MatchImages(Action<Image> callback, string productName)
        {
            return Fail(callback, null, "识别图片");
        }

        /// <summary>
        /// 下载云端商品图片; the callback gets "OK" on success.
        /// </summary>
        public static bool DownloadMatchImages(Action<string> callback)
        {
            return Fail(callback, NotRunning, "下载商品图片");
        }

        /// <summary>
        /// 导出学习数据(Base64); the callback gets an empty text on failure.
        /// </summary>
        public static bool ExportMetadata(Action<string> callback)
        {
            return Fail(callback, string.Empty, "导出学习数据");
        }

        /// <summary>
        /// 导入学习数据; the callback gets null on success and an error otherwise.
        /// </summary>
        public static bool ImportMetadata(Action<ChuangZhiLianResult> callback, string filePath)
        {
            return Fail(callback, new ChuangZhiLianResult(), "导入学习数据");
        }
    }
}
