/*
 * Reads, writes and resets member card numbers through the Mwic _4442 calls, storing each number
 * as a single AES-encrypted 16-byte block. A shared instance holds the port, the baud rate and the
 * handle. ReadCardNo, WriteCard(cardNo, tenantId), ResetToEmptyCard and TestConnect open the
 * reader, do their work and close it in finally, which sets the handle back to 0. Writing
 * zero-pads the number and encrypts it with CardAesKey. Reading fetches the same block, decrypts
 * it, and strips F characters and NULs, so WriteCard compares numbers only after applying the same
 * normalisation to both sides.
 */
using PELLABEX.Common.Utils;
using NLog;
using System;
using System.Linq;
using System.Text;

namespace PELLABEX.Core.CardOperateApi
{
  public class MwicOperateApi : AbstractCardDeviceApi
  {
    /// <summary>
    /// Handle returned by ic_init, where a positive value means the reader is open; CloseCardReader
    /// sets it back to 0.
    /// </summary>
    private int _mifare_handle;
    private short _port;
    private int _baud = 9600;
    /// <summary>
    /// Hex key text used for both encryption and decryption. Its length sets the AES key size: 32
    /// characters give Nk 4 and Nr 10.
    /// </summary>
    private const string CardAesKey = "REPLACE_WITH_32_HEX_CHAR_AES_KEY";
    private static Logger logger = LogManager.GetCurrentClassLogger();
    private static object _lock = new object();
    private static MwicOperateApi _instance = (MwicOperateApi) null;
    /// <summary>
    /// Passed to csc_4442 before every read and write, and to wsc_4442 at the end of a reset.
    /// </summary>
    private static byte[] key_a = new byte[6]
    {
      byte.MaxValue,
      byte.MaxValue,
      byte.MaxValue,
      byte.MaxValue,
      byte.MaxValue,
      byte.MaxValue
    };

    /// <summary>
    /// The double-checked lock creates the instance at most once. Port and baud are still
    /// overwritten on every call, so the latest caller's values apply.
    /// </summary>
    public static MwicOperateApi Instance(short port = 0, int baud = 9600)
    {
      if (MwicOperateApi._instance == null)
      {
        lock (MwicOperateApi._lock)
        {
          if (MwicOperateApi._instance == null)
            MwicOperateApi._instance = new MwicOperateApi();
        }
      }
      MwicOperateApi._instance._port = port;
      MwicOperateApi._instance._baud = baud;
      return MwicOperateApi._instance;
    }

    /// <summary>
    /// Clears the handle so the overload below calls ic_init again with the stored port and baud.
    /// </summary>
    private Tuple<bool, string> InitReader()
    {
      this._mifare_handle = 0;
      return this.InitReader(this._port, this._baud);
    }

    /// <summary>
    /// ic_init returns a positive handle on success; any other value is logged and reported as
    /// failure. When a nonzero handle is already stored, ic_init is skipped and success is
    /// returned.
    /// </summary>
    public Tuple<bool, string> InitReader(short port, int baud)
    {
      if (this._mifare_handle == 0)
      {
        this._mifare_handle = Mwic.ic_init(port, baud);
        if (this._mifare_handle > 0)
          return new Tuple<bool, string>(true, "读卡器初始化成功");
        MwicOperateApi.logger.Error("读卡器初始化失败，返回结果：<{0}>", this._mifare_handle);
        return new Tuple<bool, string>(false, "读卡器初始化失败");
      }
      return new Tuple<bool, string>(true, "读卡器已初始化成功");
    }

    public override Tuple<bool, string> ReadCardNo()
    {
      Tuple<bool, string> tuple = this.InitReader();
      return tuple.Item1 ? this.ReadCardNo(true) : new Tuple<bool, string>(false, tuple.Item2);
    }

