/*
 * Runs as a FluentScheduler job that uploads locally stored offline payment orders to the Privilin
 * service and then broadcasts the system clock. Execute lets the upload proceed only when the
 * terminal is online, a worker is logged in, PrivilinApi.GetParam reports the feature enabled, and
 * the current time falls inside the configured upload window. The static isRunning flag makes
 * overlapping runs skip. DoPrivilinOrderUpload pings the service, takes Global.Instance.SyncLock,
 * and picks the SAAS or the offline-version path from VersionType; each path reads up to limit
 * rows with uploadFlag 0 and posts them one at a time. When an order number comes back, a path
 * sets uploadFlag to 1, stamps the matching POS order and sends any face image file.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Core.Privilin;
using System.IO;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Privilin.Saas.Request;
using PELLABEX.Core.Privilin.Enum;
using PELLABEX.Core.Privilin.Saas;
using PELLABEX.Core.Bean;
using PELLABEX.Entity.Privilin;
using FluentScheduler;

namespace PELLABEX.Core.Job
{
    public class PrivilinOrderJob : IJob
    {
        static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The clock step after the first try block runs only when that block completes or throws;
        /// every early return (offline, no worker, disabled, outside the window, already running)
        /// also skips the clock broadcast.
        /// </summary>
        public void Execute()
        {
            var watch = Stopwatch.StartNew();
            // started marks that this run set isRunning, so only the run that took the flag clears
            // it in finally, and a skipped run never resets a flag held by a running upload.
            bool started = false;
            try
            {
                if (!Common.Global.Instance.Online)
                {
                    logger.Debug("脱机状态，忽略本次订单上传任务");
                    return;
                }
                if (Common.Global.Instance.Worker == null)
                {
                    logger.Debug("未登录，忽略本次订单上传任务");
                    return;
                }

                var param = PrivilinApi.GetParam();
                if (param.Item1)
                {
                    var t = param.Item3;
                    DateTime now = DateTime.Now;
                    // Start and end are whole hours turned into "H:00:00" times on today's date,
                    // so the window is compared in whole hours against the local clock.
                    string sd = $"{t.UploadStartTime,0}:00:00";
                    string ed = $"{t.UploadEndTime,0}:00:00";
                    // A start hour after the end hour means the window spans midnight. With start
                    // 22 and end 6, 03:00 passes because it is not after 06:00, while 12:00 is
                    // both before 22:00 and after 06:00 and is skipped.
                    if (t.UploadStartTime.CompareTo(t.UploadEndTime) > 0)
                    {
                        var windowStart = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {sd}");
                        var windowEnd = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {ed}");
                        if (now.CompareTo(windowStart) < 0 && now.CompareTo(windowEnd) > 0)
                        {
                            logger.Error($"客易捷线下或离线订单不在上传时段，忽略上传");
                            return;
                        }
                    }
                    else
                    {
                        // A same-day window is inclusive at both ends: with start 8 and end 20,
                        // exactly 20:00 still uploads and 20:01 is skipped.
                        var windowStart = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {sd}");
                        var windowEnd = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {ed}");

                        if (now.CompareTo(windowStart) < 0 || now.CompareTo(windowEnd) > 0)
                        {
                            logger.Error($"客易捷线下或离线订单不在上传时段，忽略上传");
                            return;
                        }
                    }

                }
                else
                {
                    logger.Error("未启用客易捷支付，忽略上传");
                    return;
                }

                if (isRunning)
                {
                    logger.Debug("上传中，请稍后");
                    return;
                }
                isRunning = true;
                started = true;
                // Each run sends at most 20 orders; any remainder stays at uploadFlag 0 and is
                // picked up by later runs.
                DoPrivilinOrderUpload(20, param);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "上传订单任务发生异常");
            }
            finally
            {
                watch.Stop();
                if (started)
                    isRunning = false;
            }

            //系统时钟
            try
            {
                Common.Global.Instance.ClearMemory();
                // The clock text is formatted to the minute and sent to subscribers of
                // "system:clock" after memory is cleared.
                Common.EventsManager.MsgEvent.Send("system:clock", DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "系统时钟任务异常");
            }
        }

        static bool isRunning = false;
        /// <summary>
        /// Returns quietly when the terminal is offline or the ping fails. Exceptions from inside
        /// the per-order loops that are not caught there, such as from image upload, leave the lock
        /// and end the whole batch through Execute's catch.
        /// </summary>
        void DoPrivilinOrderUpload(int limit, Tuple<bool, string, TerminalParam> param)
        {
            //主动尝试探测网络是否通畅
            bool canPingPrivilin = false;

            if (Global.Instance.Online)
            {
                canPingPrivilin = PrivilinApi.Ping().Item1;
            }
            if (!canPingPrivilin)
            {
                return;
            }
            // Holding the shared SyncLock serializes this upload with any other code that locks
            // the same object, including the database updates made below.
            lock (Global.Instance.SyncLock)
            {
                // VersionType 0 sends each order through the SAAS API as a full order with its
                // items; any other value uses the offline-version API with a compact request.
                if (param.Item3.VersionType == 0)  //客易捷-门店版离线订单不走线下版离线订单接口直接上传正式订单（即在线订单）
                {
                    var list = new List<PrivilinSaasOrder>();

                    using (var db = Global.Instance.OpenDataBase)
                    {
                        list = db.Fetch<PrivilinSaasOrder>($" where uploadFlag = @0 limit {limit}", 0);//limit
                        // A null result ends the method; an empty list simply sends nothing.
                        if (list == null) return;
                        list.ForEach(x =>
                        {
                            // Orders with sell mode "keypad" are sent without item lines; every
                            // other order gets its items, each carrying its bundlet rows, attached
                            // before serialization.
                            if (x.sellMode != "keypad")
                            {
                                var items = db.Fetch<PrivilinSaasOrderItem>(" where orderId = @0 ", x.Id);
                                items?.ForEach(o =>
                                {
                                    var bundlets = db.Fetch<PrivilinSaasBundlet>(" where orderItemId = @0 ", o.Id);
                                    o.bundletList = bundlets;
                                });
                                x.orderInfoItem = items;
                            }
                            var srt = JsonUtils.Serialize(x);
                            logger.Info("SAAS版上传订单请求：" + srt);
                            var result = PrivilinSaasApi.Instance.SAASOrderAddOffline(srt);
                            if (result.code == HttpStatusCode.成功)
                            {
                                // A null data payload becomes an empty string, so it falls into
                                // the failure log below rather than throwing on ToString.
                                if (result.data == null) result.data = result.data ?? "";
                                var dd = result.data.ToString();
                                if (!string.IsNullOrWhiteSpace(dd))
                                {
                                    try
                                    {
                                        // The POS order is found by its tradeNo equal to the SAAS
                                        // merchant order number. If none is found, uploadFlag
                                        // stays 0 and the order is sent again on the next run; a
                                        // database error here is logged and the loop moves to the
                                        // next step.
                                        var oo = db.FirstOrDefault<Core.Order.OrderObject>(" where tradeNo = @0 ", x.mchOrderNo);
                                        if (oo != null)
                                        {
                                            logger.Info($"客易捷SAAS离线订单{x.mchOrderNo}上传成功");
                                            // Setting uploadFlag to 1 is what keeps this row out
                                            // of later fetches.
                                            x.uploadFlag = 1;
                                            db.Update(x);

                                            // Ext2 receives a freshly generated id and Ext3 the
                                            // order number returned by the service.
                                            oo.Ext2 = IdWorkerUtils.Instance.NextId();
                                            oo.Ext3 = dd;//保存客易捷返回的订单号
                                            db.Update(oo);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error(ex, $"客易捷SAAS订单更新订单单号{x.mchOrderNo}失败");
                                    }

                                    // The face image is sent under the returned order number, and
                                    // the local file is removed afterwards so it is not sent
                                    // again.
                                    if (File.Exists(x.filePath))
                                    {
                                        PrivilinApi.GetInstance().TerminalUploadImage(x.filePath, dd);
                                        //上传成功
                                        if (result.code == HttpStatusCode.成功)
                                        {
                                            if (File.Exists(x.filePath))
                                            {
                                                File.Delete(x.filePath);
                                            }
                                            logger.Info($"上传SAAS订单{result.msg}的人脸图片成功");
                                        }
                                        else
                                        {
                                            logger.Error($"上传SAAS订单{result.msg}的人脸图片失败");
                                        }
                                    }
                                }
                                else
                                {
                                    logger.Error("上传SAAS离线订单失败：" + JsonUtils.Serialize(result));
                                }
                            }
                            else
                            {
                                logger.Error($"SAAS离线订单{x.mchOrderNo}上传失败,原因：{result.code}|{result.msg}");
                            }
                        });
                    }
                }
                else
                {
                    var list = new List<PrivilinOrder>();
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // The limit value is an int placed into the SQL text, while the flag value
                        // is passed as a parameter.
                        list = db.Fetch<PrivilinOrder>($" where uploadFlag = @0 limit {limit}", 0);//limit
                        if (list == null) return;

                        list.ForEach(x =>
                        {
                            var req = new AddOffLineOrderRequest
                            {
                                amountMode = x.amountMode,
                                code = x.payCode,
                                deviceId = x.deviceId,
                                orderPrice = x.price,
                                otherPayMethodId = x.otherPayMethodId,
                                payMethod = x.payMethod,
                                uniqueNo = x.uniqueNo.Substring(0, x.uniqueNo.Length - 10) + DateTime.Now.ToString("MMddHHmmss"),//重新覆盖订单号
                                createTime = TryConvertUtil.ToDateTime(x.CreateDate),
                                outOrderNo = x.outOrderNo//支付系统的订单号
                            };

                            // Barcode payments on iOS drop the pay code, cash drops both the pay
                            // code and the other-method id, and every other method keeps the code
                            // but drops the other-method id.
                            switch (req.payMethod)
                            {
                                //ios 条码
                                case (int)PayMethod.ios_barcode:
                                    req.code = "";
                                    break;
                                //现金支付
                                case (int)PayMethod.cash:
                                    req.code = "";
                                    req.otherPayMethodId = "";
                                    break;
                                default:
                                    req.otherPayMethodId = "";
                                    break;
                            }
                            var query = JsonUtils.Serialize(req);
                            logger.Info("离线版上传订单请求：" + query);
                            var result = PrivilinOffLineApi.Instance.OrderAddOffline(query);
                            logger.Info("线下版离线上传结果：" + JsonUtils.Serialize(result));
                            // A "data already exists" status counts like success, so an order the
                            // service already holds can still be marked uploaded locally.
                            if (result.data != null && (result.status == HttpStatusCode.成功 || result.status == HttpStatusCode.数据已存在))
                            {
                                var item = result.data.detailsItem;
                                if (item != null)
                                {
                                    // Only the first detail item's order number is used; a blank
                                    // number leaves the order unmarked for a retry.
                                    var itemo = item.FirstOrDefault()?.orderNo;
                                    if (!string.IsNullOrWhiteSpace(itemo))
                                    {
                                        try
                                        {
                                            //只有成功时 更新POS订单
                                            var oo = db.FirstOrDefault<Core.Order.OrderObject>(" where tradeNo = @0 ", x.outOrderNo);
                                            // The POS order is matched on tradeNo equal to the
                                            // payment system's outOrderNo, and Ext2 stores the
                                            // service's order number.
                                            if (oo != null)
                                            {
                                                x.uploadFlag = 1;
                                                db.Update(x);

                                                oo.Ext2 = itemo;
                                                db.Update(oo);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.Error(ex, $"客易捷线下版订单更新单号{x.outOrderNo}失败");
                                        }

                                        //送到客易捷云端 进行faceid采集
                                        if (File.Exists(x.filePath))
                                        {
                                            PrivilinApi.GetInstance().TerminalUploadImage(x.filePath, itemo);
                                            //上传成功
                                            if (result.status == HttpStatusCode.成功)
                                            {
                                                if (File.Exists(x.filePath))
                                                {
                                                    File.Delete(x.filePath);
                                                }
                                                logger.Info($"上传订单{result.msg}的人脸图片成功");
                                            }
                                            else
                                            {
                                                logger.Error($"上传订单{result.msg}的人脸图片失败");
                                            }
                                        }
                                    }
                                    logger.Info($"客易捷离线订单{x.uniqueNo}上传成功");
                                }
                                // This return leaves only the lambda for the current order, so the
                                // loop goes on to the next order and skips the failure log below.
                                return;
                            }
                            logger.Error($"线下版离线订单{x.uniqueNo}上传失败,原因：{result.status}|{result.msg}");

                        });
                    }
                }
            }
        }
    }
}
