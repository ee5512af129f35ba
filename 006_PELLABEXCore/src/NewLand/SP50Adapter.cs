/*
 * Drives an SP50 card terminal through the native POSP_Chang entry in PortComm.dll. A single
 * shared adapter holds one SP50CommData built with default settings. Each public method stamps a
 * two-character order code onto the caller's request, copies the request text into a fixed
 * 1024-char buffer, and passes it with the communication parameters to the native call. It then
 * cuts the fixed-width reply into an SP50Response. The result tuple carries success (response code
 * "00"), the reply's error message and the parsed response, or false with a fixed message and null
 * when anything throws.
 */
using NLog;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace PELLABEX.Core.NewLand
{
    public class SP50Adapter
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards only the first creation of the shared instance in Instance; transaction calls
        /// themselves take no lock.
        /// </summary>
        private static object _lock = new object();
        private static SP50Adapter _instance = null;
        /// <summary>
        /// Created once in the constructor and reused by every transaction, so all calls send the
        /// same port, baud, timeout and server settings.
        /// </summary>
        SP50CommData commData;

        /// <summary>
        /// Uses the stdcall convention. psCmdData takes the communication parameter string,
        /// psInData the request string, and psResult is filled with the fixed-width reply that
        /// ParseResponse reads.
        /// </summary>
        [DllImport("PortComm.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "POSP_Chang")]
        public static extern int POSP_Chang(char[] psCmdData, char[] psInData, StringBuilder psResult);

        /// <summary>
        /// Private, so the only way to get an adapter is the Instance property.
        /// </summary>
        private SP50Adapter()
        {
            commData = new SP50CommData();
        }

        public static SP50Adapter Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the adapter exists,
                // and the inner test stops a thread that waited on the lock from building a second
                // instance.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new SP50Adapter();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Reads the reply as consecutive fixed-width fields by position, advancing i by each width
        /// and trimming padding from every value. The widths add up to 204 characters, so a reply
        /// shorter than that makes the StringBuilder indexer throw. The calling transaction method
        /// turns that exception into its failure tuple.
        /// </summary>
        private SP50Response ParseResponse(StringBuilder sb)
        {
            SP50Response response = new SP50Response();

            int i = 0;
            // Order code is characters 0–1, then transaction type at 2–3 and response code at 4–5;
            // the callers use the response code to decide success.
            string str = "" + sb[i] + sb[i + 1];
            response.OrderCode = str.Trim();
            i = i + 2;

            str = "" + sb[i] + sb[i + 1];
            response.TransType = str.Trim();
            i = i + 2;

            str = "" + sb[i] + sb[i + 1];
            response.ResPonseCode = str.Trim();
            i = i + 2;

            str = "";
            // Cash trace number takes 12 characters, indexes 6 to 17, followed by the 8-character
            // terminal number at 18–25.
            for (int j = i; j < i + 12; j++)
            {
                str = str + sb[j];
            }
            response.CashTraceNo = str.Trim();
            i = i + 12;

            str = "";
            for (int j = i; j < i + 8; j++)
            {
                str = str + sb[j];
            }
            response.TerminalNo = str.Trim();
            i = i + 8;

            str = "";
            // Merchant number is 15 characters at 26–40, then the 20-character card number at
            // 41–60.
            for (int j = i; j < i + 15; j++)
            {
                str = str + sb[j];
            }
            response.MerchantNo = str.Trim();
            i = i + 15;

            str = "";
            for (int j = i; j < i + 20; j++)
            {
                str = str + sb[j];
            }
            response.Pan = str.Trim();
            i = i + 20;

            str = "";
            // Amount is kept as trimmed text, 12 characters at 61–72, with no numeric conversion
            // here.
            for (int j = i; j < i + 12; j++)
            {
                str = str + sb[j];
            }
            response.Amount = str.Trim();
            i = i + 12;

            str = "";
            for (int j = i; j < i + 14; j++)
            {
                str = str + sb[j];
            }
            response.DateTime = str.Trim();
            i = i + 14;

            str = "";
            // Reference number is 30 characters at 87–116, after the 14-character date-time at
            // 73–86.
            for (int j = i; j < i + 30; j++)
            {
                str = str + sb[j];
            }
            response.RefNo = str.Trim();
            i = i + 30;

            str = "";
            for (int j = i; j < i + 6; j++)
            {
                str = str + sb[j];
            }
            response.Trace = str.Trim();
            i = i + 6;

            str = "";
            for (int j = i; j < i + 6; j++)
            {
                str = str + sb[j];
            }
            response.AuthCode = str.Trim();
            i = i + 6;

            str = "";
            for (int j = i; j < i + 30; j++)
            {
                str = str + sb[j];
            }
            response.OrderNo = str.Trim();
            i = i + 30;

            str = "";
            // Error message is 30 characters at 159–188. The callers use it as the tuple's message
            // text whether or not the response code is "00".
            for (int j = i; j < i + 30; j++)
            {
                str = str + sb[j];
            }
            response.ErrMesg = str.Trim();
            i = i + 30;

            str = "";
            for (int j = i; j < i + 6; j++)
            {
                str = str + sb[j];
            }
            response.BatchNum = str.Trim();
            i = i + 6;

            str = "";
            for (int j = i; j < i + 2; j++)
            {
                str = str + sb[j];
            }
            response.InputMode = str.Trim();
            i = i + 2;

            str = "";
            for (int j = i; j < i + 3; j++)
            {
                str = str + sb[j];
            }
            response.CardSerialNo = str.Trim();
            i = i + 3;

            str = "";
            // Expiry date is the last field at 200–203. The index is not advanced since nothing
            // follows, and any characters after index 203 are ignored.
            for (int j = i; j < i + 4; j++)
            {
                str = str + sb[j];
            }
            response.ExpDate = str.Trim();
            return response;
        }

        /// <summary>
        /// 消费交易(06)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Tuple<bool, string, SP50Response> SP5006(SP50Request request)
        {
            Tuple<bool, string, SP50Response> result = null;
            try
            {
                // The order code is written into the caller's request object, so afterwards it
                // reads "06" whatever it held before.
                request.OrderCode = "06";
                string cmdData = request.ToString();
                // The request text is copied into a 1024-char buffer whose unused slots stay '\0'.
                // A request longer than 1024 characters throws inside the loop and ends in the
                // failure tuple.
                char[] _cmdData = new char[1024];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    _cmdData[i] = cmdData[i];
                }
                // Capacity 1024 sizes the buffer the native call writes its reply into.
                StringBuilder responseStr = new StringBuilder(1024);
                POSP_Chang(commData.CommData, _cmdData, responseStr);
                // Only the reply length is logged, not its contents.
                logger.Info("recv<{}>", responseStr.ToString().Length);
                SP50Response response = ParseResponse(responseStr);
                // Success only when the response code is exactly "00"; any other code still
                // returns the parsed response together with its error message.
                result = new Tuple<bool, string, SP50Response>("00".Equals(response.ResPonseCode), response.ErrMesg, response);
            }
            catch
            {
                // Any exception gives false, a fixed connection-failure message and a null
                // response, so callers must check the third item before using it. This covers a
                // missing DLL, an oversized request or a short reply.
                result = new Tuple<bool, string, SP50Response>(false, "连接SP50失败", null);
            }
            return result;
        }

        /// <summary>
        /// 冲正交易(07) 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Tuple<bool, string, SP50Response> SP5007(SP50Request request)
        {
            Tuple<bool, string, SP50Response> result = null;
            try
            {
                // Same flow as SP5006 with order code "07"; only the code written into the request
                // differs.
                request.OrderCode = "07";
                string cmdData = request.ToString();
                char[] _cmdData = new char[1024];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    _cmdData[i] = cmdData[i];
                }
                StringBuilder responseStr = new StringBuilder(1024);
                POSP_Chang(commData.CommData, _cmdData, responseStr);
                logger.Info("recv<{}>", responseStr.ToString().Length);
                SP50Response response = ParseResponse(responseStr);
                result = new Tuple<bool, string, SP50Response>("00".Equals(response.ResPonseCode), response.ErrMesg, response);
            }
            catch
            {
                result = new Tuple<bool, string, SP50Response>(false, "连接SP50失败", null);
            }
            return result;
        }

        /// <summary>
        /// 撤销交易(11)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Tuple<bool, string, SP50Response> SP5011(SP50Request request)
        {
            Tuple<bool, string, SP50Response> result = null;
            try
            {
                // Same flow as SP5006 with order code "11", which also overwrites the caller's
                // request.
                request.OrderCode = "11";
                string cmdData = request.ToString();
                char[] _cmdData = new char[1024];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    _cmdData[i] = cmdData[i];
                }
                StringBuilder responseStr = new StringBuilder(1024);
                POSP_Chang(commData.CommData, _cmdData, responseStr);
                logger.Info("recv<{}>", responseStr.ToString().Length);
                SP50Response response = ParseResponse(responseStr);
                result = new Tuple<bool, string, SP50Response>("00".Equals(response.ResPonseCode), response.ErrMesg, response);
            }
            catch
            {
                result = new Tuple<bool, string, SP50Response>(false, "连接SP50失败", null);
            }
            return result;
        }

        /// <summary>
        /// 退货冲正交易(10) 程序自动发起
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Tuple<bool, string, SP50Response> SP5010(SP50Request request)
        {
            Tuple<bool, string, SP50Response> result = null;
            try
            {
                // Same flow as SP5006 with order code "10".
                request.OrderCode = "10";
                string cmdData = request.ToString();
                char[] _cmdData = new char[1024];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    _cmdData[i] = cmdData[i];
                }
                StringBuilder responseStr = new StringBuilder(1024);
                POSP_Chang(commData.CommData, _cmdData, responseStr);
                logger.Info("recv<{}>", responseStr.ToString().Length);
                SP50Response response = ParseResponse(responseStr);
                result = new Tuple<bool, string, SP50Response>("00".Equals(response.ResPonseCode), response.ErrMesg, response);
            }
            catch
            {
                // As in the other transaction methods, a failure here returns a null response
                // rather than a partly parsed one.
                result = new Tuple<bool, string, SP50Response>(false, "连接SP50失败", null);
            }
            return result;
        }

        /// <summary>
        /// 退货交易(05)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Tuple<bool, string, SP50Response> SP5005(SP50Request request)
        {
            Tuple<bool, string, SP50Response> result = null;
            try
            {
                // Same flow as SP5006 with order code "05".
                request.OrderCode = "05";
                string cmdData = request.ToString();
                char[] _cmdData = new char[1024];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    _cmdData[i] = cmdData[i];
                }
                StringBuilder responseStr = new StringBuilder(1024);
                POSP_Chang(commData.CommData, _cmdData, responseStr);
                logger.Info("recv<{}>", responseStr.ToString().Length);
                SP50Response response = ParseResponse(responseStr);
                result = new Tuple<bool, string, SP50Response>("00".Equals(response.ResPonseCode), response.ErrMesg, response);
            }
            catch
            {
                result = new Tuple<bool, string, SP50Response>(false, "连接SP50失败", null);
            }
            return result;
        }

        /// <summary>
        /// 预授权撤销(04)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Tuple<bool, string, SP50Response> SP5004(SP50Request request)
        {
            Tuple<bool, string, SP50Response> result = null;
            try
            {
                // Same flow as SP5006 with order code "04".
                request.OrderCode = "04";
                string cmdData = request.ToString();
                char[] _cmdData = new char[1024];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    _cmdData[i] = cmdData[i];
                }
                StringBuilder responseStr = new StringBuilder(1024);
                POSP_Chang(commData.CommData, _cmdData, responseStr);
                logger.Info("recv<{}>", responseStr.ToString().Length);
                SP50Response response = ParseResponse(responseStr);
                result = new Tuple<bool, string, SP50Response>("00".Equals(response.ResPonseCode), response.ErrMesg, response);
            }
            catch
            {
                result = new Tuple<bool, string, SP50Response>(false, "连接SP50失败", null);
            }
            return result;
        }

        /// <summary>
        /// 预授权交易(01)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Tuple<bool, string, SP50Response> SP5001(SP50Request request)
        {
            Tuple<bool, string, SP50Response> result = null;
            try
            {
                // Same flow as SP5006 with order code "01".
                request.OrderCode = "01";
                string cmdData = request.ToString();
                char[] _cmdData = new char[1024];
                for (int i = 0; i < cmdData.Length; i++)
                {
                    _cmdData[i] = cmdData[i];
                }
                StringBuilder responseStr = new StringBuilder(1024);
                POSP_Chang(commData.CommData, _cmdData, responseStr);
                logger.Info("recv<{}>", responseStr.ToString().Length);
                SP50Response response = ParseResponse(responseStr);
                result = new Tuple<bool, string, SP50Response>("00".Equals(response.ResPonseCode), response.ErrMesg, response);
            }
            catch
            {
                // On any exception this returns the same failure tuple as every other transaction
                // method, with a null third item.
                result = new Tuple<bool, string, SP50Response>(false, "连接SP50失败", null);
            }
            return result;
        }
    }
}
