/*
 * Runs a card transaction through a native library found at a fixed path. A lazily created shared
 * instance builds a fixed-width request string from the transaction fields and loads the library.
 * It then calls the library's Yada_Mpos entry point with that string and a 1000-character response
 * buffer, and unloads the library afterwards. Failures come back as one of three sentinel strings
 * rather than as exceptions, so callers must compare the returned text against these constants
 * before treating it as a response.
 */
using NLog;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace PELLABEX.Payment.ChinaBank
{
    public class ChinaBankApi
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        private static ChinaBankApi _instance = null;
        /// <summary>
        /// Sentinel returns of DoConsume: the library file is absent, the response buffer was null,
        /// or an exception was caught.
        /// </summary>
        public const string INITFAIL = "initFail";
        public const string RETURNNULL = "returnNull";
        public const string RETURNEXCEPTION = "returnException";
        /// <summary> 
        /// 单例模式 
        /// </summary> 
        public static ChinaBankApi Instance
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
                            _instance = new ChinaBankApi();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 检查中国银行的dll是否存在
        /// </summary>
        /// <returns></returns>
        public bool CheckDll()
        {
            try
            {
                // Returns false instead of throwing, both for a missing file and for any error
                // while checking; DoConsume runs this check on every transaction.
                return File.Exists(Path.Combine("C:\\bmp", "libmpos.dll"));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "检查中国银行dll发生异常");
                return false;
            }
        }

        public string DoConsume(string payType, string amount,string refundNo=null,string refundAuthcNo=null,string dateTime=null)
        {
            DynamicLoadClass dld = null;
            try
            {
                if (!CheckDll())
                {
                    return INITFAIL;
                }
                // The original reference field is six characters and only payType "01" and "05"
                // fill it, left-padded with zeros; e.g. refundNo "123" becomes "000123". PadLeft
                // never truncates, and a null refundNo throws and ends in RETURNEXCEPTION.
                string oldRefNoStr = "000000";
                if (payType == "01" || payType == "05")
                {
                    oldRefNoStr = refundNo.PadLeft(6, '0');
                }
                string authSystemTraceAudNbrStr = "      ";
                if (payType == "05")
                {
                    authSystemTraceAudNbrStr = (refundAuthcNo ?? string.Empty).PadRight(6, ' ');
                }
                // For payType "05", dateTime must hold at least 14 characters: the first 8 go to
                // the date field and the next 6 to the time field. A shorter or null value throws
                // and ends in RETURNEXCEPTION.
                string oldTransDateStr = "        ";
                if (payType == "05")
                {
                    oldTransDateStr = dateTime.Substring(0, 8);
                }
                string oldTransTimeStr = "      ";
                if (payType == "05")
                {
                    oldTransTimeStr = dateTime.Substring(8, 6);
                }

                // Fields are appended in a fixed order with fixed widths, so the library reads
                // them by position. Amount "100" is sent as "000000000100", and unused fields are
                // filled with spaces.
                StringBuilder sbRequestStr = new StringBuilder(1000);
                sbRequestStr.Append(payType);                           // 交易类型
                sbRequestStr.Append(amount.PadLeft(12, '0'));                           // 交易金额
                sbRequestStr.Append("                   ");              // 银行卡卡号
                sbRequestStr.Append("    ");                             // 原商户代码 
                sbRequestStr.Append(oldRefNoStr);                         // 原交易Ref号
                sbRequestStr.Append(authSystemTraceAudNbrStr);                         // 原交易授权号
                sbRequestStr.Append("            ");              // 备注
                sbRequestStr.Append(oldTransDateStr);                   // 原交易日期
                sbRequestStr.Append(oldTransTimeStr);                   // 原交易时间
                sbRequestStr.Append("      01");                          // 外部系统跟踪号, MPOS自动方式
                sbRequestStr.Append("     0000");                         // 币种
                sbRequestStr.Append("                                 ");        // 交易标志信息
                sbRequestStr.Append("                                                                ");// 交易标志信息
                string requestStr = sbRequestStr.ToString();
                logger.Info(string.Format("开始执行中国银行操作,请求字符串为{0}", requestStr));
                StringBuilder sbRet = new StringBuilder(1000);

                // The library is loaded on each call and released in the finally block, so nothing
                // stays loaded between transactions.
                dld = new DynamicLoadClass("C:\\bmp\\\\libmpos.dll");
                DynamicLoadClass.Abmcs abmcs = (DynamicLoadClass.Abmcs)dld.Invoke("Yada_Mpos", typeof(DynamicLoadClass.Abmcs));
                abmcs(requestStr, sbRet);

                if (sbRet != null)
                    return sbRet.ToString();
                else
                    return RETURNNULL;
            }
            catch (Exception ex)
            {
                logger.Error(ex, string.Format("中国银行执行{0}操作发生异常", payType));
                return RETURNEXCEPTION;
            }
            finally
            {
                if (dld != null)
                {
                    dld.UnLoad();
                }
            }
            
        }
    }
}
