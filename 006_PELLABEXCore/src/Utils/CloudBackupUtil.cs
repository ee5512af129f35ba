/*
 * Uploads, lists, fetches and deletes cloud backups of this POS's local settings through the open
 * platform's ORDER API, using one lazily created shared instance. Each call builds its request the
 * same way: take the next ORDER endpoint, add the method name and a JSON data map, sign the full
 * parameter set last, then post it and read an EntityResponse in which Code 0 means success. Every
 * method catches all exceptions, logs them and returns a false tuple carrying the exception
 * message, so callers only inspect the tuple. Two methods take store and POS numbers from
 * Global.Instance.Authc, which must be set beforehand.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 同步云端已经备份数据
    /// </summary>
    public class CloudBackupUtil
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards only the first creation of _instance.
        /// </summary>
        static object _lock = new object();
        private static CloudBackupUtil _instance = null;
        public static CloudBackupUtil Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both saw null from each creating one.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new CloudBackupUtil();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 上传备份数据
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public Tuple<bool, string,List<BakPosLocalSettingResponse>> UploadSetting(string settings,string fileName)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.ORDER);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "local.setting.upload");

                // The map is serialized into the single "data" parameter, so its keys are the
                // field names the server reads.
                var dataMap = new Dictionary<string, object>();
                dataMap["settings"] = settings;
                dataMap["fileName"] = fileName;
                dataMap["storeId"] = Global.Instance.Authc.StoreId;
                dataMap["posNo"] = Global.Instance.Authc.PosNo;
                param.Add("data", JsonUtils.Serialize(dataMap));

                // Sign must be added after name and data because the signature covers the
                // parameters already present.
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string json = HttpClientUtils.PostAsync(api, api.Url, param, 20);

                var dto = JsonConvert.DeserializeObject<EntityResponse<List<BakPosLocalSettingResponse>>>(json);
                if (dto.Code == 0)
                {
                    return new Tuple<bool, string, List<BakPosLocalSettingResponse>>(true, dto.Msg, dto.Data);
                }
                else
                {
                    // A non-zero Code returns the server message with a null list. Callers must
                    // check Item1 before using Item3.
                    return new Tuple<bool, string, List<BakPosLocalSettingResponse>>(false, dto.Msg, null);
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, $"备份设置失败！");
                return new Tuple<bool, string, List<BakPosLocalSettingResponse>>(false, ex.Message, null);
            }
        }

        /// <summary>
        /// 查询当前设备的最近3个备份设置点
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string, List<BakPosLocalSettingResponse>> QueryCurrentPosSettingData()
        {
            // Lists the backups for the store and POS number in Global.Instance.Authc. If Authc is
            // null, the resulting exception is caught and returned as a failure.
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.ORDER);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "local.setting.query");

                var dataMap = new Dictionary<string, object>();
                dataMap["storeId"] = Global.Instance.Authc.StoreId;
                dataMap["posNo"] = Global.Instance.Authc.PosNo;
                param.Add("data", JsonUtils.Serialize(dataMap));

                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string json = HttpClientUtils.PostAsync(api, api.Url, param, 20);

                var dto = JsonConvert.DeserializeObject<EntityResponse<List<BakPosLocalSettingResponse>>>(json);
                if (dto.Code == 0)
                {
                    return new Tuple<bool, string, List<BakPosLocalSettingResponse>>(true, dto.Msg, dto.Data);
                }
                else
                {
                    return new Tuple<bool, string, List<BakPosLocalSettingResponse>>(false, dto.Msg, null);
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, $"查询设置失败！");
                return new Tuple<bool, string, List<BakPosLocalSettingResponse>>(false, ex.Message, null);
            }
        }

        /// <summary>
        /// 查询门店里面的备份设置
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="posNo"></param>
        /// <returns></returns>
        public Tuple<bool, string, List<BakPosLocalSettingResponse>> QuerySettingData(string storeId, string posNo)
        {
            // Sends the same "local.setting.query" method as QueryCurrentPosSettingData, but for
            // any store and POS the caller names. It adds the current worker's Id, which is null
            // when no worker is set.
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.ORDER);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "local.setting.query");

                var dataMap = new Dictionary<string, object>();
                dataMap["storeId"] = storeId;
                dataMap["posNo"] = posNo;
                dataMap["workerId"] = Global.Instance.Worker?.Id;
                param.Add("data", JsonUtils.Serialize(dataMap));

                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string json = HttpClientUtils.PostAsync(api, api.Url, param, 20);

                var dto = JsonConvert.DeserializeObject<EntityResponse<List<BakPosLocalSettingResponse>>>(json);
                if (dto.Code == 0)
                {
                    return new Tuple<bool, string, List<BakPosLocalSettingResponse>>(true, dto.Msg, dto.Data);
                }
                else
                {
                    return new Tuple<bool, string, List<BakPosLocalSettingResponse>>(false, dto.Msg, null);
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, $"查询设置失败！");
                return new Tuple<bool, string, List<BakPosLocalSettingResponse>>(false, ex.Message, null);
            }
        }

        /// <summary>
        /// 查询单个的备份设置
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string, BakPosLocalSettingResponse> QuerySettingData(long bakId)
        {
            try
            {
                // Fetches one backup by its id through a separate single-item method, and so
                // deserializes a single entry rather than a list.
                var api = OpenApiUtils.Instance.NextApi(ApiType.ORDER);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "local.setting.query.insingle");

                var dataMap = new Dictionary<string, object>();
                dataMap["bakId"] = bakId;
                param.Add("data", JsonUtils.Serialize(dataMap));

                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string json = HttpClientUtils.PostAsync(api, api.Url, param, 20);

                var dto = JsonConvert.DeserializeObject<EntityResponse<BakPosLocalSettingResponse>>(json);
                if (dto.Code == 0)
                {
                    return new Tuple<bool, string, BakPosLocalSettingResponse>(true, dto.Msg, dto.Data);
                }
                else
                {
                    return new Tuple<bool, string, BakPosLocalSettingResponse>(false, dto.Msg, null);
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, $"查询设置失败！");
                return new Tuple<bool, string, BakPosLocalSettingResponse>(false, ex.Message, null);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string> DeleteSettingData(long bakId)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.ORDER);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "local.setting.delete");

                var dataMap = new Dictionary<string, object>();
                dataMap["bakId"] = bakId;
                param.Add("data", JsonUtils.Serialize(dataMap));

                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string json = HttpClientUtils.PostAsync(api, api.Url, param, 20);

                // Only Code is inspected, so the response data is read as a plain object and
                // ignored.
                var dto = JsonConvert.DeserializeObject<EntityResponse<object>>(json);
                if (dto.Code != 0)
                {
                    return Tuple.Create<bool, string>(false, dto.Msg);
                }

                // On success the fixed text replaces the server's Msg.
                return Tuple.Create<bool, string>(true, "成功");

            }
            catch (Exception ex)
            {
                logger.Error(ex, $"删除设置备份失败！");
                return Tuple.Create<bool, string>(false, ex.Message);
            }
        }
    }
    /// <summary>
    /// 设置备份内容
    /// </summary>
    public class BakPosLocalSettingResponse
    {
        public long id { get; set; }
        public string storeName { get; set; }
        public string posNo { get; set; }
        public string storeNo { get; set; }
        public string name { get; set; }
        public string settingData { get; set; }
        public DateTime createDate { get; set; }
    }
}