    /// <summary>
    /// Needs an already-open handle, and get_status must return 0 before the block is read and
    /// decrypted. Upper-casing and then dropping every F turns a decrypted "12ffAB" into "12AB". A
    /// whitespace-only result fails with "卡片信息为空"; otherwise the reader beeps and the number is
    /// returned without NULs.
    /// </summary>
    public Tuple<bool, string> ReadCardNo(bool autoClose)
    {
      try
      {
        if (this._mifare_handle > 0)
        {
          MwicOperateApi.logger.Info("读卡器连接成功! 开始寻找会员卡!");
          if (MwicOperateApi.GetState(this._mifare_handle) == 0)
          {
            MwicOperateApi.logger.Info("检测到会员卡");
            Tuple<int, string> tuple = MwicOperateApi.ReadCard(this._mifare_handle);
            if (tuple.Item1 == 0)
            {
              string str = tuple.Item2.ToUpper().Replace("F", "");
              if (string.IsNullOrWhiteSpace(str))
                return new Tuple<bool, string>(false, "卡片信息为空");
              MwicOperateApi.logger.Info("读卡成功！卡号为[{0}]", str);
              Mwic.dv_beep(this._mifare_handle, 25);
              return new Tuple<bool, string>(true, str.Replace("\0", ""));
            }
            return new Tuple<bool, string>(false, "读卡失败,请移开后重试");
          }
          return new Tuple<bool, string>(false, "请将会员卡放置在读卡区");
        }
        return new Tuple<bool, string>(false, "读卡器连接失败！");
      }
      catch (Exception ex)
      {
        MwicOperateApi.logger.Error(ex, "读卡发生异常");
        return new Tuple<bool, string>(false, "读卡发生异常");
      }
      finally
      {
        if (autoClose)
          this.CloseCardReader();
      }
    }

    /// <summary>
    /// Errors from ic_exit are logged and swallowed. The handle returns to 0 in finally, so the
    /// next open calls ic_init again.
    /// </summary>
    private void CloseCardReader()
    {
      try
      {
        MwicOperateApi.logger.Info("关闭读卡器!");
        if (this._mifare_handle > 0)
        {
          int num = Mwic.ic_exit(this._mifare_handle);
          if (num == 0)
            MwicOperateApi.logger.Info("断开读卡器连接!");
          else
            MwicOperateApi.logger.Info("读卡器连接断开失败:{0}", num);
        }
        else
          MwicOperateApi.logger.Info("没有连接读卡器");
      }
      catch (Exception ex)
      {
        MwicOperateApi.logger.Error(ex, "关闭读卡器发生异常！");
      }
      finally
      {
        this._mifare_handle = 0;
      }
    }

    /// <summary>
    /// Continuous reading is not offered for this reader; callers get a NotSupportedException.
    /// </summary>
    public override Tuple<bool, string> ReadCardNoContinue()
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Opens the reader, runs the static reset below, and treats a result code of 0 as success.
    /// Exceptions are logged and sent to BugReport, and the reader is closed in finally.
    /// </summary>
    public override Tuple<bool, string> ResetToEmptyCard(string tenantId)
    {
      try
      {
        this.InitReader();
        if (this._mifare_handle <= 0)
        {
          MwicOperateApi.logger.Error("连接读卡器失败");
          return new Tuple<bool, string>(false, "连接读卡器失败");
        }
        Tuple<int, string> tuple = MwicOperateApi.ResetToEmptyCard(this._mifare_handle, tenantId);
        MwicOperateApi.logger.Error<int, string>("读卡器还原结果：[{0}][{1}]", tuple.Item1, tuple.Item2);
        return tuple.Item1 != 0 ? new Tuple<bool, string>(false, "还原失败") : new Tuple<bool, string>(true, "还原成功");
      }
      catch (Exception ex)
      {
        MwicOperateApi.logger.Error(ex, "还原卡发生异常");
        Common.Global.Instance.BugReport(ex, "还原卡发生异常");
        return new Tuple<bool, string>(false, "还原卡发生异常");
      }
      finally
      {
        this.CloseCardReader();
      }
    }

    /// <summary>
    /// Opens on the given port and baud and beeps; on success the message is the fixed text "连接成功".
    /// The reader is closed in finally.
    /// </summary>
    public override Tuple<bool, string> TestConnect(short port, int baud)
    {
      Tuple<bool, string> tuple = new Tuple<bool, string>(false, "");
      try
      {
        Tuple<bool, string> reader = this.InitReader(port, baud);
        if (reader.Item1)
        {
          Mwic.dv_beep(this._mifare_handle, 25);
          tuple = new Tuple<bool, string>(true, "连接成功");
        }
        else
          tuple = new Tuple<bool, string>(false, reader.Item2);
      }
      catch (Exception ex)
      {
        MwicOperateApi.logger.Error(ex, "测试读卡器连接异常");
        tuple = new Tuple<bool, string>(false, "测试读卡器连接异常");
      }
      finally
      {
        this.CloseCardReader();
      }
      return tuple;
    }

