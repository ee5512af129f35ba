using Newtonsoft.Json;

namespace PELLABEX.Core.AISteelyard.PartUpload
{
    /// <summary>
    /// Receipt for one uploaded part. The part number and eTag pair identifies the part when the
    /// upload is assembled.
    /// </summary>
    public class PartETag
    {
        [JsonProperty("partNumber")]
        public int PartNumber { get; set; }
        [JsonProperty("eTag")]
        public string ETag { get; set; }
        [JsonProperty("length")]
        public long Length { get; set; }
    }

    /// <summary>
    /// One chunk of a multipart upload. The parts share UploadId, and each part carries its own
    /// bytes as Base64 text, with PartCount parts of up to PartSize bytes.
    /// </summary>
    public class UploadPartRequest
    {
        /// <summary>
        /// 整收文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 上传Id
        /// </summary>
        public string UploadId { get; set; }
        /// <summary>
        /// 总大小
        /// </summary>
        public long FileSize { get; set; }
        /// <summary>
        /// 分片总数
        /// </summary>
        public long PartCount { get; set; }
        /// <summary>
        /// 分片大小
        /// </summary>
        public long PartSize { get; set; }
        /// <summary>
        /// 当前分片
        /// </summary>
        public int ParNumber { get; set; }
        /// <summary>
        /// 分片流B64位
        /// </summary>
        public string PartStreamForB64 { get; set; }
        /// <summary>
        /// 所属项目 如，AISTEEL
        /// </summary>
        public string Prefix { get; set; }
    }
}
