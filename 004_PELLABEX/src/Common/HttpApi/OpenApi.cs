using System;

namespace PELLABEX.Common.HttpApi
{
    /// <summary>
    /// 一个服务端接口：地址取自 pos_urls，应用的 key 与 secret 取自 pos_apis
    /// </summary>
    [Serializable]
    public class OpenApi
    {
        /// <summary>
        /// 接口类型
        /// </summary>
        public string ApiType { get; set; }

        /// <summary>
        /// 接口地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 开放(注册)接口地址，与接口地址同一服务端
        /// </summary>
        public string Open { get; set; }

        public string AppKey { get; set; }

        public string AppSecret { get; set; }

        public string Locale { get; set; }

        public string Format { get; set; }

        public string Client { get; set; }

        public string Version { get; set; }
    }
}
