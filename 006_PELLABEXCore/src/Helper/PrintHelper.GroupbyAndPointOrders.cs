/*
 * Builds receipt data for group-buy orders and point-exchange orders, and prints point-exchange
 * and shift handover tickets. The builders shown here return a list of VariableValue entries whose
 * Value is a JSON string. A DataRow entry is one dictionary of @name@ placeholders, and a
 * DataTable entry is a list of such dictionaries, one per printed row. The print methods get the
 * printer configurations for a ticket kind and skip any set to zero copies. For every copy they
 * rebuild the variables, pass them to PrintTicket and pause for the printer's delay. Print
 * failures are logged and swallowed, while the group-buy builder lets exceptions reach its caller.
 */
namespace PELLABEX.Core.Helper
{
     
    using System;
    using System.Data;
    using System.Linq;
    using System.Collections.Generic;

    using NLog;

    using PELLABEX.Common;
    using PELLABEX.Common.Utils;
    using PELLABEX.Entity;
    using PELLABEX.Core.Order;
    using PELLABEX.Core.Order.TakeoutOrder;
    using PELLABEX.Core.Utils;
    using PELLABEX.Printer;
    
    /// <summary>
    /// 打印处理类
    /// </summary>
    public partial class PrintHelper
    {
        #region 构造团购订单的凭证数据
        /// <summary>
        /// 构造团购小票凭证数据
        /// </summary>
        /// <param name="orderObject"></param>
        /// <param name="groupbyOrder"></param>
        /// <returns></returns>
        private static List<VariableValue> BuilderGroupbyTicketVariable(OrderObject orderObject, GroupbyOrder groupbyOrder)
        {
            // The catch only rethrows, so any exception raised while reading the order, such as a
            // duplicate key passed to Dictionary.Add, reaches the caller unchanged.
            try
            {
                // Four entries are appended in a fixed order: default data source, member card,
                // item list and payment list. Each is identified by its Key string.
                List<VariableValue> list = new List<VariableValue>();
                VariableValue value = new VariableValue();  //构造小票默认数据源

                value.Key = "默认数据源";
                value.DataType = PELLABEX.Printer.DataType.DataRow;
                // Dictionary.Add throws on a repeated key, so each placeholder may be added only
                // once per dictionary. The PostWay cases below add their keys in separate
                // branches.
                Dictionary<string, string> ticketInfo = new Dictionary<string, string>();
                ticketInfo.Add("@序号@", orderObject.OrderNo);
                string tradeNo = orderObject.TradeNo;
                ticketInfo.Add("@票号@", tradeNo);
                ticketInfo.Add("@门店编码@", Global.Instance.Store.Code);
                ticketInfo.Add("@门店名称@", Global.Instance.Store.PrintName);
                ticketInfo.Add("@门店地址@", Global.Instance.Store.Address);
                ticketInfo.Add("@门店电话@", Global.Instance.Store.OrderTel);

                // Only a Refund status changes the document type. Every other status prints as a
                // group-buy settlement.
                if (orderObject.OrderStatus == OrderStatus.Refund)
                    ticketInfo.Add("@单据类型@", "退款单");
                else
                    ticketInfo.Add("@单据类型@", "拼团结账单");

                //是否补打
                ticketInfo.Add("@重打标识@", orderObject.RePrint.ToString());
                // The salesperson prints as code-name; for example, code 7 and name A give "7-A".
                // With no code the field is an empty string, even if a name exists.
                string seller = "";
                if (!string.IsNullOrEmpty(orderObject.SalesCode))
                {
                    seller = orderObject.SalesCode + "-" + orderObject.SalesName;
                }
                ticketInfo.Add("@营业员@", seller);
                ticketInfo.Add("@收银员编码@", orderObject.WorkerNo);
                ticketInfo.Add("@收银员名称@", orderObject.WorkerName);
                ticketInfo.Add("@POS编码@", orderObject.PosNo);

                // The receiver's number is Phone when it has text, otherwise Telphone, which may
                // itself be null or empty.
                string deliveryCode = string.IsNullOrEmpty(groupbyOrder.Phone)? groupbyOrder.Telphone: groupbyOrder.Phone; ;
                
                
                // The flags are text because every placeholder value is a string. They stay
                // "false" for any PostWay other than PickUp or Delivery.
                string isDelvery = "false";
                string isShippment = "false";

                // Only PickUp and Delivery add receiver fields. Any other PostWay adds none of
                // them, so those placeholders are absent from the JSON while both flags are still
                // written.
                switch (groupbyOrder.PostWay)
                {
                    case PostWay.PickUp:
                        // 是否自提
                        isDelvery = "true"; 
                        ticketInfo.Add("@提货码@", groupbyOrder.DeliveryCode);
                        // A null or empty receipt time becomes an empty string.
                        ticketInfo.Add("@取货时间@", string.IsNullOrEmpty(groupbyOrder.ReceiptTime) ? "" : groupbyOrder.ReceiptTime);
                        ticketInfo.Add("@收货人@", groupbyOrder.Name);
                        ticketInfo.Add("@收货人电话@", deliveryCode);
                        break;
                    case PostWay.Delivery:
                        // 是否送货上门
                        isShippment = "true";
                        ticketInfo.Add("@收货人@", groupbyOrder.Name);
                        ticketInfo.Add("@收货人电话@", deliveryCode);
                        // Delivery adds the address but no pickup code or time.
                        ticketInfo.Add("@收货地址@", groupbyOrder.ReceiptAddress);
                        break;
                }

                ticketInfo.Add("@是否自提取货@", isDelvery);
                ticketInfo.Add("@是否商家配送@", isShippment);

                string remark = string.IsNullOrEmpty(orderObject.Remark) ? "" : orderObject.Remark;     //备注
                ticketInfo.Add("@备注@", remark);

                // Barcode and QR code printing of the ticket number are always off for this
                // ticket.
                ticketInfo.Add("@是否打印票号条码@", "false");
                ticketInfo.Add("@是否打印票号二维码@", "false");
                // Quantity uses ToRound's default precision while the money fields below are
                // rounded to two decimals. The rounding-off amount is fixed at "0.00", and the
                // print time reuses FinishDate rather than the current clock.
                ticketInfo.Add("@商品总数@", OrderUtils.ToRound(orderObject.TotalQuantity).ToString());
                ticketInfo.Add("@销售时间@", orderObject.FinishDate);
                ticketInfo.Add("@消费金额@", OrderUtils.ToRound(orderObject.Amount, 2).ToString());
                ticketInfo.Add("@优惠金额@", OrderUtils.ToRound(orderObject.DiscountAmount, 2).ToString());
                ticketInfo.Add("@应收金额@", OrderUtils.ToRound(orderObject.ReceivableAmount, 2).ToString());
                ticketInfo.Add("@实收金额@", OrderUtils.ToRound(orderObject.PaidAmount, 2).ToString());
                ticketInfo.Add("@找零金额@", OrderUtils.ToRound(orderObject.ChangeAmount, 2).ToString());
                ticketInfo.Add("@抹零金额@", "0.00");
                ticketInfo.Add("@打印时间@", orderObject.FinishDate);

                value.Value = JsonUtils.Serialize(ticketInfo);
                list.Add(value);

                #region  会员卡信息
                // Each section assigns fresh instances to value and ticketInfo, so entries already
                // in the list are not altered.
                value = new VariableValue();
                value.Key = "会员卡信息";
                value.DataType = PELLABEX.Printer.DataType.DataRow;
                ticketInfo = new Dictionary<string, string>();
                // Member fields are added only for member orders. @是否打印会员@ is always present, set
                // to "true" or "false".
                if (orderObject.IsMember == (int)YN.Yes)
                {
                    //会员卡信息
                    ticketInfo.Add("@会员号@", MemberUtils.Instance.GetMemberCardNoShow(orderObject.CardFaceNo, orderObject.MemberNo, orderObject.MemberMobileNo));
                    ticketInfo.Add("@消费前积分@", OrderUtils.ToRound(orderObject.PrePoint, 2).ToString());
                    ticketInfo.Add("@本次积分@", OrderUtils.ToRound(orderObject.AddPoint, 2).ToString());
                    ticketInfo.Add("@当前积分@", OrderUtils.ToRound(orderObject.AftPoint, 2).ToString());
                    // The card deduction and remaining balance come from the first payment only.
                    // With no payments both print as 0.
                    decimal memberChangeAmount = orderObject.Pays.Count > 0 ? orderObject.Pays[0].CardChangeAmount : decimal.Zero;
                    decimal memberAftAmount = orderObject.Pays.Count > 0 ? orderObject.Pays[0].CardAftAmount : decimal.Zero;
                    ticketInfo.Add("@扣款金额@", OrderUtils.ToRound(memberChangeAmount, 2).ToString());
                    ticketInfo.Add("@会员余额@", OrderUtils.ToRound(memberAftAmount, 2).ToString());
                    ticketInfo.Add("@是否打印会员@", "true");
                }
                else
                {
                    ticketInfo.Add("@是否打印会员@", "false");
                }
                value.Value = JsonUtils.Serialize(ticketInfo);
                list.Add(value);
                #endregion
                #region 点单列表
                value = new VariableValue();
                value.Key = "点单列表";
                // One dictionary per printed row, in print order, with the sum row last.
                value.DataType = PELLABEX.Printer.DataType.DataTable;        //数据表
                List<Dictionary<string, string>> items = new List<Dictionary<string, string>>();
                // productAmount accumulates quantity, totalProductAmount accumulates money and
                // totalDiscountAmount accumulates discount, all for the sum row.
                decimal productAmount = 0; //备用,数量
                decimal totalProductAmount = 0;    //备用,金额
                decimal totalDiscountAmount = 0;    //备用,优惠

                // Lines print sorted by OrderNo. SetMealItem rows are left out entirely, together
                // with their flavors and their share of the totals.
                foreach (var OrderItem in orderObject.Items.OrderBy(x => x.OrderNo))
                {
                    if (OrderItem.RowType != OrderRowType.SetMealItem)
                    {
                        Dictionary<string, string> item = new Dictionary<string, string>();
                        int enableShortName = 0;
                        string name = enableShortName == 1 && !string.IsNullOrEmpty(OrderItem.ShortName) ? OrderItem.ShortName : OrderItem.ProductName;
                        // A non-empty spec name is wrapped between the two strings of
                        // Global.Instance.Additional and appended to the product name.
                        string specName = string.IsNullOrEmpty(OrderItem.SpecName) ? "" : Global.Instance.Additional.Item1 + OrderItem.SpecName + Global.Instance.Additional.Item2;
                        string combineName = name + specName;
                        // When the product has exactly one spec and the line sales setting
                        // pos_show_product_spec is "0", the spec suffix is dropped. A missing
                        // setting or any other value keeps it.
                        if (OrderItem.ProductExt!= null && OrderItem.ProductExt.SpecList != null && OrderItem.ProductExt.SpecList.Count == 1)
                        {
                            string showSpecName = DataCacheManager.GetLineSalesSetting("pos_show_product_spec");
                            if(!string.IsNullOrEmpty(showSpecName) && showSpecName.Equals("0"))
                                combineName = name;     //整单单规格，且没有打开是否显示规格配置，则打印不显示规格
                        }
                            
                        if (OrderItem.RowType == OrderRowType.SetMealItem)
                            combineName = Global.Instance.Additional.Item1 + "捆" + Global.Instance.Additional.Item2 + combineName;
                        
                        // A kg suffix is added to the quantity only when Global.Instance.ShowKg()
                        // is true and the item is weighed (WeightFlag 1).
                        string weightUnit = Global.Instance.ShowKg() && OrderItem.WeightFlag == 1 ? "kg" : "";

                        // Every product name gets a trailing space.
                        item.Add("@品名@", combineName + " ");
                        item.Add("@数量@", OrderUtils.ToRound(OrderItem.Quantity).ToString() + weightUnit);
                        item.Add("@单位@", OrderItem.ProductUnitName);
                        decimal price = OrderItem.Price ;
                        decimal amount = OrderItem.ReceivableAmount;
                        if(OrderItem.RowType == OrderRowType.SetMealItem)
                        {
                            item.Add("@单价@", "");
                            item.Add("@小计@", "");
                            item.Add("@优惠@", "");
                        }else
                        {
                            // Unit price uses ToRound's default precision, while subtotal and
                            // discount use two decimals. The subtotal is the line's
                            // ReceivableAmount.
                            item.Add("@单价@", OrderUtils.ToRound(price).ToString() );
                            item.Add("@小计@", OrderUtils.ToRound(amount, 2).ToString() );
                            item.Add("@优惠@", OrderUtils.ToRound(OrderItem.DiscountAmount, 2).ToString() );
                        }
                       
                        items.Add(item);

                        int showFlavorZeroPrice = 0;
                        // True when at least one flavor has a non-zero price. A null Flavors list
                        // gives false.
                        bool haveFlavorPrice = OrderItem.Flavors?.Exists(x => x.Price != decimal.Zero) ?? false;
                        if ((showFlavorZeroPrice == 0 || haveFlavorPrice) && OrderItem.Flavors != null)
                        {
                            // Flavors is null-checked with ?. above, and the condition above skips
                            // this loop when the Flavors list is null.
                            foreach (var flavor in OrderItem.Flavors)
                            {
                                // Each flavor becomes its own row directly after its product,
                                // indented by two spaces and with no unit.
                                item = new Dictionary<string, string>();
                                item.Add("@品名@", "  " + flavor.Name);
                                item.Add("@数量@", OrderUtils.ToRound(flavor.Quantity, 2).ToString() );
                                item.Add("@单位@", "");
                                // Zero-priced flavors print blank price, subtotal and discount
                                // columns, but their quantity, amount and discount still count
                                // toward the totals.
                                if (flavor.Price != decimal.Zero)
                                {
                                    item.Add("@单价@", OrderUtils.ToRound(flavor.Price,2).ToString() );
                                    item.Add("@小计@", OrderUtils.ToRound(flavor.Amount,2).ToString());
                                    item.Add("@优惠@", OrderUtils.ToRound(flavor.DiscountAmount,2).ToString() );
                                }
                                else
                                {
                                    item.Add("@单价@", string.Empty);
                                    item.Add("@小计@", string.Empty);
                                    item.Add("@优惠@", string.Empty);
                                }

                                items.Add(item);

                                productAmount += flavor.Quantity;
                                totalProductAmount += flavor.Amount;
                                totalDiscountAmount += flavor.DiscountAmount;
                            }
                        }
                        if (OrderItem.RowType != OrderRowType.SetMealItem)
                        {
                            // Totals count quantity net of refunds; for example, 5 ordered and 2
                            // refunded adds 3. Money comes from TotalReceivableAmonut and
                            // TotalDiscountAmount, which are separate properties from the row's
                            // printed ReceivableAmount and DiscountAmount.
                            productAmount += OrderItem.Quantity - OrderItem.RefundQuantity;
                            totalProductAmount += OrderItem.TotalReceivableAmonut;
                            totalDiscountAmount += OrderItem.TotalDiscountAmount;
                        }
                    }
                }
                //合计
                Dictionary<string, string> sumItem = new Dictionary<string, string>();
                // The sum row has no @单位@ key and a blank unit price.
                sumItem.Add("@品名@", "合计");
                sumItem.Add("@数量@", OrderUtils.ToRound(productAmount, 2).ToString() );
                sumItem.Add("@单价@", "");
                sumItem.Add("@小计@", OrderUtils.ToRound(totalProductAmount, 2).ToString() );
                sumItem.Add("@优惠@", OrderUtils.ToRound(totalDiscountAmount, 2).ToString() );
                items.Add(sumItem);

                value.Value = JsonUtils.Serialize(items);
                list.Add(value);
                #endregion
                #region 支付方式列表
                value = new VariableValue();
                value.Key = "支付方式列表";
                value.DataType = PELLABEX.Printer.DataType.DataTable;
                items = new List<Dictionary<string, string>>();

                // Payments whose No equals that of the pay mode returned by
                // OrderUtils.GetMalingPayMode are left off the list. When that call returns null,
                // no payment is skipped.
                PayMode payModeobj = OrderUtils.GetMalingPayMode();
                bool mustDelPay = true;

                if (orderObject.Pays != null && orderObject.Pays.Count > 0)
                {
                    foreach (OrderPay orderPay in orderObject.Pays)
                    {
                        if (mustDelPay && payModeobj != null && payModeobj.No.Equals(orderPay.No))
                            continue;

                        Dictionary<string, string> payItem = new Dictionary<string, string>();
                        payItem.Add("@支付名称@", orderPay.Name ?? "");
                        payItem.Add("@支付金额@", OrderUtils.ToRound(orderPay.InputAmount, 2).ToString() ?? "");
                        payItem.Add("@支付凭证@", (orderPay.VoucherNo ?? ""));
                        items.Add(payItem);
                    }
                    // If every payment was skipped, one blank row keeps the table from being
                    // empty.
                    if (items.Count == 0)
                    {
                        Dictionary<string, string> payItem = new Dictionary<string, string>();
                        payItem.Add("@支付名称@", "");
                        payItem.Add("@支付金额@", "");
                        payItem.Add("@支付凭证@", "");
                        items.Add(payItem);
                    }
                    // A non-zero ChangeAmount adds a 找零 row after the payments. This also happens
                    // after the blank row.
                    if (orderObject.ChangeAmount != decimal.Zero)
                    {
                        //构造支付方式列表中需要对找零做处理
                        Dictionary<string, string> payItem = new Dictionary<string, string>();
                        payItem.Add("@支付名称@", "找零");
                        payItem.Add("@支付金额@", OrderUtils.ToRound(orderObject.ChangeAmount, 2).ToString() ?? "" );
                        payItem.Add("@支付凭证@", "");
                        items.Add(payItem);
                    }
                }
                else
                {
                    // With no payments the table holds a single 未支付 row and no change row.
                    Dictionary<string, string> payItem = new Dictionary<string, string>();
                    payItem.Add("@支付名称@", "未支付");
                    payItem.Add("@支付金额@", "" );
                    payItem.Add("@支付凭证@", "");
                    
                    items.Add(payItem);
                }
                value.Value = JsonUtils.Serialize(items);
                list.Add(value);
                #endregion
                return list;
            }
            catch
            {
                throw;
            }
        }

