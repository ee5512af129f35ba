/*
 * Finds the printers configured for a ticket type, turns each printer's settings into a
 * PrinterObject, and prints a ticket's rows through it. GetPrinterTicket reads the ticket-printer
 * rows and attaches the cached printers, and ConvertPrinterObject maps a printer's port, paper and
 * command settings. PrintTicket lays out rows from a template (TemplateContents) or, failing that,
 * as plain text (BuilderContents). When the printer has commands, it wraps the rows in them and
 * hands them to DoPrint, which prints under PrinterUtils._lock. PrintDepositTicket builds a head
 * record and an item table as JSON variables, then prints them once per copy on each configured
 * printer.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Service;
using PELLABEX.Entity;
using PELLABEX.Printer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FontStyle = PELLABEX.Printer.FontStyle;

namespace PELLABEX.Core.Helper
{
    /// <summary>
    /// 打印辅助类: the printers set up for each ticket, their conversion to a printer object and
    /// the printing of a ticket's rows.
    /// </summary>
    public partial class PrintHelper
    {
        /// <summary>
        /// Serializes reading the ticket template files
        /// </summary>
        private static readonly object _lockerTemplate = new object();

        /// <summary>
        /// 微信电子小票: receives the checkout ticket image (Base64) of a WeChat-paid order
        /// </summary>
        public static Action<string> SendWxPayPrinterElecTicket;

        #region 打印机

        /// <summary>
        /// 单据对应的打印机设置(pos_printer_ticket), each with its printer (pos_printer)
        /// </summary>
        public static List<PrinterTicket> GetPrinterTicket(PrintTicketEnum ticket)
        {
            List<PrinterTicket> tickets;
            // The connection is disposed as soon as the rows are fetched, before the cache is
            // read.
            using (var db = Global.Instance.OpenDataBase)
            {
                // Rows are matched on ticket.Name(), so the stored printTicket value must equal
                // that name.
                tickets = db.Fetch<PrinterTicket>("where printTicket = @0", ticket.Name());
            }
            if (tickets.Count == 0)
            {
                return tickets;
            }
            // A missing cache counts as empty, so every row then fails the lookup and is filtered
            // out below.
            var printers = DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机) ?? new List<PrinterItem>();
            foreach (var t in tickets)
            {
                // A PrinterItem already on the row is kept; only missing ones are looked up by
                // PrinterId.
                if (t.PrinterItem == null)
                {
                    t.PrinterItem = printers.FirstOrDefault(x => x.Id == t.PrinterId);
                }
            }
            // Rows whose PrinterId matches no cached printer are dropped, so an empty result can
            // mean either no configuration or no matching printer.
            return tickets.FindAll(x => x.PrinterItem != null);
        }

        public static PrinterObject ConvertPrinterObject(PrinterTicket ticket, bool openCashbox = true)
        {
            // A null ticket throws here; a null PrinterItem yields a default PrinterObject.
            return ConvertPrinterObject(ticket.PrinterItem, openCashbox);
        }

        /// <summary>
        /// 打印机设置转为打印对象: port kind and address, paper and barcode options
        /// </summary>
        public static PrinterObject ConvertPrinterObject(PrinterItem printer, bool openCashbox = true)
        {
            var pobj = new PrinterObject();
            if (printer == null)
            {
                // With no printer, the object keeps every default value and can still be passed to
                // printing.
                return pobj;
            }
            PortType portType;
            // Enum.TryParse accepts an enum name or a number string; anything else gives
            // PortType.None.
            pobj.PortType = Enum.TryParse(printer.Port, out portType) ? portType : PortType.None;
            // PortOrDriver 1 overrides whatever Port was parsed.
            if (printer.PortOrDriver == 1)
            {
                pobj.PortType = PortType.驱动;
            }
            DynamicLibrary library;
            // An unrecognised library name falls back to 通用打印模式.
            pobj.DynamicLibrary = Enum.TryParse(printer.DynamicLibrary, out library) ? library : DynamicLibrary.通用打印模式;
            pobj.BrandName = printer.BrandName;
            pobj.PageWidth = printer.PageWidth;
            // A Dpi of zero or less keeps the PrinterObject's default.
            pobj.Dpi = printer.Dpi > 0 ? printer.Dpi : pobj.Dpi;
            pobj.Rotation = printer.Rotation;
            pobj.PrintBarcodeByImage = printer.PrintBarcodeByImage;
            pobj.PrintBarcodeFlag = printer.PrintBarcodeFlag;
            pobj.PrintQrcodeFlag = printer.PrintQrcodeFlag;
            // Any non-empty CutType other than "不切" turns cutting on.
            pobj.CutPager = !string.IsNullOrEmpty(printer.CutType) && printer.CutType != "不切";
            pobj.OpenCashbox = openCashbox;
            // The printer settings themselves are the command set that PrintTicket reads through
            // EscPosCommand.
            pobj.EscPosCommand = printer;
            // Each connection value is always set, with empty strings instead of null, whatever
            // the port type is.
            pobj.Data["port"] = printer.SerialPort ?? string.Empty;
            pobj.Data["baud"] = printer.BaudRate.ToString();
            pobj.Data["lpt"] = printer.ParallelPort ?? string.Empty;
            pobj.Data["ip"] = printer.IpAddress ?? string.Empty;
            pobj.Data["drive"] = printer.DriverName ?? string.Empty;
            return pobj;
        }

        #endregion

        #region 打印

        /// <summary>
        /// 打印单据: the given rows, or rows laid out from the ticket's variables, sent with the
        /// printer's own commands: initialise first, each text row's alignment and size before it,
        /// each row ended by a line feed, and the paper cut last when the printer cuts.
        /// </summary>
        public static Tuple<bool, string> PrintTicket(PrintTicketEnum ticket, PrinterObject printerObject, List<VariableValue> variables, string tradeNo, List<PrintContent> contents = null)
        {
            if (contents == null)
            {
                // The template is tried first; BuilderContents runs only when TemplateContents
                // returns null, which happens with no variables or no template.
                contents = TemplateContents(ticket, variables, printerObject.PageWidth) ?? BuilderContents(variables, printerObject.PageWidth);
            }
            var commands = printerObject.EscPosCommand;
            // Without a command set, the rows print as they are, with no initialise, alignment or
            // cut rows.
            if (commands != null)
            {
                var rows = new List<PrintContent> { CommandRow(commands.InitCommand) };
                foreach (var row in contents)
                {
                    if (row.Format == RowFormat.Txt)
                    {
                        // Any alignment other than centre or right gets the left command, and any
                        // other font style gets the normal command.
                        rows.Add(CommandRow(row.AlignStyle == AlignStyle.Center ? commands.AlignCenterCommand : row.AlignStyle == AlignStyle.Right ? commands.AlignRightCommand : commands.AlignLeftCommand));
                        rows.Add(CommandRow(row.FontStyle == FontStyle.DoubleBoth ? commands.DoubleWidthHeightCommand : row.FontStyle == FontStyle.DoubleHeight ? commands.DoubleHeightCommand : row.FontStyle == FontStyle.DoubleWidth ? commands.DoubleWidthCommand : commands.NormalCommand));
                    }
                    rows.Add(row);
                    // The newline goes into the row's own StringBuilder, so a caller's contents
                    // change in place. Image rows and rows already ending in "\n" are left alone.
                    if (row.Content != null && row.Format != RowFormat.Image && !row.Content.ToString().EndsWith("\n"))
                    {
                        row.Content.Append('\n');
                    }
                }
                // The cut row is added only when ConvertPrinterObject set CutPager.
                if (printerObject.CutPager)
                {
                    rows.Add(CommandRow(commands.CutPageCommand));
                }
                contents = rows;
            }
            // The result is returned unchanged; a failure is also logged with the ticket and trade
            // number.
            var result = DoPrint(printerObject, contents);
            if (!result.Item1)
            {
                logger.Error("单据<{0}>[{1}]打印失败:{2}", ticket, tradeNo, result.Item2);
            }
            return result;
        }

        /// <summary>
        /// 按变量打印; a designer surface, when given, is printed as it is laid out
        /// </summary>
        public static Tuple<bool, string> DoPrint(PrinterObject printerObject, List<VariableValue> variables, DesignerSurface surface, string tradeNo)
        {
            // A surface with at least one row prints as laid out; otherwise the variables are laid
            // out plainly. This path never looks up a template or adds printer commands.
            var contents = surface != null && surface.Contents != null && surface.Contents.Count > 0 ? surface.Contents : BuilderContents(variables, printerObject.PageWidth);
            return DoPrint(printerObject, contents);
        }

        /// <summary>A row of one printer command ("27,64"); an empty one when the printer has none.</summary>
        private static PrintContent CommandRow(string command)
        {
            // A blank command still produces a row, with empty content.
            return new PrintContent { Format = RowFormat.字符, Content = new StringBuilder(string.IsNullOrWhiteSpace(command) ? string.Empty : ParseEscPosCommand(command)) };
        }

        public static Tuple<bool, string> DoPrint(PrinterObject printerObject, List<PrintContent> contents)
        {
            try
            {
                // Every print through DoPrint waits on the same lock object, so jobs sent this way
                // never overlap.
                lock (PrinterUtils._lock)
                {
                    return PrinterUtils.PrintContent(printerObject, contents);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "打印异常");
                // Exceptions become a false result carrying "打印异常:" and the message.
                return new Tuple<bool, string>(false, "打印异常:" + ex.Message);
            }
        }

        /// <summary>
        /// Lays the ticket's variables out as text rows: a record prints one "name: value" row per
        /// field (the "@name@" keys without their marks), a list prints one row per record with
        /// its values side by side.
        /// </summary>
        private static List<PrintContent> BuilderContents(List<VariableValue> variables, int pageWidth)
        {
            var contents = new List<PrintContent>();
            if (variables == null)
            {
                // Null variables give an empty list, which prints no rows.
                return contents;
            }
            foreach (var variable in variables)
            {
                if (string.IsNullOrEmpty(variable.Value))
                {
                    // Empty values produce no rows.
                    continue;
                }
                // A table of rows (a JSON array, as the business tickets' tables are) is printed row by row below.
                if ((variable.DataType == PELLABEX.Printer.DataType.DataRow || variable.DataType == PELLABEX.Printer.DataType.OBJECT
                    || variable.DataType == PELLABEX.Printer.DataType.数据表 || variable.DataType == PELLABEX.Printer.DataType.Array)
                    && !variable.Value.TrimStart().StartsWith("["))
                {
                    // For example, {"@门店名称@":"A"} prints "门店名称: A".
                    var row = JsonUtils.Deserialize<Dictionary<string, string>>(variable.Value);
                    if (row == null)
                    {
                        continue;
                    }
                    foreach (var field in row)
                    {
                        // Empty values and the literal flags "true" and "false" are skipped, so
                        // the template's print-or-not flags never show up as text.
                        if (string.IsNullOrEmpty(field.Value) || field.Value == "true" || field.Value == "false")
                        {
                            continue;
                        }
                        contents.Add(NewRow(string.Format("{0}: {1}", field.Key.Trim('@'), field.Value)));
                    }
                }
                else
                {
                    // Each table row prints only its non-empty values joined by spaces; for
                    // example, {"@商品名称@":"X","@寄存数量@":"2"} prints "X 2", and keys are not shown.
                    var rows = JsonUtils.Deserialize<List<Dictionary<string, string>>>(variable.Value);
                    if (rows == null)
                    {
                        continue;
                    }
                    foreach (var row in rows)
                    {
                        contents.Add(NewRow(string.Join(" ", row.Values.Where(v => !string.IsNullOrEmpty(v)))));
                    }
                }
            }
            return contents;
        }

        /// <summary>
        /// Lays the ticket's variables out by the ticket's template (as the checkout ticket's, by
        /// ticket name and paper width): each item's "@name@" marks take the values of the default
        /// record, and an area whose LoopDataSourceProperty names a table repeats its items once
        /// per row of that table, with the row's values. Null when the ticket has no template.
        /// </summary>
        private static List<PrintContent> TemplateContents(PrintTicketEnum ticket, List<VariableValue> variables, int pageWidth)
        {
            // Null variables return null without a template lookup, so the caller falls back to
            // BuilderContents.
            var template = variables == null ? null : GetSalesOrderTemplate(ticket.Name(), pageWidth);
            if (template == null)
            {
                return null;
            }
            var head = new Dictionary<string, string>();
            var tables = new Dictionary<string, List<Dictionary<string, string>>>();
            foreach (var variable in variables.Where(x => !string.IsNullOrEmpty(x.Value)))
            {
                // JSON arrays become tables keyed by the variable's Key; every other value is a
                // record merged into head, and later keys overwrite earlier ones.
                if (variable.Value.TrimStart().StartsWith("["))
                {
                    tables[variable.Key] = JsonUtils.Deserialize<List<Dictionary<string, string>>>(variable.Value);
                    continue;
                }
                foreach (var field in JsonUtils.Deserialize<Dictionary<string, string>>(variable.Value) ?? head)
                {
                    head[field.Key] = field.Value;
                }
            }
            foreach (var area in template.Template.PrintAreas)
            {
                List<Dictionary<string, string>> rows = null;
                // An area without a loop source is filled once from the head record.
                if (string.IsNullOrEmpty(area.LoopDataSourceProperty))
                {
                    rows = new List<Dictionary<string, string>> { head };
                }
                else
                {
                    // A loop source naming no table leaves rows null, and the area ends up with no
                    // items.
                    tables.TryGetValue(area.LoopDataSourceProperty, out rows);
                }
                // ToList runs the lambdas before the assignment, so area.Items inside them still
                // reads the template's own item list; the template object is changed in place.
                area.Items = (rows ?? new List<Dictionary<string, string>>()).SelectMany(row => area.Items.Select(item =>
                {
                    var filled = item.DeepCloneByEmit();
                    // Each "@name@" mark takes the row's value, then the head's, else empty. For
                    // example, "数量:@寄存数量@" with row {"@寄存数量@":"2"} gives "数量:2".
                    filled.DefaultValue = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(item.DefaultValue) ?? string.Empty, "@[^@]+@",
                        m => row.ContainsKey(m.Value) ? row[m.Value] : head.ContainsKey(m.Value) ? head[m.Value] : string.Empty);
                    return filled;
                })).ToList();
                // The area's rows are already expanded, so it is left with no loop source.
                area.LoopDataSourceProperty = string.Empty;
            }
            // Without a template length, paper width 80 gives 42 characters per line, 76 gives 40,
            // and any other width gives 32.
            int length = template.PrintCharLength > 0 ? template.PrintCharLength : pageWidth == 80 ? 42 : pageWidth == 76 ? 40 : 32;
            // The data source carries nothing; each item already holds its filled value.
            return new PELLABEX.Core.PrintEngine.PrintPage(new TicketDataSource(), template.Template, length, false).GetPrintContent();
        }

        /// <summary>The data source of a template ticket: its items carry their values themselves.</summary>
        private sealed class TicketDataSource : PELLABEX.Core.PrintEngine.BaseDataSource
        {
        }

        private static PrintContent NewRow(string text)
        {
            // A plain left-aligned, normal-size text row that always ends in a newline.
            return new PrintContent
            {
                AlignStyle = AlignStyle.Left,
                Format = RowFormat.Normal,
                FontStyle = FontStyle.Normal,
                Content = new StringBuilder(text + "\n"),
            };
        }

        #endregion

        #region 寄存单

        /// <summary>
        /// 打印寄存单
        /// </summary>
        public static void PrintDepositTicket(PrintTicketEnum ticket, string title, DepositOrder depositOrder)
        {
            // Any exception is logged and swallowed, so a deposit print never fails the caller.
            try
            {
                var printerTickets = GetPrinterTicket(ticket);
                if (printerTickets.Count == 0)
                {
                    // With no usable printer, the deposit is not printed and only a warning is
                    // logged.
                    logger.Warn("寄存单打印机没有配置，忽略本次打印");
                    return;
                }
                // Keys keep their "@" marks to match template marks; BuilderContents strips them
                // when printing without a template.
                var head = new Dictionary<string, string>
                {
                    { "@单据类型@", title },
                    { "@门店名称@", depositOrder.StoreName },
                    { "@寄存单号@", depositOrder.OrderNo },
                    { "@寄存时间@", depositOrder.SetDate },
                    { "@会员名称@", depositOrder.MemberName },
                    { "@收银员@", depositOrder.WorkerName },
                };
                // A null item list gives an empty table.
                var rows = (depositOrder.Items ?? new List<DepositOrderItem>()).Select(x => new Dictionary<string, string>
                {
                    { "@商品名称@", x.ProductName },
                    { "@寄存数量@", x.Quantity.ToString() },
                }).ToList();
                // The DataRow record fills the head, and the 数据表 value is a JSON array, so
                // TemplateContents keys it as the table "寄存商品".
                var variables = new List<VariableValue>
                {
                    new VariableValue { Key = "默认数据源", DataType = PELLABEX.Printer.DataType.DataRow, Value = JsonUtils.Serialize(head) },
                    new VariableValue { Key = "寄存商品", DataType = PELLABEX.Printer.DataType.数据表, Value = JsonUtils.Serialize(rows) },
                };
                foreach (var pt in printerTickets)
                {
                    // Deposit prints never open the cash box.
                    var pobj = ConvertPrinterObject(pt, false);
                    // A Copies of zero or less prints nothing on that printer.
                    for (int i = 0; i < pt.Copies; i++)
                    {
                        // Each copy lays out the rows again, and its result is not checked here;
                        // failures are only logged inside PrintTicket.
                        PrintTicket(ticket, pobj, variables, depositOrder.OrderNo);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "打印寄存单异常");
            }
        }

        #endregion
    }
}
