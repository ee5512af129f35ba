/*
 * Builds the printable rows of a checkout receipt from an order and a printer's settings.
 * GetPrintContents works on a clone of the order and loads the sales template for the ticket name
 * and page width. It then edits that template in place: it inserts total lines, sets font sizes,
 * drops member or stored-value areas with nothing to show, and adds reprint and image areas. It
 * gathers products, payments, card balances, small change, coupons, gift cards, sales staff and
 * cashier into one CheckoutDataSource. PrintPage then turns data and template into text rows, or
 * into a single bitmap row when printBmp mode is 1.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.IO;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Core.PrintEngine.Template;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;

namespace PELLABEX.Core.Helper
{
    public partial class PrintHelper
    {
        /// <summary>
        /// 获取小票信息
        /// </summary>
        /// <param name="orderObjects"></param>
        /// <param name="pobject"></param>
        /// <param name="printBmpTicket"></param>
        /// <returns></returns>
        private static List<PrintContent> GetPrintContents(OrderObject orderObjects, PrintTicketEnum ticket, PrinterObject pobject, int printBmpTicket = 0)
        {
            //克隆
            var orderObject = orderObjects.DeepCloneByEmit();

            //积分老订单没有积分，重新计算一下积分
            if (orderObject.AddPoint == 0 && !string.IsNullOrWhiteSpace(orderObject.MemberId))
            {
                // Runs on the clone, so the recalculated AddPoint reaches only the Point field of
                // this receipt.
                OrderUtils.CalculatePoint(orderObject);
            }

            // Only an 80-wide printer is affected. When sale_tick_print_size parses to Char42,
            // PageWidth is set to 78 on the caller's PrinterObject itself. That width then drives
            // the template lookup and the character length below.
            if (pobject.PageWidth == 80)
            {
                string printSize = Global.Instance.GlobalConfigStringValue("sale_tick_print_size", "");
                PagerType pagerType = PagerType.Char48;
                Enum.TryParse(printSize, out pagerType);
                if (pagerType == PagerType.Char42)
                    pobject.PageWidth = 78;
            }

            // The template is chosen by ticket name and the possibly adjusted width. Every change
            // made to it below (inserted items, font sizes, removed or added areas) shapes only
            // this print.
            var tickParamer = GetSalesOrderTemplate(ticket.Name(), pobject.PageWidth);

            // Fallback characters per line: 80 gives 42, 76 gives 40, and any other width, 78
            // included, gives 32, unless the template sets its own PrintCharLength.
            int length = pobject.PageWidth == 80 ? 42 : pobject.PageWidth == 76 ? 40 : 32;
            // No template means the caller receives null, not an empty list.
            if (tickParamer == null) return null;
            // A shop that never saved 收银模板 prints the shared template: what its ticks leave.
            tickParamer.RemoveUnticked();

            // A positive PrintCharLength in the template overrides the width-based default, and
            // every later layout step uses this length.
            if (tickParamer.PrintCharLength > 0)
                length = tickParamer.PrintCharLength;

            //打印总金额栏位
            PrintArea totalArea = tickParamer.Template.PrintAreas.Find(x => x.SortIndex == 5);
            // Each total line is added only when the template ticks it and the area lacks it. The
            // new line is a clone of the area's first item, so it keeps that item's style. With
            // more than one item it goes to index 2 on its own line; otherwise it goes to the
            // front.
            if (totalArea.Items.Find(f => f.ItemCode == PrintItemNameEnums.TotalAmount) == null && tickParamer.TotalAmount)
            {
                // Each insert at index 2 pushes the earlier one down. Starting from [A,B,C], the
                // three blocks end with [A,B,特价,正价,总金额,C].
                var tlPrintItem = totalArea.Items.FirstOrDefault().DeepCloneByEmit();
                tlPrintItem.ItemCode = PrintItemNameEnums.TotalAmount;
                tlPrintItem.Title = "总金额";
                tlPrintItem.NewLine = totalArea.Items.Count > 1;
                totalArea.Items.Insert(totalArea.Items.Count > 1 ? 2 : 0, tlPrintItem);

                // After every insert, the non-AutoText items are laid out again so they fit the
                // line length.
                AdaptiveLayout(totalArea.Items.FindAll(x => x.ItemCode != PrintItemNameEnums.AutoText), length);
            }

            if (totalArea.Items.Find(f => f.ItemCode == PrintItemNameEnums.NormalTotalAmount) == null && tickParamer.NormalTotalAmount)
            {
                var lprintItem = totalArea.Items.FirstOrDefault().DeepCloneByEmit();
                lprintItem.ItemCode = PrintItemNameEnums.NormalTotalAmount;
                lprintItem.Title = "正价合计";
                lprintItem.NewLine = totalArea.Items.Count > 1;
                totalArea.Items.Insert(totalArea.Items.Count > 1 ? 2 : 0, lprintItem);

                AdaptiveLayout(totalArea.Items.FindAll(x => x.ItemCode != PrintItemNameEnums.AutoText), length);
            }

            if (totalArea.Items.Find(f => f.ItemCode == PrintItemNameEnums.DiscountTotalAmount) == null && tickParamer.DiscountTotalAmount)
            {
                var lprintItem = totalArea.Items.FirstOrDefault().DeepCloneByEmit();
                lprintItem.ItemCode = PrintItemNameEnums.DiscountTotalAmount;
                lprintItem.Title = "特价合计";
                lprintItem.NewLine = totalArea.Items.Count > 1;
                totalArea.Items.Insert(totalArea.Items.Count > 1 ? 2 : 0, lprintItem);

                AdaptiveLayout(totalArea.Items.FindAll(x => x.ItemCode != PrintItemNameEnums.AutoText), length);
            }

            // The remark line in area 12 is printed double height whatever the template says.
            PrintArea remarkArea = tickParamer.Template.PrintAreas.Find(x => x.SortIndex == 12);
            if (remarkArea != null && remarkArea.Items.Count > 0)
            {
                var printItem = remarkArea.Items.Find(x => x.ItemCode == PrintItemNameEnums.Remark);
                if (printItem != null) printItem.FontSize = PrintItemFontSize.DoubleHeight;
            }

            //小票统一设置字体大小
            PrintArea ysArea = tickParamer.Template.PrintAreas.Find(x => x.SortIndex == 5);
            // Area 5 is the same area that received the inserted totals. Because this runs after
            // the inserts, the new lines also get SalesTotalFontSize.
            if (ysArea != null)
            {
                foreach (var area in ysArea.Items)
                {
                    area.FontSize = tickParamer.SalesTotalFontSize;
                }
            }
            // Areas 7, 8 and 9 get VipFontSize here, before the member checks below may remove
            // some of them.
            var vipAreas = tickParamer.Template.PrintAreas.FindAll(x => x.SortIndex == 7 || x.SortIndex == 8 || x.SortIndex == 9);
            foreach (PrintArea vipArea in vipAreas)
            {
                foreach (var area in vipArea.Items)
                {
                    area.FontSize = tickParamer.VipFontSize;
                }
            }
            //如果折扣金额小于0，隐藏部分栏
            if (orderObject.DiscountAmount < 0)
            {
                // With a negative discount, the sale-amount and discount-amount lines are dropped.
                // The receivable amount then moves to its own line so it is not left beside a
                // removed neighbour.
                totalArea.Items.RemoveAll(x => x.ItemCode == PrintItemNameEnums.SaleAmount || x.ItemCode == PrintItemNameEnums.ConsumeAmount);

                PrintItemTemplate printItemTemplate = totalArea.Items.Find(x => x.ItemCode == PrintItemNameEnums.ReceivableAmount);
                if (printItemTemplate != null)
                    printItemTemplate.NewLine = true;
            }

            // On an updated or unterminated order, or in practice mode, a blank-title AutoText in the
            // header whose default text equals the POS title becomes the OrderType field. OrderType
            // is set further down to the update or practice label for these orders.
            if (orderObject.CashierAction == CashierAction.Update || orderObject.OrderStatus == OrderStatus.Unterminated || Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.Practice)
            {
                // The swap only looks at area 1, and only at its first matching item.
                var topArea = tickParamer.Template.PrintAreas.Find(x => x.SortIndex == 1);
                if (topArea != null && topArea.Items.Count > 0)
                {
                    // The match needs a blank title, AutoText code, and a string default equal to
                    // the POS title. Any other header text stays as it is.
                    var findObj = topArea.Items.Find(x => string.IsNullOrWhiteSpace(x.Title) && x.ItemCode == PrintItemNameEnums.AutoText && x.DefaultValue is string && x.DefaultValue.ToString() == PrintTicketEnum.POS.ToString());

                    if (findObj != null)
                        findObj.ItemCode = PrintItemNameEnums.OrderType;
                }
            }

            var checkoutProductItems = new List<CheckoutProductItem>();
            if (orderObject.Items != null)
            {
                // Coupon rows are removed from the clone first. They are absent from the product
                // list and also from the item sums used later (discount totals, ProductSum, sales
                // staff).
                orderObject.Items.RemoveAll(x => x.RowType == OrderRowType.Coupon);
                orderObject.Items.ForEach(x =>
                {
                    // Total takes the line's receivable amount. The sum of these totals becomes
                    // TotalAmount on the receipt.
                    checkoutProductItems.Add(new CheckoutProductItem()
                    {
                        Name = x.Article != null ? x.Article.Name : "",
                        Barcode = x.ArticleNo,
                        Color = x.Color != null ? x.Color.No : "",
                        Number = x.Quantity.ToString(),
                        Price = x.Price.ToString(),
                        Size = x.SizeSpec != null ? x.SizeSpec.No : "",
                        Total = x.ReceivableAmonut,
                        DiscountReason = x.RetailPrice.ToString(), //原零售价
                        VipDiscount = x.MemberPromotionDis,
                        DiscountReasonRemark = x.WorkerInfo, //折扣备注
                        FlavorNames = x.CheckoutFlavorNames
                    });
                });
            }

            // With ZeroIgnore, price, quantity and line total are rounded to whole numbers. A
            // string that does not parse as a decimal is left as it is. TotalAmount is summed
            // after this, so it also reflects the rounded totals.
            if (tickParamer.ZeroIgnore)
            {
                foreach (var item in checkoutProductItems)
                {
                    decimal oldPrice;
                    if (decimal.TryParse(item.OldPrice, out oldPrice))
                        item.OldPrice = oldPrice.ToRound(0).ToString();

                    decimal number;
                    if (decimal.TryParse(item.Number, out number))
                        item.Number = number.ToRound(0).ToString();

                    item.Total = item.Total.ToRound(0);

                    decimal price;
                    if (decimal.TryParse(item.Price, out price))
                        item.Price = price.ToRound(0).ToString();


                }
            }

            var checkoutPayItems = new List<CheckoutPayItems>();
            if (orderObject.Pays != null)
            {
                orderObject.Pays.ForEach(x =>
                {
                    // Only a payment named exactly 人民币 is renamed, and only on the clone.
                    if (x.Name == "人民币")
                    {
                        x.Name = x.Name.Replace("人民币", "现金");
                    }
                });
                //老的退款信息，只有折扣金额和折扣后金额，折扣后金额包括支付金额
                if (orderObject.ExchangeGoods)
                {
                    // For exchange orders each payment gets its own line without grouping.
                    // Payments with No "06" are listed only when the template's Wipe option is on.
                    foreach (var payment in orderObject.Pays)
                    {
                        if (tickParamer.Wipe || payment.No != "06")
                        {
                            checkoutPayItems.Add(new CheckoutPayItems()
                            {
                                PaymentName = payment.Name + " " + payment.InputAmount.ToRound(2)
                            });
                        }
                    }
                }
                else
                {
                    // Payments are grouped by No. The first payment of a group gives the name and
                    // the group sum gives the amount, so two payments of 20 and 30 with one No
                    // print as one line of 50.
                    foreach (var item in orderObject.Pays.GroupBy(x=>x.No))
                    {
                        //过滤舍去的金额
                        var list=item.ToList();
                        var payment = list.FirstOrDefault();
                        decimal sums=list.Sum(c=>c.InputAmount);
                        if (tickParamer.Wipe || payment.No != "06")
                        {
                            // Payments with No "02" are not merged. Each prints with its card type
                            // name, so an order paid from two cards shows two lines.
                            if (payment.No== "02")
                            {
                                //会员支付将现金洗成会员卡类型 
                                //一笔订单现金会员卡临期的储值卡支付会分开显示
                                list.ForEach(c =>
                                {
                                    checkoutPayItems.Add(new CheckoutPayItems()
                                    {
                                        PaymentName = c.Card.CardType?.Name + " " +c.InputAmount.ToRound(2)
                                    });
                                });
                            }
                            else
                            {
                                checkoutPayItems.Add(new CheckoutPayItems()
                                {
                                    PaymentName = payment.Name + " " + sums.ToRound(2)
                                });
                            }
                           
                        }
                    }
                }

                //如果有抹零金额，插入到打印项
                if (orderObject.MalingAmount != 0)
                {
                    // The 抹零 line is added only when Wipe is on and no "06" payment exists. When
                    // an "06" payment exists and Wipe is on, it has already been listed above.
                    if (orderObject.Pays.Find(x => x.No == "06") == null && tickParamer.Wipe)
                    {
                        var ml = string.Format("抹零 {0}", orderObject.MalingAmount.ToRound(2));
                        checkoutPayItems.Add(new CheckoutPayItems()
                        {
                            PaymentName = ml
                        });
                    }
                }
            }
            //找零金额
            if (orderObject.ChangeAmount > 0)
            {
                // Change is added even when the order has no payments, and it is printed without
                // rounding.
                checkoutPayItems.Add(new CheckoutPayItems()
                {
                    PaymentName = string.Format("找零 {0}", orderObject.ChangeAmount)
                });
            }

            //会员卡
            List<VipSurplusAmountResidueItems> cardBalance = new List<VipSurplusAmountResidueItems>();
            // These defaults ("0.00", empty lists, zero) are what the receipt shows when the
            // member section below is skipped.
            List<BeforeSurplusAmountResidueItems> beforeCardBalance = new List<BeforeSurplusAmountResidueItems>();
            decimal cardChangeAmount = 0;
            var smallChangeAmount = "0.00";
            var smallChangeAmountResidue = "0.00";
            var mobileNo = orderObject.MemberMobileNo;
            var card = string.Empty;

            List<CheckoutCouponItems> surplusConsume = new List<CheckoutCouponItems>();
            var removeAreasList = new List<PrintArea>();

            // Set to false only when areas 7 or 9 exist and the order has no member number. Then
            // the whole member block below (reloading payments, card balances, small change,
            // coupons) is skipped.
            var getMember = true;
            foreach (var area in tickParamer.Template.PrintAreas)
            {
                // Both member areas are dropped when no member number is set, so their fields
                // print nothing.
                if (area.SortIndex == 7 || area.SortIndex == 9)
                {
                    if (string.IsNullOrWhiteSpace(orderObject.MemberNo))
                    {
                        // 不查找会赠
                        getMember = false;
                        removeAreasList.Add(area);
                    }
                }

                //过滤付款一行,没储值
                if (area.SortIndex == 8)
                {
                    // Area 8 is kept only when some payment has No "10", or while the payments are
                    // not loaded: a member's are reloaded from the database further down, and the
                    // area lists only the "10" payments found.
                    if (orderObject.Pays != null && orderObject.Pays.Find(x => x.No == "10") == null)
                    {
                        removeAreasList.Add(area);
                    }
                }
            }

            // Areas are removed after the loop because removing from PrintAreas while enumerating
            // it would throw.
            foreach (var area in removeAreasList)
            {
                tickParamer.Template.PrintAreas.Remove(area);
            }

            // removeAreasList is cleared here and not used again in this method.
            if (getMember)
            {
                removeAreasList.Clear();

                // Payments are reloaded from the database when missing or empty. They come after
                // the payment lines were built, so they never appear in PayDetails. They do feed
                // card balances, small change and gift cards.
                if (orderObject.Pays == null || !orderObject.Pays.Any())
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        orderObject.Pays = db.Fetch<OrderPay>("where orderId = @0", orderObject.Id);
                    }
                }

                // Stored-value payments have No "02". Each one adds its card's balances to the
                // lists and its CardChangeAmount to the total printed as SurplusAmount.
                var orderPays = orderObject.Pays.Where(x => x.No == "02").ToList();
                // True when a member number is set but no Member object is attached, which happens
                // for orders loaded without their member.
                bool isMemberNull = !string.IsNullOrWhiteSpace(orderObject.MemberNo) && orderObject.Member == null;

                //会员储值支付咯
                if (orderPays != null && orderPays.Any())
                {
                    orderPays.ForEach((x) =>
                    {
                        //会员开卡购物时,开卡会员信息里面购物后没有默认卡号
                        GetCardBlances(cardBalance, beforeCardBalance,x.Card, x.Card.TotalAmount);
                        cardChangeAmount += x.CardChangeAmount;
                    });
                }
                else if ((orderObject.Member != null && orderObject.Member?.DefaultCard != null) || isMemberNull)
                {
                    //会员卡存在，不存在的话就初始化
                    if (isMemberNull)
                    {
                        // The member is looked up by number. If none is found, a blank member with
                        // zero small change stands in, so later reads do not fail.
                        orderObject.Member = GetMemberByNo(orderObject.MemberNo);
                        if (orderObject.Member == null)
                        {
                            orderObject.Member = new Entity.Member() { SmallChangeAmount = 0 };
                        }
                    }

                    if (orderObject.Member != null && orderObject.Member.DefaultCard != null)
                    {
                        // Without stored-value payments, the balance shown is that of the member's
                        // default card, if the member has one.
                        GetCardBlances(cardBalance, beforeCardBalance,orderObject.Member?.DefaultCard, orderObject.Member.DefaultCard.TotalAmount);
                    }
                }

                if (!string.IsNullOrWhiteSpace(orderObject.MemberNo))
                {
                    if (orderObject.Member == null)
                    {
                        // Guarantees a Member for the small-change read below, even when the
                        // member block above did not run.
                        orderObject.Member = new Entity.Member() { SmallChangeAmount = 0 };
                    }

                    // Shows the small-change amount used by this order next to the member's
                    // remaining small change (after the sale where a 零钱 pay or save answered it).
                    // Both default to "0.00" when there is no member.
                    smallChangeAmount = orderObject.SmallChangeAmount.ToString();
                    // The after-sale amount is used when this order moved small change or has a
                    // "11" payment. For example, with SmallChangeAmount 0 and no "11" payment, the
                    // member's current SmallChangeAmount is printed instead.
                    smallChangeAmountResidue = (orderObject.SmallChangeAmount != 0 || orderObject.Pays.Exists(x => x.No == "11") ? orderObject.AftSmallAmount : orderObject.Member.SmallChangeAmount).ToString();
                }

                #region 优惠券

                // Coupons are fetched only when the order carries none and a member is known. The
                // time taken is logged in milliseconds.
                if (orderObject.CouponList == null && orderObject.Member != null)
                {
                    System.Diagnostics.Stopwatch stop
                        = new System.Diagnostics.Stopwatch();
                    stop.Start();

                    orderObject.CouponList = GetElecCouponList(orderObject);

                    stop.Stop();
                    logger.Info(string.Format("打印获取优惠券耗时:{0}", stop.ElapsedMilliseconds));
                }

                //剩余优惠
                if (orderObject.CouponList != null && orderObject.CouponList.Any())
                {
                    // Only coupons that survive GetCanElecCoupons and were not selected for this
                    // order count as remaining.
                    orderObject.CouponList = GetCanElecCoupons(orderObject.CouponList);
                    var coupons = orderObject.CouponList.FindAll(x => x.Selected == false);
                    if (coupons != null && coupons.Count > 0)
                    {
                        MarketingCountResult marketingCount = new MarketingCountResult();
                        // The marketing count is fetched only on a first print; a reprint adds
                        // nothing from it.
                        if (!orderObject.RePrint)
                        {
                            marketingCount = GetOrderMarketingCount(orderObject);
                        }

                        // Coupons are grouped by name, and the plan code comes from the first
                        // coupon in each group. Two unselected coupons named X, plus a detailList
                        // entry of 1 for that plan, print as "[X]3张".
                        var dic = coupons.GroupBy(x => x.Name);
                        foreach (var couponList in dic)
                        {
                            var name = couponList.Key;

                            var count = couponList.Count();

                            string planCode = couponList.FirstOrDefault().CouponPlanCode;
                            if (marketingCount != null && marketingCount.detailList != null && marketingCount.detailList.Count > 0)
                            {
                                if (marketingCount.detailList.ContainsKey(planCode))
                                {
                                    count += marketingCount.detailList[planCode];
                                };
                            }

                            var ct = new CheckoutCouponItems()
                            {
                                CouponName = string.Format("[{0}]{1}张", name, count),
                                CouponQuantity = count
                            };
                            surplusConsume.Add(ct);

                        }
                    }
                }

                #endregion
            }

            var giftCards = new List<GiftCardItems>();
            // Gift-card lines come from payments with No "10". A payment without a card prints
            // amount 0, an empty number and date 0.
            if (orderObject.Pays?.Exists(x => x.No == "10") == true)
            {
                orderObject.Pays.Where(x => x.No == "10").ToList()?.ForEach(x =>
                {
                    giftCards.Add(new GiftCardItems()
                    {
                        CardMoney = x.Card?.TotalAmount ?? 0,
                        CardNo = x.Card?.CardNo ?? string.Empty,
                        EndDate = x.Card?.ValidDate ?? 0
                    });
                });
            }

            // Reprints get an extra text area with SortIndex -2, spanning the full line length in
            // double height and width. For length 42, (42-4)/2 = 19 is passed to PadBSide with
            // '*'.
            if (orderObject.RePrint)
            {
                tickParamer.Template.PrintAreas.Add(new PELLABEX.Core.PrintEngine.PrintArea()
                {
                    Items = new List<PELLABEX.Core.PrintEngine.PrintItemTemplate>(){
                        new PELLABEX.Core.PrintEngine.PrintItemTemplate(){
                        Align=PELLABEX.Core.PrintEngine.PrintItemAlign.Center,
                        CutType=PELLABEX.Core.PrintEngine.PrintItemCutType.CutRight,
                        DefaultValue="（补打）".PadBSide((length-4)/2,'*'),
                        ItemType=PELLABEX.Core.PrintEngine.PrintItemType.Text,
                        ItemCode=PELLABEX.Core.PrintEngine.PrintItemNameEnums.AutoText,FontSize=PELLABEX.Core.PrintEngine.PrintItemFontSize.DoubleHeightWidth,
                        NewLine=true,Width=length}
                    },
                    LoopDataSourceProperty="",SortIndex=-2
                });
            }

            //获取本地缓存图片列表
            List<PrintImg> printImgs = DataCacheManager.GetCacheList<PrintImg>(DataCacheEnum.PrintImg, false);
            // Images come from the local cache only. The Type 1 image is built with SortIndex -99
            // and the Type 2 image with 13.
            if (printImgs != null && printImgs.Count > 0)
            {
                //打印单行图片
                PrintItemTemplate imgStyle = new PrintItemTemplate()
                {
                    Align = PrintItemAlign.Center,
                    CutType = PrintItemCutType.ChangeLine,
                    DefaultValue = string.Empty,
                    ItemType = PrintItemType.Image,
                    ItemCode = PrintItemNameEnums.AutoText,
                    FontSize = PrintItemFontSize.DoubleWidth,
                    NewLine = true,
                    Width = length
                };

                // A text twin of the image style, same alignment and width, is passed alongside
                // the image style to BuildImags.
                PrintItemTemplate imgStyleText = imgStyle.DeepCloneByEmit();
                imgStyleText.ItemType = PrintItemType.Text;

                List<PrintItemTemplate> printItemTemplates = new List<PrintItemTemplate> { imgStyle, imgStyleText };

                PrintImg printImg = printImgs.FirstOrDefault(x => x.Type == 1);
                BuildImags(tickParamer, printImg, printItemTemplates, -99);

                // The second BuildImags call gets its own copy of the templates, not the objects
                // handed to the first call.
                printItemTemplates = printItemTemplates.DeepCloneByEmit();

                printImg = printImgs.FirstOrDefault(x => x.Type == 2);
                BuildImags(tickParamer, printImg, printItemTemplates, 13);
            }

            //营业员
            var saleNames = orderObject.SalesName ?? "";
            // The order-level sales name is kept first, followed by a comma separator.
            if (!string.IsNullOrWhiteSpace(saleNames))
            {
                saleNames = saleNames + ",";
            }

            // Each distinct item salesperson is appended as "name/number" with a full-width comma.
            // The item's SalesName wins, and the cached worker list is only a fallback for the
            // name.
            orderObject.Items.ForEach(x =>
            {
                if (!string.IsNullOrWhiteSpace(x.SalesNo))
                {
                    var cats = CacheManager.Instance.GetCachedWorkers(DataCacheEnum.WorkerAll);
                    string name = (from a in cats where a.No == x.SalesNo select a.Name).FirstOrDefault();
                    // A salesperson is skipped when their number already occurs inside any
                    // comma-separated part, so duplicates across items print once.
                    if (saleNames.Split(',').Any(a => a.Contains(x.SalesNo)))
                    {
                        return;
                    }
                    saleNames += string.Format("{0}/{1}", x.SalesName ?? name, x.SalesNo) + "，";
                }
            });

            if (!string.IsNullOrWhiteSpace(saleNames))
            {
                // Drops the final separator. "A,B/001，" becomes "A,B/001".
                saleNames = saleNames.Substring(0, saleNames.Length - 1);
            }


            //收银员
            var separator = tickParamer.CashierNo && tickParamer.Cashier ? "/" : string.Empty;
            // With both options on, the cashier prints as "number/name". With one option on, only
            // that value prints. With neither, the field is empty.
            var cashierNo = tickParamer.CashierNo ? Global.Instance.Worker.No : string.Empty;
            var cashier = tickParamer.Cashier ? Global.Instance.Worker.Name : string.Empty;
            var cashierAll = cashierNo + separator + cashier;

            // The member card shown comes from the order. The last "02" payment's card face number
            // replaces it when such a payment exists.
            var vipNo = MemberUtils.Instance.GetMemberCardNoShow(orderObject.CardFaceNo, orderObject.MemberNo, orderObject.MemberMobileNo);
            var orderPay = orderObject.Pays?.LastOrDefault(x => x.No == "02");
            if (orderPay != null)
            {
                vipNo = MemberUtils.Instance.GetMemberCardNoShow(orderPay.CardFaceNo, orderObject.MemberNo, orderObject.MemberMobileNo);
            }
            var memberNo = orderObject.Member?.No;

            //订单宝营销活动变价商品不变价小票
            var discountTotal = orderObject.Items.Where(f => f.Promotions.Count > 0).Sum(s => s.TotalReceivableAmonut);
            var discountMaling = OrderUtils.Instance.CalculateMaling(discountTotal, "malingSingleRule", "malingSignleEnable") * -1;
            if (orderObject.Promotions?.Find(s => s.PromotionType == PromotionType.BuyVipVoucher || s.PromotionType == PromotionType.Percent || !string.IsNullOrWhiteSpace(s.PromotionPlan) && s.PromotionPlan.Contains("ryx")) != null)
            {
                discountTotal = discountTotal.ToRound(2);
            }
            else
            {
                discountTotal += discountMaling;
            }

            // Same rule for items without promotions, giving the 正价合计 line.
            var normalTotal = orderObject.Items.Where(f => f.Promotions.Count == 0).Sum(s => s.TotalReceivableAmonut);
            var normalMaling = OrderUtils.Instance.CalculateMaling(normalTotal, "malingSingleRule", "malingSignleEnable") * -1;
            if (orderObject.Promotions?.Find(s => s.PromotionType == PromotionType.BuyVipVoucher || s.PromotionType == PromotionType.Percent || !string.IsNullOrWhiteSpace(s.PromotionPlan) && s.PromotionPlan.Contains("ryx")) != null)
            {
                normalTotal = normalTotal.ToRound(2);
            }
            else
            {
                normalTotal += normalMaling;
            }

            // ConsumeAmount is clamped to 0 for non-positive discounts. Flow carries the order
            // number, while OrderNo, the barcode and the QR code all carry TradeNo.
            var checkoutDataSource = new CheckoutDataSource()
            {
                StoreName = Global.Instance.Store.PrintName,
                Address = Global.Instance.Store.Address,
                GiftCards = giftCards,
                //会员卡
                VipNo = vipNo,
                HeadSoreNameBold = true,
                //小票二维码
                TickQrCode = orderObject.TradeNo,
                HeadStoreNameFontSize = 20,
                //收银员
                Cashier = cashierAll,
                CashierNo = "",
                //折扣金额
                ConsumeAmount = orderObject.DiscountAmount > 0 ? orderObject.DiscountAmount : 0,
                TotalAmount = checkoutProductItems.Sum(x => x.Total),
                //特价合计
                DiscountTotalAmount = discountTotal,
                //正价合计
                NormalTotalAmount = normalTotal,
                Flow = orderObject.OrderNo,
                HeadStoreName = tickParamer.HeadStoreName,
                OrderNo = orderObject.TradeNo,
                OrderType = orderObject.CashierAction == CashierAction.Update || orderObject.OrderStatus == OrderStatus.Unterminated ? $"{CashierAction.Update}单"
                    : Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.Practice ? "结账单(练习模式)" : PrintTicketEnum.POS.ToString(),
                PayDetails = checkoutPayItems,
                Phone = Global.Instance.Store.OrderTel,
                PlusConsume = orderObject.PlusDiscountAmount,
                //积分
                Point = orderObject.AddPoint.ToString(),
                //会员卡剩余积分
                PointResidue = orderObject.AftPoint.ToString(),
                PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                ProductCount = string.Format("共{0}件商品", orderObject.TotalQuantity),
                Products = checkoutProductItems,
                //商品件数
                ProductSum = orderObject.Items.Sum(x => x.Quantity).ToRound(3),
                ReceivableAmount = orderObject.ReceivableAmount,
                Remark = orderObject.Remark ?? "",
                SaleAmount = orderObject.Amount,
                SalePerson = saleNames,
                SurplusAmount = cardChangeAmount.ToRound(2).ToString(),
                SurplusAmountResidue = cardBalance,
                BeforeSurplusAmountResidue = beforeCardBalance,
                //优惠券
                SurplusConsume = surplusConsume,
                TickBarCode = orderObject.TradeNo,
                TickFootMsg = tickParamer.TickFootMsg ?? "",
                Title = PrintTicketEnum.POS.ToString(),
                //会员名称
                VipName = MemberUtils.Instance.GetMemberNameShow(orderObject.MemberName),
                MemberNo = memberNo,
                Wipe = orderObject.MalingAmount,
                SmallChangeAmount = smallChangeAmount,
                SmallChangeAmountResidue = smallChangeAmountResidue,
                MemberPhone = MemberUtils.Instance.GetMemberMobileShow(mobileNo),
                PosNo = Global.Instance.Shift.PosNo,
                //销售时间
                SaleTime = orderObject.FinishDate
            };

            // Data and the edited template are combined at the final character length. Every
            // template change above must be done before this point.
            PrintPage printPage = new PrintPage(checkoutDataSource,tickParamer.Template, length, true);

            // A caller value of 0 or below falls back to the printBmp app setting. Only the value
            // 1 selects bitmap mode.
            if (printBmpTicket <= 0)
                printBmpTicket = TryConvertUtil.ToInt(ConfigurationManager.AppSettings["printBmp"]);

            //打印图片模式
            if (printBmpTicket == 1)
            {
                PGrid pGrid = new PGrid();
                List<PrintContent> printContents;

                // In bitmap mode the text rows from GetGrid are not returned; the grid is rendered
                // by GenerateTicketBmp instead.
                printPage.GetGrid(out pGrid, out printContents);

                PrintPreview.GenerateTicketBmp(pGrid, tickParamer.TickSize, pobject);

                // The temp folder under the application base directory is created if missing.
                string tempPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"temp\");
                if (Directory.Exists(tempPath) == false)
                    Directory.CreateDirectory(tempPath);

                // Two rows are returned: one naming the file printTicketPic.bmp in that folder,
                // with no image data of its own, and an empty double-height text line after it.
                return new List<PrintContent>
                {
                    new PrintContent
                    {
                        AlignStyle = AlignStyle.Center,
                        BitmapFile = tempPath + "printTicketPic.bmp",
                        Format = RowFormat.Image,
                    },
                    new PrintContent
                    {
                        AlignStyle = AlignStyle.Center,
                        BitmapFile = null,
                        Format = RowFormat.Normal,
                        Content = new StringBuilder(),
                        FontStyle = FontStyle.DoubleHeight
                    },
                };
            }
            else
            {
                // Text mode returns PrintPage's own rows unchanged.
                return printPage.GetPrintContent();
            }
        }
    }
}
