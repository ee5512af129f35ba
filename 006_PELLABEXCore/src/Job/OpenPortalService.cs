/*
 * Sends one record at a time to the back office's business API and reports success as a flag and
 * message. Post is shared: LowerLevelUploadJob calls it directly for orders, and
 * UploadShiftOverTicket wraps it for shift handovers. A call goes through four steps: pick an API
 * endpoint, build and sign the parameter list, send it, then read the reply code. Only after an
 * accepted shift upload is the local row marked uploaded, under the same SyncLock the job uses for
 * its own status updates.
 */
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Interface;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Job
{
    /// <summary>
    /// 后台上传服务: posts to the back office's business API ("upload.business.*").
    /// </summary>
    public class OpenPortalService : IOpenPortalService
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Posts one record as the data of the named business API. Item1 is true when the back
        /// office answered with code 0.
        /// </summary>
        internal static Tuple<bool, string> Post(string name, string json)
        {
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", name);
                param.Add("data", json);
                // The signature is computed over the list as it stands, name and data included.
                // Any parameter added after this line would be missing from what Sign received.
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                logger.Info("上传<{0}>返回结果：{1}", name, response);
                var resp = JsonUtils.Deserialize<EntityResponse<object>>(response);
                // An empty or unparsable reply leaves resp null and counts as a failure, reported
                // as "上传无响应".
                if (resp != null && resp.Code == 0)
                {
                    return new Tuple<bool, string>(true, resp.Msg);
                }
                return new Tuple<bool, string>(false, resp == null ? "上传无响应" : resp.Msg);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "上传<{0}>异常", name);
                // Any exception becomes a plain false result, so the record keeps uploadStatus 0
                // and the next pass of the job picks it up again.
                return new Tuple<bool, string>(false, "上传异常");
            }
        }

        public Tuple<bool, string> UploadShiftOverTicket(ShiftOverTicket ticket)
        {
            var result = Post("upload.business.shift", JsonUtils.Serialize(ticket));
            if (result.Item1)
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // The update runs under Global's SyncLock, the same lock the job holds
                        // when it marks orders and deposits uploaded.
                        db.Execute("update pos_shiftover_ticket set uploadStatus = 1 where id = @0", ticket.Id);
                    }
                }
                // The in-memory ticket is updated to match the row, so a caller holding it sees
                // the new status without reloading.
                ticket.UploadStatus = 1;
            }
            return result;
        }
    }
}
