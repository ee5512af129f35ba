/*
 * Reads, writes and resets member card numbers on a Mifare reader through MifareCardUtils, or
 * through MifareCustomCardUtils when the m1card/enable custom setting is "1". A single shared
 * instance keeps the port, the baud rate and the current device handle. The read, write, reset and
 * test operations open the reader, do their work and close it in a finally block, which also sets
 * the handle back to 0. ReadCardNo(bool) is the common read step: WriteCard calls it after writing
 * to confirm the number, and ReadCardNoContinue calls it in a one-second polling loop that
 * TerminationCardRead can stop.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using NLog;
using System;
using System.Threading;

namespace PELLABEX.Core.CardOperateApi
{
  public class MHCardOperateApi : AbstractCardDeviceApi
  {
    /// <summary>
    /// Device handle returned by Init, where a positive value means the reader is open.
    /// CloseCardReader sets it back to 0, and the private InitReader clears it before reopening.
    /// </summary>
    private int _mifare_handle;
    private int _baud = 9600;
    private const int TIMER_INTERVAL = 1000;
    /// <summary>
    /// Stop request for the ReadCardNoContinue loop. TerminationCardRead sets it, and the loop
    /// clears it when it starts and when it ends.
    /// </summary>
    private bool _termination;
    private static Logger logger = LogManager.GetCurrentClassLogger();
    private static MHCardOperateApi _instance = (MHCardOperateApi) null;
    /// <summary>
    /// Read once, when the instance is first created; later changes to the setting are not seen.
    /// True sends ReadCardNo and WriteCard down the MifareCustomCardUtils path.
    /// </summary>
    private bool _customSettingFlag;
    /// <summary>
    /// True only while ReadCardNoContinue runs. A second call made during that time is refused, and
    /// TerminationCardRead does nothing outside that time.
    /// </summary>
    private bool _isUsing;
    private short _port;

    /// <summary>
    /// Returns the one shared instance and creates it on the first call. Port and baud are
    /// overwritten on every call, so later operations use the most recent caller's values, even
    /// when they run through a reference obtained earlier.
    /// </summary>
    public static MHCardOperateApi Instance(short port = 0, int baud = 9600)
    {
      if (MHCardOperateApi._instance == null)
      {
        MHCardOperateApi._instance = new MHCardOperateApi();
        MHCardOperateApi._instance._customSettingFlag = CustomSettingUtils.Instance.GetValue("m1card", "enable") == "1";
      }
      MHCardOperateApi._instance._port = port;
      MHCardOperateApi._instance._baud = baud;
      return MHCardOperateApi._instance;
    }

    /// <summary>
    /// Asks a running ReadCardNoContinue to stop. The loop checks the flag before each poll and
    /// after each failed read, so it exits within about one second.
    /// </summary>
    public void TerminationCardRead()
    {
      if (!this._isUsing)
        return;
      this._termination = true;
    }

    /// <summary>
    /// Opens the reader on the given port and baud, beeps, and on success returns the reader's
    /// version string as the message. The reader is closed in finally in every outcome.
    /// </summary>
    public override Tuple<bool, string> TestConnect(short port, int baud)
    {
      Tuple<bool, string> tuple = new Tuple<bool, string>(false, "");
      try
      {
        Tuple<bool, string> reader = this.InitReader(port, baud);
        if (reader.Item1)
        {
          MifareCardUtils.Beep(this._mifare_handle, (sbyte) 25);
          string version = MifareCardUtils.GetVersion(this._mifare_handle);
          tuple = new Tuple<bool, string>(true, version);
        }
        else
          tuple = new Tuple<bool, string>(false, reader.Item2);
      }
      catch (Exception ex)
      {
        MHCardOperateApi.logger.Error(ex, "测试读卡器连接异常");
        tuple = new Tuple<bool, string>(false, "测试读卡器连接异常");
      }
      finally
      {
        this.CloseCardReader();
      }
      return tuple;
    }

    /// <summary>
    /// Clears the handle so the public overload always calls Init again with the stored port and
    /// baud, instead of reporting the reader as already open.
    /// </summary>
    private Tuple<bool, string> InitReader()
    {
      this._mifare_handle = 0;
      return this.InitReader(this._port, this._baud);
    }

    /// <summary>
    /// Init returns a positive handle on success; zero or a negative value is logged and reported
    /// as failure. When a nonzero handle is already stored, Init is skipped and success is
    /// returned.
    /// </summary>
    public Tuple<bool, string> InitReader(short port, int baud)
    {
      if (this._mifare_handle == 0)
      {
        this._mifare_handle = MifareCardUtils.Init(port, baud);
        if (this._mifare_handle > 0)
          return new Tuple<bool, string>(true, "读卡器初始化成功");
        MHCardOperateApi.logger.Error("读卡器初始化失败，返回结果：<{0}>", this._mifare_handle);
        return new Tuple<bool, string>(false, "读卡器初始化失败");
      }
      return new Tuple<bool, string>(true, "读卡器已初始化成功");
    }

    /// <summary>
    /// One-shot read: opens the reader, reads once with autoClose true, and so closes the reader
    /// afterwards.
    /// </summary>
    public override Tuple<bool, string> ReadCardNo()
    {
      Tuple<bool, string> tuple = this.InitReader();
      return tuple.Item1 ? this.ReadCardNo(true) : new Tuple<bool, string>(false, tuple.Item2);
    }

    /// <summary>
    /// Polls once per second, keeping the reader open between polls by passing autoClose false,
    /// until a card number is read or TerminationCardRead is called. The first successful read is
    /// returned. If the loop is stopped first, the result stays (false, "读卡失败").
    /// </summary>
    public override Tuple<bool, string> ReadCardNoContinue()
    {
      if (this._isUsing)
        return new Tuple<bool, string>(false, "正在读卡，请稍后重试！");
      this._isUsing = true;
      this._termination = false;
      Tuple<bool, string> tuple = new Tuple<bool, string>(false, "读卡失败");
      try
      {
        this.InitReader();
        if (this._mifare_handle > 0)
        {
          while (!this._termination)
          {
            Tuple<bool, string> cardNo = this.ReadCardNo(false);
            if (!cardNo.Item1)
            {
              if (!this._termination)
                Thread.Sleep(1000);
              else
                break;
            }
            else
            {
              tuple = cardNo;
              break;
            }
          }
        }
        else
          tuple = new Tuple<bool, string>(false, "读卡器打开失败！");
      }
      catch (Exception ex)
      {
        MHCardOperateApi.logger.Error(ex, "持续读卡发生异常");
        tuple = new Tuple<bool, string>(false, "读卡发生异常！");
      }
      finally
      {
        // Closing here and resetting both flags lets the next call start a fresh loop, even after
        // an exception.
        this.CloseCardReader();
        this._termination = false;
        this._isUsing = false;
      }
      return tuple;
    }

    /// <summary>
    /// Uses the handle that is already stored and never opens the reader itself, so callers must
    /// run InitReader first; a handle of 0 or less returns "读卡器连接失败！". autoClose decides whether
    /// the reader is closed afterwards, which lets WriteCard and the polling loop keep it open.
    /// </summary>
    public Tuple<bool, string> ReadCardNo(bool autoClose)
    {
      try
      {
        if (this._mifare_handle > 0)
        {
          if (this._customSettingFlag)
          {
            MHCardOperateApi.logger.Info("独立设置读卡器连接成功! 开始寻找会员卡!");
            // A result of 0 means a card was found; any other result asks the user to place the
            // card.
            Tuple<int, string> customSearch = MifareCustomCardUtils.Card(this._mifare_handle);
            MHCardOperateApi.logger.Error<int, string>("独立设置读卡器读卡结果：[{0}][{1}]", customSearch.Item1, customSearch.Item2);
            if (customSearch.Item1 == 0)
            {
              MHCardOperateApi.logger.Info("检测到会员卡");
              Tuple<bool, string, byte[], byte[], int, int, string> customerCardInfo = this.GetCustomerCardInfo();
              if (!customerCardInfo.Item1)
                return new Tuple<bool, string>(false, customerCardInfo.Item2);
              byte[] keyA = customerCardInfo.Item3;
              int blockNo = customerCardInfo.Item5;
              int secNo = customerCardInfo.Item6;
              // Reads with key A only. The block and sector come from the m1card mode: block 2 for
              // mode "1000", block 1 for any other mode, and sector 0 in both cases.
              Tuple<int, string> customRead = MifareCustomCardUtils.Read(this._mifare_handle, 0, StringUtils.GetInt(blockNo), StringUtils.GetInt(secNo), keyA);
              if (customRead.Item1 == 0)
              {
                string str = customRead.Item2;
                MHCardOperateApi.logger.Info("读卡成功！卡号为[{0}]", str);
                MifareCustomCardUtils.Beep(this._mifare_handle, (sbyte) 25);
                // The card is halted after the read attempt, whether the read succeeded or failed.
                MifareCustomCardUtils.Halt(this._mifare_handle);
                return new Tuple<bool, string>(true, str.Replace("\0", ""));
              }
              MifareCustomCardUtils.Halt(this._mifare_handle);
              return new Tuple<bool, string>(false, "读卡失败,请移开后重试");
            }
            return new Tuple<bool, string>(false, "请将会员卡放置在读卡区");
          }
          MHCardOperateApi.logger.Info("读卡器连接成功! 开始寻找会员卡!");
          Tuple<int, string> search = MifareCardUtils.Card(this._mifare_handle);
          MHCardOperateApi.logger.Error<int, string>("读卡器读卡结果：[{0}][{1}]", search.Item1, search.Item2);
          if (search.Item1 == 0)
          {
            MHCardOperateApi.logger.Info("检测到会员卡");
            // Three reads with the argument pairs (0,1), (1,0) and (1,1). All three must return 0,
            // but only the second and third results make up the card number.
            Tuple<int, string> sector0Block1 = MifareCardUtils.Read(this._mifare_handle, (sbyte) 0, 0, 1);
            Tuple<int, string> sector1Block0 = MifareCardUtils.Read(this._mifare_handle, (sbyte) 0, 1, 0);
            Tuple<int, string> sector1Block1 = MifareCardUtils.Read(this._mifare_handle, (sbyte) 0, 1, 1);
            if (sector0Block1.Item1 == 0 && sector1Block0.Item1 == 0 && sector1Block1.Item1 == 0)
            {
              // Example: "ABC\0\0" and "DEF\0" join to "ABC\0\0DEF\0", which becomes "ABCDEF" once
              // the NULs are stripped below.
              string str = sector1Block0.Item2 + sector1Block1.Item2;
              MHCardOperateApi.logger.Info("读卡成功！卡号为[{0}]", str);
              MifareCardUtils.Beep(this._mifare_handle, (sbyte) 25);
              MifareCardUtils.Halt(this._mifare_handle);
              return new Tuple<bool, string>(true, str.Replace("\0", ""));
            }
            MifareCardUtils.Halt(this._mifare_handle);
            return new Tuple<bool, string>(false, "读卡失败,请移开后重试");
          }
          return new Tuple<bool, string>(false, "请将会员卡放置在读卡区");
        }
        return new Tuple<bool, string>(false, "读卡器连接失败！");
      }
      catch (Exception ex)
      {
        MHCardOperateApi.logger.Error(ex, "读卡发生异常");
        return new Tuple<bool, string>(false, "读卡发生异常");
      }
      finally
      {
        // Closing only on request lets callers that opened the reader reuse it for their next
        // step.
        if (autoClose)
          this.CloseCardReader();
      }
    }

    /// <summary>
    /// Resets the card through MifareCardUtils on every call and does not check the custom-setting
    /// flag. Both global card keys must be non-null before the reader is opened, and a nonzero
    /// result code means failure. Exceptions are logged and also sent to BugReport.
    /// </summary>
    public override Tuple<bool, string> ResetToEmptyCard(string tenantId)
    {
      try
      {
        if (Common.Global.Instance.card_key_a == null || Common.Global.Instance.card_key_b == null)
          return new Tuple<bool, string>(false, "卡密码不能为空，请在总部后台设置");
        this.InitReader();
        if (this._mifare_handle <= 0)
        {
          MHCardOperateApi.logger.Error("连接读卡器失败");
          return new Tuple<bool, string>(false, "连接读卡器失败");
        }
        Tuple<int, string> tuple = MifareCardUtils.ResetToEmptyCard(this._mifare_handle, tenantId);
        MHCardOperateApi.logger.Error<int, string>("读卡器还原结果：[{0}][{1}]", tuple.Item1, tuple.Item2);
        return tuple.Item1 != 0 ? new Tuple<bool, string>(false, "还原失败") : new Tuple<bool, string>(true, "还原成功");
      }
      catch (Exception ex)
      {
        MHCardOperateApi.logger.Error(ex, "还原卡发生异常");
        Common.Global.Instance.BugReport(ex, "还原卡发生异常");
        return new Tuple<bool, string>(false, "还原卡发生异常");
      }
      finally
      {
        this.CloseCardReader();
      }
    }

    /// <summary>
    /// Writes the trimmed cardNo, reads it back with ReadCardNo(false), and succeeds only if the
    /// reread equals the trimmed input; write, reread and total milliseconds are logged. The custom
    /// path takes keys, block and sector from GetCustomerCardInfo and does not need the global
    /// keys. Example: "  A001 " is written as "A001" and passes if the card reads back "A001".
    /// </summary>
    public override Tuple<bool, string> WriteCard(string cardNo, string tenantId)
    {
      try
      {
        if (this._customSettingFlag)
        {
          Tuple<bool, string, byte[], byte[], int, int, string> customerCardInfo = this.GetCustomerCardInfo();
          byte[] keyA;
          byte[] keyB;
          int blockNo;
          int secNo;
          if (customerCardInfo.Item1)
          {
            keyA = customerCardInfo.Item3;
            keyB = customerCardInfo.Item4;
            blockNo = customerCardInfo.Item5;
            secNo = customerCardInfo.Item6;
          }
          else
            return new Tuple<bool, string>(false, customerCardInfo.Item2);
          DateTime now = DateTime.Now;
          this.InitReader();
          if (this._mifare_handle > 0)
          {
            Tuple<int, string> tuple = MifareCustomCardUtils.InitEmptyCard(keyA, keyB, this._mifare_handle, cardNo.Trim(), tenantId, StringUtils.GetInt(blockNo), StringUtils.GetInt(secNo));
            DateTime now1 = DateTime.Now;
            if (tuple.Item1 == 0)
            {
              // The reread also goes through the custom branch, because the flag is already true
              // here.
              Tuple<bool, string> customReread = this.ReadCardNo(false);
              if (customReread.Item1)
              {
                string str = customReread.Item2;
                DateTime now2 = DateTime.Now;
                MHCardOperateApi.logger.Info("卡号[{0}],耗时统计，写卡[{1}],重复读卡确认[{2}],总耗时[{3}]", str, (int) (now1 - now).TotalMilliseconds, (int) (now2 - now1).TotalMilliseconds, (int) (now2 - now).TotalMilliseconds);
                if (!(cardNo.Trim() == str))
                {
                  LogManager.GetCurrentClassLogger().Error(string.Format("写入卡号[{0}]与重读卡号[{1}]不一致，请检查!!!!!!", cardNo, str));
                  return new Tuple<bool, string>(false, "写卡失败");
                }
                return new Tuple<bool, string>(true, "写卡成功");
              }
              MHCardOperateApi.logger.Error("写卡[{0}]成功，读卡失败", cardNo);
              return new Tuple<bool, string>(false, "写卡失败");
            }
            MHCardOperateApi.logger.Error("写卡[{0}]失败", cardNo);
            return new Tuple<bool, string>(false, "写卡失败");
          }
          MHCardOperateApi.logger.Error("连接读卡器失败");
          return new Tuple<bool, string>(false, "连接读卡器失败");
        }
        // Only the standard path requires both global keys.
        if (Common.Global.Instance.card_key_a == null || Common.Global.Instance.card_key_b == null)
          return new Tuple<bool, string>(false, "卡密码不能为空，请在总部后台设置");
        DateTime now3 = DateTime.Now;
        this.InitReader();
        if (this._mifare_handle <= 0)
        {
          MHCardOperateApi.logger.Error("连接读卡器失败");
          return new Tuple<bool, string>(false, "连接读卡器失败");
        }
        Tuple<int, string> emptyCard = MifareCardUtils.InitEmptyCard(this._mifare_handle, cardNo.Trim(), tenantId);
        DateTime now4 = DateTime.Now;
        if (emptyCard.Item1 != 0)
        {
          MHCardOperateApi.logger.Error("写卡[{0}]失败", cardNo);
          return new Tuple<bool, string>(false, "写卡失败");
        }
        Tuple<bool, string> reread = this.ReadCardNo(false);
        if (!reread.Item1)
        {
          MHCardOperateApi.logger.Error("写卡[{0}]成功，读卡失败", cardNo);
          return new Tuple<bool, string>(false, "写卡失败");
        }
        string rereadCardNo = reread.Item2;
        DateTime now5 = DateTime.Now;
        MHCardOperateApi.logger.Info("卡号[{0}],耗时统计，写卡[{1}],重复读卡确认[{2}],总耗时[{3}]", rereadCardNo, (int) (now4 - now3).TotalMilliseconds, (int) (now5 - now4).TotalMilliseconds, (int) (now5 - now3).TotalMilliseconds);
        if (!(cardNo.Trim() == rereadCardNo))
        {
          LogManager.GetCurrentClassLogger().Error(string.Format("写入卡号[{0}]与重读卡号[{1}]不一致，请检查!!!!!!", cardNo, rereadCardNo));
          return new Tuple<bool, string>(false, "写卡失败");
        }
        return new Tuple<bool, string>(true, "写卡成功");
      }
      catch (Exception ex)
      {
        MHCardOperateApi.logger.Error(ex, "写卡[{0}]发生异常", cardNo);
        Common.Global.Instance.BugReport(ex, "写卡发生异常");
        return new Tuple<bool, string>(false, "写卡发生异常");
      }
      finally
      {
        this.CloseCardReader();
      }
    }

    /// <summary>
    /// Calls Exit for a positive handle and logs its result; errors are logged and swallowed. The
    /// handle is reset to 0 in finally even if Exit fails or throws, so the next open calls Init
    /// again.
    /// </summary>
    private void CloseCardReader()
    {
      try
      {
        MHCardOperateApi.logger.Info("关闭读卡器!");
        if (this._mifare_handle > 0)
        {
          int num = MifareCardUtils.Exit(this._mifare_handle);
          if (num == 0)
            MHCardOperateApi.logger.Info("断开读卡器连接!");
          else
            MHCardOperateApi.logger.Info("读卡器连接断开失败:{0}", num);
        }
        else
          MHCardOperateApi.logger.Info("没有连接读卡器");
      }
      catch (Exception ex)
      {
        MHCardOperateApi.logger.Error(ex, "关闭读卡器发生异常！");
      }
      finally
      {
        this._mifare_handle = 0;
      }
    }

    /// <summary>
    /// Returns (ok, message, keyA, keyB, blockNo, secNo, mode). A missing or empty m1card/mode
    /// fails with "m1card-mode未配置". Mode "1000" uses block 2 and any other mode uses block 1; the
    /// sector is 0, and both keys are the same six bytes in every case.
    /// </summary>
    private Tuple<bool, string, byte[], byte[], int, int, string> GetCustomerCardInfo()
    {
      string mode = CustomSettingUtils.Instance.GetValue("m1card", "mode");
      if (string.IsNullOrEmpty(mode))
        return new Tuple<bool, string, byte[], byte[], int, int, string>(false, "m1card-mode未配置", null, null, 0, 0, string.Empty);
      byte[] keyA = new byte[6]
      {
        byte.MaxValue,
        byte.MaxValue,
        byte.MaxValue,
        byte.MaxValue,
        byte.MaxValue,
        byte.MaxValue
      };
      byte[] keyB = new byte[6]
      {
        byte.MaxValue,
        byte.MaxValue,
        byte.MaxValue,
        byte.MaxValue,
        byte.MaxValue,
        byte.MaxValue
      };
      int blockNo = 1;
      int secNo = 0;
      if (mode == "1000")
      {
        keyA = new byte[6]
        {
          byte.MaxValue,
          byte.MaxValue,
          byte.MaxValue,
          byte.MaxValue,
          byte.MaxValue,
          byte.MaxValue
        };
        keyB = new byte[6]
        {
          byte.MaxValue,
          byte.MaxValue,
          byte.MaxValue,
          byte.MaxValue,
          byte.MaxValue,
          byte.MaxValue
        };
        blockNo = 2;
        secNo = 0;
      }
      return new Tuple<bool, string, byte[], byte[], int, int, string>(true, string.Empty, keyA, keyB, blockNo, secNo, mode);
    }

    /// <summary>
    /// Maps a port name to the reader's port number: "COM1" to "COM4" become 0 to 3, and "USB"
    /// becomes 100. Any other value, including null, "COM5" or lowercase "com1", falls through to
    /// 0, the same number as COM1.
    /// </summary>
    public static short TransPort2MH(string port)
    {
      short num = 0;
      switch (port)
      {
        case "COM1":
          num = (short) 0;
          break;
        case "COM2":
          num = (short) 1;
          break;
        case "COM3":
          num = (short) 2;
          break;
        case "COM4":
          num = (short) 3;
          break;
        case "USB":
          num = (short) 100;
          break;
      }
      return num;
    }
  }
}
