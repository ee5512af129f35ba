/*
 * Drives the point-of-sale printing side: opening the cash drawer through an ESC/POS receipt
 * printer or the cashier scale, toggling the ticket and pre-package label print switches, printing
 * test tickets, and printing an order's checkout ticket. OpenCashBox reads the cashbox settings
 * and resolves the printer from the data cache. It then hands that printer to
 * OpenCashBoxByPrinter, which sends an init command and, when the order was paid by a
 * drawer-flagged pay mode, the drawer command. PrintCheckoutTicket opens the drawer, then for each
 * configured printer ticket builds contents per copy and prints them. With pay code 05 and the
 * electronic-ticket setting on, it also renders an image and passes it on as Base64 on a
 * background task. OpenCashBox, the test print methods and PrintCheckoutTicket catch and log
 * exceptions; results come back as a Tuple with success first and a user-facing message second.
 */
using PELLABEX.Core.Service;
using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.PrintEngine.Template;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing.Imaging;
using PELLABEX.Printer;
using Newtonsoft.Json;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace PELLABEX.Core.Helper
{
    /// <summary>
    /// 打印辅助类
    /// </summary>
    public partial class PrintHelper
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static List<PrinterContent> contents;

        #region 钱箱
        
        /// <summary>
        /// 打开钱箱
        /// <para>Item1:是否成功</para>
        /// <para>Item2:提示消息</para>
        /// </summary>
        /// <returns></returns>
        public static Tuple<bool, string> OpenCashBox(OrderObject orderObject = null)
        {
            try
            {
                // The preconditions are checked in order: drawer enabled, parameter present, then
                // the connection-specific requirements. The first one missing decides the message
                // returned.
                var isOpen = Global.Instance.GlobalConfigBoolValue("cashboxEnable", false);
                if (!isOpen)
                {
                    string msg = "未开启钱箱配置";
                    logger.Error(msg);
                    return new Tuple<bool, string>(false, msg);
                }
                // cashboxParameter holds JSON for CashBoxParam. If deserializing it throws, or
                // yields null so reading Device throws, the catch below returns the exception
                // result.
                var param = Global.Instance.GlobalConfigStringValue("cashboxParameter");
                if (string.IsNullOrEmpty(param))
                {
                    string msg = "启用钱箱，但未配置钱箱";
                    logger.Error(msg);
                    return new Tuple<bool, string>(false, msg);
                }
                var cashBox = JsonUtils.Deserialize<CashBoxParam>(param);
                // For the printer connection, Device holds the Id of a PrinterItem in the printer
                // cache, matched against PrinterItem.Id below.
                string device = cashBox.Device;
                var connectType = (CashBoxConnectTypeEnum)cashBox.ConnectType;
                switch (connectType)
                {
                    case CashBoxConnectTypeEnum.正向收银打印机:
                        if (string.IsNullOrEmpty(device))
                        {
                            string msg = "设置通过收银打印机连接，但未选择打印设备";
                            logger.Error(msg);
                            return new Tuple<bool, string>(false, msg);
                        }
                        var mPrinters = DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机);
                        // A missing cache and an empty cache share one message; a populated cache
                        // that lacks the Id gets a separate one.
                        if (mPrinters == null || mPrinters.Count == 0)
                        {
                            string msg = "设置通过收银打印机连接，但未配置对应打印机";
                            logger.Error(msg);
                            return new Tuple<bool, string>(false, msg);
                        }
                        var printerItem = mPrinters.FirstOrDefault(x => x.Id == device);
                        if (printerItem == null)
                        {
                            string msg = "设置通过收银打印机连接，但找不到对应打印机";
                            logger.Error(msg);
                            return new Tuple<bool, string>(false, msg);
                        }
                        // The outcome here is whatever the printer send returns, passed through
                        // unchanged.
                        return OpenCashBoxByPrinter(printerItem, orderObject);
                    case CashBoxConnectTypeEnum.收银秤:
                        // The scale path needs no device Id or printer cache and relies solely on
                        // the scale's own boolean result.
                        bool success = WeightUtils.Instance.OpenCashBox();
                        if (success)
                        {
                            return new Tuple<bool, string>(true, "打开钱箱成功");
                        }
                        else
                        {
                            logger.Error("通过收银秤打开钱箱失败");
                            // The scale failure path returns false as its first item, so callers
                            // checking Item1 see this as a failure.
                            return new Tuple<bool, string>(false, "打开钱箱失败");
                        }
                    // Any other connect type value lands here, including an integer outside the
                    // enum, since the cast does not validate it.
                    default:
                        return new Tuple<bool, string>(false, "暂未支持该种钱箱配置");
                }
            }
            catch (Exception ex)
            {
                //LOG
                logger.Error(ex, "打开钱箱发生异常");
                return new Tuple<bool, string>(false, "打开钱箱发生异常");
            }
        }
        #endregion

        /// <summary>
        /// 切换小票打印开关
        /// </summary>
        public static void ChangeOpenTicketPrintSwitch()
        {
            try
            {
                // The stored flag is inverted: if it reads enabled (the default when unset) "0" is
                // saved, otherwise "1", so each call flips the switch.
                var switchOpen = Global.Instance.GlobalConfigBoolValue("ticketPrintEnable", true);
                var ticketPrintEnable = switchOpen ? "0" : "1";
                // After saving, the front-cash menu tile gets a yellow notice naming the new
                // state; a switch that was enabled now shows 打印关.
                ConfigUtils.SaveConfig("ticketPrint", "ticketPrintEnable", ticketPrintEnable);
                //发送通知,提示用户
                EventsManager.MsgEvent.Send("msgCenter", new Common.MsgCenter.MsgEntity() 
                {
                    Subject = "menutitle:notify",
                    SubSubject = ModuleKeyCode.前台收银.Name(),
                    Operate = Common.MsgCenter.MsgEntityOperate.Refresh,
                    Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.前台收银, MenuTileNotifyType.Yellow, (switchOpen) ? "打印关" : "打印开"),
                });
                // Only switching printing off is written to the operation log; turning it back on
                // leaves no log entry.
                if (switchOpen)
                {
                    //操作日志
                    string remark = string.Format("门店:{0},[{1}]执行了[打印关闭]操作", Global.Instance.Store.Name, Global.Instance.Worker.Name);
                    LogUtils.WriteLog(LogAction.点单操作, ModuleKeyCode.前台收银, remark);
                }
            }
            catch (Exception ex)
            {
                //LOG
                logger.Error(ex, "屏蔽或开启小票打印发生异常");
            }


        }
        /// <summary>
        /// 切换预包装电子标签打印开关
        /// </summary>
        public static void ChangeOpenPackageLabelPrintSwitch()
        {
            try
            {
                // Same inversion as the ticket switch, but stored under the operate_remember
                // section rather than ticketPrint, and no operation log is written.
                var switchOpen = Global.Instance.GlobalConfigBoolValue("packageLabelPrintEnable", true);
                var ticketPrintEnable = switchOpen ? "0" : "1";
                ConfigUtils.SaveConfig("operate_remember", "packageLabelPrintEnable", ticketPrintEnable);
                //发送通知,提示用户
                EventsManager.MsgEvent.Send("msgCenter", new Common.MsgCenter.MsgEntity()
                {
                    Subject = "menutitle:notify",
                    SubSubject = ModuleKeyCode.预包装称重称.Name(),
                    Operate = Common.MsgCenter.MsgEntityOperate.Refresh,
                    Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.预包装称重称, MenuTileNotifyType.Yellow, (switchOpen) ? "预包装关" : "预包装开"),
                });
                ConfigUtils.RefreshEnablePrintPackageLabel();
            }
            catch (Exception ex)
            {
                //LOG
                logger.Error(ex, "屏蔽或开启预包装标签打印发生异常");
            }


        }
        /// <summary>
        /// Builds a short raw command sequence for the given printer and returns the result of
        /// PrinterUtils.PrintContent unchanged. The init command is always sent; the drawer command
        /// is added only when the printer has OpenCashbox set and hasCash holds. No exception
        /// handling here, so errors reach the caller.
        /// </summary>
        public static Tuple<bool, string> OpenCashBoxByPrinter(PrinterItem printer, OrderObject orderObject = null)
        {
            List<PrintContent> printContents = new List<PrintContent>();
            PrinterObject printerObject = ConvertPrinterObject(printer, true);

            //初始化打印机
            var escPrinter = printerObject.EscPosCommand;
            string initCommand = escPrinter.InitCommand;
            PrintContent PrintContent1 = new PrintContent();
            PrintContent1.Format = RowFormat.字符;
            PrintContent1.Content = new StringBuilder().Append(ParseEscPosCommand(initCommand));
            printContents.Add(PrintContent1);

            // Rules for hasCash: no order, no pay-mode cache, or an order without pays all count
            // as cash. Otherwise it is true only if some order pay's No matches a pay mode with
            // MoneyBoxFlag 1. Example: pay modes 01 (flag 1) and 05 (flag 0), order paid only by
            // 05: hasCash stays false and only the init command goes out.
            bool hasCash = false;
            if (orderObject != null)
            {
                var payModes = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.支付方式);
                if (payModes != null && orderObject.Pays.Count > 0)
                {
                    Dictionary<string, object> dicCashPays = new Dictionary<string, object>();
                    foreach (PayMode pay in payModes)
                    {
                        if (pay.MoneyBoxFlag == 1)
                        {
                            // Add throws if two drawer-flagged pay modes share the same No; when
                            // called through OpenCashBox that becomes its exception result.
                            dicCashPays.Add(pay.No, pay);
                        }
                    }
                    foreach (OrderPay pay in orderObject.Pays)
                    {
                        if (dicCashPays.ContainsKey(pay.No))
                        {
                            hasCash = true;
                            // One matching pay is enough to open the drawer.
                            break;
                        }
                    }
                }
                else
                {
                    hasCash = true;
                }
            }
            else
            {
                hasCash = true;
            }
            // Both operands are bool, so & gives the same result as && here, only evaluating both
            // sides.
            if (printerObject.OpenCashbox & hasCash)
            {
                string cashbox = ParseEscPosCommand(escPrinter.CashboxCommand);
                //开钱箱
                PrintContent cashBox = new PrintContent();
                cashBox.Format = RowFormat.字符;
                cashBox.Content = new StringBuilder().Append(cashbox);
                printContents.Add(cashBox);
                //操作日志
                string remark = string.Format("门店:{0},[{1}]执行了[开钱箱]操作{2}", Global.Instance.Store.Name, Global.Instance.Worker.Name, cashbox);
                LogUtils.WriteLog(LogAction.点单操作, ModuleKeyCode.钱箱, remark);
                logger.Info(remark);
            }

            return PrinterUtils.PrintContent(printerObject, printContents);
        }
        /// <summary>
        /// Turns a comma-separated list of decimal byte values into a string; for example "1, 2,3"
        /// becomes the bytes 1, 2 and 3 after each part is trimmed. Convert.ToByte throws on a part
        /// that is not a number or is above 255, so a malformed command aborts the caller. The
        /// bytes are mapped through Encoding.Default, so how values above 127 come out depends on
        /// the system default code page.
        /// </summary>
        private static string ParseEscPosCommand(string command)
        {
            string[] sList = command.Split(',');
            List<byte> bList = new List<byte>();
            foreach (string s in sList)
            {
                bList.Add(Convert.ToByte(s.Trim()));
            }
            return Encoding.Default.GetString(bList.ToArray());
        }
        /// <summary>
        /// 打印测试单据
        /// </summary>
        /// <param name="ticket"></param>
        /// <param name="orderObject"></param>
        /// <param name="surface"></param>
        /// <returns></returns>
        public static Tuple<bool, string> PrintTestTicket(PrintTicketEnum ticket, OrderObject orderObject, DesignerSurface surface)
        {
            // Uses only the first configured printer ticket for the type, ignores its copy count,
            // and fills the designer surface with variables built from the given order.
            Tuple<bool, string> printResult = null;
            try
            {
                List<PrinterTicket> printerTickets = GetPrinterTicket(ticket);
                if (printerTickets != null && printerTickets.Count > 0)
                {
                    PrinterObject printerObject = ConvertPrinterObject(printerTickets[0]);
                    //打印结账
                    List<VariableValue> variables = BuilderTicketVariable(orderObject);
                    printResult = DoPrint(printerObject, variables, surface, null);
                }
                else
                {
                    logger.Warn("结账单打印机没有配置，忽略本次打印");
                    printResult = new Tuple<bool, string>(false, "结账单打印机没有配置");
                }
            }
            catch (Exception ex)
            {
                //LOG
                logger.Error(ex, "打印结账单发生异常");
                printResult = new Tuple<bool, string>(false, "打印结账单发生异常");
            }
            return printResult;
        }
        /// <summary>
        /// 打印测试单据
        /// </summary>
        /// <param name="ticket"></param>
        /// <param name="pcontent"></param>
        /// <returns></returns>
        public static Tuple<bool, string> PrintTestTicket(PrintTicketEnum ticket, List<PrintContent> pcontent)
        {
            // Sends already-built contents to the first configured printer for the ticket type,
            // with no template or variables involved.
            Tuple<bool, string> printResult = null;
            try
            {
                List<PrinterTicket> printerTickets = GetPrinterTicket(ticket);
                if (printerTickets != null && printerTickets.Count > 0)
                {
                    printResult = DoPrint(ConvertPrinterObject(printerTickets[0]), pcontent);
                }
                else
                {
                    logger.Warn("结账单打印机没有配置，忽略本次打印");
                    printResult = new Tuple<bool, string>(false, "结账单打印机没有配置");
                }
            }
            catch (Exception ex)
            {
                //LOG
                logger.Error(ex, "打印结账单发生异常");
                printResult = new Tuple<bool, string>(false, "打印结账单发生异常");
            }
            return printResult;
        }
        /// <summary>
        /// 打印结账单
        /// </summary>
        /// <param name="orderObject"></param>
        public static void PrintCheckoutTicket(PrintTicketEnum ticket, OrderObject orderObject)
        {
            try
            {
                
                // The stopwatch only feeds the numbered timing log lines and has no effect on the
                // flow.
                Stopwatch stopwatch = Stopwatch.StartNew();
                List<PrinterTicket> printerTickets = GetPrinterTicket(ticket);
                logger.Info("PrintCheckoutTicket打印耗时1<{0}>", stopwatch.ElapsedMilliseconds);
                // containsWxPay needs both a pay with code 05 on the order and the line sales
                // setting wx_elec_ticket_flag equal to "1". A null order or pay list leaves it
                // false.
                var containsWxPay = false;
                if (orderObject?.Pays?.Find(f => f.No == "05") != null)
                {  
                    containsWxPay = DataCacheManager.GetLineSalesSetting("wx_elec_ticket_flag") == "1";
                }

                // hasSalesOrder stays true unless the fallback printer ticket is injected below.
                // In that case no paper ticket is printed and only the image path runs.
                bool hasSalesOrder = true;
                if (containsWxPay)
                {
                    if (printerTickets == null)
                        printerTickets = new List<PrinterTicket>();

                    if (printerTickets.Count == 0)
                    {
                        hasSalesOrder = false;
                        // With no configured checkout printer, a built-in printer ticket with one
                        // copy is deserialized from the inline JSON. This lets the electronic
                        // ticket image still be rendered.
                        printerTickets.Add(JsonUtils.Deserialize<PrinterTicket>("{\"tenantId\":\"\",\"printTicket\":\"结账单\",\"copies\":1,\"printerId\":\"2042084528872361984\",\"printerName\":\"前台小票打印机\",\"printerType\":\"\",\"orderType\":\"\",\"memo\":\"\",\"printer\":{\"tenantId\":\"8099748198\",\"ticketType\":\"前台小票\",\"name\":\"前台小票打印机\",\"brandId\":\"974570911539793920\",\"brandName\":\"佳博打印机\",\"port\":\"USB\",\"portOrDriver\":0,\"dynamic\":\"通用打印模式\",\"type\":1,\"dpi\":200,\"pageWidth\":58,\"cutType\":\"全切\",\"beepType\":\"蜂鸣\",\"baudRate\":9600,\"dataBit\":8,\"init\":\"27,64\",\"doubleWidth\":\"27,33,32,28,33,4\",\"cutPage\":\"29,86,66\",\"doubleHeight\":\"27,33,16,28,33,8\",\"normal\":\"27,33,2,28,33,2\",\"doubleWidthHeight\":\"27,33,48,28,33,12\",\"cashbox\":\"27,112,48,100,100\",\"alignLeft\":\"27,97,48\",\"alignCenter\":\"27,97,49\",\"alignRight\":\"27,97,50\",\"feed\":\"27,101,n\",\"beep\":\"27,66,3,1\",\"headerLines\":0,\"footerLines\":0,\"backLines\":0,\"delay\":1,\"rotation\":0,\"printBarcodeFlag\":0,\"printQrcodeFlag\":0,\"printBmpTicket\":0,\"printBarcodeByImage\":0,\"userDefined\":0,\"status\":0,\"memo\":\"\",\"id\":\"2042084528872361984\",\"createUser\":\"sync\",\"createDate\":\"2026-04-09 11:37:46\",\"modifyUser\":\"sync\",\"modifyDate\":\"2026-04-09 11:37:46\"},\"pager\":0,\"id\":\"2042084528880750592\",\"createUser\":\"test0001\",\"createDate\":\"2026-04-09 11:37:46\",\"modifyUser\":\"sync\",\"modifyDate\":\"2026-04-09 11:37:46\"}"));
                        // The inline ticket's tenant is replaced with the order's tenant.
                        printerTickets.FirstOrDefault().TenantId = orderObject.TenantId;
                    }
                }
                if (printerTickets != null && printerTickets.Count > 0)
                {
                    // The drawer opens on a first print but not on a reprint. This runs before the
                    // print switch check, so a disabled ticket switch still opens the drawer.
                    if (!orderObject.RePrint)
                    {
                        OpenCashBox(orderObject);
                    }
                    logger.Info("PrintCheckoutTicket打印耗时2<{0}>", stopwatch.ElapsedMilliseconds);
                    //结账单打印开关
                    var ticketPrintEnable = Global.Instance.GlobalConfigBoolValue("ticketPrintEnable", true);
                    // Printing stops here only when the switch is off, this is not a reprint, and
                    // there is no electronic ticket. A reprint always prints, whatever the switch
                    // says.
                    if (!ticketPrintEnable && !orderObject.RePrint && !containsWxPay)
                    {
                        logger.Info("打印销售单开关关闭，忽略本次打印");
                        return;
                    }
                    // printBottom is true when the switch is off on a first print, which past the
                    // early return only happens with containsWxPay. It suppresses the paper copy
                    // while still letting the image be produced.
                    bool printBottom = (!ticketPrintEnable && !orderObject.RePrint);
                    logger.Info("PrintCheckoutTicket打印耗时3<{0}>", stopwatch.ElapsedMilliseconds);
                    foreach (PrinterTicket printTicket in printerTickets)
                    {
                        // Zero copies skips this printer; a negative count also prints nothing,
                        // since the copy loop never runs.
                        if (printTicket.Copies == 0)
                        {
                            logger.Warn("结账单打印份数设置为<0>，忽略本次打印");
                            continue;
                        }
                        PrinterObject printerObject = ConvertPrinterObject(printTicket);
                        logger.Info("PrintCheckoutTicket打印耗时4<{0}>", stopwatch.ElapsedMilliseconds);
                        // Contents are rebuilt for every copy. Example: Copies 2, first print,
                        // switch on, electronic ticket active: two paper tickets print, the image
                        // is produced only with the first, and the thread sleeps Delay seconds
                        // after each.
                        for (int i = 0; i < printTicket.Copies; i++)
                        {
                            List<PrintContent> ticketContents = GetPrintContents(orderObject, PrintTicketEnum.结账单, printerObject);
                            // Without a template nothing prints for this copy and the delay below
                            // is skipped.
                            if (ticketContents == null)
                            {
                                logger.Warn("没有设置打印模板");
                            }
                            else
                            {
                                if (!printBottom && hasSalesOrder)
                                { 
                                    PrintTicket(ticket, printerObject, null, orderObject.TradeNo, ticketContents);
                                    logger.Info("PrintCheckoutTicket打印耗时6<{0}>", stopwatch.ElapsedMilliseconds);
                                }

                                // The image is requested only on the first copy, through the call
                                // with the extra argument 1. The first returned item's BitmapFile
                                // names the rendered file.
                                if (containsWxPay && i == 0)
                                {
                                    List<PrintContent> imageContents = GetPrintContents(orderObject, PrintTicketEnum.结账单, ConvertPrinterObject(printTicket), 1);
                                    var imgFile = imageContents.FirstOrDefault()?.BitmapFile;
                                    if (containsWxPay && i == 0 && !string.IsNullOrWhiteSpace(imgFile) && File.Exists(imgFile))
                                    {
                                        // Reading the file and invoking SendWxPayPrinterElecTicket
                                        // run on a pool thread, so the print loop does not wait
                                        // for them. Nothing is sent if no handler is attached.
                                        Task.Run(() =>
                                        {
                                            var image = Convert.ToBase64String(File.ReadAllBytes(imgFile));
                                            SendWxPayPrinterElecTicket?.Invoke(image);
                                        });
                                    }
                                }

                                // Blocks the calling thread for the printer's Delay in seconds
                                // after each copy; Delay 1 pauses one second.
                                Thread.Sleep(printTicket.PrinterItem.Delay * 1000);
                            }
                            // A reprint prints one copy per printer regardless of Copies.
                            if (orderObject.RePrint)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    logger.Warn("结账单打印机没有配置，忽略本次打印");
                }
            }
            catch (Exception ex)
            {
                //LOG
                logger.Error(ex, "打印结账单发生异常");
            }
        }
        #region 模板操作
        private static SalesOrderTemplate GetSalesOrderTemplate(string ticketName, int pageWidth)
        {
            // Template files are looked up per tenant and page width, e.g.
            // 结账单_{tenant}_58.designer; if absent the shared 通用模版 file for the same width is used,
            // and without either the ticket has no template (null).
            string designerFilePath = string.Format(@"template\printer\{0}_{1}_{2}.designer", ticketName, Global.Instance.Authc.TenantId, pageWidth);
            // Both existence checks, the read and the deserialization happen under
            // _lockerTemplate, so only one thread loads a template at a time.
            lock (_lockerTemplate)
            {
                string designerFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, designerFilePath);
                if (!File.Exists(designerFile))
                {
                    designerFilePath = string.Format(@"template\printer\{0}_通用模版_{1}.designer", ticketName, pageWidth);
                    designerFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, designerFilePath);
                }
                if (!File.Exists(designerFile))
                {
                    return null;
                }
                string content = File.ReadAllText(designerFile);

                // A new SalesOrderTemplate is deserialized on every call; nothing is cached here.
                return JsonUtils.Deserialize<Core.PrintEngine.Template.SalesOrderTemplate>(content);
            }
        }
        #endregion
    }
}
