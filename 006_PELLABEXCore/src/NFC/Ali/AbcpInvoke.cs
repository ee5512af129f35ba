/*
 * Wraps a native library behind static calls that each take a process and a finish callback, and
 * routes native replies back to those callbacks. Each call takes a fresh seed id under msLockObj
 * and stores its callbacks in a map keyed by that id. It then hands the id and one shared static
 * delegate to AbcpNative. OnAbcpProcess and OnAbcpFinish look the id up to find the caller's
 * handlers, and finish drops the entry. AliNfcInit must run first: it loads and initializes the
 * library, and installs AliNFCSendAmount only when init succeeds; that action starts the cashier
 * service for an amount and trade number.
 */
using PELLABEX.Common.Utils;
using NLog;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PELLABEX.Core.NFC.Ali
{
    public class AbcpInvoke
    {
        /// <summary>
        /// Set by the init finish callback, whatever its code, rather than before the call; once it
        /// is true, AliNfcInit returns at once.
        /// </summary>
        private static bool isInit = false;
        /// <summary>
        /// Next seed id to hand out, read and incremented only under msLockObj: the first request
        /// gets 256, the next 257, and so on, so no two pending requests share an id.
        /// </summary>
        private static int msSeedId = 256;
        private static object msLockObj = new object();
        private static AbcpNative msAbcpNative = new AbcpNative();
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Pending response requests by seed id; an entry lives from registration until its finish
        /// reply arrives.
        /// </summary>
        private static Dictionary<int, ABCPCallback> msMapAbcpCallback = new Dictionary<int, ABCPCallback>();
        /// <summary>
        /// Pending string requests by seed id; an entry is removed on its single reply.
        /// </summary>
        private static Dictionary<int, CallbackString> msMapAbcpString = new Dictionary<int, CallbackString>();
        /// <summary>
        /// Native code is given these shared delegates instead of fresh ones per call; keeping them
        /// in static fields stops the garbage collector from reclaiming them while native code may
        /// still call back.
        /// </summary>
        private static AbcpNative.CallbackAbcpResponse msOnNativeProcess = new AbcpNative.CallbackAbcpResponse(OnAbcpProcess);
        private static AbcpNative.CallbackAbcpResponse msOnNativeFinish = new AbcpNative.CallbackAbcpResponse(OnAbcpFinish);
        private static AbcpNative.CallbackAbcpString msOnNativeAbcpstring = new AbcpNative.CallbackAbcpString(OnAbcpString);

        /// <summary>
        /// Null until init finishes with code 1000, so callers must check it before invoking.
        /// </summary>
        public static Action<decimal, string, OperateType> AliNFCSendAmount = null;

        public static Action<string> AliNfcCancelPay = null;

        public static void AliNfcInit()
        {
            if (isInit) return;

            string appId = "YOUR_APP_ID";
            string appVersion = "1.0.0.0";
            string bpaasSign = "YOUR_BPAAS_SIGN";
            var msg = JsonUtils.Serialize(new Dictionary<string, object>
            {
                { "bpaasSign",  bpaasSign},
                { "encode_sys_ansi", 0 },
            });
            // Cleared so that callers see no send action until this init succeeds.
            AliNFCSendAmount = null;
            AliNfcCancelPay = null;
            
            // The process callback is left empty; all handling happens in finish.
            AbcpInvoke.AbcpInit(appId, appVersion, msg, (code, subCode, subMsg, result) =>
            {

            }, (code, subCode, subMsg, result) =>
            {
                isInit = true;
                // Only code 1000 installs the send action; any other code is logged and leaves it
                // null.
                if (code == 1000)
                {
                    logger.Info("ALI-NFC-abcpInit初始化成功");
                    AliNFCSendAmount = (amount, payNo, operate) =>
                    {
                        try
                        {
                            // For amount 12.50 and payNo "A1", this serializes to
                            // {"amount":"12.50","enableSendHid":true,"tradeNo":"A1"}, which is
                            // then nested as a string value under "params".
                            Dictionary<string, dynamic> dic = new Dictionary<string, dynamic>
                                {
                                    { "amount" , amount.ToString() },
                                    { "enableSendHid" , true},
                                    { "tradeNo" , payNo},
                                };
                            // operateType carries the enum name, "show" or "pop", produced by
                            // ToString.
                            Dictionary<string, object> message = new Dictionary<string, object>
                                {
                                    { "bpaasExecutor" , "nfc"},
                                    { "__bpaas_ipc_timeout__" , 120000L},
                                    { "page" , "cashier"},
                                    { "operateType" , operate.ToString()},
                                    { "params" , JsonUtils.Serialize(dic)},
                                };
                            AbcpInvoke.AbcpStartService(appId, "BPaaSCashier", JsonUtils.Serialize(message), (code1, subCode1, subMsg1, result1) =>
                            {

                            }, (code1, subCode1, subMsg1, result1) =>
                            {
                                // Failures are logged for both operate types, but success is
                                // logged only for show.
                                if (code1 != 1000)
                                {
                                    logger.Error($"获取ali-nfc付款码失败:code:{code1},subCode:{subCode1}");
                                    return;
                                }
                                if (operate == OperateType.show)
                                    logger.Info($"Ali-NFC发送金额{amount}成功,支付单号:{payNo}");
                            });
                        }
                        catch (Exception ex)
                        {
                            // Exceptions raised while building or starting the request are logged
                            // and not rethrown.
                            logger.Error(ex.Message);
                        }
                    };
                }
                else
                {
                    logger.Info($"ALI-NFC-abcpInit初始化异常 code:{code},subCode:{subCode}");
                }
            });
        }
        /// <summary>
        /// Handlers for one pending request, stored by value in msMapAbcpCallback.
        /// </summary>
        private struct ABCPCallback
        {
            public CallbackResponse process;
            public CallbackResponse finish;
        }
        public delegate void CallbackString(string result);
        public delegate void CallbackResponse(int code, string subCode, string subMsg, string result);

        //abcp_zimid_init_for_test
        public static void OnAbcpString(int seedId, string result)
        {
            // The entry is taken out under the lock, so a repeated reply for the same id finds
            // nothing; the callback runs only after the lock is released.
            CallbackString callback = null;
            lock (msLockObj)
            {
                if (msMapAbcpString.ContainsKey(seedId))
                {
                    callback = msMapAbcpString[seedId];
                    msMapAbcpString.Remove(seedId);
                }
            }
            if (callback != null)
                callback(result);
        }

        public static void AbcpZimIdInitTest(string metainfo, string smileType, string smileFlag, CallbackString callback)
        {
            int seedId = 0;
            lock (msLockObj)
            {
                // Registered before the native call, because AbcpNative answers "{}" synchronously
                // on failure and that reply must find the entry.
                seedId = msSeedId++;
                msMapAbcpString[seedId] = callback;
            }
            msAbcpNative.ZimIdInitTest(seedId, metainfo, smileType, smileFlag, msOnNativeAbcpstring);
        }


        /// <summary>
        /// Leaves the entry in place so further progress replies and the final finish for the same
        /// id still find their handlers; unknown ids are ignored.
        /// </summary>
        public static void OnAbcpProcess(int seedId, int code, [MarshalAs(UnmanagedType.LPStr)] string subCode, [MarshalAs(UnmanagedType.LPStr)] string subMsg, [MarshalAs(UnmanagedType.LPStr)] string result)
        {
            ABCPCallback pack = new ABCPCallback();
            pack.process = null;
            lock (msLockObj)
            {
                if (msMapAbcpCallback.ContainsKey(seedId))
                {
                    pack = msMapAbcpCallback[seedId];
                }
            }
            // Invoked outside the lock, so a slow handler, or one that starts another request,
            // does not hold msLockObj.
            if (pack.process != null)
                pack.process(code, subCode, subMsg, result);
        }

        /// <summary>
        /// Removing the entry means finish reaches its handler at most once, and any later reply
        /// for that id is dropped.
        /// </summary>
        public static void OnAbcpFinish(int seedId, int code, [MarshalAs(UnmanagedType.LPStr)] string subCode, [MarshalAs(UnmanagedType.LPStr)] string subMsg, [MarshalAs(UnmanagedType.LPStr)] string result)
        {
            ABCPCallback pack = new ABCPCallback();
            pack.finish = null;
            lock (msLockObj)
            {
                if (msMapAbcpCallback.ContainsKey(seedId))
                {
                    pack = msMapAbcpCallback[seedId];
                    msMapAbcpCallback.Remove(seedId);
                }
            }
            if (pack.finish != null)
                pack.finish(code, subCode, subMsg, result);
        }

        public static void SetAPIPathFile(string file)
        {
            msAbcpNative.InitAPIDylib(file);
        }
        public static void AbcpInit(string appId, string appVersion, string json, CallbackResponse process, CallbackResponse finish)
        {
            // Runs on every init, but AbcpNative loads only while its handle is still zero: a
            // loaded library is kept and a failed load is retried.
            SetAPIPathFile("bpaas_api.dll");

            int seedId = 0;
            ABCPCallback pack;
            pack.process = process;
            pack.finish = finish;
            lock (msLockObj)
            {
                seedId = msSeedId++;
                // The entry must exist before the native call, because AbcpNative reports load and
                // lookup failures by calling finish synchronously, and OnAbcpFinish must find it.
                msMapAbcpCallback[seedId] = pack;
            }
            msAbcpNative.BPCallInit(seedId, appId, appVersion, json, msOnNativeProcess, msOnNativeFinish);
        }

        /// <summary>
        /// Same register-then-call pattern as AbcpInit but without loading the library; if nothing
        /// is loaded, finish reports the load failure.
        /// </summary>
        public static void AbcpGetMetaInfo(string appId, string json, CallbackResponse process, CallbackResponse finish)
        {
            int seedId = 0;
            ABCPCallback pack;
            pack.process = process;
            pack.finish = finish;
            lock (msLockObj)
            {
                seedId = msSeedId++;
                msMapAbcpCallback[seedId] = pack;
            }
            msAbcpNative.BPGetMetaInfo(seedId, appId, json, msOnNativeProcess, msOnNativeFinish);
        }

        public static void AbcpStartService(string appId, string serviceCode, string json, CallbackResponse process, CallbackResponse finish)
        {
            int seedId = 0;
            ABCPCallback pack;
            pack.process = process;
            pack.finish = finish;
            lock (msLockObj)
            {
                seedId = msSeedId++;
                msMapAbcpCallback[seedId] = pack;
            }
            msAbcpNative.BPStartService(seedId, appId, serviceCode, json, msOnNativeProcess, msOnNativeFinish);
        }

        public static void AbcpStopService(string appId, string serviceCode, string json, CallbackResponse process, CallbackResponse finish)
        {
            int seedId = 0;
            ABCPCallback pack;
            pack.process = process;
            pack.finish = finish;
            lock (msLockObj)
            {
                seedId = msSeedId++;
                msMapAbcpCallback[seedId] = pack;
            }
            msAbcpNative.BPStopService(seedId, appId, serviceCode, json, msOnNativeProcess, msOnNativeFinish);
        }
        /// <summary>
        /// The member name is sent as operateType.
        /// </summary>
        public enum OperateType
        {
            show,
            pop
        }
    }
}
