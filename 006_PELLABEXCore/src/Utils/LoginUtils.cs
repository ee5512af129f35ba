using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 收银员登录: online through the back office, offline against the cashiers kept in pos_worker
    /// (BCrypt password hashes). Results are (success, code, message, worker); code -1 means the
    /// back office could not be reached, so the caller falls back to the offline login.
    /// </summary>
    public static class LoginUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 离线登录: the cashier must exist, be unlocked, be allowed on the till, and the password
        /// must match the stored hash.
        /// </summary>
        public static Tuple<bool, string, Worker> DatabaseLogin(string workerNo, string passwd)
        {
            var result = CheckLocalWorker(workerNo, passwd);
            return new Tuple<bool, string, Worker>(result.Item1, result.Item3, result.Item4);
        }

        public static void DatabaseLogin(string workerNo, string passwd, Action<Tuple<bool, int, string, Worker>> callback)
        {
            callback?.Invoke(CheckLocalWorker(workerNo, passwd));
        }

        internal static Tuple<bool, int, string, Worker> CheckLocalWorker(string workerNo, string passwd)
        {
            if (string.IsNullOrWhiteSpace(workerNo) || string.IsNullOrEmpty(passwd))
            {
                return new Tuple<bool, int, string, Worker>(false, 1, "请输入工号和密码", null);
            }
            Worker worker;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    worker = db.FirstOrDefault<Worker>("where no = @0", workerNo.Trim());
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "离线登录查询收银员异常");
                return new Tuple<bool, int, string, Worker>(false, 2, "离线登录异常", null);
            }
            if (worker == null)
            {
                return new Tuple<bool, int, string, Worker>(false, 1, "工号不存在", null);
            }
            if (worker.DeleteFlag == 0)
            {
                return new Tuple<bool, int, string, Worker>(false, 2, "该工号已被锁定", null);
            }
            if (worker.PosLoginFlag != 1)
            {
                return new Tuple<bool, int, string, Worker>(false, 2, "该工号不允许登录收银机", null);
            }
            if (string.IsNullOrEmpty(worker.Passwd) || !PasswordHash.Verify(passwd, worker.Passwd))
            {
                return new Tuple<bool, int, string, Worker>(false, 1, "密码错误", null);
            }
            return new Tuple<bool, int, string, Worker>(true, 0, "登录成功", worker);
        }

        private static Tuple<bool, int, string, T> Call<T>(string functionName, string apiName, object data)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", apiName);
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                logger.Info(functionName + "返回结果：{0}", response);
                var serverResponse = JsonUtils.Deserialize<EntityResponse<T>>(response);
                if (serverResponse == null)
                {
                    return new Tuple<bool, int, string, T>(false, -1, functionName + "无响应", default(T));
                }
                return new Tuple<bool, int, string, T>(serverResponse.Code == 0, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
            }
            catch (Exception ex)
            {
                logger.Error(ex, functionName + "发生异常");
                return new Tuple<bool, int, string, T>(false, -1, functionName + "发生异常", default(T));
            }
        }

        /// <summary>
        /// 在线登录; after a successful login the cashier's password hash is kept for the offline
        /// login.
        /// </summary>
        public static void ServerLogin(string storeId, string posNo, string workerNo, string passwd, Action<Tuple<bool, int, string, Worker>> callback)
        {
            var result = Call<Worker>("收银员登录", "pos.worker.login", new Dictionary<string, object>
            {
                { "storeId", storeId },
                { "posNo", posNo },
                { "workerNo", workerNo },
                { "passwd", DesUtils.EncryptString(passwd) },
                { "computerName", Environment.MachineName },
                { "loginTime", DateTimeUtils.GetNowFormat() }
            });
            if (result.Item1 && result.Item4 == null)
            {
                result = new Tuple<bool, int, string, Worker>(false, 2, "登录返回的收银员信息为空", null);
            }
            if (result.Item1)
            {
                SaveLocalPassword(result.Item4, passwd);
            }
            callback?.Invoke(result);
        }

        private static void SaveLocalPassword(Worker worker, string passwd)
        {
            try
            {
                var hash = PasswordHash.Hash(passwd);
                if (hash == null)
                {
                    return;
                }
                worker.Passwd = hash;
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Execute("update pos_worker set passwd = @0 where no = @1", hash, worker.No);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存收银员离线密码异常");
            }
        }

        /// <summary>
        /// 上传收银员退出日志
        /// </summary>
        public static Tuple<bool, string> ServerLogout(string storeId, string posNo, string workerNo, string loginLogId)
        {
            var result = Call<object>("收银员退出", "pos.worker.logout", new Dictionary<string, object>
            {
                { "storeId", storeId },
                { "posNo", posNo },
                { "workerNo", workerNo },
                { "id", loginLogId },
                { "logoutTime", DateTimeUtils.GetNowFormat() }
            });
            return new Tuple<bool, string>(result.Item1, result.Item3);
        }

        /// <summary>
        /// 修改当前收银员的后台密码; both passwords come encrypted (DesUtils).
        /// </summary>
        public static Tuple<bool, int, string, Worker> updatePwd(string oldPwd, string newPwd)
        {
            var worker = Global.Instance.Worker;
            return Call<Worker>("修改密码", "pos.worker.password.update", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId },
                { "workerNo", worker?.No },
                { "oldPasswd", oldPwd },
                { "newPasswd", newPwd }
            });
        }

        /// <summary>
        /// 租户可用的支付渠道
        /// </summary>
        public static Tuple<bool, int, string, List<Paychannel>> GetPaychannelList()
        {
            var result = Call<List<Paychannel>>("查询支付渠道", "pos.paychannel.list", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId }
            });
            return new Tuple<bool, int, string, List<Paychannel>>(result.Item1, result.Item2, result.Item3, result.Item4 ?? new List<Paychannel>());
        }

        /// <summary>
        /// 同步收银机的计算机名称
        /// </summary>
        public static Tuple<bool, string> PosComputerNameUpdate(string storeId, string posNo, string computerName)
        {
            var result = Call<object>("更新计算机名称", "pos.computer.name.update", new Dictionary<string, object>
            {
                { "storeId", storeId },
                { "posNo", posNo },
                { "computerName", computerName }
            });
            return new Tuple<bool, string>(result.Item1, result.Item3);
        }

        /// <summary>
        /// 应用租户模板的图片: after a data download the OEM pictures are read again.
        /// </summary>
        public static void SetPosSettingFromTenantTemplate()
        {
            try
            {
                DataCacheManager.GetCacheList<PELLABEX.Entity.OemTemplate>(DataCacheEnum.OemTemplate, true);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载租户模板异常");
            }
            OEMUtils.Refresh();
        }

        /// <summary>
        /// BCrypt hashes through the BCrypt.Net-Next library that the program ships (the lock
        /// screen checks the same hashes). It is bound at run time so that Core itself needs no
        /// reference to it; without the library no hash matches.
        /// </summary>
        internal static class PasswordHash
        {
            private static readonly Type BCryptType = Type.GetType("BCrypt.Net.BCrypt, BCrypt-Net-Next");

            public static bool Verify(string text, string hash)
            {
                if (BCryptType == null)
                {
                    logger.Error("未找到BCrypt.Net-Next，无法校验离线密码");
                    return false;
                }
                try
                {
                    var result = Invoke("Verify", text, hash);
                    return result is bool ok && ok;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "校验离线密码异常");
                    return false;
                }
            }

            public static string Hash(string text)
            {
                return BCryptType == null ? null : Invoke("HashPassword", text) as string;
            }

            /// <summary>
            /// Calls the static method whose leading parameters are the given strings; its
            /// optional parameters keep their defaults.
            /// </summary>
            private static object Invoke(string name, params string[] args)
            {
                foreach (var method in BCryptType.GetMethods(BindingFlags.Public | BindingFlags.Static))
                {
                    var parameters = method.GetParameters();
                    if (method.Name != name || parameters.Length < args.Length
                        || parameters.Take(args.Length).Any(p => p.ParameterType != typeof(string))
                        || parameters.Skip(args.Length).Any(p => !p.IsOptional))
                    {
                        continue;
                    }
                    var values = parameters.Select((p, i) => i < args.Length ? args[i] : p.DefaultValue).ToArray();
                    return method.Invoke(null, values);
                }
                return null;
            }
        }
    }
}
