using Newtonsoft.Json.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Interface;
using PELLABEX.Core.Order;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Entity;
using PELLABEX.Entity.Waimai;
using PELLABEX.Core.Utils;
using PELLABEX.Printer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Helper
{
    /// <summary>
    /// 业务单据打印: the business tickets (daily statement, member recharge and times, dispatch,
    /// takeout, loss and stocktaking, shift) printed on the printers set up for each ticket, their
    /// data laid out as the ticket's variables.
    /// </summary>
    public partial class PrintHelper
    {
        #region 打印数据

        /// <summary>
        /// The ticket's variables from its data: the first object's plain fields become the
        /// default record (as "@name@"), every list among the objects' fields becomes a table.
        /// </summary>
        private static List<VariableValue> BuilderObjectVariables(string title, params object[] data)
        {
            var head = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(title))
            {
                head["@单据类型@"] = title;
            }
            var variables = new List<VariableValue>();
            foreach (var item in data.Where(x => x != null))
            {
                var token = JToken.Parse(JsonUtils.Serialize(item));
                if (token is JArray)
                {
                    variables.Add(TableVariable(item.GetType().Name, (JArray)token));
                    continue;
                }
                if (!(token is JObject))
                {
                    continue;
                }
                foreach (var property in ((JObject)token).Properties())
                {
                    if (property.Value is JArray)
                    {
                        variables.Add(TableVariable(property.Name, (JArray)property.Value));
                    }
                    else if (property.Value is JValue && !head.ContainsKey("@" + property.Name + "@"))
                    {
                        head["@" + property.Name + "@"] = Convert.ToString(((JValue)property.Value).Value);
                    }
                }
            }
            variables.Insert(0, new VariableValue { Key = "默认数据源", DataType = PELLABEX.Printer.DataType.DataRow, Value = JsonUtils.Serialize(head) });
            return variables;
        }

        private static VariableValue TableVariable(string key, JArray rows)
        {
            var table = rows.OfType<JObject>()
                .Select(r => r.Properties().Where(p => p.Value is JValue).ToDictionary(p => "@" + p.Name + "@", p => Convert.ToString(((JValue)p.Value).Value)))
                .ToList();
            return new VariableValue { Key = key, DataType = PELLABEX.Printer.DataType.数据表, Value = JsonUtils.Serialize(table) };
        }

        /// <summary>
        /// Prints the data on every printer set up for the ticket, as many copies as set. False
        /// when no printer is set up or a print failed.
        /// </summary>
        private static bool PrintData(PrintTicketEnum ticket, string title, string tradeNo, params object[] data)
        {
            try
            {
                var printerTickets = GetPrinterTicket(ticket);
                if (printerTickets.Count == 0)
                {
                    logger.Warn("<{0}>打印机没有配置，忽略本次打印", ticket);
                    return false;
                }
                var variables = BuilderObjectVariables(title, data);
                bool ok = true;
                foreach (var pt in printerTickets)
                {
                    var pobj = ConvertPrinterObject(pt, false);
                    for (int i = 0; i < pt.Copies; i++)
                    {
                        ok &= PrintTicket(ticket, pobj, variables, tradeNo).Item1;
                    }
                }
                return ok;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "<{0}>打印异常", ticket);
                return false;
            }
        }

        #endregion

        #region 业务单据

        public static void PrintBusinessDayTicket(PrintTicketEnum ticket, object summary)
        {
            PrintData(ticket, "营业日报", null, summary);
        }

        public static void PrintConsumeTimesTicket(PrintTicketEnum ticket, object response, string description)
        {
            PrintData(ticket, "计次消费", null, response, new { description });
        }

        public static void PrintDispatchTicket(PrintTicketEnum ticket, object dispatchOrder, object dataSource, string ticketType)
        {
            PrintData(ticket, ticketType, null, dispatchOrder, dataSource);
        }

        public static void PrintElemeTicket(PrintTicketEnum ticket, object order)
        {
            PrintData(ticket, "饿了么订单", null, order);
        }

        public static void PrintMeiTuanTicket(PrintTicketEnum ticket, MeiTuanOrder order)
        {
            PrintData(ticket, "美团订单", null, new { deliveryTime = order.DeliveryTime == "0" ? "立即送达" : order.DeliveryTime, order.Details }, order);
        }

        public static void PrintFrmLossTicket(PrintTicketEnum ticket, string title, OrderObject order, string ticketNo, object data)
        {
            PrintData(ticket, title, ticketNo, new { ticketNo }, order, data);
        }

        public static void PrintQuickInventoryTicket(PrintTicketEnum ticket, string title, OrderObject order, string ticketNo, object data)
        {
            PrintData(ticket, title, ticketNo, new { ticketNo }, order, data);
        }

        public static void PrintProductSummaryTicket(PrintTicketEnum ticket, ProductSummaryDataSource dataSource)
        {
            PrintData(ticket, "商品汇总单", null, dataSource);
        }

        public static void PrintVipRechargeTicket(PrintTicketEnum ticket, object order)
        {
            PrintData(ticket, "会员充值" + ((order as CardRechargeOrder)?.RePrint == true ? "(补打)" : ""), null, order);
        }

        public static void PrintVipRechargeErrorTicket(PrintTicketEnum ticket, object data)
        {
            PrintData(ticket, "储值错冲", null, data);
        }

        public static void PrintVipRechargeGift(PrintTicketEnum ticket, object data, object productList, object infoList, Member member)
        {
            PrintData(ticket, "充值赠送", null, data, new { productList, infoList }, member == null ? null : new { memberName = member.Name, memberNo = member.No });
        }

        public static void PrintVipTimesRefundTicket(PrintTicketEnum ticket, object data)
        {
            PrintData(ticket, "计次退卡", null, data);
        }

        /// <summary>
        /// 商品标签(包装价签) of one line, on the label template; a weighed line's label carries the
        /// scale barcode with its amount and weight (@printBarCode@)
        /// </summary>
        public static bool PrintItemLabel(OrderObject order, OrderItem item)
        {
            var barcode = item.WeightFlag == 1 ? OrderUtils.Instance.GeneratePrintBarcode(item.BarCode, item.WeightWay, item.Amount, item.Quantity) : null;
            var printBarCode = barcode != null && barcode.Item1 ? barcode.Item2 : item.BarCode;
            var printerTickets = GetPrinterTicket(PrintTicketEnum.包装价签);
            if (GetLabelTemplate() == null || printerTickets.Count == 0)
            {
                return PrintData(PrintTicketEnum.包装价签, "商品标签", order?.TradeNo, item, new { printBarCode });
            }
            // The label template designed in the settings (#name# texts: the line's fields by name,
            // #品名# its name, #条形码# the barcode printed) goes to a printer on its driver; a
            // printer on a port takes the label's ticket.
            var args = JObject.Parse(JsonUtils.Serialize(item)).Properties().Where(p => p.Value is JValue)
                .ToDictionary(p => "#" + p.Name + "#", p => Convert.ToString(((JValue)p.Value).Value));
            args["#品名#"] = item.ProductName;
            args["#条形码#"] = printBarCode;
            bool ok = true;
            foreach (var pt in printerTickets)
            {
                var pobj = ConvertPrinterObject(pt, false);
                for (int i = 0; i < pt.Copies; i++)
                {
                    if (pobj.PortType == PortType.驱动)
                    {
                        TSCDriverPrinter.Print(pobj, args, GetLabelTemplate());
                    }
                    else
                    {
                        ok &= PrintTicket(PrintTicketEnum.包装价签, pobj, BuilderObjectVariables("商品标签", item, new { printBarCode }), order?.TradeNo).Item1;
                    }
                }
            }
            return ok;
        }

        /// <summary>The label template file of a branch (the tenant, or the shared 通用模版).</summary>
        public static string LabelTemplatePath(string branch)
        {
            var fileName = string.Format("template\\printer\\{0}_{1}.designer", PrintTicketEnum.包装价签.Name(), branch);
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        /// <summary>The shop's label template, else the shared one; null when neither is saved.</summary>
        public static PrintLabelTemplate GetLabelTemplate()
        {
            var path = LabelTemplatePath(Global.Instance.Authc?.TenantId);
            if (!System.IO.File.Exists(path))
            {
                path = LabelTemplatePath("通用模版");
            }
            return System.IO.File.Exists(path) ? JsonUtils.Deserialize<PrintLabelTemplate>(System.IO.File.ReadAllText(path)) : null;
        }

        /// <summary>
        /// 打印交班单; with no shift printer set up the print is skipped and the handover goes on
        /// </summary>
        public static bool PrintShiftOver(ShiftOverTicket ticket, string title)
        {
            if (GetPrinterTicket(PrintTicketEnum.交班单).Count == 0)
            {
                logger.Warn("交班单打印机没有配置，忽略本次打印");
                return true;
            }
            PrintShiftTicket(PrintTicketEnum.交班单, title, ticket);
            return true;
        }

        #endregion

        #region 打印机

        /// <summary>
        /// 业务用打印机: the printer set up for the job's ticket; none set up gives one with the status 未配置
        /// </summary>
        public static PrinterItem GetPrinter4B(EmPrinterName name)
        {
            switch (name)
            {
                case EmPrinterName.SHIFT_OVER_PRINTER:
                    return GetPrinterTicket(PrintTicketEnum.交班单).FirstOrDefault()?.PrinterItem ?? new PrinterItem { Status = (int)EmPrintCodeStatus.NoConfigure };
                default:
                    return null;
            }
        }

        /// <summary>
        /// 刷新厨打方案: reloads the kitchen print plans and their products from the local data
        /// </summary>
        public static Tuple<bool, string> RefreshChuDaPlan()
        {
            try
            {
                DataCacheManager.GetCacheList<KitPlan>(DataCacheEnum.LIST_KITPLAN, true);
                DataCacheManager.GetCacheList<KitPlanProduct>(DataCacheEnum.LIST_KITPLAN, true);
                return new Tuple<bool, string>(true, "更新完成");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "刷新厨打方案异常");
                return new Tuple<bool, string>(false, "刷新厨打方案异常");
            }
        }

        #endregion
    }
}
