/*
 * Builds and sends printed tickets for held orders, kitchen make slips, takeout (web store)
 * checkout slips and group-buy checkout slips. Each public Print method looks up the printers
 * configured for the ticket type and skips any entry whose copy count is zero. For each copy it
 * rebuilds the template variables, passes them to PrintTicket, and then blocks for that printer's
 * delay. Template variables are a list of VariableValue entries keyed by data-source name, such as
 * the default object or the order and payment arrays. Each value is a JSON-serialised dictionary
 * or list of dictionaries of "@key@" strings. Exceptions inside each Print method are caught and
 * logged, not thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Printer;
using PELLABEX.Core.Utils;
using PELLABEX.Core.Order;
using System.Threading;
using PELLABEX.Entity;
using PELLABEX.Core.Order.TakeoutOrder;

namespace PELLABEX.Core.Helper
{
    public partial class PrintHelper
    {
        #region 打印挂单小票
        //arg: 是否补打
        public static void PrintHangCheckoutTicket(PrintTicketEnum ticket, OrderObject orderObject, bool isRePrint = false)
        {
            // The whole lookup and print loop sits in one try, so an exception on any copy stops
            // the remaining copies and printers and is only logged.
            try
            {
                // A null or empty printer list means no printer is set up for this ticket type;
                // only a warning is logged and nothing prints.
                List<PrinterTicket> printerTickets = GetPrinterTicket(ticket);
                if (printerTickets != null && printerTickets.Count > 0)
                {
                    foreach (PrinterTicket pt in printerTickets)
                    {
                        // A copy count of zero skips only this printer entry; the loop goes on
                        // with the other configured printers.
                        if (pt.Copies == 0)
                        {
                            logger.Warn("挂单打印份数设置为<0>，忽略本次打印");
                            continue;
                        }
                        // The printer object is built once per printer entry, outside the copy
                        // loop, so every copy of that entry shares it.
                        PrinterObject printerObject = ConvertPrinterObject(pt, false);
                        for (int index = 0; index < pt.Copies; ++index)
                        {
                            // The variables are rebuilt for each copy, so the document-type edit
                            // below works on fresh data each time and never stacks.
                            var data = BuilderTicketVariable(orderObject);
                            foreach (var item in data)
                            {
                                // Only the default data-source entry is patched. Its JSON is
                                // parsed back to a dictionary, the document type is overwritten,
                                // and the dictionary is serialised again; break stops at the first
                                // match. If no entry has this key, the data prints unchanged.
                                if(item.Key=="默认数据源")
                                {
                                    var tempData = PELLABEX.Common.Utils.JsonUtils.Deserialize<Dictionary<String, String>>(item.Value.ToString());
                                    // The indexer replaces an existing key instead of throwing as
                                    // Add would. isRePrint true gives "挂单凭证(补打)"; false gives
                                    // plain "挂单凭证".
                                    tempData["@单据类型@"] = "挂单凭证" + ( isRePrint ? "(补打)" : "" );
                                    item.Value = JsonUtils.Serialize(tempData);
                                    break;
                                }
                            }

                            PrintTicket(ticket, printerObject, data, orderObject.TradeNo, null);
                            // Delay is in seconds and is multiplied into milliseconds. A delay of
                            // 2 blocks the calling thread for 2000 ms after every copy, the last
                            // one included.
                            Thread.Sleep(pt.PrinterItem.Delay * 1000);
                        }
                    }
                }
                else
                {
                    logger.Warn("挂单打印机没有配置，忽略本次打印");
                }
            }
            catch (System.Exception exp)
            {
                logger.Error(exp, "打印挂单发生异常");
            }
        }
        #endregion
        #region 构造出品的打印模板
        /// <summary>
        /// Builds the variables for a kitchen ticket from only the items passed in: a default
        /// object and an order-list array. For chuda_order, quantity already sent is measured by
        /// ChudaQty; any other ticket type uses ChupinQty. Returns null, not an empty list, when no
        /// item row is left to print.
        /// </summary>
        private static List<VariableValue> BuilderChudaTicketVariable(OrderObject orderObject, List<OrderItem> items, PrintTicketEnum ticket)
        {
            List<VariableValue> variableValues = new List<VariableValue>();
            //默认数据源
            VariableValue variableValue = new VariableValue();
            variableValue.Key = "默认数据源";
            variableValue.DataType = DataType.OBJECT;
            Dictionary<String, String> defaultData = new Dictionary<string, string>();
            // The flag defaults to false when unset. Its bool.ToString form ("True" or "False")
            // goes into @是否打印序号@.
            bool isOpenTicketsNumber = Global.Instance.GlobalConfigBoolValue("tickets_number_enable", false);//打印宽号
            // In practice mode an order with no number prints the sequence "999". Otherwise the
            // order number is used, even when it is empty.
            if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.练习 && string.IsNullOrEmpty(orderObject.OrderNo))
            {
                defaultData.Add("@序号@", "999");
            }
            else
            {
                defaultData.Add("@序号@", orderObject.OrderNo);
            }
            defaultData.Add("@是否打印序号@", isOpenTicketsNumber.ToString());
            defaultData.Add("@营业模式@", orderObject.PostWay.Name());
            defaultData.Add("@票号@", orderObject.TradeNo);
            String printName = Global.Instance.Store.PrintName;
            defaultData.Add("@门店名称@", printName);
            defaultData.Add("@门店编码@", orderObject.StoreNo);
            defaultData.Add("@门店地址@", Global.Instance.Store.Address);
            defaultData.Add("@门店电话@", Global.Instance.Store.OrderTel);
            defaultData.Add("@收银员编码@", orderObject.WorkerNo);
            defaultData.Add("@收银员名称@", orderObject.WorkerName);
            defaultData.Add("@POS编码@", orderObject.PosNo);
            defaultData.Add("@桌号@", orderObject.TableName);
            // The show-table flag is added only when the table name is null or empty; with a table
            // name the key is absent.
            if (string.IsNullOrEmpty(orderObject.TableName))
                defaultData.Add("@是否打印桌号@", "false");
            defaultData.Add("@打印时间@", orderObject.FinishDate);
            defaultData.Add("@重打标识@", $"{orderObject.RePrint}");
            defaultData.Add("@手机号@", orderObject.Ext1);
            defaultData.Add("@方案名称@", orderObject.Ext3);
            // This is zero with scale 2 (0.00), so the sum formats with at least two decimals. For
            // example, items of 12.5 and 3 give "15.50".
            Decimal totalAmount = new decimal(0, 0, 0, false, 2);
            // The total covers every item passed in, including items skipped below for having
            // nothing left to send. Flavour amounts are not included.
            foreach (var item in items)
            {
                totalAmount += item.TotalReceivableAmonut;
            }
            defaultData.Add("@总金额@", $"{ totalAmount}");
            if (orderObject.OrderStatus == OrderStatus.已退货)
            {
                defaultData.Add("@退单标识@", "true");
            }
            else
            {
                defaultData.Add("@退单标识@", "false");
            }
            variableValue.Value = JsonUtils.Serialize(defaultData);
            variableValues.Add(variableValue);
            //点单列表
            variableValue = new VariableValue();
            variableValue.Key = "点单列表";
            variableValue.DataType = DataType.ARRAY;
            // In practice mode every product name on the list is prefixed with this marker.
            string tempPrefix = string.Empty;
            if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.练习)
            {
                tempPrefix = "!练习!";
            }
            //创建LIST
            List<Dictionary<String, String>> datas = new List<Dictionary<String, String>>();
            // Row numbers count only printed items, because an item skipped by continue never
            // reaches the increment at the loop's end. If the first item is fully sent and the
            // second is new, the second prints as "1.".
            var orderNoTemp = 1;
            foreach (var item in items)
            {
                string showNO = orderNoTemp.ToString() + ".";
                Dictionary<String, String> itemData = new Dictionary<string, string>();
                var printShortName = 0;
                // printShortName is fixed at 0, so the product name is used here whatever
                // ShortName holds.
                var tempShortName = printShortName != 0 && !String.IsNullOrEmpty(item.ShortName) ? item.ShortName : item.ProductName;
                // A non-empty spec name is wrapped between Additional.Item1 and Additional.Item2
                // and appended to the name.
                var tempSpecName = string.IsNullOrEmpty(item.SpecName) ? "" : Global.Instance.Additional.Item1 + item.SpecName + Global.Instance.Additional.Item2;
                var tempProductName = tempShortName + tempSpecName;
                //判断如果规格字段不为空，判断是否是一个规格选项并且字段pos_show_product_spec为0
                if (item.ProductExt != null && item.ProductExt.SpecList != null && item.ProductExt.SpecList.Count == 1)
                {
                    // The setting is read only for products with exactly one spec option; a value
                    // of "0" drops the spec suffix and keeps the bare name.
                    string show_product_spec = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("pos_show_product_spec");
                    if (!string.IsNullOrEmpty(show_product_spec) && show_product_spec.Equals("0"))
                        tempProductName = tempShortName;
                }
                // A combo header row is prefixed with "套" wrapped in the same pair of Additional
                // strings.
                if (item.RowType == OrderRowType.套餐头)
                {
                    tempProductName = Global.Instance.Additional.Item1 + "套" + Global.Instance.Additional.Item2 + tempProductName;
                }
                itemData.Add("@品名@", tempPrefix + tempProductName);
                Decimal tempQty = new decimal(0, 0, 0, false, 2);
                // Refunded orders and reprints print the full quantity. Otherwise only the unsent
                // part prints, Quantity minus ChudaQty. For example, 3 ordered with 1 sent prints
                // 2; 2 ordered with 2 sent skips the item and its flavours.
                if (ticket == PrintTicketEnum.chuda_order)
                {
                    if (orderObject.OrderStatus == OrderStatus.已退货)
                    {
                        tempQty = item.Quantity;
                    }
                    else if (orderObject.RePrint)
                    {
                        tempQty = item.Quantity;
                    }
                    else
                    {
                        if (item.Quantity <= item.ChudaQty)
                            continue;
                        tempQty = item.Quantity - item.ChudaQty;
                    }
                }
                else
                {
                    // Same rule as above, but the sent amount is tracked in ChupinQty for every
                    // ticket type other than chuda_order.
                    if (orderObject.OrderStatus == OrderStatus.已退货)
                    {
                        tempQty = item.Quantity;
                    }
                    else if (orderObject.RePrint)
                    {
                        tempQty = item.Quantity;
                    }
                    else
                    {
                        if (item.Quantity <= item.ChupinQty)
                            continue;
                        tempQty = item.Quantity - item.ChupinQty;
                    }
                }
                // The "kg" suffix is added only when kilogram display is on and the item is
                // weighed (WeightFlag 1).
                String unit = Global.Instance.ShowKg() && item.WeightFlag == 1 ? "kg" : "";
                itemData.Add("@数量@", $"{OrderUtils.ToRound(tempQty)}" + $"{unit}");
                // A null unit name becomes an empty string, so the key always holds a string.
                itemData.Add("@单位@", item.ProductUnitName==null?"":item.ProductUnitName);
                // printMode is fixed at 1, so the discounted price and the total receivable amount
                // are what print, not Price and TotalAmount.
                var printMode = 1;
                var tempPrice = item.Price;
                var tempAmount = item.TotalAmount;
                if (printMode != 0)
                {
                    tempPrice = item.DiscountPrice;
                    tempAmount = item.TotalReceivableAmonut;
                }

                // A combo header keeps its row number but leaves price, subtotal and discount
                // blank; every other row fills all three.
                if (item.RowType == OrderRowType.套餐头) {
                    itemData.Add("@序号@", showNO);
                    itemData.Add("@单价@", "");
                    itemData.Add("@小计@", "");
                    itemData.Add("@优惠@", "");
                } else {
                    itemData.Add("@序号@", showNO);
                    itemData.Add("@单价@", $"{ tempPrice }");
                    itemData.Add("@小计@", $"{ tempAmount }");
                    itemData.Add("@优惠@", $"{ item.DiscountAmount}");
                }
                datas.Add(itemData);
                // Flavour rows follow their item without a row number, and the name is indented
                // two spaces. Quantity is net of refunded quantity and is not reduced by the sent
                // count. Zero-price flavours leave the price columns blank.
                if (item.Flavors != null && item.Flavors.Count > 0)
                {
                    foreach (FlavorItem flavorItem in item.Flavors)
                    {
                        itemData = new Dictionary<String, String>();
                        itemData.Add("@序号@", "");
                        itemData.Add("@品名@", "  " + flavorItem.Name);
                        itemData.Add("@数量@", $"{OrderUtils.ToRound(flavorItem.Quantity - flavorItem.RefundQuantity)}");
                        itemData.Add("@单位@", "");
                        if (flavorItem.Price != decimal.Zero)
                        {
                            itemData.Add("@单价@", $"{flavorItem.Price}");
                            itemData.Add("@小计@", $"{flavorItem.Amount}");
                            itemData.Add("@优惠@", $"{flavorItem.DiscountAmount}");
                        }
                        else
                        {
                            itemData.Add("@单价@", string.Empty);
                            itemData.Add("@小计@", string.Empty);
                            itemData.Add("@优惠@", string.Empty);
                        }
                        datas.Add(itemData);
                    }
                }
                orderNoTemp++;
            }
            // The order-list entry is added and the list returned only when at least one row was
            // built; otherwise the caller gets null.
            if (datas.Count > 0)
            {
                variableValue.Value = JsonUtils.Serialize(datas);
                variableValues.Add(variableValue);
                return variableValues;
            }
            return null;
        }
        #endregion
        /// <summary>
        /// 打印外卖结账单
        /// </summary>
        public static void PrintTakeoutOrderTicket(PrintTicketEnum ticket, OrderObject orderObject, TakeoutOrder takeoutOrder)
        {
            // Any exception while building or printing is caught below and logged, so a failed
            // slip never reaches the caller.
            try
            {
                List<PrinterTicket> printerTickets = GetPrinterTicket(ticket);
                if (printerTickets != null && printerTickets.Count > 0)
                {
                    // The cash drawer opens once, before any copy prints, when any payment has pay
                    // number "01" or "03" and the slip is not a reprint.
                    if (orderObject.Pays.Exists(x => x.No == "01" || x.No == "03") && !orderObject.RePrint)
                    {
                        OpenCashBox(null);
                    }

                    foreach (PrinterTicket pt in printerTickets)
                    {
                        if (pt.Copies == 0)
                        {
                            logger.Warn("外卖结账单打印份数设置为<0>，忽略本次打印");
                            continue;
                        }
                        PrinterObject printerObject = ConvertPrinterObject(pt, false);
                        for (int index = 0; index < pt.Copies; ++index)
                        {
                            // The variables are rebuilt for each copy, so each PrintTicket call
                            // gets its own list.
                            var data = BuilderTakeoutTicketVariable(orderObject, takeoutOrder);
                            PrintTicket(ticket, printerObject, data, orderObject.TradeNo, null);
                            Thread.Sleep(pt.PrinterItem.Delay * 1000);
                        }
                    }
                }
                else
                {
                    logger.Warn("外卖结账单打印机没有配置，忽略本次打印");
                }
            }
            catch (System.Exception exp)
            {
                logger.Error(exp, "打印外卖结账单发生异常");
            }
        }

        #region 构造外卖结账凭证的打印模板
        private static List<VariableValue> BuilderTakeoutTicketVariable(OrderObject orderObject, TakeoutOrder takeoutOrder)
        {
            List<VariableValue> variableValues = new List<VariableValue>();
            //默认数据源
            VariableValue variableValue = new VariableValue();
            variableValue.Key = "默认数据源";
            variableValue.DataType = DataType.OBJECT;
            Dictionary<String, String> defaultData = new Dictionary<string, string>();
            defaultData.Add("@序号@", orderObject.OrderNo);
            var tradeNo = orderObject.TradeNo;
            defaultData.Add("@票号@", tradeNo);
            defaultData.Add("@门店编码@", Global.Instance.Store.Code);
            defaultData.Add("@门店名称@", Global.Instance.Store.PrintName);
            defaultData.Add("@门店地址@", Global.Instance.Store.Address);
            defaultData.Add("@门店电话@", Global.Instance.Store.OrderTel);
            // A refunded order prints as "退款单"; any other status prints as "微店结账单".
            if(orderObject.OrderStatus == OrderStatus.已退货)
            {
                defaultData.Add("@单据类型@", "退款单");
            }else
            {
                defaultData.Add("@单据类型@", "微店结账单");
            }
            defaultData.Add("@重打标识@", $"{orderObject.RePrint}");
            // The salesperson prints as code, hyphen, name only when a code exists. Code 12 with
            // name X gives "12-X"; with no code the value is empty.
            var OperatorValue = "";
            if (!string.IsNullOrEmpty(orderObject.SalesCode))
            {
                OperatorValue = orderObject.SalesCode + "-" + orderObject.SalesName;
            }
            defaultData.Add("@营业员@", OperatorValue);
            defaultData.Add("@收银员编码@", orderObject.WorkerNo);
            defaultData.Add("@收银员名称@", orderObject.WorkerName);
            defaultData.Add("@POS编码@", orderObject.PosNo);
            // Phone is preferred; Telphone is used when Phone is null or empty.
            String tempPhone = string.IsNullOrEmpty(takeoutOrder.Phone) ? takeoutOrder.Telphone : takeoutOrder.Phone;
            String isSelfBuy = "false";
            String isPostService = "false";
            // Only pickup and the two delivery post ways add detail keys. Any other post way adds
            // none and leaves both flags "false". On refunds the flags are forced back to "false",
            // but the detail keys are still added.
            switch (takeoutOrder.PostWay)
            {
                case PostWay.自提:
                    isSelfBuy = "true";
                    if(orderObject.OrderStatus == OrderStatus.已退货) {
                        isSelfBuy = "false";
                    }
                    defaultData.Add("@提货码@", takeoutOrder.DeliveryCode);
                    defaultData.Add("@取货时间@", takeoutOrder.ReceiptTime);
                    defaultData.Add("@收货人@", takeoutOrder.Name);
                    defaultData.Add("@收货人电话@", tempPhone);
                    break;
                case PostWay.送货:
                case PostWay.配送:
                    isPostService = "true";
                    if(orderObject.OrderStatus == OrderStatus.已退货) {
                        isPostService = "false";
                    }
                    defaultData.Add("@收货人@", takeoutOrder.Name);
                    // The delivery window is date, a space, then start-end. For example, date D
                    // with times 10:00 and 11:00 gives "D 10:00-11:00".
                    defaultData.Add("@送货时间@", takeoutOrder.DeliveryDate + " " + takeoutOrder.DeliveryStartTime + "-" + takeoutOrder.DeliveryEndTime);
                    defaultData.Add("@收货人电话@", tempPhone);
                    defaultData.Add("@收货地址@", takeoutOrder.ReceiptAddress);
                    break;
            }
            defaultData.Add("@是否自提取货@", isSelfBuy);
            defaultData.Add("@是否商家配送@", isPostService);
            String bakNote = string.IsNullOrEmpty(orderObject.Remark) ? "" : orderObject.Remark;
            defaultData.Add("@备注@", bakNote);
            // The trade-number barcode is switched on and the QR code off; both are fixed strings,
            // not settings.
            defaultData.Add("@是否打印票号条码@", "true");
            defaultData.Add("@是否打印票号二维码@", "false");
            defaultData.Add("@商品总数@", OrderUtils.ToRound(orderObject.TotalQuantity).ToString());
            // For refunds the item count comes from the takeout order's item quantities instead of
            // TotalQuantity. Remove must come first because Add throws on an existing key.
            if (orderObject.OrderStatus == OrderStatus.已退货)
            {
                defaultData.Remove("@商品总数@");
                defaultData.Add("@商品总数@", OrderUtils.ToRound(takeoutOrder.Items.Sum(x => x.Quantity)).ToString());
            }
            defaultData.Add("@销售时间@", orderObject.FinishDate);
            defaultData.Add("@消费金额@", $"{OrderUtils.ToRound(orderObject.Amount, 2)}");
            defaultData.Add("@优惠金额@", $"{OrderUtils.ToRound(orderObject.DiscountAmount, 2)}");
            defaultData.Add("@应收金额@", $"{OrderUtils.ToRound(orderObject.ReceivableAmount, 2)}");
            defaultData.Add("@实收金额@", $"{OrderUtils.ToRound(orderObject.PaidAmount, 2)}");
            defaultData.Add("@运费金额@", $"{OrderUtils.ToRound(orderObject.FreightAmount, 2)}");
            defaultData.Add("@找零金额@", $"{OrderUtils.ToRound(orderObject.ChangeAmount, 2)}");
            // The rounding-off amount is always printed as the fixed string "0.00".
            defaultData.Add("@抹零金额@", "0.00");
            defaultData.Add("@打印时间@", orderObject.FinishDate);
            variableValue.Value = JsonUtils.Serialize(defaultData);
            variableValues.Add(variableValue);
            //会员卡信息
            variableValue = new VariableValue();
            variableValue.Key = "会员卡信息";
            variableValue.DataType = DataType.OBJECT;
            defaultData = new Dictionary<string, string>();
            // Member fields are filled only when IsMember equals YN.Yes; otherwise the section
            // holds just the print flag "false".
            if (orderObject.IsMember == (int)YN.Yes)
            {
                defaultData.Add("@会员号@", MemberUtils.Instance.GetMemberCardNoShow(orderObject.CardFaceNo, orderObject.MemberNo, orderObject.MemberMobileNo, null));
                defaultData.Add("@消费前积分@", OrderUtils.ToRound(orderObject.PrePoint).ToString());
                defaultData.Add("@本次积分@", OrderUtils.ToRound(orderObject.AddPoint).ToString());
                defaultData.Add("@当前积分@", OrderUtils.ToRound(orderObject.AftPoint).ToString());

                Decimal rechargeBalance = 0;
                // Rows with pay number "02" are summed. The deduction is the total
                // CardChangeAmount and the balance is the total CardAftAmount; two such rows with
                // after-balances 50 and 30 print a balance of 80.
                if (orderObject.Pays.Exists(x => x.No == "02"))
                {
                    rechargeBalance = orderObject.Pays.Where(x => x.No == "02").Sum(x => x.CardAftAmount);
                    var rechargeComsume = orderObject.Pays.Where(x => x.No == "02").Sum(x => x.CardChangeAmount);
                    defaultData.Add("@扣款金额@", OrderUtils.ToRound(rechargeComsume).ToString());
                    defaultData.Add("@会员余额@", OrderUtils.ToRound(rechargeBalance).ToString());
                }
                else//储值不存在时，积分不为0，需要打印储值
                {
                    // With no "02" payment the deduction prints as rounded zero and the balance
                    // comes from the order's AftAmount.
                    defaultData.Add("@扣款金额@", OrderUtils.ToRound(0).ToString());
                    defaultData.Add("@会员余额@", OrderUtils.ToRound(orderObject.AftAmount).ToString());
                }
                defaultData.Add("@是否打印会员@", "true");
            }
            else
            {
                defaultData.Add("@是否打印会员@", "false");
            }
            variableValue.Value = JsonUtils.Serialize(defaultData);
            variableValues.Add(variableValue);
            //点单列表
            variableValue = new VariableValue();
            variableValue.Key = "点单列表";
            variableValue.DataType = DataType.ARRAY;
            //创建LIST
            List<Dictionary<String, String>> datas = new List<Dictionary<String, String>>();
            Decimal orderItemTotalQty = new decimal(0, 0, 0, false, 2);
            Decimal orderItemTotalAmt = new decimal(0, 0, 0, false, 2);
            Decimal orderItemTotalDiscAmt = new decimal(0, 0, 0, false, 2);
            // Items are printed in OrderNo order, and combo header rows are left out of the list
            // and the totals.
            foreach (var item in orderObject.Items.OrderBy(x => x.OrderNo))
            {
                if (item.RowType != OrderRowType.套餐头)
                {
                    Dictionary<String, String> itemData = new Dictionary<string, string>();
                    var printShortName = 0;
                    // When print_product_unit_enable is 1, the unit name is appended to the
                    // product name, wrapped in the Additional strings.
                    var printProductUnit = Global.Instance.GlobalConfigIntValue("print_product_unit_enable");
                    var unitItem = printProductUnit == 1 ? Global.Instance.Additional.Item1 + item.ProductUnitName + Global.Instance.Additional.Item2 : "";
                    var tempShortName = printShortName != 0 && !String.IsNullOrEmpty(item.ShortName) ? item.ShortName : item.ProductName;
                    var tempSpecName = string.IsNullOrEmpty(item.SpecName) ? "" : Global.Instance.Additional.Item1 + item.SpecName + Global.Instance.Additional.Item2;
                    var tempProductName = tempShortName + tempSpecName;
                    //判断如果规格字段不为空，判断是否是一个规格选项并且字段pos_show_product_spec为0
                    if (item.ProductExt != null && item.ProductExt.SpecList != null && item.ProductExt.SpecList.Count == 1)
                    {
                        string show_product_spec = PELLABEX.Common.DataCacheManager.GetLineSalesSetting("pos_show_product_spec");
                        if (!string.IsNullOrEmpty(show_product_spec) && show_product_spec.Equals("0"))
                            tempProductName = tempShortName;
                    }
                    if (item.RowType == OrderRowType.套餐头)
                    {
                        tempProductName = Global.Instance.Additional.Item1 + "捆" + Global.Instance.Additional.Item2 + tempProductName;
                    }
                    String unit = Global.Instance.ShowKg() && item.WeightFlag == 1 ? "kg" : "";
                    itemData.Add("@品名@", tempProductName + unitItem);
                    // The barcode value carries a trailing space, so an empty barcode still prints
                    // as " ".
                    itemData.Add("@条码@", $"{item.BarCode} ");
                    itemData.Add("@数量@", $"{OrderUtils.ToRound(item.Quantity)}" + $"{unit}");
                    itemData.Add("@单位@", item.ProductUnitName);
                    var tempPrice = item.Price;
                    var tempAmount = item.ReceivableAmount;
                    if (item.RowType == OrderRowType.套餐头)
                    {
                        itemData.Add("@单价@", "");
                        itemData.Add("@小计@", "");
                        itemData.Add("@优惠@", "");
                    }
                    else
                    {
                        itemData.Add("@单价@", $"{OrderUtils.ToRound(tempPrice)}");
                        itemData.Add("@小计@", $"{OrderUtils.ToRound(tempAmount, 2)}");
                        itemData.Add("@优惠@", $"{OrderUtils.ToRound(item.DiscountAmount, 2)}");
                    }
                    datas.Add(itemData);
                    // printFlavorMode is fixed at 0, so a line's flavour rows all print; a web
                    // order's line may have no Flavors and prints none.
                    var printFlavorMode = 0;
                    // The bitwise | evaluates both sides, so the Flavors check runs even though
                    // printFlavorMode already makes the result true.
                    var isShowFlaver = printFlavorMode == 0 | (item.Flavors?.Exists(x => x.Price != decimal.Zero) ?? false);
                    if (isShowFlaver && item.Flavors != null)
                    {
                        foreach (FlavorItem flavorItem in item.Flavors)
                        {
                            itemData = new Dictionary<String, String>();
                            itemData.Add("@品名@", "  " + flavorItem.Name);
                            itemData.Add("@数量@", $"{OrderUtils.ToRound(flavorItem.Quantity, 2)}");
                            itemData.Add("@单位@", "");

                            if (flavorItem.Price != decimal.Zero)
                            {
                                itemData.Add("@单价@", $"{OrderUtils.ToRound(flavorItem.Price, 2)}");
                                itemData.Add("@小计@", $"{OrderUtils.ToRound(flavorItem.Amount, 2)}");
                                itemData.Add("@优惠@", $"{OrderUtils.ToRound(flavorItem.DiscountAmount, 2)}");
                            }
                            else
                            {
                                itemData.Add("@单价@", string.Empty);
                                itemData.Add("@小计@", string.Empty);
                                itemData.Add("@优惠@", string.Empty);
                            }
                            datas.Add(itemData);
                            // Flavour quantity, amount and discount are added to the running
                            // totals along with the item figures below.
                            orderItemTotalQty += flavorItem.Quantity;
                            orderItemTotalAmt += flavorItem.Amount;
                            orderItemTotalDiscAmt += flavorItem.DiscountAmount;
                        }
                    }
                    if (item.RowType != OrderRowType.套餐头)
                    {
                        // The item adds its net quantity (Quantity minus RefundQuantity) plus its
                        // total receivable and total discount. For example, 3 ordered, 1 refunded
                        // and one flavour of quantity 1 give a total quantity of 3.
                        orderItemTotalQty += item.Quantity - item.RefundQuantity;
                        orderItemTotalAmt += item.TotalReceivableAmonut;
                        orderItemTotalDiscAmt += item.TotalDiscountAmount;
                    }
                }
            }
            // A "合计" totals row is always appended, so the order list holds at least one row even
            // with no items.
            var tempDefaultData = new Dictionary<String, String>();
            tempDefaultData.Add("@品名@", "合计");
            tempDefaultData.Add("@数量@", $"{OrderUtils.ToRound(orderItemTotalQty, 2)}");
            tempDefaultData.Add("@单价@", "");
            tempDefaultData.Add("@小计@", $"{OrderUtils.ToRound(orderItemTotalAmt, 2)}");
            tempDefaultData.Add("@优惠@", $"{OrderUtils.ToRound(orderItemTotalDiscAmt, 2)}");
            datas.Add(tempDefaultData);
            variableValue.Value = JsonUtils.Serialize(datas);
            variableValues.Add(variableValue);
            //支付方式列表
            variableValue = new VariableValue();
            variableValue.Key = "支付方式列表";
            variableValue.DataType = DataType.ARRAY;
            datas = new List<Dictionary<String, String>>();
            //处理支付方式
            PayMode payMode = OrderUtils.GetMalingPayMode();
            bool isExistMalPayMode = true;//判断是否存在抹零支付方式
            if (orderObject.Pays != null && orderObject.Pays.Count > 0)
            {
                foreach (var pay in orderObject.Pays)
                {
                    if(!isExistMalPayMode || payMode == null || !payMode.No.Equals(pay.No))
                    {
                        Dictionary<String, String> itemData = new Dictionary<string, string>();
                        itemData.Add("@支付名称@", $"{pay.Name}");
                        itemData.Add("@支付金额@", $"{ OrderUtils.ToRound(pay.InputAmount, 2)}");
                        itemData.Add("@支付凭证@", $"{pay.VoucherNo}");
                        datas.Add(itemData);
                    }
                }
                // If every payment was the rounding-off mode, one blank row keeps the payment
                // array non-empty.
                if (datas.Count == 0)//如果是抹零，只有一个支付方式时
                {
                    Dictionary<String, String> itemData = new Dictionary<string, string>();
                    itemData.Add("@支付名称@", $"");
                    itemData.Add("@支付金额@", $"");
                    itemData.Add("@支付凭证@", $"");
                    datas.Add(itemData);
                }
                // A non-zero change amount adds a "找零" row after the payment rows.
                if (orderObject.ChangeAmount != decimal.Zero)
                {
                    var itemData = new Dictionary<String, String>();
                    itemData.Add("@支付名称@", "找零");
                    itemData.Add("@支付金额@", $"{ OrderUtils.ToRound(orderObject.ChangeAmount, 2)}");
                    itemData.Add("@支付凭证@", "");
                    datas.Add(itemData);
                }
            }
            else
            { //没有支付方式的时候
                // A null or empty payment list prints a single "未支付" row with blank amount and
                // voucher.
                var itemData = new Dictionary<String, String>();
                itemData.Add("@支付名称@", "未支付");
                itemData.Add("@支付金额@", "");
                itemData.Add("@支付凭证@", "");
                datas.Add(itemData);
            }
            variableValue.Value = JsonUtils.Serialize(datas);
            variableValues.Add(variableValue);
            return variableValues;
        }
        #endregion
        /// <summary>
        /// 打印拼团结账单
        /// </summary>
        public static void PrintGroupbyOrderTicket(PrintTicketEnum ticket, OrderObject orderObject, GroupbyOrder groupbyOrder)
        {
            // Same flow as the takeout slip, but the variables come from the group-buy order; any
            // exception is logged, not thrown.
            try
            {
                List<PrinterTicket> printerTickets = GetPrinterTicket(ticket);
                if (printerTickets != null && printerTickets.Count > 0)
                {
                    // The drawer opens once, before printing, for a payment numbered "01" or "03"
                    // on a slip that is not a reprint.
                    if (orderObject.Pays.Exists(x => x.No == "01" || x.No == "03") && !orderObject.RePrint)
                    {
                        OpenCashBox(null);
                    }

                    foreach (PrinterTicket pt in printerTickets)
                    {
                        if (pt.Copies == 0)
                        {
                            logger.Warn("拼团结账单打印份数设置为<0>，忽略本次打印");
                            continue;
                        }
                        PrinterObject printerObject = ConvertPrinterObject(pt, false);
                        for (int index = 0; index < pt.Copies; ++index)
                        {
                            // Group-buy variables are rebuilt for each copy before the print call
                            // and the delay that follows.
                            var data = BuilderGroupbyTicketVariable(orderObject, groupbyOrder);
                            PrintTicket(ticket, printerObject, data, orderObject.TradeNo, null);
                            Thread.Sleep(pt.PrinterItem.Delay * 1000);
                        }
                    }
                }
                else
                {
                    logger.Warn("拼团结账单打印机没有配置，忽略本次打印");
                }
            }
            catch (System.Exception exp)
            {
                logger.Error(exp, "打印拼团结账单发生异常");
            }
        }
    }
}