    /// <summary>
    /// Writes the trimmed number through InitEmptyCard, reads it back with ReadCardNo(false), and
    /// compares the two after upper-casing and dropping F on both sides, because reading removes F
    /// characters. Example: writing "ab1f" compares "AB1" with a reread of "AB1". The reader is
    /// closed in finally.
    /// </summary>
    public override Tuple<bool, string> WriteCard(string cardNo, string tenantId)
    {
      try
      {
        DateTime now = DateTime.Now;
        this.InitReader();
        if (this._mifare_handle <= 0)
        {
          MwicOperateApi.logger.Error("连接读卡器失败");
          return new Tuple<bool, string>(false, "连接读卡器失败");
        }
        Tuple<int, string> emptyCard = MwicOperateApi.InitEmptyCard(this._mifare_handle, cardNo.Trim());
        DateTime now1 = DateTime.Now;
        if (emptyCard.Item1 != 0)
        {
          MwicOperateApi.logger.Error("写卡[{0}]失败", cardNo);
          return new Tuple<bool, string>(false, "写卡失败");
        }
        Tuple<bool, string> tuple = this.ReadCardNo(false);
        if (!tuple.Item1)
        {
          MwicOperateApi.logger.Error("写卡[{0}]成功，读卡失败", cardNo);
          return new Tuple<bool, string>(false, "写卡失败");
        }
        string str = tuple.Item2.ToUpper().Replace("F", "");
        DateTime now2 = DateTime.Now;
        MwicOperateApi.logger.Info("卡号[{0}],耗时统计，写卡[{1}],重复读卡确认[{2}],总耗时[{3}]", str, (int) (now1 - now).TotalMilliseconds, (int) (now2 - now1).TotalMilliseconds, (int) (now2 - now).TotalMilliseconds);
        if (!(cardNo.Trim().ToUpper().Replace("F", "") == str))
        {
          LogManager.GetCurrentClassLogger().Error(string.Format("写入卡号[{0}]与重读卡号[{1}]不一致，请检查!!!!!!", cardNo, str));
          return new Tuple<bool, string>(false, "写卡失败");
        }
        return new Tuple<bool, string>(true, "写卡成功");
      }
      catch (Exception ex)
      {
        MwicOperateApi.logger.Error(ex, "写卡异常");
        return new Tuple<bool, string>(false, "写卡异常");
      }
      finally
      {
        this.CloseCardReader();
      }
    }

    /// <summary>
    /// Returns (status, text): -1 when no card is found; the csc_4442 or srd_4442 code when either
    /// call fails; otherwise 0 and the decrypted 16 bytes decoded as ASCII text.
    /// </summary>
    private static Tuple<int, string> ReadCard(int handle)
    {
      int state = MwicOperateApi.GetState(handle);
      if (state != 0)
        return new Tuple<int, string>(-1, string.Empty);
      int num = Mwic.csc_4442(handle, (sbyte) 3, MwicOperateApi.key_a);
      if (num != 0)
      {
        LogManager.GetCurrentClassLogger().Debug("加载密钥失败!");
        return new Tuple<int, string>(num, string.Empty);
      }
      byte[] cipherBlock = new byte[16];
      int errOut = Mwic.srd_4442(handle, (sbyte) 64, (sbyte) 16, cipherBlock);
      if (errOut != 0)
      {
        LogManager.GetCurrentClassLogger().Debug("读取卡数据失败!");
        return new Tuple<int, string>(errOut, string.Empty);
      }
      AesParser aesParser = new AesParser();
      byte[] key = aesParser.ParseKey(MwicOperateApi.CardAesKey);
      // Key words equal the hex length divided by 8, and rounds equal words plus 6, following the
      // AES key schedule.
      int nk = MwicOperateApi.CardAesKey.Length / 8;
      int nr = nk + 6;
      byte[][] w = Aes.ExpandKey(key, nk);
      // The block is turned into hex text so ParseHexString can produce the cipher input. The
      // state at index nr is taken as the final result.
      byte[,] numArray = Aes.InvCipher(aesParser.ParseHexString(MwicOperateApi.ByteArrayToHexString(cipherBlock)), w, nr)[nr];
      byte[] plainBlock = new byte[16];
      // Flattens the 4x4 state with the first index as the outer loop, the same order WriteCard
      // uses, so encryption and decryption line up.
      for (int index1 = 0; index1 < 4; ++index1)
      {
        for (int index2 = 0; index2 < 4; ++index2)
          plainBlock[index1 * 4 + index2] = numArray[index1, index2];
      }
      // ASCII decoding keeps the zero padding as NUL characters, which ReadCardNo later removes.
      return new Tuple<int, string>(errOut, new string(new ASCIIEncoding().GetChars(plainBlock)));
    }

