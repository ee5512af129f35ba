/*
 * Handles several steps in an order's life on the POS: checking an order's coupons against the
 * member service, saving the deposit (寄存) lines of a sale and printing a deposit ticket, stamping
 * and saving a finished order, rebuilding an order from the local database, and saving and
 * printing held (挂单) orders. SaveOrderObject calls SaveOrderDecorate unless originalSave is set,
 * then writes a JSON copy through WriteOrder2File, then inserts every row in one transaction, and
 * then marks online pay logs. SaveOrderDecorate fills settSaleItems, and SaveOrderObject's finally
 * block reads that list and clears it. Database writes take Global.Instance.SyncLock, and file
 * writes take syncObj and the isWritingOrderFile flag.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Helper;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PELLABEX.Core.Utils
{
    public partial class OrderUtils
    {

        #region 优惠券核销

        /// <summary>
        /// 优惠券核销
        /// </summary>
        /// <param name="orderInfo"> 订单实体 </param>
        /// <returns> true: 成功 false: 失败 </returns>
        public bool ElecCouponChargeOff(OrderObject orderInfo)
        {
            ///进行复制订单数据 为后续做支付信息的撤销
            OrderObject clonedOrder = ObjectUtils.Copy(orderInfo) as OrderObject;
            // Starts as true, so an order with no member skips every check and the method returns
            // true.
            bool resultFlag = true;
            try
            {
                if (null != clonedOrder.Member)
                {
                    if (null != clonedOrder.Member.DefaultCard)
                    {
                        string vip = clonedOrder.Member.DefaultCard.CardNo;
                    }

                    // Coupon ids are gathered from every line, but only the last coupon promotion
                    // found is kept in orderPromotion. For example, if line A carries c1 and line
                    // B carries c2, couponIds is [c1, c2] and orderPromotion is B's c2.
                    List<string> couponIds = new List<string>();
                    List<OrderItem> orderItems = clonedOrder.Items;

                    PromotionItem orderPromotion = null;
                    foreach (OrderItem orderItem in orderItems)
                    {
                        // Each line's Promotions list must be non-null. A null list throws here,
                        // the catch below handles it, and the method returns false.
                        List<PromotionItem> promotions = orderItem.Promotions.FindAll(x => x.PromotionType == PromotionType.COUPON_VERIFICATION);
                        foreach (PromotionItem couponPromotion in promotions)
                        {
                            orderPromotion = couponPromotion;
                            couponIds.Add(couponPromotion.CouponId);
                        }
                    }

                    if (couponIds.Count > 0)
                    {
                        string couponIdsStr = JsonUtils.Serialize(couponIds);

                        logger.Info("订单[{0}]开始核销优惠券", clonedOrder.TradeNo, couponIdsStr);
                        #region 构建优惠券核销订单信息

                        // The order-level COUPON_VERIFICATION promotion takes its amounts, flags
                        // and coupon fields from the last coupon found. It is added to the object
                        // returned by ObjectUtils.Copy, and that object is what gets sent.
                        PromotionOrder promotionOrder = PromotionUtils.NewPromotion(clonedOrder, PromotionType.COUPON_VERIFICATION);
                        promotionOrder.OnlineFlag = orderPromotion.OnlineFlag;
                        promotionOrder.Reason = orderPromotion.Reason;
                        promotionOrder.Amount = orderPromotion.Amount;
                        promotionOrder.DiscountRate = orderPromotion.DiscountRate;
                        promotionOrder.DiscountAmount = orderPromotion.DiscountAmount;
                        promotionOrder.Enabled = orderPromotion.Enabled;
                        promotionOrder.CouponId = orderPromotion.CouponId;
                        promotionOrder.CouponName = orderPromotion.CouponName;
                        promotionOrder.CouponNo = orderPromotion.CouponNo;

                        clonedOrder.Promotions.Add(promotionOrder);

                        #endregion 构建优惠券核销订单信息

                        // The call runs on a worker task and this method waits for its
                        // continuation, so resultFlag holds the verification result at the return.
                        Task.Factory.StartNew(() =>
                        {
                            // The result tuple holds Item1 for whether the call succeeded, Item2
                            // for a message that is logged on failure, and Item3 for the response
                            // data.
                            return MemberApiFactory.GetMemberApi().OrderElecCouponChargeOff(clonedOrder);
                        }).ContinueWith(response =>
                        {
                            // A faulted task means the member API call threw. The failure is
                            // logged and the result becomes false, without reading
                            // response.Result.
                            if (response.IsFaulted)
                            {
                                logger.Error("订单[{0}]核销优惠券失败", clonedOrder.TradeNo, couponIdsStr);
                                resultFlag = false;
                                return;
                            }
                            Tuple<bool, string, Dictionary<string, object>> result = response.Result;
                            if (result.Item1)
                            {
                                Dictionary<string, object> respData = result.Item3;
                                // The response dictionary must carry a "status" key; a missing key
                                // throws inside the continuation, and that exception reaches the
                                // surrounding try block through the wait.
                                if (respData["status"].ToString().Equals("1"))
                                {
                                    logger.Info("订单[{0}]核销优惠券[{1}]成功", clonedOrder.TradeNo, couponIdsStr);
                                    resultFlag = true;
                                }
                                else
                                {
                                    logger.Error("订单[{0}]核销优惠券[{1}]失败[{2}]", clonedOrder.TradeNo, couponIdsStr, respData["msg"]);
                                    resultFlag = false;
                                }
                            }
                            else
                            {
                                logger.Error("订单[{0}]核销优惠券[{1}]失败[{2}]", clonedOrder.TradeNo, couponIdsStr, result.Item2);
                                resultFlag = false;
                            }
                        }).Wait();
                    }
                    else
                    {
                        // The order has a member but no line carries a COUPON_VERIFICATION
                        // promotion, and that is reported as failure.
                        logger.Error("订单[{0}]核销优惠券:该单没有使用优惠券", clonedOrder.TradeNo);
                        resultFlag = false;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("订单[{0}]核销优惠券失败[{1}]", clonedOrder.TradeNo, ex.Message);
                resultFlag = false;
            }

            return resultFlag;
        }

        #endregion 优惠券核销

        #region 寄存订单处理

        /// <summary>
        /// 保存寄存订单
        /// </summary>
        /// <param name="orderObject"> </param>
        private void SaveDepositOrder(OrderObject orderObject)
        {
            // Every field below is read from the copy, so the deposit record reflects the order as
            // it was when this method was called.
            OrderObject clonedOrder = ObjectUtils.Copy(orderObject) as OrderObject;

            try
            {
                // One deposit number is shared by all lines of this order, while
                // GenerateDepositBatchNo gives each line its own business number.
                string depositNo = GenerateDepositNo();

                // A single local timestamp is used as each line's HappendTime and as the header's
                // SetDate.
                string saleDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                decimal totalQuantity = 0;

                List<DepositOrderItem> orderItems = new List<DepositOrderItem>();
                foreach (var item in clonedOrder.Items)
                {
                    // Only lines with a positive deposit quantity become deposit lines. Lines with
                    // zero or negative quantities are skipped.
                    if (item.DepositQuantity <= 0)
                    {
                        continue;
                    }
                    // The total adds the unrounded quantities and is rounded once further down,
                    // while each line's Quantity is rounded on its own. The header total can
                    // therefore differ from the sum of the stored line quantities.
                    totalQuantity += item.DepositQuantity;

                    DepositOrderItem orderItem = new DepositOrderItem();

                    orderItem.ClientOrderId = clonedOrder.Id;
                    orderItem.ClientTradeNo = clonedOrder.TradeNo;
                    orderItem.DepositNo = depositNo;
                    orderItem.BusinessNo = GenerateDepositBatchNo();
                    orderItem.HappendTime = saleDate;
                    /* 会员相关信息 */
                    orderItem.MemberId = clonedOrder.Member.Id;
                    orderItem.MemberName = clonedOrder.MemberName;
                    /* 门店相关信息 */
                    orderItem.StoreId = clonedOrder.StoreId;
                    orderItem.StoreNo = clonedOrder.StoreNo;
                    orderItem.StoreName = clonedOrder.StoreName;
                    /* 员工相关信息 */
                    orderItem.WorkerId = Global.Instance.Worker.Id;
                    orderItem.WorkerNo = clonedOrder.WorkerNo;
                    orderItem.WorkerName = clonedOrder.WorkerName;
                    /* 商品相关信息 */
                    orderItem.ProductId = item.ProductId;
                    orderItem.ProductNo = item.BarCode;
                    orderItem.ProductName = item.ProductName;
                    orderItem.SpecId = item.SpecId;
                    orderItem.SpecName = item.SpecName;
                    orderItem.Quantity = ToRound(item.DepositQuantity);
                    orderItems.Add(orderItem);
                }
                // When no line has a positive deposit quantity, no deposit order is built, saved
                // or printed.
                if (orderItems.Count > 0)
                {
                    DepositOrder orderObj = new DepositOrder();
                    orderObj.TenantId = Global.Instance.Authc.TenantId;
                    orderObj.OrderId = clonedOrder.Id;
                    orderObj.TradeNo = clonedOrder.TradeNo;
                    orderObj.OrderNo = depositNo;

                    totalQuantity = ToRound(totalQuantity);
                    orderObj.TotalQuantity = totalQuantity;

                    orderObj.StoreId = clonedOrder.StoreId;
                    orderObj.StoreNo = clonedOrder.StoreNo;
                    orderObj.StoreName = clonedOrder.StoreName;
                    orderObj.MemberId = clonedOrder.Member.Id;
                    orderObj.MemberName = clonedOrder.MemberName;
                    orderObj.Mobile = clonedOrder.Member.Mobile;
                    orderObj.CardNo = clonedOrder.MemberNo != null ? clonedOrder.MemberNo : null;
                    orderObj.CardfaceNo = clonedOrder.CardFaceNo != null ? clonedOrder.CardFaceNo : null;
                    orderObj.WorkerId = Global.Instance.Worker.Id;
                    orderObj.WorkerNo = clonedOrder.WorkerNo;
                    orderObj.WorkerName = clonedOrder.WorkerName;
                    orderObj.PosNo = clonedOrder.PosNo;
                    orderObj.SetDate = saleDate;
                    orderObj.Items = orderItems;

                    // The lines are stored twice: as the Items list and as a JSON string in
                    // OrderJson.
                    orderObj.OrderJson = JsonUtils.Serialize(orderItems);

                    logger.Info("订单[{0}]  开始保存寄存订单[{1}]", clonedOrder.TradeNo, orderObj.OrderNo);

                    // Writes are serialized with the other database saves in this file through the
                    // shared SyncLock.
                    lock (Global.Instance.SyncLock)
                    {
                        using (Database dbContext = Global.Instance.OpenDataBase)
                        using (ITransaction transaction = dbContext.GetTransaction())
                        {
                            // All writes in this block go through one NPoco transaction. If an
                            // exception is thrown before Complete, the transaction is disposed
                            // without being committed.
                            dbContext.Save(orderObj);
                            transaction.Complete();
                            logger.Info("订单[{0}]  寄存订单[{1}]保存成功！", clonedOrder.TradeNo, orderObj.OrderNo);
                        }
                    }
                    logger.Info("订单[{0}]  寄存订单[{1}]保存成功", clonedOrder.TradeNo, orderObj.OrderNo);
                    // This flag is set only after the save has committed, so a failed save leaves
                    // it unchanged.
                    Global.Instance.UploadDepositData4Order = true;

                    logger.Info("寄存订单[{0}]开始打印", orderObj.OrderNo);
                    // Printing runs on a worker task that is not waited for, so this method
                    // returns first, and exceptions from printing do not reach the catch below.
                    Task.Factory.StartNew(() =>
                    {
                        orderObj.Items = orderItems;
                        PrintHelper.PrintDepositTicket(PrintTicketEnum.DEPOSIT, "寄存单", orderObj);
                    });
                }
            }
            catch (Exception ex)
            {
                // The log uses the sale's OrderNo, not the deposit number generated above.
                logger.Error("订单[{0}]寄存订单[{1}]失败[{2}]", clonedOrder.TradeNo, clonedOrder.OrderNo, ex);
            }
        }

        #endregion 寄存订单处理

        #region 保存订单处理

        /// <summary>
        /// 保存前补充订单完成时间、班次及营业员信息
        /// </summary>
        /// <param name="orderObject"> 订单信息 </param>
        private void SaveOrderDecorate(OrderObject orderObject)
        {
            // The list is emptied and then refilled with the lines that had no salesperson and
            // received the order's. SaveOrderObject's finally blanks those lines again after the
            // save, so the stored rows carry the salesperson while the in-memory lines return to
            // empty codes.
            settSaleItems.Clear();

            // One finish time is stamped on the order, its promotions, lines, flavors, line
            // promotions, line pays and pays, so every stored row shares it.
            string finishDate = DateTimeUtils.GetNowFormat();

            orderObject.FinishDate = finishDate;

            // Requires a current shift. A null Global.Instance.Shift throws here, inside
            // SaveOrderObject's try.
            orderObject.ShiftId = Global.Instance.Shift.Id;
            orderObject.ShiftNo = Global.Instance.Shift.No;
            orderObject.ShiftName = Global.Instance.Shift.Name;

            if (orderObject.Promotions.Count > 0)
            {
                foreach (var item in orderObject.Promotions)
                {
                    item.FinishDate = finishDate;
                }
            }

            foreach (OrderItem item in orderObject.Items)
            {
                // A blank or whitespace-only sales code is treated as missing. Codes that are
                // already set are left as they are.
                if (string.IsNullOrWhiteSpace(item.SalesCode))
                {
                    item.SalesCode = orderObject.SalesCode;
                    item.SalesName = orderObject.SalesName;
                    settSaleItems.Add(item);
                }
                item.FinishDate = finishDate;

                if (item.Flavors != null && item.Flavors.Count > 0)
                {
                    foreach (var subItem in item.Flavors)
                    {
                        subItem.FinishDate = finishDate;
                    }
                }

                // Flavors and ItemPayList are checked for null, but Promotions is not, so every
                // line must carry a non-null list.
                if (item.Promotions.Count > 0)
                {
                    foreach (var promotion in item.Promotions)
                    {
                        promotion.FinishDate = finishDate;
                    }
                }

                if (item.ItemPayList != null && item.ItemPayList.Count > 0)
                {
                    foreach (var itemPay in item.ItemPayList)
                    {
                        itemPay.FinishDate = finishDate;
                    }
                }
            }

            foreach (var pay in orderObject.Pays)
            {
                pay.FinishDate = finishDate;
            }
        }

        /// <summary>
        /// 刷新点单列表上的订单序号
        /// </summary>
        /// <param name="order"> </param>
        public void RefreshOrderNo(OrderObject order)
        {
            try
            {
                // Numbers come from each line's position in the list, not from a running counter,
                // so skipped lines leave gaps. For items [A, promotion extra, B], A gets 1 and B
                // gets 3.
                for (int i = 0; i < order.Items.Count; i++)
                {
                    var oi = order.Items[i];
                    // Promotion extra rows and lines without a grid row keep their old OrderNo.
                    if (oi != null && oi.GridRow != null && oi.RowType != OrderRowType.PromotionExtra)
                    {
                        GridRow grid = oi.GridRow;

                        /* 序号重新刷新 */
                        oi.OrderNo = (i + 1);

                        // The grid cell is written only when the row returns an "order" cell.
                        if (grid["order"] != null)
                        {
                            grid["order"].Value = oi.OrderNo;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so numbering can stop partway through the
                // list.
                logger.Error(ex, "刷新点单列表显示序号发生异常");
            }
        }

        /// <summary>
        /// 保存订单对象
        /// </summary>
        /// <returns> </returns>
        public bool SaveOrderObject(OrderObject orderObject, bool originalSave = false)
        {
            // The value returned is true when the save failed and false when it succeeded, which
            // is the opposite of ElecCouponChargeOff.
            bool isException = false;
            Stopwatch sw = Stopwatch.StartNew();

            try
            {
                logger.Info("开始保存订单信息");

                orderObject.PayCount = orderObject.Pays.Count;

                // An order with more than one pay whose No is 04, 12, 13, 05 or 09 is rejected.
                // The exception goes to the catch below, which writes the _fail file, files a bug
                // report and returns true.
                if (orderObject.Pays.Where(x => x.No == "04" || x.No == "12" || x.No == "13" || x.No == "05" || x.No == "09").Count() > 1)
                {
                    string msg = "存在多条移动支付记录，请校验订单，保存失败！";
                    logger.Error(msg);
                    throw new Exception(msg);
                }

                // With originalSave set, no order number is generated and no decoration is done,
                // so the order is stored with its existing finish dates, shift and sales codes.
                if (!originalSave)
                {
                    // A number is generated only when tickets_number_enable is on and the order
                    // has none. If the generated number is empty, only an error is logged and
                    // OrderNo stays empty.
                    if (Global.Instance.GlobalConfigBoolValue("tickets_number_enable", false) && string.IsNullOrEmpty(orderObject.OrderNo))
                    {
                        string posNoDB = GenerateOrderNo();
                        if (!string.IsNullOrEmpty(posNoDB))
                        {
                            orderObject.OrderNo = posNoDB;
                        }
                        else
                        {
                            logger.Error("生成序号为空");
                        }
                    }
                    SaveOrderDecorate(orderObject);
                }
                logger.Info("保存1耗时<{0}>", sw.ElapsedMilliseconds);
                /*保存到文件系统 */
                WriteOrder2File(orderObject.Id, JsonUtils.Serialize(orderObject));
                logger.Info("保存2耗时<{0}>", sw.ElapsedMilliseconds);

                lock (Global.Instance.SyncLock)
                {
                    using (Database dbContext = Global.Instance.OpenDataBase)
                    using (ITransaction transaction = dbContext.GetTransaction())
                    {
                        // These inserts go into one transaction in this order: the order,
                        // order-level promotions, then flavors, line promotions and line pays
                        // gathered from every line, then the lines, then the pays. Any exception
                        // before Complete leaves none of them committed.
                        dbContext.Insert(orderObject);

                        if (orderObject.Promotions.Count > 0)
                        {
                            foreach (var promotion in orderObject.Promotions)
                            {
                                dbContext.Insert(promotion);
                            }
                        }

                        List<FlavorItem> flavors = new List<FlavorItem>();
                        List<PromotionItem> promotionItems = new List<PromotionItem>();
                        List<OrderItemPay> itemPays = new List<OrderItemPay>();

                        foreach (var item in orderObject.Items)
                        {
                            if (item.Flavors != null && item.Flavors.Count > 0)
                            {
                                flavors.AddRange(item.Flavors);
                            }

                            // Line Promotions must be non-null here as well. Flavors and
                            // ItemPayList are checked for null.
                            if (item.Promotions.Count > 0)
                            {
                                promotionItems.AddRange(item.Promotions);
                            }

                            if (item.ItemPayList != null && item.ItemPayList.Count > 0)
                            {
                                itemPays.AddRange(item.ItemPayList);
                            }
                        }

                        if (flavors.Count > 0)
                        {
                            foreach (var flavor in flavors)
                            {
                                dbContext.Insert(flavor);
                            }
                        }

                        if (promotionItems.Count > 0)
                        {
                            foreach (var promotion in promotionItems)
                            {
                                dbContext.Insert(promotion);
                            }
                        }

                        if (itemPays.Count > 0)
                        {
                            foreach (var itemPay in itemPays)
                            {
                                dbContext.Insert(itemPay);
                            }
                        }

                        foreach (var item in orderObject.Items)
                        {
                            dbContext.Insert(item);
                        }
                        foreach (var pay in orderObject.Pays)
                        {
                            dbContext.Insert(pay);
                        }
                        // 换货: each line taken back is booked on its sale's line (rquantity,
                        // ramount), as a refund by receipt books it, so 退货 offers it no more.
                        if (orderObject.ExchangeGoods && !string.IsNullOrEmpty(orderObject.OrgTradeNo))
                        {
                            // Quantity is negative for lines taken back, so subtracting it raises
                            // the original line's counters. With Quantity -2 and Amount -30 on the
                            // row whose id is OrgItemId within OrgTradeNo, rquantity rises by 2
                            // and ramount by 30.
                            foreach (var item in orderObject.Items.Where(x => x.Quantity < 0 && !string.IsNullOrEmpty(x.OrgItemId)))
                            {
                                dbContext.Execute("update pos_order_item set rquantity = rquantity - @0, ramount = ramount - @1 where id = @2 and tradeNo = @3", item.Quantity, item.Amount, item.OrgItemId, orderObject.OrgTradeNo);
                            }
                        }
                        // Commits every insert and update above. Reaching this point is the only
                        // way they are kept.
                        transaction.Complete();
                    }

                    //防止速度过快导致数据库死锁
                    Thread.Sleep(5);
                }

                logger.Info("保存3耗时<{0}>", sw.ElapsedMilliseconds);
                // Runs only after a successful commit. Pays with No 04, 12, 13, 05 or 02 have
                // their online pay log set to PAY_SUCCESS. This code list includes 02 and leaves
                // out 09, unlike the check above.
                if (orderObject.Pays.Exists(x => x.No == "04" || x.No == "12" || x.No == "13" || x.No == "05" || x.No == "02"))
                {
                    foreach (var pay in orderObject.Pays.FindAll(x => x.No == "04" || x.No == "12" || x.No == "13" || x.No == "05" || x.No == "02"))
                    {
                        OnLinePayLogUtils.UpdatePayLogQuoteStatus(pay.PayNo, pay.VoucherNo, OnlinePayQuoteStatusEnum.PAY_SUCCESS, pay.TradeNo, pay.PayNo);
                    }
                }
                logger.Info("保存4耗时<{0}>", sw.ElapsedMilliseconds);
                CheckOrderException(orderObject.TradeNo);
                // This is set only on the success path and is not set when the save throws.
                Global.Instance.UploadData4Order = true;
                logger.Info("保存5耗时<{0}>", sw.ElapsedMilliseconds);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so callers learn of the failure only from the
                // true return value.
                isException = true;
                // The fail copy is written under an "_fail" name and waits for the file lock
                // instead of being skipped, so a failed order always gets a write attempt.
                WriteOrder2File(orderObject.Id, JsonUtils.Serialize(orderObject), true);
                logger.Error(ex, "订单保存异常");
                // The serialized order is appended to Source so that the bug report carries the
                // whole order.
                ex.Source += JsonUtils.Serialize(orderObject);
                Global.Instance.BugReport(ex, "订单保存异常");
            }
            finally
            {
                // Runs after both success and failure. Lines that SaveOrderDecorate filled in,
                // matched by Id, get empty sales codes back, and then the list is cleared for the
                // next order.
                orderObject.Items.ForEach(x =>
                {
                    if (settSaleItems.Find(s => s.Id == x.Id) != null)
                    {
                        x.SalesCode = string.Empty;
                        x.SalesName = string.Empty;
                    }
                });
                settSaleItems.Clear();
                sw.Stop();
                logger.Info("订单保存耗时<{0}>", sw.ElapsedMilliseconds);
            }
            return isException;
        }

        /// <summary>
        /// 写订单到文件系统,可用于后续手动补录
        /// </summary>
        /// <param name="orderId"> </param>
        /// <param name="orderJson"> </param>
        private bool WriteOrder2File(string orderId, string orderJson, bool isFail = false)
        {
            // The task below is not waited for, so the returned value does not wait for the write
            // to finish. Write errors show up only in the log written inside the task.
            bool isException = false;
            logger.Info("订单<{0}>准备写入文件系统", orderId);
            Stopwatch sw = Stopwatch.StartNew();
            // While another write is in progress this call returns at once and that order's file
            // is not written, except for the fail copy, which waits for the lock.
            if (isWritingOrderFile && !isFail)
            {
                return false;
            }

            Task.Run(() =>
            {
                try
                {
                    lock (syncObj)
                    {
                        isWritingOrderFile = true;
                        // Files are grouped into one folder per local day, named yyyy-MM-dd, under
                        // OrderFileDataPath, and the folder is created on first use.
                        string dirPath = Path.Combine(Global.Instance.OrderFileDataPath, DateTime.Now.ToString("yyyy-MM-dd"));
                        if (!Directory.Exists(dirPath))
                        {
                            Directory.CreateDirectory(dirPath);
                        }

                        string filePath = Path.Combine(dirPath, orderId);
                        if (isFail)
                        {
                            // For order id X, the normal copy is X and the failure copy is X_fail
                            // in the same day folder, so a failure copy does not overwrite the
                            // normal one.
                            filePath = Path.Combine(dirPath, orderId + "_fail");
                        }
                        // WriteAllText replaces any existing file, so saving the same order again
                        // on the same day keeps only the latest JSON.
                        File.WriteAllText(filePath, orderJson);
                    }
                }
                catch (Exception ex)
                {
                    isException = true;
                    logger.Error(ex, "订单写文件系统异常");
                }
                finally
                {
                    // The flag is cleared even when the write throws, so a failed write does not
                    // block later ones.
                    isWritingOrderFile = false;
                    sw.Stop();
                    logger.Info("订单<{0}>写入文件系统耗时<{1}>", orderId, sw.ElapsedMilliseconds);
                }
            });
            return isException;
        }

        #endregion 保存订单处理

        #region 获取订单对象

        /// <summary>
        /// 从本地数据库中构造orderObject对象
        /// </summary>
        /// <param name="orderId"> </param>
        /// <param name="tradeNo"> </param>
        public OrderObject BuilderOrderObject(string orderId, string tradeNo = null)
        {
            // Stays null when no order matches or when any step throws, because the exception is
            // logged and not rethrown.
            OrderObject orderObject = null;
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                List<OrderItem> orderItems = null;
                List<OrderPay> orderPays = null;
                List<PromotionItem> promotionItems = null;
                List<PromotionOrder> promotionOrders = null;
                List<FlavorItem> flavorItems = null;
                List<OrderItemPay> itemPayList = null;

                /*填充Product 信息*/
                List<ProductExt> productList = GetPosCanSaleProduct(false);

                using (Database dbContext = Global.Instance.OpenDataBase)
                {
                    // When neither argument is given, the filter stays empty and the query returns
                    // the first order row the database yields, without any condition.
                    string filterStr = string.Empty;
                    object[] filterArgs = new object[0];
                    if (!string.IsNullOrEmpty(orderId))
                    {
                        filterStr = "where id = @0";
                        filterArgs = new object[] { orderId };
                    }
                    // The trade number overrides orderId when both are given. It is matched as a
                    // suffix, newest sale first, so "0012" matches any trade number ending in 0012
                    // and the latest sale wins.
                    if (!string.IsNullOrEmpty(tradeNo))
                    {
                        filterStr = "where tradeNo like @0 order by saleDate desc";
                        filterArgs = new object[] { "%" + tradeNo };
                    }

                    orderObject = dbContext.FirstOrDefault<OrderObject>(filterStr, filterArgs);

                    if (orderObject != null)
                    {
                        // The id of the row found replaces the argument, so the child queries work
                        // when the lookup was by trade number.
                        orderId = orderObject.Id;
                        orderItems = dbContext.Fetch<OrderItem>("where orderId = @0", orderId);
                        orderPays = dbContext.Fetch<OrderPay>("where orderId = @0", orderId);
                        promotionItems = dbContext.Fetch<PromotionItem>("where orderId = @0", orderId);
                        promotionOrders = dbContext.Fetch<PromotionOrder>("where orderId = @0", orderId);
                        flavorItems = dbContext.Fetch<FlavorItem>("where orderId = @0", orderId);
                        itemPayList = dbContext.Fetch<OrderItemPay>("where orderId = @0", orderId);
                    }
                }

                // Missing child lists are replaced with empty ones. Items and pays are not,
                // because they are used only when an order was found, and then Fetch has already
                // assigned them.
                if (promotionOrders == null)
                {
                    promotionOrders = new List<PromotionOrder>();
                }
                if (promotionItems == null)
                {
                    promotionItems = new List<PromotionItem>();
                }
                if (flavorItems == null)
                {
                    flavorItems = new List<FlavorItem>();
                }
                if (productList == null)
                {
                    productList = new List<ProductExt>();
                }
                if (itemPayList == null)
                {
                    itemPayList = new List<OrderItemPay>();
                }
                if (orderObject != null)
                {
                    orderObject.Items = orderItems;
                    orderObject.Pays = orderPays;
                    orderObject.Promotions = promotionOrders;
                    // the card a stored-value pay used, as the receipt prints it (补打)
                    orderPays.FindAll(x => x.No == "02").ForEach(x => x.Card = new OrderPayCard { CardNo = x.CardNo, TotalAmount = x.CardAftAmount, PreAmount = x.CardPreAmount, CardType = new OrderPayCardType { Name = x.Name } });

                    // Each line gets the flavors, line pays and promotions whose ItemId equals its
                    // Id. Rows that match no line are not attached anywhere.
                    foreach (OrderItem item in orderItems)
                    {
                        item.Flavors = flavorItems.FindAll(x => x.ItemId == item.Id);
                        if (item.Flavors == null)
                        {
                            item.Flavors = new List<FlavorItem>();
                        }

                        item.ItemPayList = itemPayList.FindAll(x => x.ItemId == item.Id);

                        if (item.ItemPayList == null)
                        {
                            item.ItemPayList = new List<OrderItemPay>();
                        }

                        item.Promotions = promotionItems.FindAll(x => x.ItemId == item.Id);

                        if (item.Promotions == null)
                        {
                            item.Promotions = new List<PromotionItem>();
                        }

                        // A product that is not in the sellable list gets an empty ProductExt, so
                        // each line's ProductExt is non-null afterwards.
                        item.ProductExt = productList.FirstOrDefault(x => x.Id == item.ProductId);
                        if (item.ProductExt == null)
                        {
                            item.ProductExt = new ProductExt();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e, "构建订单对象发生异常");
            }
            finally
            {
                sw.Stop();
                logger.Info("构建订单对象耗时<{0}>", sw.ElapsedMilliseconds);
            }
            return orderObject;
        }

        #endregion 获取订单对象

        #region 挂单处理

        /// <summary>
        /// 挂单处理
        /// </summary>
        public Tuple<bool, OrderTemp> OrderTempFinished(OrderObject orderObject)
        {
            // If the save fails, the ticket is not printed and the returned tuple from
            // SaveOrderTemp reports the failure.
            Tuple<bool, OrderTemp> result = new Tuple<bool, OrderTemp>(false, null);
            try
            {
                result = SaveOrderTemp(orderObject);
                if (result.Item1)
                {
                    // DoPrintOrderTempTicket is reached only after the held order has been stored.
                    Instance.DoPrintOrderTempTicket(orderObject, result.Item2);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存挂单信息异常");
            }
            return result;
        }

        /// <summary>
        /// 保存挂单信息
        /// </summary>
        /// <param name="orderObject"> </param>
        private Tuple<bool, OrderTemp> SaveOrderTemp(OrderObject orderObject)
        {
            // The result's Item1 is the opposite of this flag, so true means saved. Item2 is the
            // temp record even when saving failed.
            bool isException = false;

            Stopwatch sw = Stopwatch.StartNew();

            OrderTemp tempObject = new OrderTemp();
            try
            {
                // Each hold gets a new id, so holding the same order twice stores two records.
                tempObject.Id = IdWorkerUtils.Instance.NextId();
                tempObject.TenantId = Global.Instance.Authc.TenantId;
                tempObject.StoreId = Global.Instance.Authc.StoreId;

                tempObject.OrderId = orderObject.Id;
                tempObject.TradeNo = orderObject.TradeNo;
                tempObject.TableNo = orderObject.TableNo;
                tempObject.TableName = orderObject.TableName;
                tempObject.Paid = orderObject.PaidAmount;
                tempObject.TotalQuantity = orderObject.TotalQuantity;
                tempObject.WorkerNo = orderObject.WorkerNo;
                tempObject.WorkerName = orderObject.WorkerName;
                tempObject.PosNo = Global.Instance.Authc.PosNo;
                tempObject.SaleDate = orderObject.SaleDate;
                tempObject.Memo = orderObject.Remark;
                tempObject.FirstGdDate = orderObject.FirstGdDate;
                // Unlike SaveOrderObject, a number is generated whenever the setting is on, even
                // if the order already has one. It is written into the caller's order before
                // serializing, so OrderJson carries it.
                if (Global.Instance.GlobalConfigBoolValue("tickets_number_enable", false))
                {
                    string posNoDB = GenerateOrderNo();
                    if (!string.IsNullOrEmpty(posNoDB))
                    {
                        orderObject.OrderNo = posNoDB;
                    }
                    else
                    {
                        logger.Error("生成序号为空");
                    }
                }
                // The whole order is stored as JSON inside the held record, to be read back when
                // the hold is resumed.
                tempObject.OrderJson = JsonUtils.Serialize(orderObject);

                tempObject.CreateUser = Global.Instance.Worker.Name;
                tempObject.CreateDate = DateTimeUtils.GetNowFormat();

                lock (Global.Instance.SyncLock)
                {
                    using (Database dbContext = Global.Instance.OpenDataBase)
                    using (ITransaction transaction = dbContext.GetTransaction())
                    {
                        // The held record is written in its own transaction under the shared
                        // SyncLock, the same as the other saves.
                        dbContext.Save(tempObject);
                        transaction.Complete();
                    }
                }
            }
            catch (Exception e)
            {
                isException = true;
                logger.Error(e, string.Format("订单<{0}>挂单发生异常", orderObject.TradeNo));
            }

            return new Tuple<bool, OrderTemp>(!isException, tempObject);
        }

        /// <summary>
        /// 挂单打印
        /// </summary>
        /// <param name="orderObject"> 订单信息 </param>
        /// <param name="orderTemp"> 挂单信息 </param>
        /// <param name="isRePrint"> 是否为重印 </param>
        public void DoPrintOrderTempTicket(OrderObject orderObject, OrderTemp orderTemp, bool isRePrint = false)
        {
            OrderObject itemOrderObject = null;
            try
            {
                // The task prints the object returned by ObjectUtils.Copy and not the caller's
                // object. The orderTemp argument is not used.
                itemOrderObject = ObjectUtils.Copy(orderObject) as OrderObject;
                Task.Factory.StartNew(() =>
                {
                    // The gua_order_print setting is read when the task runs, and only "1" prints.
                    // Errors inside the task do not reach the catch below, which covers only the
                    // copy and starting the task.
                    String printGuaOrder = DataCacheManager.GetLineSalesSetting("gua_order_print");
                    if (!string.IsNullOrEmpty(printGuaOrder) && printGuaOrder.Equals("1"))
                    {
                        PrintHelper.PrintHangCheckoutTicket(PrintTicketEnum.GUA_ORDER, itemOrderObject, isRePrint);
                    }
                });
            }
            catch (Exception e)
            {
                logger.Error(e, "打印挂单小票异常");
            }
        }

        #endregion 挂单处理
    }
}
