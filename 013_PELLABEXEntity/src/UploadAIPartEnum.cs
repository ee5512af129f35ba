/*
 * Progress of an AI data upload, 0 to 2; the default value 0 is Progress, meaning still uploading.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// AI 数据上传进度
    /// </summary>
    public enum UploadAIPartEnum
    {
        [Description("上传中")]
        Progress = 0,
        [Description("成功")]
        Success = 1,
        [Description("失败")]
        Error = 2,
    }
}
