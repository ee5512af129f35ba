/*
 * Uploads a byte array to the back office as Base64 parts under one fresh upload id, then closes
 * the upload by sending the collected part tags; it also lists a store's backups, fetches one
 * backup record by id and downloads a single part. Every server call goes through
 * ApiCallUtils.Call, and the query methods turn its (success, code, message, data) answer into a
 * tuple of success, message and data. The shared instance holds one cancel flag: CancelUpload sets
 * it, and each upload clears it when it starts.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.AISteelyard.PartUpload;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// AI学习数据云备份: the recognition service's study data is uploaded to the back office in
    /// parts (Base64, partSize bytes each) and listed and downloaded again part by part. An upload
    /// stops at the next part once CancelUpload is called.
    /// </summary>
    public class AIBackupUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly AIBackupUtils _instance = new AIBackupUtils();
        /// <summary>
        /// Volatile so that a CancelUpload from another thread reaches the running upload loop. The
        /// loop checks it only before each part, so a part already being sent finishes, and a
        /// cancel during the complete call has no effect.
        /// </summary>
        private volatile bool _cancel;

        public static AIBackupUtils Instance => _instance;

        public void CancelUpload()
        {
            _cancel = true;
        }

        /// <summary>
        /// 分片上传: the callback hears the progress, then success or the error.
        /// </summary>
        public void UploadAIStudyForParts(byte[] data, string fileName, string prefix, Action<UploadAIPartEnum, string> callback, int partSize)
        {
            // Cleared on entry, so a cancel made before the upload starts is discarded.
            _cancel = false;
            // Empty or null data is reported as Error before any server call.
            if (data == null || data.Length == 0)
            {
                callback?.Invoke(UploadAIPartEnum.Error, "学习数据为空");
                return;
            }
            // A partSize of zero or less sends the whole array as a single part.
            partSize = partSize <= 0 ? data.Length : partSize;
            // Ceiling division: 10 bytes with partSize 4 gives (10 + 3) / 4 = 3 parts.
            var partCount = (data.Length + partSize - 1) / partSize;
            // The "N" format gives 32 hex digits without hyphens, and the same id ties every part
            // to the complete call.
            var uploadId = Guid.NewGuid().ToString("N");
            var tags = new List<PartETag>();
            for (int i = 0; i < partCount; i++)
            {
                if (_cancel)
                {
                    callback?.Invoke(UploadAIPartEnum.Error, "已取消上传");
                    return;
                }
                // Only the last part can be shorter: with 10 bytes and partSize 4, part i = 2
                // takes min(4, 10 - 8) = 2 bytes.
                var length = Math.Min(partSize, data.Length - i * partSize);
                var request = new UploadPartRequest
                {
                    FileName = fileName,
                    UploadId = uploadId,
                    FileSize = data.Length,
                    PartCount = partCount,
                    PartSize = partSize,
                    ParNumber = i + 1,
                    PartStreamForB64 = Convert.ToBase64String(data, i * partSize, length),
                    Prefix = prefix
                };
                var result = ApiCallUtils.Call<PartETag>("上传AI学习数据分片", "ai.study.part.upload", request);
                // A success answer with no tag also counts as a failure, so the loop returns and
                // the complete call is never made.
                if (!result.Item1 || result.Item4 == null)
                {
                    callback?.Invoke(UploadAIPartEnum.Error, $"上传第{i + 1}片失败:{result.Item3}");
                    return;
                }
                tags.Add(result.Item4);
                // Integer percent: after part 2 of 3 this gives 200 / 3 = 66%.
                callback?.Invoke(UploadAIPartEnum.Progress, $"上传中{(i + 1) * 100 / partCount}%");
            }
            // The tags go in part order because each one was added right after its part succeeded.
            var complete = ApiCallUtils.Call<object>("完成AI学习数据上传", "ai.study.part.complete", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }, { "posNo", Global.Instance.Authc?.PosNo }, { "uploadId", uploadId },
                { "fileName", fileName }, { "prefix", prefix }, { "partCount", partCount }, { "parts", tags }
            });
            // On failure the callback gets the server's message (Item3).
            callback?.Invoke(complete.Item1 ? UploadAIPartEnum.Success : UploadAIPartEnum.Error, complete.Item1 ? "上传成功" : complete.Item3);
        }

        /// <summary>
        /// 门店的学习数据备份
        /// </summary>
        public Tuple<bool, string, List<BakAIStudyResponse>> QueryAIStudy(long storeId, string prefix)
        {
            var result = ApiCallUtils.Call<List<BakAIStudyResponse>>("查询AI学习数据备份", "ai.study.list", new Dictionary<string, object>
            {
                { "storeId", storeId }, { "prefix", prefix }
            });
            // A missing list becomes empty, so callers can iterate it, while success still comes
            // from the call alone.
            return new Tuple<bool, string, List<BakAIStudyResponse>>(result.Item1, result.Item3, result.Item4 ?? new List<BakAIStudyResponse>());
        }

        public Tuple<bool, string, BakAIStudyResponse> QueryStudyDataByBakId(long bakId)
        {
            var result = ApiCallUtils.Call<BakAIStudyResponse>("查询AI学习数据", "ai.study.info", new Dictionary<string, object> { { "id", bakId } });
            // Success also requires a record, so a success answer without data reads as failure.
            return new Tuple<bool, string, BakAIStudyResponse>(result.Item1 && result.Item4 != null, result.Item3, result.Item4);
        }

        /// <summary>
        /// 下载一个分片 (1 to partCount), as Base64
        /// </summary>
        public Tuple<bool, string, string> GetAIStudy(string path, long partIndex, long partCount)
        {
            var result = ApiCallUtils.Call<string>("下载AI学习数据分片", "ai.study.part.download", new Dictionary<string, object>
            {
                { "path", path }, { "partIndex", partIndex }, { "partCount", partCount }
            });
            // Success also requires a non-empty Base64 string for the part.
            return new Tuple<bool, string, string>(result.Item1 && !string.IsNullOrEmpty(result.Item4), result.Item3, result.Item4);
        }
    }
}
