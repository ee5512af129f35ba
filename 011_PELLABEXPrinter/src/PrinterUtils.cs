/*
 * Sends receipt rows to POS printers over serial, network, parallel, driver or USB connections,
 * and checks whether a configured printer can be reached. PrintContent is the entry point. It
 * takes a shared lock, picks a port routine from PortType (and from BrandName or DynamicLibrary),
 * and turns any exception that escapes into a false result tuple. Each ByPosDll port routine opens
 * the port, wraps the rows in POS_StartDoc and POS_EndDoc, and writes each row by its RowFormat:
 * text as GBK bytes, and images rasterised by BuilderBitmapByFile into 24-dot bands; the other two
 * routines use SerialPortExtension or YkPosDll instead. PrintContent's finally then closes both
 * native libraries and passes the image files of Barcode, QRCode and Bitmap2 rows to
 * FileHelper.KillFile. CheckPrinterStatus opens the configured port once without printing, then
 * closes everything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using NLog;
using System.Text;
using QRCoder;
using PELLABEX.Common.Utils;

namespace PELLABEX.Printer
{
    /// <summary>
    /// All members are static, so the class keeps no per-printer state beyond the logger and the
    /// job lock; every call takes its settings from the PrinterObject passed in.
    /// </summary>
    public class PrinterUtils
    {
        /// <summary>
        /// Shared by every method here; the serial routines log through it before rethrowing, and
        /// PrintContent logs each job's rows and timing.
        /// </summary>
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// PrintContent holds this for the whole job, cleanup included. Because it is public, other
        /// code can take the same lock to stay out of a running job.
        /// </summary>
        public static object _lock = new object();

        /// <summary>Receipt printers for Chinese take their text in GBK (code page 936).</summary>
        static readonly Encoding TextEncoding = Encoding.GetEncoding("GBK");

        /// <summary>
        /// Serial printing through SerialPortExtension. It makes a second open attempt one second
        /// later, but only when the first one throws. If Open returns false, nothing is printed, no
        /// retry is made and the print fails.
        /// </summary>
        static void OpenSerialPort2(PrinterObject pobj, List<PrintContent> content)
        {
            // A new instance is made for each call and closed in the finally below, so the port is
            // released even when a row throws.
            SerialPortExtension serialPort = new SerialPortExtension();
            try
            {
                string port = pobj.Data["port"];
                string baud = pobj.Data["baud"];
                // Removing "COM" case-insensitively turns "COM3" or "com3" into 3; when anything
                // non-numeric is left, TryParse leaves type at 0.
                Regex r = new Regex("COM", RegexOptions.IgnoreCase);
                int type = 0;
                int.TryParse(r.Replace(port, ""), out type);

                uint Baud = 0;
                // A baud that is not a plain unsigned number leaves Baud at 0, and that "0" is the
                // string Open receives.
                uint.TryParse(baud, out Baud);

                // ok stays false unless an Open call returns true; if the second attempt throws,
                // the check below is skipped and control goes straight to the outer catch.
                bool ok = false;
                try
                {
                    ok = serialPort.Open(port, Baud.ToString(), "8", "1", "0", "None");
                }
                catch
                {
                    logger.Error("打印：串口打开失败，1秒后准备再打开一次");
                    System.Threading.Thread.Sleep(1000);
                    ok = serialPort.Open(port, Baud.ToString(), "8", "1", "0", "None");
                }

                // Reached only when Open returned false. The IOException is logged by the outer
                // catch and rethrown, so PrintContent reports failure.
                if (!ok)
                {
                    logger.Error("串口打开失败!");
                    throw new IOException("串口打开失败:" + port);
                }
                // ok is always true by this point, so this test only filters out a null or empty
                // row list, which is logged and then the method returns without sending anything.
                if (ok && (content != null && content.Count > 0))
                {
                    // Rows go to the port in list order as raw bytes, with no document start or
                    // end around them as in the ByPosDll routines.
                    foreach (PrintContent p in content)
                    {
                        switch (p.Format)
                        {
                            case RowFormat.Barcode://打印条码
                                // Text goes out before the image, and both are optional; the image
                                // also needs PrintBarcodeByImage to be 1 and a path to be set.
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textCmd = TextEncoding.GetBytes(p.Content.ToString());
                                    serialPort.Send(textCmd);
                                }
                                #region 是否使用图片打印
                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    serialPort.Send(iCmds);
                                }

                                #endregion
                                break;
                            case RowFormat.QRCode:
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textCmd = TextEncoding.GetBytes(p.Content.ToString());
                                    serialPort.Send(textCmd);
                                }

                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    serialPort.Send(iCmds);
                                }
                                break;
                            // Bitmap and Bitmap2 share this branch, and only Bitmap2 image files
                            // are deleted after the row. File.Exists returns false for a null
                            // path, so a row without a file skips the delete.
                            case RowFormat.Bitmap:
                            case RowFormat.Bitmap2:
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textCmd = TextEncoding.GetBytes(p.Content.ToString());
                                    serialPort.Send(textCmd);

                                }
                                //删除图片
                                if (File.Exists(p.BitmapFile) && p.Format == RowFormat.Bitmap2)
                                {
                                    File.Delete(p.BitmapFile);
                                }
                                break;
                            default:
                                // Rows that are plain text are sent as-is in GBK. A null Content
                                // throws here and ends the rest of the receipt.
                                byte[] cmds = TextEncoding.GetBytes(p.Content.ToString());
                                serialPort.Send(cmds);
                                break;
                        }
                    }
                }
                else
                {
                    logger.Error("不满足打印条件!");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown unchanged, so PrintContent's catch still
                // sees the failure and returns false.
                logger.Error(ex, "串口打印异常");
                throw;
            }
            finally
            {
                // This runs after success, after the IOException, and after any row failure alike.
                serialPort.Close();
                serialPort = null;
            }
        }

        /// <summary>
        /// Serial printing through ByPosDll. It opens the port with up to five attempts, writes
        /// every row between POS_StartDoc and POS_EndDoc, and closes the library in its finally
        /// even when a row throws.
        /// </summary>
        static void OpenSerialPort(PrinterObject pobj, List<PrintContent> content)
        {
            try
            {
                // The code compares POS_Open's result against -1 as its failure value; IntPtr.Zero
                // only marks that no open has happened yet.
                IntPtr handle = IntPtr.Zero;
                string port = pobj.Data["port"];
                string baud = pobj.Data["baud"];
                Regex r = new Regex("COM", RegexOptions.IgnoreCase);
                int type = 0;
                int.TryParse(r.Replace(port, ""), out type);

                uint Baud = 0;
                uint.TryParse(baud, out Baud);
                try
                {
                    handle = ByPosDll.POS_Open(port, Baud, 8, 0, 0, 3);
                }
                catch
                {
                    // Only exceptions are retried. Each retry first calls POS_Close and then waits
                    // three seconds, so four failed tries cost 12 seconds of sleep before the
                    // fifth. If the fifth also throws, its exception is rethrown to the outer
                    // catch.
                    logger.Error("打印：串口打开失败，3秒后准备再打开一次");
                    ByPosDll.POS_Close();//先关闭
                    System.Threading.Thread.Sleep(3000);
                    try
                    {
                        handle = ByPosDll.POS_Open(port, Baud, 8, 0, 0, 3);
                    }
                    catch
                    {
                        logger.Error("打印：串口打开失败，3秒后准备再打开一次");
                        ByPosDll.POS_Close();//先关闭
                        System.Threading.Thread.Sleep(3000);
                        try
                        {
                            handle = ByPosDll.POS_Open(port, Baud, 8, 0, 0, 3);
                        }
                        catch
                        {
                            logger.Error("打印：串口打开失败，3秒后准备再打开一次");
                            ByPosDll.POS_Close();//先关闭
                            System.Threading.Thread.Sleep(3000);
                            try
                            {
                                handle = ByPosDll.POS_Open(port, Baud, 8, 0, 0, 3);
                            }
                            catch
                            {
                                logger.Error("打印：串口打开失败，3秒后准备再打开一次");
                                ByPosDll.POS_Close();//先关闭
                                System.Threading.Thread.Sleep(3000);
                                try
                                {
                                    handle = ByPosDll.POS_Open(port, Baud, 8, 0, 0, 3);
                                }
                                catch
                                {
                                    logger.Error("打印：串口打开失败");
                                    throw;
                                }
                            }
                        }
                    }
                }
                // A -1 return is not retried. Unlike a thrown open, it ends the job at once with
                // an IOException.
                if (handle == (IntPtr)(-1))
                {
                    logger.Error("串口打开失败!");
                    throw new IOException("串口打开失败:" + port);
                }
                // With a good handle, a null or empty row list is only logged, and PrintContent
                // still reports success for it.
                if (handle != (IntPtr)(-1) && (content != null && content.Count > 0))
                {
                    // If POS_StartDoc returns false, no rows are written and no error is raised,
                    // so the call ends as a success.
                    if (ByPosDll.POS_StartDoc())
                    {

                        foreach (PrintContent p in content)
                        {
                            switch (p.Format)
                            {
                                case RowFormat.Barcode://打印条码
                                    if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                    {
                                        // POS_WriteFile gets the byte count, not the character
                                        // count. In GBK each Chinese character takes two bytes, so
                                        // "打印" sends four bytes.
                                        byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                        ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                    }
                                    #region 是否使用图片打印
                                    if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                    {
                                        byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                        ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                    }

                                    #endregion
                                    break;
                                case RowFormat.QRCode://打印移动支付、统一支付码
                                    if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                    {
                                        byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                        ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                    }
                                    if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                    {
                                        byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                        ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                    }
                                    break;
                                case RowFormat.Bitmap:
                                case RowFormat.Bitmap2:
                                    if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                    {
                                        byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                        ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                    }
                                    // Bitmap rows print their image whenever BitmapFile is set,
                                    // whatever PrintBarcodeByImage holds; that flag only governs
                                    // Barcode and QRCode rows.
                                    if (p.BitmapFile != null)
                                    {
                                        byte[] bitmapCmds = BuilderBitmapByFile(p.BitmapFile);
                                        ByPosDll.POS_WriteFile(handle, bitmapCmds, (uint)bitmapCmds.Length);
                                    }
                                    break;
                                default:
                                    // Text rows are encoded as they are, with no line feed added,
                                    // so any line break must already be in Content.
                                    byte[] cmds = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, cmds, (uint)cmds.Length);
                                    break;
                            }
                        }
                        // This is reached only when POS_StartDoc succeeded and no row threw; on a
                        // throw it is skipped, and the finally still calls POS_Close.
                        ByPosDll.POS_EndDoc();
                    }
                }
                else
                {
                    logger.Error("不满足打印条件!");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "串口打印异常");
                throw;
            }
            finally
            {
                // Runs after success or failure; PrintContent calls POS_Close again in its own
                // finally.
                ByPosDll.POS_Close();
            }

        }

        /// <summary>
        /// 打印图片
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="p"></param>
        static void PrintBmp(IntPtr handle, PrintContent p)
        {
            if (p.BitmapFile != null)
            {
                // The rasterised image is written in slices of at most 1024 bytes rather than in
                // one call.
                var buffer = BuilderBitmapByFile(p.BitmapFile);
                var start = 0;
                //可以先生成一个大数组，在存储切割完的数组，最后在for循环里写入打印机，代码这就不做详细写了
                int len = 0;
                int i = 0;
                int length = 1024;
                // For a 2,500-byte buffer, pass 1 copies bytes 0 to 1023 and moves start to 1024.
                // Pass 2 copies 1024 to 2047 and moves start to 2048. Pass 3 finds 2048 + 1024 not
                // below 2500 and copies the last 452 bytes. The loop then stops because 3 × 1024
                // is not below 2500.
                do
                {
                    i++;
                    if (start + length < buffer.Length)
                    {
                        len = length;
                        start = start + length;
                    }
                    else
                    {
                        len = buffer.Length - start;
                    }
                    byte[] o = new byte[len];
                    // The source offset comes from i, not from start. On full passes start has
                    // already moved past the slice, while (i - 1) × 1024 always names the slice's
                    // first byte.
                    Array.Copy(buffer, (i - 1) * length, o, 0, len);

                    ByPosDll.POS_WriteFile(handle, o, (uint)o.Length);
                }
                while (i * length < buffer.Length);

                //删除图片
                if (File.Exists(p.BitmapFile) && p.Format == RowFormat.Bitmap2)
                {
                    // Only Bitmap2 files are removed here; files of other formats stay on disk.
                    File.Delete(p.BitmapFile);
                }
            }
        }


        /// <summary>
        /// Network printing through ByPosDll to the "ip" entry of Data. A failed open is retried
        /// once after 100 ms; a second -1 is logged, and every row is skipped.
        /// </summary>
        static void OpenNetPort(PrinterObject pobj, List<PrintContent> content)
        {
            IntPtr handle = IntPtr.Zero;
            string ip = pobj.Data["ip"];
            handle = ByPosDll.POS_Open(ip, 0, 0, 0, 0, 21);
            if (handle == (IntPtr)(-1))
            {
                logger.Error("网口打开失败!重试一次！");
                System.Threading.Thread.Sleep(100);
                handle = ByPosDll.POS_Open(ip, 0, 0, 0, 0, 21);
                if (handle == (IntPtr)(-1))
                {
                    logger.Error("重试网口依然打开失败!放弃打印！");
                }
            }
            // Printing needs both a good handle and at least one row; otherwise the method returns
            // without writing.
            if (handle != (IntPtr)(-1) && (content != null && content.Count > 0))
            {
                if (ByPosDll.POS_StartDoc())
                {
                    foreach (PrintContent p in content)
                    {
                        switch (p.Format)
                        {
                            case RowFormat.Barcode://打印条码
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                #region 是否使用图片打印
                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                }

                                #endregion
                                break;
                            case RowFormat.QRCode://打印移动支付、统一支付码
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                }
                                break;
                            case RowFormat.Bitmap:
                            case RowFormat.Bitmap2:
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                // Bitmap and Bitmap2 rows must carry BitmapFile in this routine,
                                // because the path goes to BuilderBitmapByFile without a null
                                // test.
                                byte[] bitmapCmds = BuilderBitmapByFile(p.BitmapFile);
                                ByPosDll.POS_WriteFile(handle, bitmapCmds, (uint)bitmapCmds.Length);
                                break;
                            default:
                                byte[] cmds = TextEncoding.GetBytes(p.Content.ToString());
                                ByPosDll.POS_WriteFile(handle, cmds, (uint)cmds.Length);
                                break;
                        }
                    }
                    // POS_EndDoc is called only when POS_StartDoc succeeded; the library is closed
                    // later by PrintContent.
                    ByPosDll.POS_EndDoc();
                }
            }
        }

        /// <summary>
        /// Parallel-port printing to the "lpt" entry of Data. There is a single open attempt, and a
        /// failure is only logged, so the rows are skipped without an exception.
        /// </summary>
        static void OpenParallelPort(PrinterObject pobj, List<PrintContent> content)
        {
            IntPtr handle = IntPtr.Zero;
            handle = ByPosDll.POS_Open(pobj.Data["lpt"], 0, 0, 0, 0, 18);
            if (handle == (IntPtr)(-1))
            {
                logger.Error("并口打开失败!");
            }
            if (handle != (IntPtr)(-1) && (content != null && content.Count > 0))
            {
                if (ByPosDll.POS_StartDoc())
                {
                    foreach (PrintContent p in content)
                    {
                        switch (p.Format)
                        {
                            case RowFormat.Barcode://打印条码
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                #region 是否使用图片打印
                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                }

                                #endregion
                                break;
                            case RowFormat.QRCode://打印移动支付、统一支付码
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                }
                                break;
                            case RowFormat.Bitmap:
                            case RowFormat.Bitmap2:
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                // As in the serial routine, the image is printed whenever a path
                                // is set, independent of PrintBarcodeByImage.
                                if (p.BitmapFile != null)
                                {
                                    byte[] bitmapCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, bitmapCmds, (uint)bitmapCmds.Length);
                                }
                                break;
                            default:
                                byte[] cmds = TextEncoding.GetBytes(p.Content.ToString());
                                ByPosDll.POS_WriteFile(handle, cmds, (uint)cmds.Length);
                                break;
                        }
                    }
                    ByPosDll.POS_EndDoc();
                }
            }
        }

        /// <summary>
        /// Prints through the port named by the "drive" entry. Apart from that name and the last
        /// POS_Open argument, it runs the same row loop and failure handling as the parallel
        /// routine.
        /// </summary>
        public static void OpenDrivePort(PrinterObject pobj, List<PrintContent> content)
        {
            IntPtr handle = IntPtr.Zero;
            handle = ByPosDll.POS_Open(pobj.Data["drive"], 0, 0, 0, 0, 20);
            if (handle == (IntPtr)(-1))
            {
                logger.Error("驱动打开失败!");
            }
            if (handle != (IntPtr)(-1) && (content != null && content.Count > 0))
            {
                if (ByPosDll.POS_StartDoc())
                {
                    foreach (PrintContent p in content)
                    {
                        switch (p.Format)
                        {
                            case RowFormat.Barcode://打印条码
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                #region 是否使用图片打印
                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                }

                                #endregion
                                break;
                            case RowFormat.QRCode://打印移动支付、统一支付码
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                }
                                break;
                            case RowFormat.Bitmap:
                            case RowFormat.Bitmap2:
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                if (p.BitmapFile != null)
                                {
                                    byte[] bitmapCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, bitmapCmds, (uint)bitmapCmds.Length);
                                }
                                break;
                            default:
                                byte[] cmds = TextEncoding.GetBytes(p.Content.ToString());
                                ByPosDll.POS_WriteFile(handle, cmds, (uint)cmds.Length);
                                break;
                        }
                    }
                    ByPosDll.POS_EndDoc();
                }
            }
        }

        /// <summary>
        /// USB printing to the fixed device name "BYUSB-0". It reads nothing from Data and uses
        /// pobj only for PrintBarcodeByImage.
        /// </summary>
        public static void OpenBeiyangUsbPort(PrinterObject pobj, List<PrintContent> content)
        {
            IntPtr handle = IntPtr.Zero;
            handle = ByPosDll.POS_Open("BYUSB-0", 0, 0, 0, 0, 19);
            if (content != null && content.Count > 0)
            {
                if (ByPosDll.POS_StartDoc())
                {
                    foreach (PrintContent p in content)
                    {
                        switch (p.Format)
                        {
                            case RowFormat.Barcode://打印条码
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                #region 是否使用图片打印
                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                }

                                #endregion
                                break;
                            case RowFormat.QRCode://打印移动支付、统一支付码
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                                {
                                    byte[] iCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, iCmds, (uint)iCmds.Length);
                                }
                                break;
                            case RowFormat.Bitmap:
                            case RowFormat.Bitmap2:
                                if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                                {
                                    byte[] textBytes = TextEncoding.GetBytes(p.Content.ToString());
                                    ByPosDll.POS_WriteFile(handle, textBytes, (uint)textBytes.Length);
                                }
                                if (p.BitmapFile != null)
                                {
                                    byte[] bitmapCmds = BuilderBitmapByFile(p.BitmapFile);
                                    ByPosDll.POS_WriteFile(handle, bitmapCmds, (uint)bitmapCmds.Length);
                                }
                                break;
                            default:
                                byte[] cmds = TextEncoding.GetBytes(p.Content.ToString());
                                ByPosDll.POS_WriteFile(handle, cmds, (uint)cmds.Length);
                                break;
                        }
                    }
                    // The device opened above is closed by PrintContent's finally, not here.
                    ByPosDll.POS_EndDoc();
                }
            }
        }

        /// <summary>
        /// USB printing through YkPosDll. Rows go to YkPrintStr and the library's bitmap calls
        /// rather than to byte buffers, so neither BuilderBitmapByFile nor GBK encoding is used.
        /// YkCloseDevice is called by PrintContent's finally.
        /// </summary>
        static void OpenYankeUsbPort(PrinterObject pobj, List<PrintContent> content)
        {
            YkPosDll.YkOpenDevice(13, 0);//烨科USB打印机类型
            // There is no document start or end here: each row is printed by its own call, in list
            // order.
            foreach (PrintContent p in content)
            {
                switch (p.Format)
                {
                    case RowFormat.Barcode://打印条码
                        if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                        {
                            YkPosDll.YkPrintStr(p.Content);
                        }
                        if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                        {
                            // Barcode images go through YkDownloadBitmapAndPrint and QR images
                            // through YkPrintRasterBmp. For both, a non-zero return code is logged
                            // and printing goes on with the next row.
                            var code = YkPosDll.YkDownloadBitmapAndPrint(p.BitmapFile, 0);
                            if (code != 0)
                            {
                                logger.Error("ykUSB条码图片打印失败，返回{0}", code);
                            }

                        }

                        break;
                    case RowFormat.QRCode://打印移动支付、统一支付码
                        if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                        {
                            YkPosDll.YkPrintStr(p.Content);
                        }
                        if (pobj.PrintBarcodeByImage == 1 && p.BitmapFile != null)
                        {
                            var code = YkPosDll.YkPrintRasterBmp(p.BitmapFile);
                            if (code != 0)
                            {
                                logger.Error("ykUSB二维码图片打印失败，返回{0}", code);
                            }
                        }
                        break;
                    // Bitmap and Bitmap2 print the same way, except that Bitmap2 deletes its file
                    // afterwards; neither branch logs the return code.
                    case RowFormat.Bitmap:
                        if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                        {
                            YkPosDll.YkPrintStr(p.Content);
                        }
                        if (p.BitmapFile != null)
                        {
                            YkPosDll.YkPrintRasterBmp(p.BitmapFile);
                        }
                        break;

                    case RowFormat.Bitmap2:
                        if (p.Content != null && !string.IsNullOrEmpty(p.Content.ToString()))
                        {
                            YkPosDll.YkPrintStr(p.Content);
                        }
                        if (p.BitmapFile != null)
                        {
                            YkPosDll.YkPrintRasterBmp(p.BitmapFile);
                            if (File.Exists(p.BitmapFile) && p.Format == RowFormat.Bitmap2)
                            {
                                File.Delete(p.BitmapFile);
                            }
                        }
                        break;
                    default:
                        // Text rows pass Content itself to YkPrintStr, not a string or byte
                        // conversion of it.
                        YkPosDll.YkPrintStr(p.Content);
                        break;
                }
            }
        }

        /// <summary>
        /// 字节数组转换成对应的打印控制指令Hex字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string ByteToHexStr(byte[] bytes)
        {
            // Produces two upper-case hex digits per byte with no separator, so {0x1B, 0x33, 0x00}
            // gives "1B3300"; null or empty input gives an empty string.
            StringBuilder returnStr = new StringBuilder();
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr.Append(bytes[i].ToString("X2"));
                }
            }
            return returnStr.ToString();
        }

        /// <summary>
        /// Returns a success flag and a user-facing message. The whole job, cleanup included, runs
        /// under _lock, so concurrent callers print one at a time in whatever order they acquire
        /// it.
        /// </summary>
        public static Tuple<bool, string> PrintContent(PrinterObject pobj, List<PrintContent> content)
        {
            // This is logged before the lock is taken, so jobs appear in the log as they arrive
            // rather than as they print, and the whole row list is serialised each time.
            logger.Info("打印入口，打印内容：" + JSON.Serialize(content));

            lock (_lock)
            {
                // Timing starts inside the lock and is logged in the finally, so it covers
                // opening, printing and cleanup but not the wait for the lock.
                var swatch = Stopwatch.StartNew();
                Tuple<bool, string> result = null;
                try
                {
                    IntPtr handle = IntPtr.Zero;

                    // Read once here; it matters only for the USB case.
                    DynamicLibrary dynamicLibrary = pobj.DynamicLibrary;

                    switch (pobj.PortType)
                    {
                        case PortType.串口://必须传入com口的实际可用端口，不支持虚拟串口
                            {
                                // Only an exact match on BrandName "耐克斯ADSP" selects the
                                // SerialPortExtension path; every other brand uses the ByPosDll
                                // serial path with its five open attempts.
                                if (pobj.BrandName == "耐克斯ADSP")
                                {
                                    OpenSerialPort2(pobj, content);
                                }
                                else
                                {
                                    OpenSerialPort(pobj, content); 
                                }
                            }
                            break;
                        case PortType.网口:
                            OpenNetPort(pobj, content); break;
                        case PortType.并口:
                            OpenParallelPort(pobj, content); break;
                        case PortType.驱动:
                            OpenDrivePort(pobj, content); break;
                        case PortType.USB:
                            // The first test adds nothing once the second holds, so only
                            // DynamicLibrary.北洋打印机专用 selects the ByPosDll USB path; 烨科 and any
                            // other value go to YkPosDll.
                            if (dynamicLibrary != DynamicLibrary.烨科 && dynamicLibrary == DynamicLibrary.北洋打印机专用)
                            {
                                OpenBeiyangUsbPort(pobj, content);
                            }
                            else
                            {
                                OpenYankeUsbPort(pobj, content);
                            }
                            break;
                        // An unknown PortType prints nothing and still reaches the success result.
                        default:
                            break;
                    }
                    // Success is reported whenever no exception escapes. The serial routines throw
                    // when the port cannot be opened or a row fails; the other port routines log
                    // open failures instead of throwing, so such a printer still returns true.
                    result = new Tuple<bool, string>(true, "打印成功");
                }
                catch (Exception ex)
                {
                    // Every exception gives the same message; the serial routines have already
                    // logged the details before rethrowing.
                    result = new Tuple<bool, string>(false, "打印出现错误，请检查配置");
                }
                finally
                {
                    // Both libraries are closed after every job, whichever one it used, with short
                    // pauses between the calls.
                    ByPosDll.POS_Close();
                    Thread.Sleep(10);
                    YkPosDll.YkCloseDevice();
                    Thread.Sleep(10);
                    // Image files of Barcode, QRCode and Bitmap2 rows are passed to
                    // FileHelper.KillFile even when printing failed; Bitmap files are left in
                    // place.
                    foreach (var p in content)
                    {
                        //删除图片
                        switch (p.Format)
                        {
                            case RowFormat.Barcode:
                            case RowFormat.QRCode:
                            case RowFormat.Bitmap2:
                                {
                                    if (File.Exists(p.BitmapFile))
                                    {
                                        FileHelper.KillFile(p.BitmapFile, 2, true, false);
                                    }
                                    break;
                                }
                        }
                        Thread.Sleep(10);
                    }
                    logger.Info("打印核心耗时<{0}>", swatch.ElapsedMilliseconds);
                }
                return result;
            }
        }

        /// <summary>
        /// Turns an image file into printer bytes. The output is a three-byte prefix, then one band
        /// per 24 pixel rows; each band is a five-byte header, three bytes per pixel column and a
        /// line feed. A 300×50 image gives 50/24 + 1 = 3 bands of 5 + 900 + 1 = 906 bytes, 2,721
        /// bytes in all.
        /// </summary>
        public static byte[] BuilderBitmapByFile(string filename)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    // The prefix is written once, ahead of every band.
                    byte[] cmd = new byte[3] { 0x1b, 0x33, 0x00 };
                    writer.Write(cmd);
                    // The array is cleared so that it can collect one column's 24 dots. The bit
                    // masks below are added, which only works when every byte starts at zero.
                    cmd[0] = 0x00; cmd[1] = 0x00; cmd[2] = 0x00;

                    // The second argument is useIcm. The Bitmap is disposed after the last band
                    // has been written.
                    Bitmap bmp = new Bitmap(filename, true);
                    byte[] zeroCmd = { 0x1B, 0x2A, 0x00, 0x00, 0x00 };
                    // The third header byte becomes 0x21, and the last two carry the width, low
                    // byte first: a 300-pixel width gives 44 and 1, since 44 + 1 × 256 = 300.
                    zeroCmd[2] = 0x21;
                    zeroCmd[3] = (byte)(bmp.Width % 256);
                    zeroCmd[4] = (byte)(bmp.Width / 256);

                    // There are Height/24 + 1 bands: 50 rows give 3 bands with 2 real rows in the
                    // last, and 48 rows also give 3, the last entirely blank.
                    for (int nHeight = 0; nHeight < (bmp.Height / 24) + 1; nHeight++)
                    {
                        writer.Write(zeroCmd);
                        for (int nWidth = 0; nWidth < bmp.Width; nWidth++)//WIDTH
                        {
                            for (int nVertical = 0; nVertical < 24; nVertical++)
                            {
                                // Rows below the bottom of the image stay as zero bits, so the
                                // last band is padded with blank dots.
                                if (nHeight * 24 + nVertical < bmp.Height)
                                {
                                    var color = bmp.GetPixel(nWidth, nHeight * 24 + nVertical);
                                    // A pixel prints only when its red component is exactly 0.
                                    // Green and blue are never read, so pure blue (0,0,255) prints
                                    // while dark grey (10,10,10) does not.
                                    if (color.R == 0)
                                    {
                                        // Row n of the band sets bit 0x80 >> (n % 8) of byte n /
                                        // 8: row 0 is the top bit of the first byte, row 10 is
                                        // 0x20 of the second, and row 23 is 0x01 of the third.
                                        // Each bit is added at most once per column, so += works
                                        // like a bitwise OR.
                                        cmd[nVertical / 8] += (byte)(0x80 >> (nVertical % 8));
                                    }
                                }
                            }
                            // Each column is written as soon as it is complete and then cleared
                            // for the next one.
                            writer.Write(cmd);
                            cmd[0] = 0x00; cmd[1] = 0x00; cmd[2] = 0x00;
                        }
                        // Each band ends with a line feed; the 3-byte column buffer stays in place
                        // for the next band.
                        writer.Write((byte)0x0A);
                    }
                    // Flushed before ToArray reads the stream's contents.
                    writer.Flush();
                    bmp.Dispose();
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Probes the configured port once, without printing and without retries, and returns a
        /// success flag with a message.
        /// </summary>
        public static Tuple<bool, string> CheckPrinterStatus(PrinterObject pobj)
        {
            Tuple<bool, string> result = null;
            TelnetConnection tc = null;
            IntPtr handle = IntPtr.Zero;
            try
            {
                switch (pobj.PortType)
                {
                    case PortType.串口://必须传入com口的实际可用端口，不支持虚拟串口
                        // The parsing matches the print path: "COM3" yields type 3, and a
                        // non-numeric baud opens with 0.
                        string port = pobj.Data["port"];
                        string baud = pobj.Data["baud"];
                        Regex r = new Regex("COM", RegexOptions.IgnoreCase);
                        int type = 0;
                        int.TryParse(r.Replace(port, ""), out type);

                        uint Baud = 0;
                        uint.TryParse(baud, out Baud);
                        // This is a single POS_Open with no retry; a throw here lands in the
                        // general catch below.
                        handle = ByPosDll.POS_Open(port, Baud, 8, 0, 0, 3);
                        if (handle != (IntPtr)(-1))
                        {
                            result = new Tuple<bool, string>(true, "打印机串口检测正常");
                        }
                        else
                        {
                            result = new Tuple<bool, string>(false, "打印机串口打开失败,请检测配置");
                        }
                        break;
                    case PortType.并口:
                        handle = ByPosDll.POS_Open(pobj.Data["lpt"], 0, 0, 0, 0, 18);
                        if (handle != (IntPtr)(-1))
                        {
                            result = new Tuple<bool, string>(true, "打印机并口检测正常");
                        }
                        else
                        {
                            result = new Tuple<bool, string>(false, "打印机并口检测错误");
                        }
                        break;
                    case PortType.网口:
                        // Network printers are probed with a TCP connection to port 9100 at the
                        // "ip" entry instead of POS_Open. A SocketException or TimeoutException
                        // raised while connecting is turned into a network message by the matching
                        // catch below.
                        tc = new TelnetConnection(pobj.Data["ip"], 9100, 1000);
                        if (tc.IsConnected)
                        {
                            result = new Tuple<bool, string>(true, "网路打印机连接正常");
                        }
                        else
                        {
                            result = new Tuple<bool, string>(false, "网路打印机连接超时，请检测网络配置");
                        }
                        break;
                    case PortType.USB:
                        // The USB split is the same as in PrintContent. 北洋打印机专用 probes "BYUSB-0",
                        // and any other DynamicLibrary probes through YkPosDll, where a return of
                        // 0 counts as working.
                        if (pobj.DynamicLibrary == DynamicLibrary.北洋打印机专用)
                        {
                            handle = ByPosDll.POS_Open("BYUSB-0", 0, 0, 0, 0, 19);
                            if (handle != (IntPtr)(-1))
                            {
                                result = new Tuple<bool, string>(true, "北洋打印机USB口检测正常");
                            }
                            else
                            {
                                result = new Tuple<bool, string>(false, "北洋打印机USB口检测错误");
                            }
                        }
                        else
                        {
                            if (YkPosDll.YkOpenDevice(13, 0) == 0)
                            {
                                result = new Tuple<bool, string>(true, "打印机USB口工作正常");
                            }
                            else
                            {
                                result = new Tuple<bool, string>(false, "打印机USB口不能正常工作,请检测配置");
                            }
                        }
                        break;
                    case PortType.驱动:
                        handle = ByPosDll.POS_Open(pobj.Data["drive"], 0, 0, 0, 0, 20);
                        if (handle != (IntPtr)(-1))
                        {
                            result = new Tuple<bool, string>(true, "打印机驱动检测正常");
                        }
                        else
                        {
                            result = new Tuple<bool, string>(false, "打印机驱动检测错误");
                        }
                        break;
                }
            }
            catch (System.Net.Sockets.SocketException)
            {
                // The two specific network exceptions are caught before the general one, which
                // would otherwise take them.
                result = new Tuple<bool, string>(false, "连接网络打印机异常，请检查配置");
            }
            catch (TimeoutException ex)
            {
                result = new Tuple<bool, string>(false, "连接网络打印机超时，请检查配置");
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string>(false, "打印测试出现异常，请检查配置");
            }
            finally
            {
                // Cleanup mirrors PrintContent: the TCP probe is disconnected if one was made, and
                // both native libraries are closed whichever was opened.
                if (tc != null)
                {
                    tc.DisConnect();
                }
                YkPosDll.YkCloseDevice();
                ByPosDll.POS_Close();
            }
            // The result is null when PortType matched no case, because neither a case nor a catch
            // assigned it.
            return result;
        }
    }
}
