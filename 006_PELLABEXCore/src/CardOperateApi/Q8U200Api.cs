/*
 * Reads, writes and blanks a member number kept in one data block of a contactless card, through
 * the QTRF32 native reader calls. Nearly every public operation reconnects through the
 * parameterless InitReader, which closes any open connection and then connects, selects the card
 * and authenticates sector 1. CloseCardReader, run from each method's finally block, resets the
 * shared handle to zero. Stored data is read and written in block 5. WriteCard rereads the card on
 * the same connection and compares the result with the number it wrote. GetCardNo returns the
 * card's serial number instead of the stored data, and it leaves the connection open.
 */
using NLog;
using System;
using System.Linq;
using System.Text;

namespace PELLABEX.Core.CardOperateApi
{
    /// <summary>
    /// A single instance comes from Instance, and the connection handle is static. All callers
    /// therefore share one reader connection and must not run operations at the same time.
    /// </summary>
    public class Q8U200Api : AbstractCardDeviceApi
    {
        /// <summary>
        /// Only the parameterless InitReader reads _port and _baud. Instance overwrites them on
        /// every call, so the most recent caller's settings apply to every user of the singleton.
        /// </summary>
        short _port;
        /// <summary>
        /// Holds the status code of the latest native call made by InitReader or WriteCard(string).
        /// Every check here treats zero as success.
        /// </summary>
        public short st;
        /// <summary>
        /// InitReader sets the sector number to 1. WriteCard(string) targets block sec * 4 + 1,
        /// which is 1 * 4 + 1 = 5, the same fixed block that ReadCard and ResetToEmptyCard use.
        /// Before any InitReader call it is 0, which gives block 1.
        /// </summary>
        public int sec;

