/*
 * Turns a finished order into the named print variables that a receipt template fills in.
 * BuilderTicketVariable builds seven VariableValue entries in a fixed order: two single-row data
 * tables (the order header and the member card) and five row collections (gift cards, remaining
 * coupons, promotions, order lines and payments). Each entry is a dictionary, or a list of
 * dictionaries, of "@name@" placeholders serialized to JSON, so every value is text. Flags of the
 * form "@是否打印...@" hold "true" or "false" to switch template sections on or off. Store data, the
 * cashier mode, display settings and cached print images are read from Global.Instance and
 * DataCacheManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using KrPosSpSDK;
using NLog;
using NPoco;
using DataType = PELLABEX.Printer.DataType;
using Newtonsoft.Json;

namespace PELLABEX.Core.Helper
{
    public partial class PrintHelper
    {
        /// <summary>
        /// Builds the entries from the order alone and returns them. Any exception from a missing
        /// field or a duplicate key propagates to the caller, so a partial list is never returned.
        /// </summary>
        private static List<VariableValue> BuilderTicketVariable(OrderObject orderObject)
        {
            // The stopwatch is read in the finally block, so the elapsed time is logged even when
            // building throws.
            var sw = Stopwatch.StartNew();
            var ret = new List<VariableValue>();
            try
            {
                // The first entry is a single-row data table with the key "默认数据源". It carries the
                // store, cashier, amounts and the section flags of the order header.
                VariableValue tickVariable = new VariableValue();
                tickVariable.Key = "默认数据源";
                tickVariable.DataType = DataType.数据表;
                // Every key is added with Dictionary.Add, so adding the same key twice in one
                // dictionary would throw. Each key below is added at most once per dictionary.
                Dictionary<string, string> div = new Dictionary<string, string>();
                // "@序号@" is only present when the "tickets_number_enable" setting is on. Templates
                // must rely on "@是否打印序号@" rather than on that key existing.
                if (Global.Instance.GlobalConfigBoolValue("tickets_number_enable"))
                {
                    div.Add("@序号@", orderObject.OrderNo);
                    div.Add("@是否打印序号@", "true");
                }
                else
                {
                    div.Add("@是否打印序号@", "false");
                }

                string tradeNo = orderObject.TradeNo;
                div.Add("@票号@", tradeNo);
                // Print images come from the cache. Type 1 is used as the header image and type 2
                // as the footer image, and FirstOrDefault picks the first match of each type.
                var list = DataCacheManager.GetCacheList<PrintImg>(DataCacheEnum.PrintImg);
                if (list != null && list.Count > 0)
                {
                    // Only the file name after the last '/' of StorageAddress is used, and it is
                    // looked up under images/printImg in the application's base directory. For
                    // example, "x/y/head.png" becomes <base>/images/printImg/head.png.
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images/printImg");
                    var ticketHeader = list.FirstOrDefault(x => x.Type == 1);
                    // The image is enabled only when StorageAddress contains a '/' and the local
                    // file exists. The path and the description keys are added only in that case.
                    if (ticketHeader != null && !string.IsNullOrEmpty(ticketHeader.StorageAddress) && ticketHeader.StorageAddress.Contains("/"))
                    {
                        var fileName = ticketHeader.StorageAddress.Substring(ticketHeader.StorageAddress.LastIndexOf('/') + 1);
                        string endPath = Path.Combine(dir, fileName);
                        if (File.Exists(endPath))
                        {
                            div.Add("@票头图片@", endPath);
                            div.Add("@票头图片说明@", ticketHeader.Description);
                            div.Add("@是否打印票头图片@", "true");
                        }  
                        else
                        {
                            div.Add("@是否打印票头图片@", "false");
                        }   
                    }
                    else
                    {
                        div.Add("@是否打印票头图片@", "false");
                    }
                    // The footer image follows the same rules as the header image, with its own
                    // keys.
                    var ticketFoot = list.FirstOrDefault(x => x.Type == 2);
                    if (ticketFoot != null && !string.IsNullOrEmpty(ticketFoot.StorageAddress) && ticketFoot.StorageAddress.Contains("/"))
                    {
                        var fileName = ticketFoot.StorageAddress.Substring(ticketFoot.StorageAddress.LastIndexOf('/') + 1);
                        string endPath = Path.Combine(dir, fileName);
                        if (File.Exists(endPath))
                        {
                            div.Add("@票尾图片@", endPath);
                            div.Add("@票尾图片说明@", ticketFoot.Description);
                            div.Add("@是否打印票尾图片@", "true");
                        }   
                        else
                        {
                            div.Add("@是否打印票尾图片@", "false");
                        }   
                    }
                    else
                    {
                        div.Add("@是否打印票尾图片@", "false");
                    }
                }
                else
                {
                    // With no cached images, both image flags are false, and the path and
                    // description keys are absent.
                    div.Add("@是否打印票头图片@", "false");
                    div.Add("@是否打印票尾图片@", "false");
                }

                div.Add("@门店编码@", Global.Instance.Store.Code);
                div.Add("@门店名称@", Global.Instance.Store.PrintName);
                div.Add("@门店地址@", Global.Instance.Store.Address);
                div.Add("@门店电话@", Global.Instance.Store.OrderTel);
                // A refund order is labelled as a refund slip. Any other status is labelled as a
                // checkout slip, with an extra marker when the cashier is in practice mode.
                if (orderObject.OrderStatus == OrderStatus.退款)
                {
                    div.Add("@单据类型@", "退款单");
                }
                else
                {
                    if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.Practice)
                    {
                        div.Add("@单据类型@", "结账单(练习模式)");
                    }
                    else
                    {
                        div.Add("@单据类型@", "结账单");
                    }
                }

                // Carries the string form of the order's reprint value, so the template can mark
                // reprinted receipts.
                div.Add("@重打标识@", orderObject.RePrint.ToString());
                var salesStr = "";
                if (!string.IsNullOrEmpty(orderObject.SalesCode))
                {
                    salesStr = orderObject.SalesCode + "-" + orderObject.SalesName;
                }

                div.Add("@营业员@", salesStr);
                div.Add("@收银员编码@", orderObject.WorkerNo);
                div.Add("@收银员名称@", orderObject.WorkerName);
                div.Add("@POS编码@", orderObject.PosNo);
                // Both the barcode and the QR code encode the trade number, and both flags are
                // always set to "true".
                var barCode = orderObject.TradeNo;
                div.Add("@二维码信息@", barCode);
                div.Add("@是否打印票号条码@", "true");
                div.Add("@是否打印票号二维码@", "true");
                div.Add("@桌号@", orderObject.TableName);
                // "@是否打印桌号@" is only added as "false" when there is no table name. When a table
                // name exists, the key is absent.
                if (string.IsNullOrEmpty(orderObject.TableName))
                {
                    div.Add("@是否打印桌号@", "false");
                }

                // The header amounts are rounded with OrderUtils.ToRound, to two places where a
                // digit count is passed. Both "@应收金额@" and "@实收金额@" are taken from PaidAmount.
                div.Add("@商品总数@", OrderUtils.ToRound(orderObject.TotalQuantity).ToString());
                div.Add("@销售时间@", orderObject.FinishDate);
                div.Add("@消费金额@", OrderUtils.ToRound(orderObject.Amount, 2) + "");
                div.Add("@优惠金额@", OrderUtils.ToRound(orderObject.DiscountAmount, 2) + "");
                div.Add("@应收金额@", OrderUtils.ToRound(orderObject.PaidAmount, 2) + "");
                div.Add("@实收金额@", OrderUtils.ToRound(orderObject.PaidAmount, 2) + "");
                div.Add("@找零金额@", OrderUtils.ToRound(orderObject.ChangeAmount, 2) + "");
                div.Add("@抹零金额@", OrderUtils.ToRound(orderObject.MalingAmount, 2) + "");
                // The print time is the local clock at build time, not the order's finish time.
                div.Add("@打印时间@", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                div.Add("@挂单时间@", orderObject.FirstGdDate);
                div.Add("@备注@", orderObject.Remark);
                // As with the table name, the remark flag is only written as "false" when the
                // remark is empty.
                if (string.IsNullOrEmpty(orderObject.Remark))
                {
                    div.Add("@是否打印备注@", "false");
                }

                // The plus discount is written unrounded. Its flag is only added, as "false", when
                // the amount is zero or negative.
                div.Add("@plus优惠金额@", orderObject.PlusDiscountAmount + "");
                if (orderObject.PlusDiscountAmount <= 0)
                {
                    div.Add("@是否打印plus优惠@", "false");
                }

                // The coupon section is enabled only when at least one coupon in CouponList has
                // Selected false. The same filter drives the "剩余优惠券" collection below.
                if (orderObject.CouponList != null && orderObject.CouponList.Count > 0)
                {
                    var lc = orderObject.CouponList.FindAll(x => x.Selected == false);

                    if (lc != null && lc.Count > 0)
                    {
                        div.Add("@是否打印优惠券@", "true");
                    }
                    else
                    {
                        div.Add("@是否打印优惠券@", "false");
                    }
                }
                else
                {
                    div.Add("@是否打印优惠券@", "false");
                }

                // This flag counts order-level promotions and every item promotion of any type.
                // The "优惠信息" collection below may leave out some item promotion types.
                if (orderObject.Promotions.Count > 0 || orderObject.Items.FindAll(x => x.Promotions.Count > 0).Count > 0)
                {
                    div.Add("@是否打印优惠信息@", "true");
                }
                else
                {
                    div.Add("@是否打印优惠信息@", "false");
                }

                // The gift card flag depends on whether any payment has number "10". The "礼品卡信息"
                // collection uses the same test.
                if (orderObject.Pays.Exists(x => x.No == "10"))
                {
                    div.Add("@是否打印礼品卡@", "true");
                }
                else
                {
                    div.Add("@是否打印礼品卡@", "false");
                }

                tickVariable.Value = JsonUtils.Serialize(div);
                ret.Add(tickVariable);
                // The second entry is the member card data table. For a non-member it holds only
                // the "false" flag.
                tickVariable = new VariableValue();
                tickVariable.Key = "会员卡信息";
                tickVariable.DataType = DataType.数据表;
                div = new Dictionary<string, string>();
                if (orderObject.IsMember == (int)YN.Yes)
                {
                    // The card number and the name are passed through MemberUtils to produce their
                    // display forms. A null member name prints as an empty string instead of being
                    // passed on.
                    div.Add("@会员号@",
                        MemberUtils.Instance.GetMemberCardNoShow(orderObject.CardFaceNo,
                            orderObject.MemberNo,
                            orderObject.MemberMobileNo));
                    div.Add("@会员姓名@",
                        orderObject.MemberName == null
                            ? ""
                            : MemberUtils.Instance.GetMemberNameShow(orderObject.MemberName));
                    div.Add("@消费前积分@", OrderUtils.ToRound(orderObject.PrePoint) + "");
                    div.Add("@本次积分@", OrderUtils.ToRound(orderObject.AddPoint) + "");
                    div.Add("@当前积分@", OrderUtils.ToRound(orderObject.AftPoint) + "");

                    // When any payment has number "02", the deduction and balance are the sums of
                    // CardChangeAmount and CardAftAmount over those "02" payments whose CardNo
                    // equals the member number. For example, two matching payments with
                    // after-amounts of 50 and 30 give a balance of 80. If "02" payments exist but
                    // none match, both values come out as 0.
                    var afterCardAmount = 0m;
                    if (orderObject.Pays.Exists(x =>
                        x.No == "02"))
                    {
                        afterCardAmount = orderObject.Pays.Where(x => x.No == "02" && x.CardNo == orderObject.MemberNo)
                            .Sum(x => x.CardAftAmount);
                        var changeCardAmount = orderObject.Pays.Where(x =>
                                x.No == "02" && x.CardNo == orderObject.MemberNo)
                            .Sum(x => x.CardChangeAmount);
                        div.Add("@扣款金额@", OrderUtils.ToRound(changeCardAmount) + "");
                        div.Add("@会员余额@", OrderUtils.ToRound(afterCardAmount) + "");
                    }
                    else
                    {
                        // Without any "02" payment, the deduction is 0 and the balance falls back
                        // to the order's AftAmount.
                        div.Add("@扣款金额@", OrderUtils.ToRound(0) + "");
                        div.Add("@会员余额@", OrderUtils.ToRound(orderObject.AftAmount) + "");
                    }

                    div.Add("@是否打印会员@", "true");
                }
                else
                {
                    div.Add("@是否打印会员@", "false");
                }

                tickVariable.Value = JsonUtils.Serialize(div);
                ret.Add(tickVariable);


                // The gift card collection has one row per payment with number "10", or a single
                // row with only the "false" flag.
                tickVariable = new VariableValue();
                tickVariable.Key = "礼品卡信息";
                tickVariable.DataType = DataType.集合;

                var li = new List<Dictionary<string, string>>();
                if (orderObject.Pays.Exists(x => x.No == "10"))
                {
                    foreach (var pay in orderObject.Pays.FindAll(x => x.No == "10"))
                    {
                        // CardFaceNo is used when it is not blank, and CardNo otherwise. A
                        // 16-character number has its first 14 characters replaced by "***". For
                        // example, "1234567890123456" becomes "***56". Numbers of any other length
                        // print in full.
                        var cardFaceNo = !string.IsNullOrWhiteSpace(pay.CardFaceNo) ? pay.CardFaceNo : pay.CardNo;
                        var str = cardFaceNo.Length == 16 ? cardFaceNo.Substring(0, 14) : "";
                        if (!string.IsNullOrEmpty(str))
                        {
                            cardFaceNo = cardFaceNo.Replace(str, "***");
                        }

                        var d = new Dictionary<string, string>();
                        d.Add("@礼品卡号@", cardFaceNo);
                        // The balance shown is that payment's CardAftAmount, so each gift card row
                        // shows its own remaining balance.
                        d.Add("@礼品卡余额@", OrderUtils.ToRound(pay.CardAftAmount) + "");
                        d.Add("@是否打印礼品卡@", "true");
                        li.Add(d);
                    }
                }
                else
                {
                    var d = new Dictionary<string, string>();
                    d.Add("@是否打印礼品卡@", "false");
                    li.Add(d);
                }

                tickVariable.Value = JsonUtils.Serialize(li);
                ret.Add(tickVariable);
                // Remaining coupons are the coupons with Selected false, grouped by Name into one
                // row each with its count. For example, unselected coupons named A, A and B give
                // the rows A:2 and B:1.
                tickVariable = new VariableValue();
                tickVariable.Key = "剩余优惠券";
                tickVariable.DataType = DataType.集合;
                li = new List<Dictionary<string, string>>();
                if (orderObject.CouponList != null && orderObject.CouponList.Count > 0)
                {
                    var lc = orderObject.CouponList.FindAll(x => x.Selected == false);

                    if (lc != null && lc.Count > 0)
                    {
                        foreach (var group in lc.GroupBy(x => x.Name))
                        {
                            var name = group.Key;
                            var quantity = group.Count();
                            var d = new Dictionary<string, string>();
                            d.Add("@优惠券类型@", name);
                            d.Add("@优惠券数量@", quantity.ToString());
                            d.Add("@是否打印优惠券@", "true");
                            li.Add(d);
                        }
                    }
                    else
                    {
                        var d = new Dictionary<string, string>();
                        d.Add("@是否打印优惠券@", "false");
                        li.Add(d);
                    }
                }
                else
                {
                    var d = new Dictionary<string, string>();
                    d.Add("@是否打印优惠券@", "false");
                    li.Add(d);
                }

                tickVariable.Value = JsonUtils.Serialize(li);
                ret.Add(tickVariable);
                // Promotion rows show the promotion type's Name() and its unrounded
                // DiscountAmount.
                tickVariable = new VariableValue();
                tickVariable.Key = "优惠信息";
                tickVariable.DataType = DataType.集合;
                li = new List<Dictionary<string, string>>();
                // When the order has order-level promotions, they are listed first. Item
                // promotions are then added only if their type is neither 套餐固定价 nor 组合促销.
                if (orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                {
                    foreach (var promotion in orderObject.Promotions)
                    {
                        var d = new Dictionary<string, string>();
                        d.Add("@优惠名称@", promotion.PromotionType.Name());
                        d.Add("@优惠金额@", (promotion.DiscountAmount) + "");
                        d.Add("@是否打印优惠信息@", "true");
                        li.Add(d);
                    }

                    if (orderObject.Items.Count > 0)
                    {
                        // The Exists check skips the item loop entirely when no item has a
                        // promotion outside those two types.
                        if (orderObject.Items.Exists(x => x.Promotions != null && x.Promotions.Count > 0 &&
                                                          x.Promotions.FindAll(y =>
                                                              y.PromotionType != PromotionType.套餐固定价 &&
                                                              y.PromotionType != PromotionType.组合促销).Count > 0))
                        {
                            foreach (var item in orderObject.Items)
                            {
                                foreach (var promotion in item.Promotions.FindAll(x =>
                                             x.PromotionType != PromotionType.套餐固定价 &&
                                             x.PromotionType != PromotionType.组合促销))
                                {
                                    var d = new Dictionary<string, string>();
                                    d.Add("@优惠名称@", promotion.PromotionType.Name());
                                    d.Add("@优惠金额@", (promotion.DiscountAmount) + "");
                                    d.Add("@是否打印优惠信息@", "true");
                                    li.Add(d);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no order-level promotions, every item promotion is listed without any
                    // type filter. If there are none, a single "false" row is used.
                    if (orderObject.Items.Count > 0)
                    {
                        if (orderObject.Items.Exists(x => x.Promotions != null && x.Promotions.Count > 0))
                        {
                            foreach (var item in orderObject.Items)
                            {
                                foreach (var promotion in item.Promotions)
                                {
                                    var d = new Dictionary<string, string>();
                                    d.Add("@优惠名称@", promotion.PromotionType.Name());
                                    d.Add("@优惠金额@", (promotion.DiscountAmount) + "");
                                    d.Add("@是否打印优惠信息@", "true");
                                    li.Add(d);
                                }
                            }
                        }
                        else
                        {
                            var d = new Dictionary<string, string>();
                            d.Add("@是否打印优惠信息@", "false");
                            li.Add(d);
                        }
                    }
                    else
                    {
                        var d = new Dictionary<string, string>();
                        d.Add("@是否打印优惠信息@", "false");
                        li.Add(d);
                    }
                }

                tickVariable.Value = JsonUtils.Serialize(li);
                ret.Add(tickVariable);

                // Order lines are emitted in OrderNo order, each followed by its flavor rows. A
                // final "合计" row carries the running totals.
                tickVariable = new VariableValue();
                tickVariable.Key = "点单列表";
                tickVariable.DataType = DataType.集合;
                li = new List<Dictionary<string, string>>();
                decimal totalQuantity = 0;
                decimal totalAmount = 0;
                decimal totalDiscount = 0;
                foreach (var item in orderObject.Items.OrderBy(x => x.OrderNo))
                {
                    // Rows of type 捆绑 are skipped entirely. They are neither printed nor counted
                    // in the totals.
                    if (item.RowType != OrderRowType.捆绑)
                    {
                        Dictionary<string, string> d = new Dictionary<string, string>();
                        string productName = item.ProductName;
                        // A spec name is wrapped in the two strings from
                        // Global.Instance.Additional and appended to the product name.
                        var spec = string.IsNullOrEmpty(item.SpecName)
                            ? ""
                            : Global.Instance.Additional.Item1 + item.SpecName + Global.Instance.Additional.Item2;
                        var name = productName + spec;


                        // A product with exactly one spec drops the spec suffix, but only when the
                        // "pos_show_product_spec" line setting is exactly "0". Any other value, or
                        // an empty one, keeps the suffix.
                        if (item.ProductExt != null && item.ProductExt.SpecList != null &&
                            item.ProductExt.SpecList.Count == 1)
                        {
                            var POS_Show_Product_Spec = DataCacheManager.GetLineSalesSetting("pos_show_product_spec");
                            if (!string.IsNullOrEmpty(POS_Show_Product_Spec))
                            {
                                if (POS_Show_Product_Spec.Equals("0"))
                                {
                                    name = productName;
                                }
                            }
                        }

                        // "(折扣)" is appended to the name only when discount display is on and the
                        // line has a positive discount. "kg" follows the quantity only when kg
                        // display is on and WeightFlag is 1.
                        var zkStr = Global.Instance.ShowDiscount() && item.DiscountAmount > 0 ? "(折扣)" : "";
                        var kgStr = Global.Instance.ShowKg() && item.WeightFlag == 1 ? "kg" : "";

                        d.Add("@条码@", item.BarCode);
                        d.Add("@品名@", name + zkStr);
                        d.Add("@数量@", (OrderUtils.ToRound(item.Quantity)) + kgStr);
                        d.Add("@单位@", item.ProductUnitName);
                        // Prices are first rounded to two places and then passed through ToRound
                        // again with its default digits before printing. The subtotal and discount
                        // are rounded to two places.
                        var price = item.Price;
                        var receivableAmount = item.ReceivableAmount;
                        var salePrice = OrderUtils.ToRound(item.SalePrice, 2);
                        price = OrderUtils.ToRound(price, 2);
                        d.Add("@原价@", OrderUtils.ToRound(salePrice) + "");
                        d.Add("@单价@", OrderUtils.ToRound(price) + "");
                        d.Add("@小计@", OrderUtils.ToRound(receivableAmount, 2) + "");
                        d.Add("@优惠@", OrderUtils.ToRound(item.DiscountAmount, 2) + "");

                        li.Add(d);
                        // Each flavor becomes its own row with its name indented by two spaces and
                        // no unit. A flavor with a zero price prints blank price, subtotal and
                        // discount cells.
                        foreach (var flavor in item.Flavors)
                        {
                            d = new Dictionary<string, string>();
                            d.Add("@条码@", flavor.Code);
                            d.Add("@品名@", "  " + flavor.Name);
                            d.Add("@数量@", (OrderUtils.ToRound((flavor.Quantity), 2)) + "");
                            d.Add("@单位@", "");
                            if (flavor.Price != 0)
                            {
                                var flavorSalePrice = OrderUtils.ToRound(flavor.SalePrice, 2);
                                price = OrderUtils.ToRound(flavor.Price, 2);
                                d.Add("@原价@", OrderUtils.ToRound(flavorSalePrice) + "");
                                d.Add("@单价@", OrderUtils.ToRound(price) + "");
                                d.Add("@小计@", OrderUtils.ToRound(flavor.Amount, 2) + "");
                                d.Add("@优惠@", OrderUtils.ToRound(flavor.DiscountAmount, 2) + "");
                            }
                            else
                            {
                                d.Add("@原价@", string.Empty);
                                d.Add("@单价@", string.Empty);
                                d.Add("@小计@", string.Empty);
                                d.Add("@优惠@", string.Empty);
                            }

                            li.Add(d);

                            // Flavor quantity, amount and discount are added to the totals whether
                            // or not their price cells were printed.
                            totalQuantity = totalQuantity + flavor.Quantity;
                            totalAmount = totalAmount + flavor.Amount;
                            totalDiscount = totalDiscount + flavor.DiscountAmount;
                        }

                        // An item adds its quantity minus RefundQuantity to the total quantity.
                        // Its amount and discount totals come from TotalReceivableAmonut and
                        // TotalDiscountAmount, not from the ReceivableAmount and DiscountAmount
                        // printed on its row.
                        totalQuantity = totalQuantity + (item.Quantity - item.RefundQuantity);
                        totalAmount = totalAmount + item.TotalReceivableAmonut;
                        totalDiscount = totalDiscount + item.TotalDiscountAmount;
                    }
                }

                // The total row has no "@单位@" key, unlike the item and flavor rows.
                var dt = new Dictionary<string, string>();
                dt.Add("@条码@", "");
                dt.Add("@品名@", "合计");
                dt.Add("@数量@", OrderUtils.ToRound(totalQuantity, 2) + "");
                dt.Add("@原价@", "");
                dt.Add("@单价@", "");
                dt.Add("@小计@", OrderUtils.ToRound(totalAmount, 2) + "");
                dt.Add("@优惠@", OrderUtils.ToRound(totalDiscount, 2) + "");
                li.Add(dt);
                tickVariable.Value = JsonUtils.Serialize(li);
                ret.Add(tickVariable);

                // Payment rows list each payment's name, input amount rounded to two places, and
                // voucher number, with null name or voucher printed as "".
                tickVariable = new VariableValue();
                tickVariable.Key = "支付方式列表";
                tickVariable.DataType = DataType.集合;
                li = new List<Dictionary<string, string>>();
                // A payment is left out when its number equals the number of the pay mode returned
                // by GetMalingPayMode, unless its StatusDesc is "手工抹零". When GetMalingPayMode
                // returns null, every payment is listed.
                var malingPay = OrderUtils.GetMalingPayMode();
                var hasMalingMode = true;
                if (orderObject.Pays != null && orderObject.Pays.Count > 0)
                {
                    foreach (var pt in orderObject.Pays)
                    {
                        if (!(hasMalingMode && malingPay != null && malingPay.No.Equals(pt.No) &&
                            pt.StatusDesc != "手工抹零"))
                        {
                            Dictionary<string, string> payDic = new Dictionary<string, string>();
                            payDic.Add("@支付名称@", pt.Name ?? "");
                            payDic.Add("@支付金额@", OrderUtils.ToRound(pt.InputAmount, 2) + "" ?? "");
                            payDic.Add("@支付凭证@", pt.VoucherNo ?? "");
                            li.Add(payDic);
                        }
                    }

                    // If every payment was left out, a blank row keeps the collection non-empty
                    // before any change row is added.
                    if (li.Count == 0)
                    {
                        Dictionary<string, string> payDic = new Dictionary<string, string>();
                        payDic.Add("@支付名称@", "");
                        payDic.Add("@支付金额@", "");
                        payDic.Add("@支付凭证@", "");
                        li.Add(payDic);
                    }

                    // A nonzero ChangeAmount adds a "找零" row after the payments.
                    if (orderObject.ChangeAmount != 0)
                    {
                        Dictionary<string, string> payDic = new Dictionary<string, string>();
                        payDic.Add("@支付名称@", "找零");
                        payDic.Add("@支付金额@", OrderUtils.ToRound(orderObject.ChangeAmount, 2) + "" ?? "");
                        payDic.Add("@支付凭证@", "");
                        li.Add(payDic);
                    }
                }
                else
                {
                    // An order with no payments, or a null Pays list, gets a single "未支付" row.
                    Dictionary<string, string> payDic = new Dictionary<string, string>();
                    payDic.Add("@支付名称@", "未支付");
                    payDic.Add("@支付金额@", "");
                    payDic.Add("@支付凭证@", "");
                    li.Add(payDic);
                }

                tickVariable.Value = JsonUtils.Serialize(li);
                ret.Add(tickVariable);
            }
            finally
            {
                // Logs the elapsed milliseconds, whether the build succeeded or threw.
                logger.Info("BuilderTicketVariable 耗时<{0}>", sw.ElapsedMilliseconds);
            }

            return ret;
        }
    }
}
