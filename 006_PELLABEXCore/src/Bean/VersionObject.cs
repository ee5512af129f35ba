using System;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// Plain data with no JSON attributes, so serialization uses the property names as they stand.
    /// </summary>
    [Serializable]
    public class VersionObject
    {
        /// <summary>
        /// 下载路径
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 客户端类型
        /// </summary>
        public string TerminalType { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string VersionNum { get; set; }
        /// <summary>
        /// 是否有更新
        /// </summary>
        public bool HasNew { get; set; }
        /// <summary>
        /// 升级启动文件
        /// </summary>
        public string StartApplication { get; set; }
        /// <summary>
        /// 升级文件长度
        /// </summary>
        public long Length { get; set; }
        /// <summary>
        /// 升级校验码
        /// </summary>
        public string CheckNum { get; set; }
        /// <summary>
        /// 上报日志文件路径
        /// </summary>
        public string UploadLog { get; set; }
        /// <summary>
        /// 强制升级
        /// </summary>
        public int ForceUpload { get; set; }
        /// <summary>
        /// 强制升级描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 需上报的文件路径
        /// </summary>
        public string UploadFile { get; set; }
    }

}