        int _baud = 9600;
        /// <summary>
        /// Only construction is guarded by double-checked locking. The port and baud assignments
        /// run outside the lock on every call.
        /// </summary>
        public static Q8U200Api Instance(short port = 0, int baud = 9600)
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new Q8U200Api();
                    }
                }
            }
            _instance._port = port;
            _instance._baud = baud;
            return _instance;
        }


        #region Instance

        private static Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static Q8U200Api _instance = null;
        /// <summary>
        /// A value of 0 means no connection, and InitReader connects only when it sees 0. A failed
        /// rf_connect can leave a non-positive value here, which the &gt; 0 checks treat as not
        /// connected.
        /// </summary>
        private static int _mifare_handle = 0;


        #endregion

        /// <summary>
        /// 初始化读卡器，使用当前设置的端口和波特率
        /// </summary>
        /// <returns></returns>
        Tuple<bool, string> InitReader()
        {
            // Clearing the handle forces a full reconnect on every call through this overload,
            // because InitReader(port, baud) skips all setup when the handle is non-zero. Any
            // handle left open here is disconnected first.
            CloseCardReader();
            return InitReader(_port, _baud);
        }



        /// <summary>
        /// 初始化读卡器
        /// </summary>
        /// <param name="port"></param>
        /// <param name="baud"></param>
        /// <returns></returns>
        public Tuple<bool, string> InitReader(short port, int baud)
        {
            // When a handle is already stored, all setup is skipped and success is reported, even
            // if port and baud differ from the values used to open it.
            if (_mifare_handle == 0)
            {
                st = 0;
                byte[] buffer = new byte[30];

                st = QTRF32.rf_lib_ver(buffer);

                //接口函数：打开指定通讯口
                _mifare_handle = QTRF32.rf_connect(port, baud);
                if (_mifare_handle > 0)
                {
                    //接口函数：获取通讯口工作状态
                    byte[] statusbuffer = new byte[30];
                    st = QTRF32.rf_get_status(_mifare_handle, statusbuffer);
                    //接口函数：复位
                    QTRF32.rf_reset(_mifare_handle, 3);

                    ushort CType;
                    // Request, anticollision and select must run in this order, because
                    // rf_anticoll produces the serial Snr that rf_select needs. A failure in any
                    // of them returns early and leaves the handle open until the next
                    // CloseCardReader.
                    st = QTRF32.rf_request(_mifare_handle, 1, out CType);
                    if (st != 0)
                    {
                        return new Tuple<bool, string>(false, "request error!");
                    }

                    uint Snr;
                    st = QTRF32.rf_anticoll(_mifare_handle, 0, out Snr);
                    if (st != 0)
                    {
                        return new Tuple<bool, string>(false, "anticoll error!");
                    }

                    byte Size;
                    st = QTRF32.rf_select(_mifare_handle, Snr, out Size);
                    if (st != 0)
                    {
                        return new Tuple<bool, string>(false, "select error!");
                    }

                    //卡密码验证， A密码验证
                    string key_a;
                    byte[] cKey = new byte[7];

                    key_a = "FFFFFFFFFFFF";
                    //按16进制转换密钥
                    sec = Convert.ToInt32("1", 10);

                    // The 12 key characters are passed to a_hex with cKey as the output buffer,
                    // and the loaded key is taken from that buffer.
                    QTRF32.a_hex(Encoding.ASCII.GetBytes(key_a), cKey, 12);

                    // The key is loaded in mode 0 for sector sec, and rf_authentication then uses
                    // the same mode and sector. It has to run after select, because it acts on the
                    // selected card.
                    st = QTRF32.rf_load_key(_mifare_handle, 0, sec, cKey);
                    if (st != 0)
                    {
                        return new Tuple<bool, string>(false, "load key failed!");
                    }

                    st = QTRF32.rf_authentication(_mifare_handle, 0, sec);
                    if (st != 0)
                    {
                        return new Tuple<bool, string>(true, "授权错误");
                    }
                    else
                    {
                        return new Tuple<bool, string>(true, "读卡器初始化成功");
                    }


                }
                else
                {
                    // The logged value is the non-positive handle. It stays stored until
                    // CloseCardReader resets it.
                    logger.Error("读卡器初始化失败，返回结果：<{0}>", _mifare_handle);
                    return new Tuple<bool, string>(false, "读卡器初始化失败");
                }
            }
            return new Tuple<bool, string>(true, "读卡器已初始化成功");
        }
        /// <summary>
        /// 寻卡
        /// </summary>
        /// <returns></returns>
        public string GetCardNo()
        {
            // The result of InitReader is ignored. InitReader has already selected the card, so
            // the reset, request, anticollision and select sequence below runs a second time on
            // the same card.
            InitReader();

            ushort Ctype = 0;
            byte Size = 0;
            uint Snr = 0;

            // "0" is the failure value for every step in this method, and a failed request is the
            // only failure that is not logged.
            if (QTRF32.rf_reset(_mifare_handle, 3) != 0)
            {
                logger.Error("寻卡失败！原因：调用 rf_reset 失败");
                return "0";
            }
            else
            {
                short st2 = QTRF32.rf_request(_mifare_handle, 1, out Ctype);
                if (st2 != 0)
                {
                    return "0";
                }
                else
                {
                    st2 = QTRF32.rf_anticoll(_mifare_handle, 0, out Snr);
                    if (st2 != 0)
                    {
                        logger.Error("寻卡失败！原因：调用 rf_anticoll 失败！");
                        return "0";
                    }
                    else
                    {
                        st2 = QTRF32.rf_select(_mifare_handle, Snr, out Size);
                        if (st2 != 0)
                        {
                            logger.Error("寻卡失败！原因：调用 rf_select 失败！");
                            return "0";
                        }
                        else
                        {
                            // The serial is written as uppercase hex and padded to eight
                            // characters. For example, Snr 0x1A2B3C becomes "001A2B3C".
                            var card = Snr.ToString("X").PadLeft(8, '0');
                            // The beep confirms the read. This method never closes the connection,
                            // so the handle stays open after it returns.
                            QTRF32.rf_beep(_mifare_handle, 10);
                            return card;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <returns></returns>
        public override Tuple<bool, string> ReadCardNo()
        {
            // When initialization succeeds, ReadCardNo(true) closes the reader afterwards. When it
            // fails, the message comes from InitReader, and any handle that was opened stays open.
            Tuple<bool, string> init = InitReader();
            if (init.Item1)
                return ReadCardNo(true);
            return new Tuple<bool, string>(false, init.Item2);
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string> ReadCardNo(bool autoClose)
        {
            try
            {
                if (_mifare_handle > 0)
                {
                    logger.Info("读卡器连接成功! 开始寻找会员卡!");
                    // A zero status code from GetState is taken to mean a card is in place. Any
                    // other code, including -1 from an exception, asks the user to place the card.
                    if (GetState(_mifare_handle) == 0)
                    {
                        logger.Info("检测到会员卡");
                        var red = ReadCard(_mifare_handle);
                        if (red.Item1 == 0)
                        {
                            // Zero bytes that pad the block decode as NUL characters and are
                            // removed here. For example, a 10-character number followed by six
                            // zero bytes comes back as those 10 characters, uppercased.
                            string card = red.Item2.ToUpper().Replace("\0", "");


                            if (string.IsNullOrWhiteSpace(card))
                                return new Tuple<bool, string>(false, "卡片信息为空");

                            logger.Info("读卡成功！卡号为[{0}]", card);

                            QTRF32.rf_beep(_mifare_handle, 10);
                            return new Tuple<bool, string>(true, card.Replace("\0", ""));
                        }
                        else
                        {
                            return new Tuple<bool, string>(false, "读卡失败,请移开后重试");
                        }
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, "请将会员卡放置在读卡区");
                    }
                }
                else
                {
                    return new Tuple<bool, string>(false, "读卡器连接失败！");
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, "读卡发生异常");
                return new Tuple<bool, string>(false, "读卡发生异常");
            }
            finally
            {
                // WriteCard passes autoClose false so that it can reread on its own connection.
                // That connection is closed in WriteCard's own finally block.
                if (autoClose)
                {
                    CloseCardReader();
                }
            }
        }

        /// <summary>
        /// Disconnects only a positive handle. A zero or negative handle is logged as no reader
        /// connected.
        /// </summary>
        void CloseCardReader()
        {
            try
            {
                logger.Info("关闭读卡器!");
                if (_mifare_handle > 0)
                {
                    int close = QTRF32.rf_disconnect(_mifare_handle);
                    if (close == 0)
                    {
                        logger.Info("断开读卡器连接!");
                    }
                    else
                    {
                        logger.Info("读卡器连接断开失败:{0}", close);
                    }
                }
                else
                {
                    logger.Info("没有连接读卡器");
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, "关闭读卡器发生异常！");
            }
            finally
            {
                // The handle is cleared even when disconnecting fails or throws, so the next
                // InitReader always tries a new connection.
                _mifare_handle = 0;
            }
        }

        /// <summary>
        /// 重置卡片
        /// </summary>
        /// <param name="tenantId"></param>
        /// <returns></returns>
        public override Tuple<bool, string> ResetToEmptyCard(string tenantId)
        {
            try
            {
                InitReader();

                if (_mifare_handle > 0)
                {
                    // The static overload checks status on the handle passed in, but it writes
                    // through the shared _mifare_handle. Both are the same value when called from
                    // here.
                    Tuple<int, string> regets = ResetToEmptyCard(_mifare_handle, tenantId);
                    // The outcome is logged at error level whether or not the reset succeeded.
                    logger.Error("读卡器还原结果：[{0}][{1}]", regets.Item1, regets.Item2);

                    if (regets.Item1 == 0)
                        return new Tuple<bool, string>(true, "还原成功");
                    else
                        return new Tuple<bool, string>(false, "还原失败");
                }
                else
                {
                    logger.Error("连接读卡器失败");
                    return new Tuple<bool, string>(false, "连接读卡器失败");
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, "还原卡发生异常");

                // Besides the local log, exceptions are also sent to the global BugReport.
                PELLABEX.Common.Global.Instance.BugReport(ex, "还原卡发生异常");
                return new Tuple<bool, string>(false, "还原卡发生异常");
            }
            finally
            {
                CloseCardReader();
            }
        }

        /// <summary>
        /// 测试连接是否成功
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public override Tuple<bool, string> TestConnect(short port, int baud)
        {
            Tuple<bool, string> result = new Tuple<bool, string>(false, "");
            try
            {
                // The reader is initialized with the given port and baud without closing first,
                // and these settings are not stored in _port or _baud. An open handle therefore
                // makes the test report success immediately.
                var init = InitReader(port, baud);
                if (init.Item1)
                {
                    // The beep gives an audible sign that the connection works before it is
                    // closed.
                    QTRF32.rf_beep(_mifare_handle, 10);
                    result = new Tuple<bool, string>(true, "连接成功");
                }
                else
                {
                    result = new Tuple<bool, string>(false, init.Item2);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "测试读卡器连接异常");
                result = new Tuple<bool, string>(false, "测试读卡器连接异常");
            }
            finally
            {
                // The test always disconnects, so a successful test leaves no connection open.
                CloseCardReader();
            }
            return result;
        }


        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public override Tuple<bool, string> WriteCard(string cardNo, string tenantId)
        {
            try
            {

                // Three timestamps split the elapsed time into the write, the reread, and the
                // total. All three are logged in milliseconds when the reread succeeds.
                DateTime executeTime1 = DateTime.Now;

                InitReader();

                if (_mifare_handle > 0)
                {
                    // The number is trimmed before it is written, so surrounding spaces never
                    // reach the card.
                    Tuple<int, string> resetCard = InitEmptyCard(_mifare_handle, cardNo.Trim());

                    DateTime executeTime2 = DateTime.Now;
                    if (resetCard.Item1 == 0)
                    {
                        // Rereading with autoClose false keeps the connection open until this
                        // method's finally block closes it.
                        var result1 = ReadCardNo(false);
                        if (result1.Item1)
                        {
                            // Surrounding whitespace is trimmed from the reread value before it
                            // is compared with the written number.
                            string readCardNo = result1.Item2.ToUpper().Trim();
                            DateTime executeTime3 = DateTime.Now;

                            logger.Info("卡号[{0}],耗时统计，写卡[{1}],重复读卡确认[{2}],总耗时[{3}]",
                                readCardNo,
                                (int)(executeTime2 - executeTime1).TotalMilliseconds,
                                (int)(executeTime3 - executeTime2).TotalMilliseconds,
                                (int)(executeTime3 - executeTime1).TotalMilliseconds);

                            // Both sides are trimmed, and the comparison ignores case because the
                            // reread is upper-cased.
                            if (string.Equals(cardNo.Trim(), readCardNo, StringComparison.OrdinalIgnoreCase))
                            {
                                return new Tuple<bool, string>(true, "写卡成功");
                            }
                            else
                            {
                                // The message shows the untrimmed cardNo as the caller passed it.
                                string msg = string.Format("写入卡号[{0}]与重读卡号[{1}]不一致，请检查!!!!!!", cardNo, readCardNo);
                                NLog.LogManager.GetCurrentClassLogger().Error(msg);
                                return new Tuple<bool, string>(false, "写卡失败");
                            }
                        }
                        else
                        {
                            logger.Error("写卡[{0}]成功，读卡失败", cardNo);
                            return new Tuple<bool, string>(false, "写卡失败");
                        }
                    }
                    else
                    {
                        logger.Error("写卡[{0}]失败", cardNo);
                        return new Tuple<bool, string>(false, "写卡失败");
                    }
                }
                else
                {
                    logger.Error("连接读卡器失败");
                    return new Tuple<bool, string>(false, "连接读卡器失败");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "写卡异常");
                return new Tuple<bool, string>(false, "写卡异常");
            }
            finally
            {
                CloseCardReader();
            }
        }

        /// <summary>
        /// 读会员卡号
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        private static Tuple<int, string> ReadCard(int handle)
        {
            // Reads the 16 bytes of block 5. A zero return code with text means success, and -1
            // with a message means failure.
            int num = 0;
            byte[] snr = new byte[16];
            byte[] hexSnr = new byte[32];
            for (num = 0; num < 16; num++)
            {
                snr[num] = 0;
            }
            for (num = 0; num < 32; num++)
            {
                hexSnr[num] = 0;
            }

            // The block number is fixed at 5, the same block that WriteCard(string) writes when
            // sec is 1.
            int st = QTRF32.rf_read(handle, 5, snr);
            if (st == 0)
            {
                QTRF32.hex_a(snr, hexSnr, 16);
                // The 32 bytes of hexSnr are parsed back into 16 bytes and decoded as ASCII. Any
                // pair of characters that is not hex makes Convert.ToByte throw, and ReadCardNo's
                // catch block handles that.
                string val = HexStringToString(Encoding.ASCII.GetString(hexSnr), Encoding.ASCII);
                return new Tuple<int, string>(0, val);
            }
            else
            {
                return new Tuple<int, string>(-1, "读取卡数据失败!");
            }
        }


        /// <summary>
        /// Each pair of characters is parsed as one base-16 byte. For example, "4142" gives bytes
        /// 0x41 and 0x42, which decode to "AB" in ASCII. With an odd length the last character is
        /// ignored, and a non-hex pair throws FormatException.
        /// </summary>
        public static string HexStringToString(string hex, Encoding encode)
        {
            byte[] b = new byte[hex.Length / 2];
            string bStr = string.Empty;
            for (int i = 0; i < hex.Length / 2; i++)
            {
                bStr = hex.Substring(i * 2, 2);
                b[i] = Convert.ToByte(bStr, 16);
            }
            return encode.GetString(b);
        }



        static byte[] key_a = new byte[7] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };



        /// <summary>
        /// 还原卡片
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="tenantId">租户ID</param>
        /// <returns></returns>
        public static Tuple<int, string> ResetToEmptyCard(int handle, string tenantId)
        {
            // The card status is checked first. Only when it returns zero is block 5 overwritten
            // with the output of a_hex.
            byte[] snr = new byte[16];

            if (GetState(handle) == 0)
            {
                // The input is 32 zero bytes, not the character '0', and it is converted into the
                // 16-byte block buffer.
                QTRF32.a_hex(Enumerable.Repeat((byte)0x00, 32).ToArray(), snr, 32);
                int st = QTRF32.rf_write(_mifare_handle, 5, snr);
                if (st != 0)
                {
                    return new Tuple<int, string>(-1, "重置失败！");
                }
            }
            else
            {
                return new Tuple<int, string>(-1, "寻卡失败");
            }
            return new Tuple<int, string>(0, "重置成功");
        }

        /// <summary>
        /// Convert given bytes to two-digit decimal text
        /// </summary>
        /// <param name="data">bytes from card id</param>
        /// <returns>decimal text</returns>
        private static string ByteArrayToHexString(byte[] data)
        {
            StringBuilder recordData = new StringBuilder(data.Length * 3);
            foreach (byte tempByte in data)
            {
                // Each byte is written in decimal and padded to at least two digits, so the output
                // is not fixed-width. For example, bytes {5, 200} give "05" + "200" = "05200".
                // ToUpper has no effect on digits.
                recordData.Append(Convert.ToString(tempByte, 10).PadLeft(2, '0'));
            }
            return recordData.ToString().ToUpper();
        }



        /// <summary>
        /// 往卡中写数据
        /// </summary>
        /// <param name="card"></param>
        /// <returns></returns>
        public Tuple<int, string> WriteCard(string card)
        {
            byte[] snr = new byte[16];

            // Uses the system default encoding, so a non-ASCII character can take more than one
            // byte. The limit below counts those bytes, not characters.
            byte[] record = Encoding.Default.GetBytes(card);
            // The limit is counted in encoded bytes, while data holds 32 bytes that are cut
            // to a 16-byte block. Only the first 16 bytes of the number can be stored.
            if (record.Length > 32)
            {
                return new Tuple<int, string>(-1, "卡号不能超过32位");
            }
            byte[] data = Enumerable.Repeat((byte)0x00, 32).ToArray();
            // The remaining bytes stay zero. For example, "12345678" fills bytes 0 to 7 and leaves
            // bytes 8 to 31 as zeros, which ReadCardNo later strips as NUL characters.
            Array.Copy(record, 0, data, 0, record.Length); //把卡号从数组0下标开始copy到data

            byte[] cardbytes = Encoding.ASCII.GetBytes(card);


            Array.Copy(data, 0, snr, 0, snr.Length);

            // The block number depends on sec, which InitReader must have set first. With sec = 1
            // this writes block 5.
            st = QTRF32.rf_write(_mifare_handle, sec * 4 + 1, snr);
            if (st == 0)
            {
                return new Tuple<int, string>(0, "写卡成功");
            }
            else
            {
                return new Tuple<int, string>(-1, "写数据失败！");
            }
        }


        /// <summary>
        /// 初始化会员卡数据
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="card"></param>
        /// <returns></returns>
        private static Tuple<int, string> InitEmptyCard(int handle, string card)
        {
            // Writes only when the status code is zero. Otherwise it reports a failed card search
            // without touching the card.
            if (GetState(handle) == 0)
            {
                // The write goes through the singleton _instance, so it uses that instance's sec
                // and the shared handle rather than the handle parameter.
                return _instance.WriteCard(card);
            }

            return new Tuple<int, string>(-1, "寻卡失败");
        }


        /// <summary>
        /// 读取卡状态
        /// </summary>
        /// <returns></returns>
        private static int GetState(int handle)
        {
            try
            {
                // Any exception from the native call becomes -1, so callers see it as a non-zero
                // status and take their failure branch.
                byte[] statusbuffer = new byte[5];
                return QTRF32.rf_get_status(handle, statusbuffer);
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