    /// <summary>
    /// Requires a card to be present. It verifies key_a and writes 16 zero bytes with the 64/16
    /// arguments, repeats this 16 times and stops with failure on the first nonzero status, then
    /// writes key_a with wsc_4442.
    /// </summary>
    public static Tuple<int, string> ResetToEmptyCard(int handle, string tenantId)
    {
      if (MwicOperateApi.GetState(handle) != 0)
        return new Tuple<int, string>(-1, "寻卡失败");
      byte[] numArray = new byte[16];
      for (int index = 0; index < 16; ++index)
      {
        if (Mwic.csc_4442(handle, (sbyte) 3, MwicOperateApi.key_a) != 0 || Mwic.swr_4442(handle, (sbyte) 64, (sbyte) 16, numArray) != 0)
          return new Tuple<int, string>(-1, "重置失败");
      }
      if (Mwic.wsc_4442(handle, (sbyte) 3, MwicOperateApi.key_a) != 0)
      {
        LogManager.GetCurrentClassLogger().Info("rf_changeb3 error!");
        return new Tuple<int, string>(-1, "重置失败");
      }
      else
        LogManager.GetCurrentClassLogger().Info("rf_changeb3 right!");
      return new Tuple<int, string>(0, "重置成功");
    }

    /// <summary>
    /// Produces two uppercase hex digits per byte; for example, {0x0A, 0xFF} gives "0AFF". The
    /// Length*3 capacity only presizes the builder.
    /// </summary>
    private static string ByteArrayToHexString(byte[] data)
    {
      StringBuilder stringBuilder = new StringBuilder(data.Length * 3);
      foreach (byte num in data)
        stringBuilder.Append(Convert.ToString(num, 16).PadLeft(2, '0'));
      return stringBuilder.ToString().ToUpper();
    }

    /// <summary>
    /// Works with the instance's own handle, which must already be open. The number is encoded with
    /// Encoding.Default into a zero-filled 32-byte buffer, and numbers longer than 32 bytes are
    /// rejected. The first 16 bytes of that buffer are encrypted into one AES block and written
    /// with swr_4442.
    /// </summary>
    public Tuple<int, string> WriteCard(string card)
    {
      if (Mwic.csc_4442(this._mifare_handle, (sbyte) 3, MwicOperateApi.key_a) != 0)
        return new Tuple<int, string>(-1, "密码核对错误！");
      byte[] cardBuffer = Enumerable.Repeat<byte>(0, 32).ToArray<byte>();
      byte[] cardBytes = Encoding.Default.GetBytes(card);
      if (cardBytes.Length > 32)
        return new Tuple<int, string>(-1, "卡号不能超过32位");
      Array.Copy(cardBytes, 0, cardBuffer, 0, cardBytes.Length);
      byte[] plainBlock = Enumerable.Repeat<byte>(0, 16).ToArray<byte>();
      Array.Copy(cardBuffer, 0, plainBlock, 0, 16);
      AesParser aesParser = new AesParser();
      byte[] key = aesParser.ParseKey(MwicOperateApi.CardAesKey);
      int nk = MwicOperateApi.CardAesKey.Length / 8;
      int nr = nk + 6;
      byte[][] w = Aes.ExpandKey(key, nk);
      byte[,] numArray = Aes.Cipher(aesParser.ParseHexString(MwicOperateApi.ByteArrayToHexString(plainBlock)), w, nr)[nr];
      byte[] cipherBlock = new byte[16];
      for (int index1 = 0; index1 < 4; ++index1)
      {
        for (int index2 = 0; index2 < 4; ++index2)
          cipherBlock[index1 * 4 + index2] = numArray[index1, index2];
      }
      return Mwic.swr_4442(this._mifare_handle, (sbyte) 64, (sbyte) 16, cipherBlock) != 0 ? new Tuple<int, string>(-1, "写数据失败！") : new Tuple<int, string>(0, "写卡成功");
    }

    /// <summary>
    /// Checks for a card on the given handle and checks the 32-byte limit. It then writes through
    /// the shared instance's WriteCard, which uses that instance's stored handle.
    /// </summary>
    private static Tuple<int, string> InitEmptyCard(int handle, string card)
    {
      if (MwicOperateApi.GetState(handle) != 0)
        return new Tuple<int, string>(-1, "寻卡失败");
      return System.Text.Encoding.Default.GetBytes(card).Length > 32 ? new Tuple<int, string>(-1, "卡号不能超过32位") : MwicOperateApi._instance.WriteCard(card);
    }

    /// <summary>
    /// Returns get_status's code, where callers treat 0 as a card being present; any exception
    /// becomes -1.
    /// </summary>
    private static int GetState(int handle)
    {
      try
      {
        byte[] numArray = new byte[5];
        return Mwic.get_status(handle, numArray);
      }
      catch (Exception)
      {
        return -1;
      }
    }
  }
}
