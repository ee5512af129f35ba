/*
 * Keeps point-of-sale orders that failed to complete as exception records, along with helpers for
 * ticket numbers, weighing-scale barcodes, cashier permissions and refund saving.
 * SaveOrderException and SaveRechargeOrderException store a sale or a recharge as a JSON snapshot
 * in a new row. UpdateAndSaveOrderException rewrites the newest record for a trade number, or
 * falls back to SaveOrderException when there is none. It and CheckOrderException retire the
 * online pay log that record points to. GeneratePrintBarcode builds a scale barcode that
 * ParseScaleBarcode reads back under the same STEELYARD settings, and CalculateEAN13LastNum
 * supplies the check digit. Database work runs under Global.Instance.SyncLock with a fresh
 * connection, and each method's writes share one transaction.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using NLog;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PELLABEX.Core.Utils
{
    public partial class OrderUtils
    {
        public decimal RefundAmount;


        /// <summary>
        /// 保存异常订单
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns></returns>
        public System.Tuple<bool, OrderException> SaveOrderException(OrderObject orderObject)
        {
            // The outer catch only sees failures outside the inner block and returns (false,
            // null). The inner catch returns false together with the partly filled record, so the
            // caller still gets the generated Id and trade number.
            try
            {
                var flag = false;
                var stopwatch = System.Diagnostics.Stopwatch.StartNew();
                var orderException = new OrderException();
                try
                {
                    // Every call takes a new Id, so saving twice for one trade number gives two
                    // rows; the lookups below pick the newest one by createDate.
                    orderException.Id = IdWorkerUtils.Instance.NextId();
                    orderException.TenantId = Global.Instance.Authc.TenantId;
                    orderException.StoreId = Global.Instance.Authc.StoreId;
                    orderException.OrderId = orderObject.Id;
                    orderException.TradeNo = orderObject.TradeNo;
                    orderException.TableNo = orderObject.TableNo;
                    orderException.TableName = orderObject.TableName;
                    orderException.Paid = orderObject.PaidAmount;
                    orderException.TotalQuantity = orderObject.TotalQuantity;
                    orderException.WorkerNo = orderObject.WorkerNo;
                    orderException.WorkerName = orderObject.WorkerName;
                    orderException.PosNo = Global.Instance.Authc.PosNo;
                    orderException.SaleDate = orderObject.SaleDate;
                    orderException.Memo = orderObject.Remark;
                    // With ticket numbering on, the next daily number is written into the caller's
                    // orderObject before it is serialized, so the number ends up both on the live
                    // order and inside OrderJson. An empty result only logs and leaves OrderNo as
                    // it was.
                    if (Global.Instance.GlobalConfigBoolValue("tickets_number_enable", false))
                    {
                        var orderNo = GenerateOrderNo();
                        if (!string.IsNullOrEmpty(orderNo))
                        {
                            orderObject.OrderNo = orderNo;
                        }
                        else
                        {
                            logger.Error("生成序号为空");
                        }
                    }
                    // OrderJson is the full order snapshot; CheckOrderException and
                    // UpdateAndSaveOrderException later read its onlinePayLogId property.
                    orderException.OrderJson = JsonUtils.Serialize(orderObject);
                    orderException.CreateUser = Global.Instance.Worker.Name;
                    orderException.CreateDate = DateTimeUtils.GetNowFormat();
                    // The lock serializes this write with other database access made through
                    // Global.Instance.SyncLock. The transaction is committed only by Complete, so
                    // an exception in Save disposes it uncommitted.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                db.Save(orderException);
                                tran.Complete();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    flag = true;
                    logger.Error(ex, string.Format("订单<{0}>保存异常订单发生异常", orderObject.TradeNo));
                }
                return new Tuple<bool, OrderException>(!flag, orderException);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存异常订单信息异常");
            }
            return new Tuple<bool, OrderException>(false, null);
        }

        /// <summary>
        /// 检查是否存在异常订单
        /// </summary>
        /// <param name="tradeNo"></param>
        /// <returns></returns>
        public Tuple<bool, OrderException> CheckOrderException(string tradeNo)
        {
            OrderException order = null;
            OnLinePayLog onLinePayLog = null;
            List<OnLinePayLog> tradeOnLinePayLogList = null;
            // Everything is read first under one lock: the newest exception record for the trade
            // number, the pay log its JSON names (only if that log passes the payStatus and
            // quoteStatus filter), and every log of the trade that passes the same filter.
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    order = db.FirstOrDefault<OrderException>("SELECT * from pos_order_exception where tradeNo=@0 order by createDate desc;", tradeNo);
                    if (order != null)
                    {
                        JObject jo = JObject.Parse(order.OrderJson);
                        var onlinePayLogId = jo["onlinePayLogId"]?.ToString();
                        if (!string.IsNullOrWhiteSpace(onlinePayLogId))
                        {
                            string sql = @"select log.* from pos_online_pay_log log left join pos_order o on o.tradeno=log.tradeNo where log.id = @0 and log.payStatus<>1 and log.quoteStatus=0 ";
                            onLinePayLog = db.FirstOrDefault<OnLinePayLog>(sql, onlinePayLogId);
                        }
                        // The per-trade list is loaded only when an exception record exists, so
                        // otherwise it stays null; that case returns at the check below before the
                        // list is used.
                        tradeOnLinePayLogList = db.Query<OnLinePayLog>("select o.* from pos_online_pay_log o where o.payStatus<>1 and o.QuoteStatus = 0 and o.tradeNo = @0 ", tradeNo).ToList();
                    }
                }
            }
            // Both the record and the referenced pay log must exist for the method to go on. A
            // record whose JSON has no onlinePayLogId, or whose log no longer passes the filter,
            // returns (false, null) without touching any logs.
            if (order == null || onLinePayLog == null)
            {
                return new Tuple<bool, OrderException>(false, null);
            }
            var flag = false;
            try
            {
                if (onLinePayLog != null)
                {
                    // Marking the log DIS_USE and appending an underscore to its trade number
                    // takes it out of the per-trade query above, which matches the plain trade
                    // number. For example, trade number T1 becomes T1_.
                    onLinePayLog.PayStatus = OnLinePayPayStatusEnum.DIS_USE;
                    onLinePayLog.ModifyDate = DateTimeUtils.GetNowFormat();
                    onLinePayLog.TradeNo = onLinePayLog.TradeNo + "_";
                }
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            if (onLinePayLog != null)
                            {
                                db.Save(onLinePayLog);
                            }
                            if (!tradeOnLinePayLogList.IsNullOrEmpty())
                            {
                                // Each listed log of the trade is set to DIS_USE as well. Its new
                                // trade number is the matched log's already suffixed trade number
                                // plus one more underscore.
                                foreach (var item in tradeOnLinePayLogList)
                                {
                                    item.PayStatus = OnLinePayPayStatusEnum.DIS_USE;
                                    item.ModifyDate = DateTimeUtils.GetNowFormat();
                                    item.TradeNo = onLinePayLog.TradeNo + "_";
                                    db.Save(item);
                                }
                            }
                            // All log updates commit together. If any Save throws, none of them
                            // are stored, and the method returns false with the record it found.
                            tran.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                flag = true;
                logger.Error(ex, string.Format("更新订单<{0}>已有异常线上支付记录状态异常", tradeNo));
            }

            // Item1 is false only when updating the logs failed; Item2 is the found exception
            // record in both cases.
            return new Tuple<bool, OrderException>(!flag, order);
        }

        /// <summary>
        /// 检查是否有异常订单，有则更新，无则添加
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns></returns>
        public Tuple<bool, OrderException> UpdateAndSaveOrderException(OrderObject orderObject)
        {
            OrderException order = null;
            OnLinePayLog onLinePayLog = null;
            // Same lookup as in CheckOrderException for the newest record and its referenced pay
            // log, but the trade's other logs are not loaded.
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    order = db.FirstOrDefault<OrderException>("SELECT * from pos_order_exception where tradeNo=@0 order by createDate desc;", orderObject.TradeNo);
                    if (order != null)
                    {
                        var jo = JObject.Parse(order.OrderJson);
                        var onlinePayLogId = jo["onlinePayLogId"]?.ToString();
                        if (!string.IsNullOrWhiteSpace(onlinePayLogId))
                        {
                            string sql = @"select log.* from pos_online_pay_log log left join pos_order o on o.tradeno=log.tradeNo where log.id = @0 and log.payStatus<>1 and log.quoteStatus=0 ";
                            onLinePayLog = db.FirstOrDefault<OnLinePayLog>(sql, onlinePayLogId);
                        }
                    }
                }
            }
            // With no previous record this becomes a plain insert through SaveOrderException,
            // which also handles ticket numbering; the update path below generates no ticket
            // number.
            if (order == null)
            {
                return SaveOrderException(orderObject);
            }
            var flag = false;
            try
            {
                // The existing row keeps its Id while every other field is overwritten from the
                // current order, including CreateDate and the JSON snapshot, so the record
                // reflects the latest attempt.
                order.TenantId = Global.Instance.Authc.TenantId;
                order.StoreId = Global.Instance.Authc.StoreId;
                order.OrderId = orderObject.Id;
                order.TradeNo = orderObject.TradeNo;
                order.TableNo = orderObject.TableNo;
                order.TableName = orderObject.TableName;
                order.Paid = orderObject.PaidAmount;
                order.TotalQuantity = orderObject.TotalQuantity;
                order.WorkerNo = orderObject.WorkerNo;
                order.WorkerName = orderObject.WorkerName;
                order.PosNo = Global.Instance.Authc.PosNo;
                order.SaleDate = orderObject.SaleDate;
                order.Memo = orderObject.Remark;
                order.OrderJson = JsonUtils.Serialize(orderObject);
                order.CreateUser = Global.Instance.Worker.Name;
                order.CreateDate = DateTimeUtils.GetNowFormat();

                // The pay log is found through the previous snapshot's onlinePayLogId, not the new
                // one, and is retired as in CheckOrderException.
                if (onLinePayLog != null)
                {
                    onLinePayLog.PayStatus = OnLinePayPayStatusEnum.DIS_USE;
                    onLinePayLog.ModifyDate = DateTimeUtils.GetNowFormat();
                    onLinePayLog.TradeNo = onLinePayLog.TradeNo + "_";
                }

                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // Record and log are saved in one transaction, so either both change or
                        // neither does. On failure the returned record still carries the in-memory
                        // changes that were not stored.
                        using (var tran = db.GetTransaction())
                        {
                            db.Save(order);
                            if (onLinePayLog != null)
                            {
                                db.Save(onLinePayLog);
                            }
                            tran.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                flag = true;
                logger.Error(ex, string.Format("订单<{0}>保存异常订单发生异常", orderObject.TradeNo));
            }

            return new Tuple<bool, OrderException>(!flag, order);
        }

        /// <summary>
        /// 保存充值异常订单
        /// </summary>
        /// <param name="rechargeOrder"></param>
        /// <returns></returns>
        public Tuple<bool, RechargeOrderException> SaveRechargeOrderException(CardRechargeOrder rechargeOrder)
        {
            // Follows the same pattern as SaveOrderException, but for card recharges: a new row on
            // each call and no ticket number. It returns (false, record) when the save fails and
            // (false, null) from the outer catch.
            try
            {
                var flag = false;
                var stopwatch = System.Diagnostics.Stopwatch.StartNew();
                var orderException = new RechargeOrderException();
                try
                {
                    orderException.Id = IdWorkerUtils.Instance.NextId();
                    orderException.TenantId = Global.Instance.Authc.TenantId;
                    orderException.StoreId = Global.Instance.Authc.StoreId;
                    orderException.OrderId = rechargeOrder.Id;
                    orderException.TradeNo = rechargeOrder.TradeNo;
                    orderException.RechargeAmount = rechargeOrder.ChargeAmount;
                    orderException.WorkerNo = rechargeOrder.WorkerNo;
                    orderException.WorkerName = rechargeOrder.WorkerName;
                    orderException.PosNo = Global.Instance.Authc.PosNo;
                    // RechargeDate comes from the recharge order's own CreateDate, while the
                    // exception row's CreateDate is the time of this save.
                    orderException.RechargeDate = rechargeOrder.CreateDate;
                    orderException.Memo = rechargeOrder.Description;
                    orderException.OrderJson = JsonUtils.Serialize(rechargeOrder);
                    orderException.CreateUser = Global.Instance.Worker.Name;
                    orderException.CreateDate = DateTimeUtils.GetNowFormat();
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                db.Save(orderException);
                                tran.Complete();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    flag = true;
                    logger.Error(ex, string.Format("订单<{0}>保存充值异常订单发生异常", orderException.TradeNo));
                }
                return new Tuple<bool, RechargeOrderException>(!flag, orderException);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存充值异常订单信息异常");
            }
            return new Tuple<bool, RechargeOrderException>(false, null);
        }

        /// <summary>
        /// Hands out the next ticket number from a counter kept in the pos_config row with group
        /// business and key order_no. The counter restarts each day and wraps at the largest value
        /// the configured digit count allows. Read, increment and save happen in one transaction
        /// under SyncLock, so callers in this process take turns. Example: 3 digits, a value of 41
        /// stored today and the start value left at its default give 42, returned as "042".
        /// </summary>
        public static string GenerateOrderNo()
        {
            lock (Global.Instance.SyncLock)
            {
                int currentValue = 0;
                // A digit count of 0 (the default) still gives a limit of 99999 from
                // GetMaxValueByLength, and PadLeft(0) then adds no zeros.
                int digits = Global.Instance.GlobalConfigIntValue("tickets_number_digit", 0);
                int maxValue = GetMaxValueByLength(digits);
                using (var db = Global.Instance.OpenDataBase)
                {
                    using (var tran = db.GetTransaction())
                    {
                        string sql = string.Format("select * from pos_config where [group] = '{0}' and keys = '{1}'", "business", "order_no");
                        var config = db.FirstOrDefault<Config>(sql);
                        if (config != null)
                        {
                            // If ModifyDate does not parse, TryParse sets modifyTime to
                            // DateTime.MinValue, whose date never equals today, so the counter
                            // restarts.
                            DateTime modifyTime = DateTime.Now;
                            DateTime.TryParse(config.ModifyDate, out modifyTime);
                            var nowTime = DateTime.Now.Date;
                            // A row last changed on an earlier day restarts the counter at 0, so
                            // the day's first number is 1 before the start value below is applied.
                            if (nowTime.CompareTo(modifyTime.Date) != 0)
                            {
                                currentValue = 0;
                            }
                            else
                            {
                                // A stored value that is not an integer leaves currentValue at 0,
                                // so the next number is 1.
                                int.TryParse(config.Values, out currentValue);
                            }
                        }
                        else
                        {
                            // The first call creates the row; the Save below inserts it together
                            // with the first value.
                            config = new Config();
                            config.Id = IdWorkerUtils.Instance.NextId();
                            config.TenantId = Global.Instance.Worker.TenantId;
                            config.Group = "business";
                            config.Keys = "order_no";
                        }
                        Interlocked.Increment(ref currentValue);
                        // GetMaxValueByLength never returns 0, so the wrap always applies: with 3
                        // digits, 999 becomes 1000 and wraps to 1.
                        if (maxValue != 0)
                        {
                            if (currentValue > maxValue)
                            {
                                currentValue = 1;
                            }
                        }
                        // tickets_number_value sets the lowest number handed out, and it applies
                        // only when it fits under the limit. With 3 digits and a start of 100, a
                        // new day or a wrap gives 100 instead of 1, and later calls continue with
                        // 101 and 102.
                        int initMaxVale = Global.Instance.GlobalConfigIntValue("tickets_number_value", 1);
                        if (maxValue >= initMaxVale)
                        {
                            if (currentValue < initMaxVale)
                            {
                                currentValue = initMaxVale;
                            }
                        }
                        config.Values = currentValue.ToString();
                        db.Save(config);
                        tran.Complete();
                        // The new value is saved and Complete runs before the return, so the
                        // number is stored before the caller sees it.
                        return currentValue.ToString().PadLeft(digits, '0');
                    }
                }
            }
        }

        /// <summary>
        /// 根据长度获取序号最大值
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        static int GetMaxValueByLength(int len)
        {
            // Maps a digit count to the largest number with that many digits: 1 gives 9 and 4
            // gives 9999. 5 and every other value, including 0 and counts above 5, give 99999.
            int maxValue = 0;
            switch (len)
            {
                case 1:
                    maxValue = 9;
                    break;
                case 2:
                    maxValue = 99;
                    break;
                case 3:
                    maxValue = 999;
                    break;
                case 4:
                    maxValue = 9999;
                    break;
                case 5:
                default:
                    maxValue = 99999;
                    break;
            }
            return maxValue;
        }

        /// <summary>
        /// 生成打印的条码
        /// </summary>
        /// <param name="barcode">商品码</param>
        /// <param name="amount">金额</param>
        /// <param name="weight">重量</param>
        /// <returns></returns>
        public Tuple<bool, string> GeneratePrintBarcode(string barcode, int weightWay, decimal amount, decimal weight, int barcodeLength = 13)
        {
            // Builds a scale label code from the identification digits, the 5-character product
            // code, a 5-digit amount or weight, the other value in 5 digits for the 18-digit form,
            // and a check digit. Example with identification 22, product 12345, type 12, amount
            // precision 2 and amount 12.34: 22 + 12345 + 01234 gives 221234501234, whose check
            // digit is 3, so the result is 2212345012343. Failures return false with a message
            // text instead of a code.
            try
            {
                if (string.IsNullOrEmpty(barcode))
                {
                    return new Tuple<bool, string>(false, "条码不能为空");
                }
                bool isTestBarcode = false;
                // One fixed literal value bypasses the 5-character rule. It is replaced by its
                // first five characters and always gets both value fields, as in the 18-digit
                // form.
                if (barcode == "YSWM888888")
                {
                    isTestBarcode = true;
                    barcode = "YSWM8";
                }
                else
                {
                    if (barcode.Length != 5)
                    {
                        return new Tuple<bool, string>(false, "条码只能为5位");
                    }
                }
                // Settings come from the STEELYARD group. Missing identification digits default to
                // 22, and any type other than 12 or 07 is treated as 12. Type 12 puts the amount
                // first; 07 puts the weight first.
                var barcodeHeader = DataCacheManager.GetLineSystemSet("STEELYARD", "electronic_code_identification");
                if (string.IsNullOrEmpty(barcodeHeader))
                {
                    logger.Error("称重商品标识位未设置，默认22");
                    barcodeHeader = "22";
                }
                var barcodeType = DataCacheManager.GetLineSystemSet("STEELYARD", "electronic_code_type");

                if (barcodeType != "12" && barcodeType != "07")
                {
                    logger.Error("未设置条码类型，默认按金额码处理");
                    barcodeType = "12";
                }
                var barcodeDigitsAmount = DataCacheManager.GetLineSystemSet("STEELYARD", "electronic_code_amount");
                var barcodeDigitsWeight = DataCacheManager.GetLineSystemSet("STEELYARD", "electronic_code_weight");
                // count_product_weight is the precision used for counting-scale products
                // (weightWay 2) and defaults to 0 decimals; other weighing ways use
                // electronic_code_weight.
                var WeighRules = DataCacheManager.GetLineSystemSet("STEELYARD", "count_product_weight");
                if (string.IsNullOrEmpty(barcodeDigitsAmount))
                {
                    logger.Error("未设置条码金额精度,默认2位");
                    barcodeDigitsAmount = "2";
                }
                if (string.IsNullOrEmpty(barcodeDigitsWeight))
                {
                    logger.Error("未设置条码重量精度,默认2位");
                    barcodeDigitsWeight = "2";
                }
                if (string.IsNullOrEmpty(WeighRules))
                {
                    WeighRules = "0";
                }
                StringBuilder barcodeBuilder = new StringBuilder(barcodeHeader);
                barcodeBuilder.Append(barcode);
                string amountVal = string.Empty;
                string weightVal = string.Empty;
                // Each value is multiplied by ten to the power of its precision and cut to a whole
                // number by decimal.ToInt64, which truncates toward zero: 1.2345 at precision 3
                // gives 1234. A precision outside 0 to 3 leaves the string empty, which pads to
                // 00000.
                switch (barcodeDigitsAmount)
                {
                    case "0":
                        amountVal = decimal.ToInt64(amount).ToString();
                        break;
                    case "1":
                        amountVal = decimal.ToInt64(amount * 10).ToString();
                        break;
                    case "2":
                        amountVal = decimal.ToInt64(amount * 100).ToString();
                        break;
                    case "3":
                        amountVal = decimal.ToInt64(amount * 1000).ToString();
                        break;
                }
                if (weightWay == 2) //计数称
                {
                    switch (WeighRules)
                    {
                        case "0":
                            weightVal = decimal.ToInt64(weight).ToString();
                            break;
                        case "1":
                            weightVal = decimal.ToInt64(weight * 10).ToString();
                            break;
                        case "2":
                            weightVal = decimal.ToInt64(weight * 100).ToString();
                            break;
                        case "3":
                            weightVal = decimal.ToInt64(weight * 1000).ToString();
                            break;
                    }
                }
                else
                {
                    switch (barcodeDigitsWeight)
                    {
                        case "0":
                            weightVal = decimal.ToInt64(weight).ToString();
                            break;
                        case "1":
                            weightVal = decimal.ToInt64(weight * 10).ToString();
                            break;
                        case "2":
                            weightVal = decimal.ToInt64(weight * 100).ToString();
                            break;
                        case "3":
                            weightVal = decimal.ToInt64(weight * 1000).ToString();
                            break;
                    }
                }
                if (barcodeType == "12")
                {
                    // PadLeft only adds zeros and never shortens, so a value of six or more digits
                    // makes the code longer and shifts every later field.
                    barcodeBuilder.Append(amountVal.PadLeft(5, '0'));
                }
                else
                {
                    barcodeBuilder.Append(weightVal.PadLeft(5, '0'));
                }
                // The single | evaluates both sides; either an 18-digit request or the literal
                // test code appends the second field.
                if (barcodeLength == 18 | isTestBarcode)
                {
                    if (barcodeType == "12")
                    {
                        barcodeBuilder.Append(weightVal.PadLeft(5, '0'));
                    }
                    else
                    {
                        barcodeBuilder.Append(amountVal.PadLeft(5, '0'));
                    }
                }
                // The check digit is computed only when exactly 12 characters come before it,
                // which is the 13-digit form with 2 identification digits. Every other length ends
                // in a fixed 9, including the 18-digit form with 17 characters.
                int lastNum = 9;
                if (barcodeBuilder.ToString().Length == 12)
                {
                    lastNum = CalculateEAN13LastNum(barcodeBuilder.ToString());
                }
                barcodeBuilder.Append(lastNum);
                return new Tuple<bool, string>(true, barcodeBuilder.ToString());
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成打印条码异常");
                return new Tuple<bool, string>(false, "生成打印条码异常");
            }
        }

        /// <summary>
        /// 解析称重条码, the barcodes GeneratePrintBarcode makes, by the same STEELYARD settings: the
        /// identification digits, the weighed product's 5-digit barcode, then the amount ("12") or the
        /// weight ("07") in 5 digits, the other one too in an 18-digit code, and the check digit.
        /// Returns the weighed product with the amount and weight (0 when the code does not hold it),
        /// or null when the code is no scale barcode of a product in the list.
        /// </summary>
        public Tuple<ProductExt, decimal, decimal> ParseScaleBarcode(string code, List<ProductExt> products)
        {
            // The defaults match GeneratePrintBarcode, so a code is read with the same layout and
            // precisions it was printed with.
            var barcodeHeader = DataCacheManager.GetLineSystemSet("STEELYARD", "electronic_code_identification");
            if (string.IsNullOrEmpty(barcodeHeader))
            {
                barcodeHeader = "22";
            }
            // The length check leaves room for 5 product digits, 5 value digits and a check digit
            // after the identification digits. With 3 identification digits, a 13-digit code would
            // need 14 characters and is rejected. Codes containing letters, such as the
            // generator's test code, fail the all-digit check.
            if (string.IsNullOrEmpty(code) || (code.Length != 13 && code.Length != 18) || !code.StartsWith(barcodeHeader) || !code.All(char.IsDigit) || code.Length < barcodeHeader.Length + 11)
            {
                return null;
            }
            var productCode = code.Substring(barcodeHeader.Length, 5);
            // Only products with WeightFlag 1 whose BarCode equals the 5 digits match; a null list
            // yields null through the ?. operator.
            var product = products?.Find(x => x.WeightFlag == 1 && x.BarCode == productCode);
            if (product == null)
            {
                return null;
            }
            // Any type other than 07, including an unset one, reads the first field as the amount,
            // which matches the generator's fallback to 12.
            var amountFirst = DataCacheManager.GetLineSystemSet("STEELYARD", "electronic_code_type") != "07";
            var amountDigits = StringUtils.GetInt(DataCacheManager.GetLineSystemSet("STEELYARD", "electronic_code_amount") ?? "2", 2);
            // The weight precision follows the product's weighing way, as in the generator, so a
            // counting-scale product's value is read with count_product_weight.
            var weightDigits = product.WeightWay == 2
                ? StringUtils.GetInt(DataCacheManager.GetLineSystemSet("STEELYARD", "count_product_weight") ?? "0", 0)
                : StringUtils.GetInt(DataCacheManager.GetLineSystemSet("STEELYARD", "electronic_code_weight") ?? "2", 2);
            // Fields are read at fixed offsets after the identification digits, and the check
            // digit is not verified. Example: 2212345012343 with identification 22 gives product
            // 12345 and a first field of 1234, which is 12.34 at amount precision 2; the missing
            // second field makes the weight 0.
            var first = decimal.Parse(code.Substring(barcodeHeader.Length + 5, 5));
            var second = code.Length == 18 ? decimal.Parse(code.Substring(barcodeHeader.Length + 10, 5)) : 0M;
            // Math.Pow works in double and is cast to decimal; for precisions 0 to 3 the divisors
            // 1, 10, 100 and 1000 are exact.
            var amount = (amountFirst ? first : second) / (decimal)Math.Pow(10, amountDigits);
            var weight = (amountFirst ? second : first) / (decimal)Math.Pow(10, weightDigits);
            return new Tuple<ProductExt, decimal, decimal>(product, amount, weight);
        }

        /// <summary>
        /// 计算EAN13的最后一位
        /// </summary>
        /// <param name="inputVal"></param>
        /// <returns></returns>
        public int CalculateEAN13LastNum(string inputVal)
        {
            // Weights digits by 1 at even positions and 3 at odd positions, counting from 0, which
            // is the EAN-13 weighting for the 12 data digits. It then returns what lifts the sum
            // to a multiple of 10. A non-digit character makes int.Parse throw, and the catch
            // returns the preset 9.
            int lastNum = 9;
            try
            {
                List<int> oddList = new List<int>();
                List<int> evenList = new List<int>();
                for (var i = 0; i <= inputVal.Length - 1; i++)
                {
                    if (i % 2 == 0)
                    {
                        oddList.Add(int.Parse(inputVal[i].ToString()));
                    }
                    else
                    {
                        evenList.Add(int.Parse(inputVal[i].ToString()));
                    }
                }
                // For 221234501234 the sums are 15 and 14, giving 15 + 42 = 57 and so 10 - 7 = 3.
                // A sum ending in 0 gives 10, which becomes 0 below.
                lastNum = 10 - (oddList.Sum() + evenList.Sum() * 3) % 10;
                if (lastNum == 10)
                {
                    lastNum = 0;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成EAN13条码的最后检验位异常");
            }
            return lastNum;
        }

        /// <summary>
        /// 获取权限
        /// </summary>
        /// <param name="worker"></param>
        /// <returns></returns>
        public Tuple<decimal, decimal, List<string>, Worker> GetPermission(Worker worker)
        {
            // The result is (maximum discount, maximum free amount, module numbers the worker may
            // use, the worker). Defaults are 100 and 0, and a null worker gets them with an empty
            // module list.
            decimal discount = 100;
            decimal freeAmount = 0;
            var checkedMenu = new List<string>();
            if (worker == null)
            {
                decimal.TryParse(discount.ToString("0.##"), out discount);
                return new Tuple<decimal, decimal, List<string>, Worker>(discount, freeAmount, checkedMenu, worker);
            }
            // Role and module rows come from the data cache, filtered by the worker's Id. A
            // missing cache leaves the role list empty and the module list as the initial empty
            // list.
            var cacheRoleData = DataCacheManager.GetCacheList<WorkerRole>(DataCacheEnum.WORKER_ROLE);
            List<WorkerRole> userRoleList = null;
            if (cacheRoleData != null)
            {
                userRoleList = cacheRoleData.FindAll(x => x.UserId == worker.Id);
            }
            var cacheModuleData = DataCacheManager.GetCacheList<PosWorkerModule>(DataCacheEnum.WORKER_MODULE);
            if (cacheModuleData != null)
            {
                checkedMenu = cacheModuleData.FindAll(x => x.UserId == worker.Id).ConvertAll(x => x.ModuleNo);
            }
            if (userRoleList == null)
            {
                userRoleList = new List<WorkerRole>();
            }
            if (checkedMenu == null)
            {
                userRoleList = new List<WorkerRole>();
            }
            // A worker value of -1 means the value is taken from the roles: the smallest role
            // discount and the largest role free amount. Example: roles with discounts 85 and 90
            // and free amounts 10 and 50 give 85 and 50, while no roles give 100 and 0. Any other
            // worker value is used as it is.
            if (worker.Discount == -1)
            {
                if (userRoleList != null && userRoleList.Count > 0)
                    discount = userRoleList.Min(x => x.Discount);
                else
                    discount = 100;
            }
            else
            {
                discount = worker.Discount;
            }
            if (worker.FreeAmount == -1)
            {
                if (userRoleList != null && userRoleList.Count > 0)
                {
                    freeAmount = userRoleList.Max(x => x.FreeAmount);
                }
                else
                {
                    freeAmount = 0;
                }
            }
            else
            {
                freeAmount = worker.FreeAmount;
            }
            // Formatting with 0.## and parsing back rounds the discount to two decimals, so 85.456
            // becomes 85.46.
            decimal.TryParse(discount.ToString("0.##"), out discount);
            logger.Info("收银员<{0}>,最大折扣<{1}>,最大免单<{2}>,权限<{3}>", worker.No, discount, freeAmount, JsonUtils.Serialize(checkedMenu));
            return new Tuple<decimal, decimal, List<string>, Worker>(discount, freeAmount, checkedMenu, worker);
        }

        /// <summary>
        /// 保存退款订单
        /// </summary>
        /// <param name="source"></param>
        /// <param name="refund"></param>
        /// <returns></returns>
        public bool SaveRefundOrderObject(OrderObject source, OrderObject refund)
        {
            // Returns true when saving failed and false when it succeeded, the reverse of the bool
            // in the exception methods above.
            var flag = false;
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                logger.Info("开始保存订单信息");
                refund.PayCount = refund.Pays.Count;
                refund.SalesCode = source.SalesCode;
                refund.SalesName = source.SalesName;
                // One finish time is stamped on the refund and on every promotion, flavor, item
                // payment, item and payment under it, so all its rows share one FinishDate.
                var finishDate = DateTimeUtils.GetNowFormat();
                refund.FinishDate = finishDate;
                refund.ShiftId = Global.Instance.Shift.Id;
                refund.ShiftNo = Global.Instance.Shift.No;
                refund.ShiftName = Global.Instance.Shift.Name;
                if (refund.Promotions.Count > 0)
                {
                    foreach (var item in refund.Promotions)
                    {
                        item.FinishDate = finishDate;
                    }
                }
                foreach (var item in refund.Items)
                {
                    item.FinishDate = finishDate;
                    if (item.Flavors != null && item.Flavors.Count > 0)
                    {
                        foreach (var pItem in item.Flavors)
                        {
                            pItem.FinishDate = finishDate;
                        }
                    }
                    if (item.Promotions.Count > 0)
                    {
                        foreach (var pItem in item.Promotions)
                        {
                            pItem.FinishDate = finishDate;
                        }
                    }
                    if (item.ItemPayList != null && item.ItemPayList.Count > 0)
                    {
                        item.ItemPayList.ForEach(x => x.FinishDate = finishDate);
                    }
                }
                foreach (var item in refund.Pays)
                {
                    item.FinishDate = finishDate;
                }
                // The refund JSON is written to file before the database step, and written again
                // with true in the catch if saving throws.
                WriteOrder2File(refund.Id, JsonUtils.Serialize(refund), false);
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            // The header, order promotions, each item's flavors, promotions and
                            // item payments, then the items and payments are inserted in one
                            // transaction, so a failure at any point stores none of them.
                            db.Save(refund);
                            if (refund.Promotions.Count > 0)
                            {
                                db.InsertBatch(refund.Promotions);
                            }
                            foreach (var item in refund.Items)
                            {
                                if (item.Flavors != null && item.Flavors.Count > 0)
                                {
                                    db.InsertBatch(item.Flavors);
                                }
                                if (item.Promotions.Count > 0)
                                {
                                    db.InsertBatch(item.Promotions);
                                }
                                if (item.ItemPayList != null && item.ItemPayList.Count > 0)
                                {
                                    db.InsertBatch(item.ItemPayList);
                                }
                            }
                            db.InsertBatch(refund.Items);
                            db.InsertBatch(refund.Pays);
                            //原单退款处理
                            if (source != null)
                            {
                                // The original order is reloaded by trade number, and only its
                                // refund columns are updated from the in-memory source. Items are
                                // matched by SpecId and OrderNo, item payments by SpecId and No,
                                // and payments by No; rows without a match are left as stored.
                                var tempOrder = BuilderOrderObject("", source.TradeNo);
                                if (tempOrder != null && tempOrder.Items != null && tempOrder.Items.Count > 0)
                                {
                                    foreach (var item in tempOrder.Items)
                                    {
                                        var sourceItem = source.Items.FirstOrDefault(f => f.SpecId == item.SpecId && f.OrderNo == item.OrderNo);
                                        if (sourceItem != null)
                                        {
                                            item.RefundQuantity = sourceItem.RefundQuantity;
                                            item.RefundAmount = sourceItem.RefundAmount;
                                            item.RefundPoint = sourceItem.RefundPoint;
                                            // The column list limits the UPDATE to these fields,
                                            // so the stored item's other fields keep their values.
                                            db.Update(item, new string[] { "rquantity", "ramount", "refundPoint" });
                                        }
                                        if (sourceItem != null && item.ItemPayList != null && item.ItemPayList.Count > 0)
                                        {
                                            foreach (var itemPay in item.ItemPayList)
                                            {
                                                var sourceItemPay = sourceItem.ItemPayList.FirstOrDefault(f => f.SpecId == itemPay.SpecId && f.No == itemPay.No);
                                                if (sourceItemPay != null)
                                                {
                                                    itemPay.RefundAmount = sourceItemPay.RefundAmount;
                                                    db.Update(itemPay, new string[] { "ramount" });
                                                }
                                            }
                                        }
                                    }
                                    if (tempOrder.Pays != null && tempOrder.Pays.Count > 0)
                                    {
                                        foreach (var pay in tempOrder.Pays)
                                        {
                                            var sourcePay = source.Pays.FirstOrDefault(f => f.No == pay.No);
                                            if (sourcePay != null)
                                            {
                                                pay.RefundAmount = sourcePay.RefundAmount;
                                                db.Update(pay, new string[] { "ramount" });
                                            }
                                        }
                                    }
                                    tempOrder.RefundPoint = source.RefundPoint;
                                    db.Update(tempOrder, new string[] { "refundPoint" });
                                }
                            }
                            tran.Complete();
                        }
                    }
                    // The 20 ms sleep runs while SyncLock is still held, after the connection is
                    // closed. UploadData4Order is set only after the lock is released and is
                    // skipped when saving throws.
                    Thread.Sleep(20);
                }
                //创建上传任务
                Global.Instance.UploadData4Order = true;
            }
            catch (Exception ex)
            {
                flag = true;
                // On failure the refund is written to file again, this time passing true.
                WriteOrder2File(refund.Id, JsonUtils.Serialize(refund), true);
                logger.Error(ex, "订单保存异常");
            }
            finally
            {
                // The elapsed time is logged whether saving succeeded or failed.
                stopwatch.Stop();
                logger.Info("订单保存耗时<{0}>", stopwatch.ElapsedMilliseconds);
            }
            return flag;
        }
    }
}
