using System;
using System.Collections.Generic;
using System.Drawing;
using NLog;

namespace PELLABEX.Core.AISteelyard.OSaiAI
{
    /// <summary>
    /// Stand-in for the 傲视 (OSai) AI recognition service client. The service is not available
    /// here, so no request reaches it: each call logs, answers false and, where a callback is
    /// given, calls it with a failed result.
    /// </summary>
    public static class OSaiApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private const string NotRunning = "傲视AI服务未启动";

        /// <summary>
        /// 服务目录(相对程序目录); the product icons lie in its OSAIIcon folder.
        /// </summary>
        public static string OSaiDir = "OSai";

        /// <summary>
        /// 识别结果输出个数
        /// </summary>
        public static int TOP_NUM = 5;

        public static bool IsActivedStatus { get; set; }

        public enum Status
        {
            SUCCESS = 0,
            Success = SUCCESS,
            FAIL = -1,
            Error = FAIL,
            错误 = FAIL,
        }

        public enum CallName
        {
            ACTIVATE,
            THMBYCDKEY,
            UNBIND,
        }

        public class Camera
        {
            public string id { get; set; }

            public string name { get; set; }

            public string symlink { get; set; }
        }

        public class OSaiResult
        {
            public Status code { get; set; } = Status.FAIL;

            public string msg { get; set; } = NotRunning;

            public int result { get; set; } = -1;

            public int x { get; set; }

            public int y { get; set; }

            public int w { get; set; }

            public int h { get; set; }

            public Dictionary<string, List<string>> data { get; set; }
        }

        private static bool Fail(Action<OSaiResult> callback, string what)
        {
            logger.Info($"{what}: {NotRunning}");
            callback?.Invoke(new OSaiResult());
            return false;
        }

        public static bool Activate(Action<OSaiResult, CallName> callback, string cdKey, bool queryOnly, string merchantName, string storeName, string posNo)
        {
            logger.Info($"激活: {NotRunning}");
            callback?.Invoke(new OSaiResult(), queryOnly ? CallName.THMBYCDKEY : CallName.ACTIVATE);
            return false;
        }

        public static bool UnBind(Action<OSaiResult> callback) => Fail(callback, "解绑");

        public static bool Exit(Action<OSaiResult> callback) => Fail(callback, "退出");

        public static bool CamCroparea(Action<OSaiResult> callback) => Fail(callback, "获取识别区域");

        public static bool CamSetCroparea(Action<OSaiResult> callback, int x, int y, int w, int h) => Fail(callback, "设置识别区域");

        /// <summary>
        /// 拍照; the callback gets null when no picture was taken.
        /// </summary>
        public static bool CamCapture(Action<Bitmap> callback)
        {
            logger.Info($"拍照: {NotRunning}");
            callback?.Invoke(null);
            return false;
        }

        /// <summary>
        /// 按商品名称取图标
        /// </summary>
        public static bool Thmbymultiname(Action<OSaiResult> callback, string names, string language = "zh") => Fail(callback, "获取商品图标");

        public static bool GalleryExport(Action<OSaiResult> callback, string dir) => Fail(callback, "导出学习数据");

        public static bool GalleryRestore(Action<OSaiResult> callback, string filePath) => Fail(callback, "导入学习数据");
    }
}
