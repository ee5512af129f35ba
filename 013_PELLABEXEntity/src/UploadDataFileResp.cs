using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 集束化文件上传响应包
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class UploadDataFileResp
    {
        /// <summary>
        /// 响应状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public bool Status { get; set; }

        /// <summary>
        /// 不成功时提示信息
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
        
        /// <summary>
        /// 上传结果
        /// </summary>
        [JsonProperty(PropertyName = "uploadResult")]
        public List<UploadResult> UploadResultList { get; set; }

    }

    /// <summary>
    /// 上传各文件结果
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class UploadResult
    {
        /// <summary>
        /// 上传该个文件的状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public bool Status { get; set; }

        /// <summary>
        /// 上传失败时提示
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
         
        /// <summary>
        /// 存储方式
        /// </summary>
        [JsonProperty(PropertyName = "storageType")]
        public string StorageType { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [JsonProperty(PropertyName = "fileName")]
        public string FileName { get; set; }

        /// <summary>
        /// mimeType
        /// </summary>
        [JsonProperty(PropertyName = "mimeType")]
        public string MimeType { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        [JsonProperty(PropertyName = "length")]
        public string Length { get; set; }

        /// <summary>
        /// 是否是图片
        /// </summary>
        [JsonProperty(PropertyName = "isImage")]
        public bool IsImage { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        public int Width { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        [JsonProperty(PropertyName = "height")]
        public int Height { get; set; }

        /// <summary>
        /// 该文件的链接
        /// </summary>
        [JsonProperty(PropertyName = "link")]
        public string Link { get; set; }
    }
}