        #endregion


        /// <summary>
        /// 打印积分兑换订单
        /// </summary>
        /// <param name="ticket"></param>
        /// <param name="pointOrder"></param>
        public static void PrintPointOrderTicket(PrintTicketEnum ticket, Core.Order.TakeoutOrder.TakeoutPointOrder pointOrder)
        {
            try
            {
                // One entry per printer configured for this ticket kind. A null or empty result
                // prints nothing and logs a warning.
                List<PrinterTicket> list = GetPrinterTicket(ticket);
                if (list != null && list.Count > 0)
                {
                    foreach (PrinterTicket ticketItem in list)
                    {
                        // Zero copies skips only this printer. A negative count also prints
                        // nothing, since the loop below never runs, but no warning is logged.
                        if (ticketItem.Copies == 0)
                        {
                            logger.Warn("积分兑换单打印份数设置为<0>，忽略本次打印");
                            continue;
                        }

                        // The printer object is built once per configuration and shared by all of
                        // its copies.
                        PELLABEX.Printer.PrinterObject printerObject = ConvertPrinterObject(ticketItem, false);
                        for (int i = 0; i < ticketItem.Copies; i++)
                        {
                            // Variables are rebuilt for every copy, so each copy reads
                            // DateTime.Now again for its print time.
                            List<VariableValue> ticketValue = BuilderPointOrderTicketVariable(pointOrder);
                            PrintTicket(ticket, printerObject, ticketValue,pointOrder.Id );
                            // Delay is in seconds and Thread.Sleep blocks the calling thread. For
                            // example, a delay of 2 waits 2000 ms after each copy, including the
                            // last one.
                            System.Threading.Thread.Sleep(ticketItem.PrinterItem.Delay * 1000);
                        }
                    }
                }
                else
                {
                    logger.Warn("积分兑换单打印机没有配置，忽略本次打印");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one raised while building the variables, is logged and
                // swallowed, so the caller is not told that printing failed.
                logger.Error(ex, "打印积分兑换单发生异常");
            }
        }
        /// <summary>
        /// 构造积分兑换单凭证数据
        /// </summary>
        /// <param name="pointOrder"></param>
        /// <returns></returns>
        private static List<VariableValue> BuilderPointOrderTicketVariable(Core.Order.TakeoutOrder.TakeoutPointOrder pointOrder)
        {
            //门店名称： （打印名称）
            //收银员：   存在员工档案：员工编码	员工姓名
            //POS编码    存在设备档案设备编号 
            //打印时间： 当前系统时间（格式yyyy-MM-dd HH:mm:ss）
            List<VariableValue> list = new List<VariableValue>();
            VariableValue value = new VariableValue();  //构造小票默认数据源

            value.Key = "默认数据源";
            value.DataType = PELLABEX.Printer.DataType.DataRow;
            Dictionary<string, string> ticketInfo = new Dictionary<string, string>();
            //基础信息
            ticketInfo.Add("@门店名称@", Global.Instance.Store.PrintName);
            // Store number and POS come from Global.Instance.Authc and the cashier from
            // Global.Instance.Worker, not from the point order.
            ticketInfo.Add("@门店编码@", Global.Instance.Authc.StoreNo);
            ticketInfo.Add("@收银员编码@", Global.Instance.Worker.No);
            ticketInfo.Add("@收银员名称@", Global.Instance.Worker.Name);
            ticketInfo.Add("@POS编码@", Global.Instance.Authc.PosNo);
            ticketInfo.Add("@打印时间@", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            //会员信息
            ticketInfo.Add("@会员姓名@", pointOrder.MemberName);
            // The member number printed is the order's Phone.
            ticketInfo.Add("@会员号@", pointOrder.Phone);
            ticketInfo.Add("@会员兑换积分@",OrderUtils.ToRound(pointOrder.Point,2).ToString());
            // Points before the exchange are the largest PreTotalPoint among the items, and points
            // after are that value minus the order's Point. For example, items at 500 and 480 with
            // Point 120 print 500 and 380. Items must be non-null here, since Enumerable.Max
            // throws ArgumentNullException on null.
            ticketInfo.Add("@会员兑换前积分@", OrderUtils.ToRound(pointOrder.Items.Max(x=>x.PreTotalPoint), 2).ToString());
            ticketInfo.Add("@会员兑换后积分@", OrderUtils.ToRound(pointOrder.Items.Max(x => x.PreTotalPoint)- pointOrder.Point, 2).ToString());
            ticketInfo.Add("@订单编号@",pointOrder.TradeNo);
            ticketInfo.Add("@是否打印订单编号@","true");

            ticketInfo.Add("@门店地址@", Global.Instance.Store.Address);
            ticketInfo.Add("@门店电话@", Global.Instance.Store.OrderTel);
            ticketInfo.Add("@单据类型@", "微店积分兑换订单");

            // There is no fallback number here: an empty Phone prints as an empty string.
            string deliveryCode = string.IsNullOrEmpty(pointOrder.Phone) ? "" : pointOrder.Phone;

            string isDelvery = "false";
             string isShippment = "false";

            switch (pointOrder.PostWay)
            {
                case PostWay.PickUp:
                    // 是否自提
                    isDelvery = "true";
                    ticketInfo.Add("@提货码@", pointOrder.DeliveryCode);
                    ticketInfo.Add("@取货时间@", string.IsNullOrEmpty(pointOrder.ReceiptTime) ? "" : pointOrder.ReceiptTime);
                    ticketInfo.Add("@收货人@", pointOrder.MemberName);
                    // This ticket uses the key @收货电话@, where the group-buy ticket uses @收货人电话@.
                    // The receiver name is the member name.
                    ticketInfo.Add("@收货电话@", deliveryCode);
                    break;
                case PostWay.Delivery:
                    // 是否送货上门
                    isShippment = "true";
                    ticketInfo.Add("@收货人@", pointOrder.MemberName);
                    ticketInfo.Add("@收货电话@", deliveryCode);
                    ticketInfo.Add("@收货地址@", pointOrder.ReceiptAddress);
                    break;
            }

            ticketInfo.Add("@是否自提取货@", isDelvery);
            ticketInfo.Add("@是否商家配送@", isShippment);
            // The remark placeholder is present only when a remark exists, while @是否打印备注@ is
            // always set.
            if (!string.IsNullOrEmpty(pointOrder.Remark))
            {
                ticketInfo.Add("@备注@", pointOrder.Remark);
                ticketInfo.Add("@是否打印备注@", "true");
            }
            else
            {
                ticketInfo.Add("@是否打印备注@", "false");
            }
            // The sale time is the order's CreateDate, while the print time is the current clock.
            ticketInfo.Add("@销售时间@", pointOrder.CreateDate);
            value.Value = JsonUtils.Serialize(ticketInfo);
            list.Add(value);
            #region 兑换列表
            value = new VariableValue();
            value.Key = "兑换礼品列表";
            value.DataType = PELLABEX.Printer.DataType.DataTable;        //数据表
            List<Dictionary<string, string>> items = new List<Dictionary<string, string>>();
            // Item rows are added only for a non-empty list, but the sum row below is appended in
            // every case.
            if (pointOrder.Items !=null && pointOrder.Items.Count > 0)
            {
                foreach (PELLABEX.Core.Order.TakeoutOrder.TakeoutPointOrderItem item in pointOrder.Items)
                {
                    Dictionary<string, string> itemMsg = new Dictionary<string, string>();
                    itemMsg.Add("@商品名称@", item.ProductName);
                    itemMsg.Add("@积分@", OrderUtils.ToRound(item.ExchangePoint, 2).ToString());
                    // Num prints as-is, without rounding.
                    itemMsg.Add("@兑换数量@", item.Num.ToString());
                    items.Add(itemMsg);
                }
            }

            //合计
            decimal totalScore = pointOrder.Items.Sum(x=>x.ExchangePoint);
            int num = pointOrder.Items.Sum(x => x.Num);
            Dictionary<string, string> sumItem = new Dictionary<string, string>();
            sumItem.Add("@商品名称@", "合计");
            sumItem.Add("@积分@", totalScore.ToString() );
            sumItem.Add("@兑换数量@", num.ToString());
            items.Add(sumItem);

            value.Value = JsonUtils.Serialize(items);
            list.Add(value);
            #endregion
            return list;
        }

        /// <summary>
        /// Prints a shift handover ticket with the same loop as the point-order print. Zero-copy
        /// printers are skipped with a warning, the variables are rebuilt for each copy,
        /// shiftOrder.No is passed to PrintTicket, and exceptions are logged rather than rethrown.
        /// </summary>
        public static void PrintShiftTicket(PrintTicketEnum ticket, string title, ShiftOverTicket shiftOrder)
        {
            try
            {
                List<PrinterTicket> list = GetPrinterTicket(ticket);
                if (list != null && list.Count > 0)
                {
                    foreach (PrinterTicket ticketItem in list)
                    {
                        if (ticketItem.Copies == 0)
                        {
                            logger.Warn("交班单打印份数设置为<0>，忽略本次打印");
                            continue;
                        }

                        PELLABEX.Printer.PrinterObject printerObject = ConvertPrinterObject(ticketItem, false);
                        for (int i = 0; i < ticketItem.Copies; i++)
                        {
                            // Unlike the other builder calls, the shift builder also receives the
                            // title and the printer object.
                            List<VariableValue> ticketValue = BuilderShiftTicketVariable(shiftOrder, title, printerObject);
                            PrintTicket(ticket, printerObject, ticketValue, shiftOrder.No);
                            // The same per-copy pause applies, measured in seconds of the
                            // printer's Delay.
                            System.Threading.Thread.Sleep(ticketItem.PrinterItem.Delay * 1000);
                        }
                    }
                }
                else
                {
                    logger.Warn("交班单打印机没有配置，忽略本次打印");
                }
            }
            catch (System.Exception ex)
            {
                logger.Error(ex, "打印交班单发生异常");
            }
        }
    }

}
