/*
 * Manages this POS's authorization key record. It derives a check value from the key's activation
 * code and dates, writes the key back to the local database, fetches activation details from the
 * open platform, and checks the stored key against a given date. ValidAuthcKey reads the key from
 * Global.Instance.Authc, so that record must be loaded first. It calls GenerateValidKey to detect
 * an altered key before looking at status or expiry. GetActiveInfo and ValidAuthcKey catch every
 * exception and report it in their result tuple instead of throwing.
 */
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NLog;
using NPoco;
using System;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    public class CertificationUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 生成校验码
        /// </summary>
        /// <param name="authcKey"></param>
        public static string GenerateValidKey(AuthcKey authcKey)
        {
            // Hashes ActiveCode, ActiveDate and ExpiryDate concatenated in that order, takes the
            // digest text from index 16 onward and reverses it. For a 32-character digest ending
            // in "0123456789abcdef" the result is "fedcba9876543210", so changing any of the three
            // fields changes the check value.
            return new string(
                Md5Utils.MD5Encrypt32(string.Format("{0}{1}{2}", authcKey.ActiveCode, authcKey.ActiveDate, authcKey.ExpiryDate))
                .Substring(16)
                .Reverse()
                .ToArray());
        }

        /// <summary>
        /// 更新激活码信息
        /// </summary>
        public static Tuple<bool, string> UpdateAuthcKey(Authc auth)
        {
            // Database writes go through the shared SyncLock so this update is serialized with
            // other code that takes the same lock.
            lock (Global.Instance.SyncLock)
            {
                using (var conn = Global.Instance.OpenDataBase)
                {
                    // NPoco's column-list overload writes only the authcKey column of the row,
                    // leaving the other Authc fields in the database untouched.
                    conn.Update(auth, new string[] { "authcKey" });
                }
            }

            //返回消息
            return new Tuple<bool, string>(true, "更新成功");

        }

        /// <summary>
        /// 获取平台激活码信息
        /// </summary>
        public static Tuple<bool, int, string, ActiveCodeEntity> GetActiveInfo(Authc authc)
        {
            Tuple<bool, int, string, ActiveCodeEntity> result = null;

            try
            {

                // The request shape is: pick the next AUTH endpoint, add name and data, then sign,
                // because the signature is computed over the parameters already added.
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.AUTH);
                //生成请求的数据包
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "scrm.pos.activecode.info");

                // authc.AuthcKey holds the key as JSON; a malformed value throws here and ends in
                // the catch block's -1 result.
                var authcKey = JsonUtils.Deserialize<AuthcKey>(authc.AuthcKey);
                var data = new
                {
                    platform = "estore",
                    client = "POS-X86",
                    activeCode = authcKey.ActiveCode,
                    activeCodeId = authcKey.ActiveCodeId,
                    posId = authc.PosId,
                    posNo = authc.PosNo,
                    storeId = authc.StoreId
                };

                param.Add("data", DynamicJson.Serialize(data));

                //计算签名
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));

                //post提交
                string resp = HttpClientUtils.PostAsync(api, api.Url, param, 20);

                logger.Info("获取认证结果: " + resp);

                //解析响应
                var result2 = JsonUtils.Deserialize<EntityResponse<ActiveCodeEntity>>(resp);

                // Code 0 is the only success value; any other code passes the server's Msg back
                // with null data.
                if (result2.Code == 0)
                {
                    result = new Tuple<bool, int, string, ActiveCodeEntity>(true, result2.Code, "获取成功", result2.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, ActiveCodeEntity>(false, result2.Code, result2.Msg, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取认证异常");
                // -1 marks a local failure, such as an unreachable network or an unparsable
                // response, as distinct from the codes the server returns.
                result = new Tuple<bool, int, string, ActiveCodeEntity>(false, -1, "获取认证异常", null);
            }

            return result;

        }

        /// <summary>
        /// 校验授权文件
        /// </summary>
        public static Tuple<bool, bool, string> ValidAuthcKey(DateTime now)
        {
            // Item1 says whether use may continue and Item2 whether Item3 should be shown. This
            // default allows use silently and is what a missing record, empty key or null parse
            // returns.
            var result = new Tuple<bool, bool, string>(true, false, "未知");

            try
            {
                if (Global.Instance.Authc == null)
                {
                    return result;
                }

                if (string.IsNullOrEmpty(Global.Instance.Authc.AuthcKey))
                {
                    return result;
                }

                var days = 0;
                var authcKey = JsonUtils.Deserialize<AuthcKey>(Global.Instance.Authc.AuthcKey);
                if (authcKey == null)
                    return result;

                // A recomputed check value that differs from the stored ValidKey means the
                // activation code or dates were changed after issue. Use is refused and the event
                // is reported.
                if (GenerateValidKey(authcKey) != authcKey.ValidKey)
                {
                    logger.Error("认证信息被篡改，拒绝操作");
                    Global.Instance.BugReport(new Exception("认证信息被篡改"), "认证信息被篡改", "POS-X86");
                    return new Tuple<bool, bool, string>(false, true, "认证信息错误，请联系服务商");
                }

                // Status 2 or 3 refuses use straight away, before any date is compared.
                if (authcKey.Status == 2 || authcKey.Status == 3)
                    return new Tuple<bool, bool, string>(false, true, "服务已到期，请续费，如已续费，请重新打开应用。");

                if (authcKey.TrialFlag == 1)
                {
                    var ed = StringUtils.GetInt(DateTimeUtils.GetFormatDateTime(authcKey.TrialDeadline, "yyyyMMdd"));
                    var sd = StringUtils.GetInt(now.ToString("yyyyMMdd"));

                    // The difference of two yyyyMMdd numbers; within one month, day 15 against day
                    // 10 gives 5. Trial keys count down to TrialDeadline, other keys to
                    // ExpiryDate.
                    days = ed - sd;
                }
                else
                {
                    var ed = StringUtils.GetInt(DateTimeUtils.GetFormatDateTime(authcKey.ExpiryDate, "yyyyMMdd"));
                    var sd = StringUtils.GetInt(now.ToString("yyyyMMdd"));

                    days = ed - sd;
                }

                // With RemindDay 7, days 5 gives an allowed-with-warning result saying 5 days
                // remain, and days 0 says it expires today; days -1 falls to the refusal branch.
                if (days >= 0 && days <= authcKey.RemindDay)
                {
                    result = new Tuple<bool, bool, string>(true, true, string.Format("您的{0}账号将在{1}到期，请提前续费", authcKey.TrialFlag == 1 ? "试用" : string.Empty, days == 0 ? "今天" : days + "天后"));
                }
                else if (days < 0)
                {
                    result = new Tuple<bool, bool, string>(false, true, string.Format("您的{0}账号已到期，请续费，如已续费，请重新打开应用。", authcKey.TrialFlag == 1 ? "试用" : string.Empty));
                }
                else
                {
                    result = new Tuple<bool, bool, string>(true, false, "正常");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取剩余时间异常");
                result = new Tuple<bool, bool, string>(false, true, "校验异常");
            }

            return result;
        }

    }
}
