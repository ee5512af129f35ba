/*
 * Prepares and cleans the local SQLite database and the order file folder through a single shared
 * instance. The clearing methods build a queue of SQL statements and hand it to
 * SqliteUtils.ExecuteTransaction. Init does so after a tenant or store change, adding its own
 * table wipes to the common set from InstallCommonClearData; ClearBusinessData runs that common
 * set alone; and CleanHistoryData deletes rows older than per-table cutoffs. DBHealthCheck and
 * CleanHistoryData hold Global.Instance.SyncLock around their database work, and the file methods
 * walk folders under the application's data directory.
 */
using PELLABEX.Common.Utils;
using NLog;
using System;
using System.Diagnostics;
using System.IO.Compression;
using System.Threading;
using System.Collections.Concurrent;
using System.IO;
using PELLABEX.Common;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    public class InitUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        private static InitUtils _instance;

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test keeps two threads that both passed the outer test from creating two
        /// instances.
        /// </summary>
        public static InitUtils Instance
        {
            get
            {
                if(_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new InitUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 数据库健康检查，检查数据库索引是否异常
        /// </summary>
        /// <returns></returns>
        public bool DBHealthCheck()
        {

            // The result stays true when the check fails but REINDEX runs. Only an exception, from
            // the check or from the reindex, makes it false.
            var result = true;
            var watch = new Stopwatch();
            watch.Start();
            logger.Info("开始数据库健康检查...");
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        var sql = "PRAGMA integrity_check";
                        var integrity = db.ExecuteScalar<string>(sql);
                        if (!"ok".Equals(integrity))
                        {
                            Global.Instance.BugReport(new Exception("数据索引校验异常,等待修复"), "数据库损坏");
                            logger.Info("数据索引校验异常,等待修复");
                            // REINDEX rebuilds the indexes. No second check follows, so the result
                            // does not show whether the rebuild helped.
                            sql = "REINDEX";
                            db.Execute(sql);
                        }
                        else
                        {
                            logger.Info("数据索引校验OK");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                logger.Error(ex, "数据库健康监测异常");
            }
            finally
            {
                watch.Stop();
                logger.Info("数据库健康检查耗时,耗时<{0}>", watch.ElapsedMilliseconds);
            }

            return result;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="tenantId"></param>
        /// <returns></returns>
        public bool Init(string tenantId, string storeId, bool tenantChanged, bool storeChanged)
        {
            // When tenantChanged and storeChanged are both false, the queue stays empty, nothing
            // runs and the method returns true.
            var result = false;
            var watch = Stopwatch.StartNew();
            logger.Info("系统初始化，开始清理数据...");
            try
            {
                var lists = new ConcurrentQueue<string>();
                if (tenantChanged || storeChanged)
                {
                    // The tenant id is written into the SQL as a quoted literal, and EscapeSql
                    // doubles any single quote so the literal stays closed.
                    lists.Enqueue($"update [pos_apis] set [tenantId] = '{EscapeSql(tenantId)}';");

                    lists.Enqueue($"update [pos_urls] set [tenantId] = '{EscapeSql(tenantId)}';");

                    lists.Enqueue($"update [pos_module] set [tenantId] = '{EscapeSql(tenantId)}';");

                    // These tables are emptied in full, and only on this path; the common clearing
                    // is appended after them.
                    lists.Enqueue("delete from [pos_payment_parameter];");

                    lists.Enqueue("delete from [pos_payment_group_parameter];");

                    lists.Enqueue("delete from [pos_advert_media];");

                    lists.Enqueue("delete from [pos_advert_picture];");


                    lists.Enqueue("delete from [pos_barcode_scale_item_product];");

                    lists.Enqueue("delete from [pos_kit_plan];");

                    lists.Enqueue("delete from [pos_line_system_set];");

                    lists.Enqueue("delete from [pos_print_img];");

                    lists.Enqueue("delete from [pos_tenant_info];");

                    InstallCommonClearData(lists, tenantId);
                }

                // If ExecuteTransaction throws, the catch below logs it and the method returns
                // false.
                if (lists.Count > 0)
                {
                    //执行数据清理工作
                    SqliteUtils.ExecuteTransaction(lists);
                }


                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "数据库初始化异常");
                result = false;
            }
            finally
            {
                watch.Stop();
                logger.Info($"系统初始化，清理数据耗时<{watch.ElapsedMilliseconds}>");
            }

            return result;
        }

        /// <summary>
        /// 清理业务数据
        /// </summary>
        /// <returns></returns>
        public bool ClearBusinessData()
        {
            var result = false;
            var watch = Stopwatch.StartNew();
            logger.Info("清理业务数据，开始清理数据...");
            try
            {
                // Reuses the current tenant id, so pos_config keeps its tenant while the counters
                // reset and the business tables empty. Unlike Init, it needs no tenant or store
                // change and leaves alone the tables that only Init wipes.
                var tenantId = Global.Instance.Authc.TenantId;
     
                var lists = new ConcurrentQueue<string>();
                 InstallCommonClearData(lists, tenantId);

                if (lists.Count > 0)
                {
                    //执行数据清理工作
                    SqliteUtils.ExecuteTransaction(lists);
                }


                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "数据库清理业务数据异常");
                result = false;
            }
            finally
            {
                watch.Stop();
                logger.Info($"清理业务数据，清理数据耗时<{watch.ElapsedMilliseconds}>");
            }

            return result;
        }

        /// <summary>
        /// Doubles each single quote, so ab'c becomes ab''c inside a quoted SQL literal; null is
        /// returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Only appends to the queue; callers decide whether it runs. The seven business counters
        /// restart at '0001', then the order, payment, log, shift, recharge, deposit, data-version
        /// and hot-selling tables are emptied without any date or upload condition.
        /// </summary>
        private void InstallCommonClearData(ConcurrentQueue<string> lists, string tenantId)
        {
            lists.Enqueue($"update [pos_config] set [tenantId] = '{EscapeSql(tenantId)}';");

            // The constants are interpolated as text, so each statement holds quoted literals such
            // as '0001', which keep their leading zeros.
            lists.Enqueue($"update [pos_config] set [values] = '{"0001"}' where [group] = '{"business"}' and [keys] = '{"trade_no"}';");
            lists.Enqueue($"update [pos_config] set [values] = '{"0001"}' where [group] = '{"business"}' and [keys] = '{"pay_no"}';");
            lists.Enqueue($"update [pos_config] set [values] = '{"0001"}' where [group] = '{"business"}' and [keys] = '{"batch_no"}';");
            lists.Enqueue($"update [pos_config] set [values] = '{"0001"}' where [group] = '{"business"}' and [keys] = '{"shift_no"}';");
            lists.Enqueue($"update [pos_config] set [values] = '{"0001"}' where [group] = '{"business"}' and [keys] = '{"recharge_no"}';");
            lists.Enqueue($"update [pos_config] set [values] = '{"0001"}' where [group] = '{"business"}' and [keys] = '{"deposit_no"}';");
            lists.Enqueue($"update [pos_config] set [values] = '{"0001"}' where [group] = '{"business"}' and [keys] = '{"deposit_batch_no"}';");

            //清理订单
            lists.Enqueue("delete from [pos_order];");

            //清理明细
            lists.Enqueue("delete from [pos_order_item];");

            //清理做法
            lists.Enqueue("delete from [pos_order_item_make];");

            lists.Enqueue("delete from [pos_order_item_promotion];");

            lists.Enqueue("delete from [pos_order_promotion];");


            lists.Enqueue("delete from [pos_order_pay];");

            lists.Enqueue("delete from [pos_log];");
            //交班数据
            lists.Enqueue("delete from [pos_shift_log];");
            lists.Enqueue("delete from [pos_shiftover_ticket];");
            lists.Enqueue("delete from [pos_shiftover_ticket_cash];");
            lists.Enqueue("delete from [pos_shiftover_ticket_pay];");

            lists.Enqueue("delete from [pos_order_temp];");
            lists.Enqueue("delete from [pos_online_pay_log];");

            lists.Enqueue("delete from [pos_data_version];");

            //卡交易记录
            lists.Enqueue("delete from [pos_card_recharge_order];");

            lists.Enqueue("delete from [pos_card_recharge_order_pay];");

            lists.Enqueue("delete from [pos_member_times_recharge_order];");

            lists.Enqueue("delete from [pos_member_times_recharge_order_pay];");

            lists.Enqueue("delete from [pos_deposit_order];");

            // Every hot-selling row is deleted whatever its LocalFlag, whereas
            // LoadHotSellingProduct deletes only rows with LocalFlag 0.
            lists.Enqueue("delete from [pos_product_hotselling];");
        }


        /// <summary>
        /// 清理历史数据
        /// </summary>
        public bool CleanHistoryData()
        {
            var result = false;

            //系统需要保存的月份
            var totalMonths = Global.Instance.GlobalConfigStringValue("delete_trade_months", "3");
            // The setting defaults to "3". The value 不限 becomes "0", which skips all the order
            // deletions below.
            if (totalMonths == "不限")
            {
                //不清理
                totalMonths = "0";
            }
            // The month count is negated for AddMonths. For example, "6" gives -6 and order
            // cleanup runs, while "0" fails the < 0 test below and keeps all orders.
            var totalOrderMonths = (TryConvertUtil.ToInt(totalMonths, 3) * -1);

            // Each cutoff is midnight of the day that many months back, formatted as text for the
            // date comparisons. Orders follow the setting, shifts and card records use twelve
            // months, and logs use one month.
            var orderCutoff = DateTime.Now.AddMonths((totalOrderMonths)).ToString("yyyy-MM-dd 00:00:00");
            var shiftCutoff = DateTime.Now.AddMonths(-12).ToString("yyyy-MM-dd 00:00:00");
            var logCutoff = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd 00:00:00");
            var cardCutoff = DateTime.Now.AddMonths(-12).ToString("yyyy-MM-dd 00:00:00");

            var watch = Stopwatch.StartNew();
            logger.Info("开始清理历史数据...");
            try
            {
                var lists = new ConcurrentQueue<string>();

                if (totalOrderMonths < 0)
                {
                    //订单清理
                    lists.Enqueue($"delete from [pos_order_item] where orderId in (select id from [pos_order] where uploadStatus = 1 and finishDate < '{orderCutoff}');");

                    lists.Enqueue($"delete from [pos_order_item_make] where orderId in (select id from [pos_order] where uploadStatus = 1 and finishDate < '{orderCutoff}');");

                    lists.Enqueue($"delete from [pos_order_item_promotion] where orderId in (select id from [pos_order] where uploadStatus = 1 and finishDate < '{orderCutoff}');");

                    lists.Enqueue($"delete from [pos_order_pay] where orderId in (select id from [pos_order] where uploadStatus = 1 and finishDate < '{orderCutoff}');");

                    lists.Enqueue($"delete from [pos_order_promotion] where orderId in (select id from [pos_order] where uploadStatus = 1 and finishDate < '{orderCutoff}');");

                    lists.Enqueue($"delete from [pos_order_item_pay] where orderId in (select id from [pos_order] where uploadStatus = 1 and finishDate < '{orderCutoff}');");

                    lists.Enqueue($"delete from [pos_order] where uploadStatus = 1 and finishDate < '{orderCutoff}';");

                    // Online payment logs are cut by createDate alone, with no upload condition.
                    lists.Enqueue($"delete from [pos_online_pay_log] where createDate < '{orderCutoff}';");
                }

                // From here on, the deletions run whatever the order setting is.
                lists.Enqueue($"delete from [pos_log] where uploadStatus = 1 and createDate < '{logCutoff}';");

                lists.Enqueue($"delete from [pos_shift_log] where status = 1 and shiftTime < '{shiftCutoff}';");

                //交班数据清理，至少保留近一年
                lists.Enqueue($"delete from [pos_shiftover_ticket_cash] where shiftId in (select id from [pos_shiftover_ticket] where uploadStatus = 1 and datetimeShift < '{shiftCutoff}');");
                // Like the cash rows above, pay rows are removed through the ticket subquery
                // before the tickets themselves, for the same reason as the order children.
                lists.Enqueue($"delete from [pos_shiftover_ticket_pay] where shiftId in (select id from [pos_shiftover_ticket] where uploadStatus = 1 and datetimeShift < '{shiftCutoff}');");
 
                lists.Enqueue($"delete from [pos_shiftover_ticket] where uploadStatus = 1 and datetimeShift < '{shiftCutoff}';");

                //卡交易记录清理
                lists.Enqueue($"delete from [pos_card_recharge_order] where finishDate < '{cardCutoff}';");

                // Like the recharge orders above, these pay rows and the member recharge tables
                // are each cut by their own finishDate, with no upload condition. Deposits also
                // require uploadStatus 1.
                lists.Enqueue($"delete from [pos_card_recharge_order_pay] where finishDate < '{cardCutoff}';");

                lists.Enqueue($"delete from [pos_member_times_recharge_order] where finishDate < '{cardCutoff}';");

                lists.Enqueue($"delete from [pos_member_times_recharge_order_pay] where finishDate < '{cardCutoff}';");

                lists.Enqueue($"delete from [pos_deposit_order] where uploadStatus = 1 and createDate < '{cardCutoff}';");

                //客如云订单
                var privilinCutoff = DateTime.Now.AddMonths(-3).ToString("yyyy-MM-dd 00:00:00");
                // These tables use a fixed three-month window and the uploadFlag column. Items are
                // matched through the parent order before the parent rows go, and this cutoff is
                // not among the ones logged below.
                lists.Enqueue($"delete from [privilin_saas_order_item] where orderId in (select orderId from [privilin_saas_order] where uploadFlag = 1 and createDate < '{privilinCutoff}');");
                lists.Enqueue($"delete from [privilin_saas_order] where uploadFlag = 1 and createDate < '{privilinCutoff}';");
                lists.Enqueue($"delete from [privilin_order] where uploadFlag = 1 and createDate < '{privilinCutoff}';");

                // The batch and the 50 ms sleep both happen while SyncLock is held, so other code
                // waiting on that lock waits for both.
                lock (Global.Instance.SyncLock)
                {
                    //执行数据清理工作
                     SqliteUtils.ExecuteTransaction(lists);

                    //数据清理加个休眠，在清理很多时有利于系统平稳运行
                     Thread.Sleep(50);
                }

                // An exception leaves result false and is logged and reported; the finally block
                // logs the cutoffs either way.
                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "清理历史数据发生异常");
                Global.Instance.BugReport(ex, "清理历史数据异常");
            }
            finally
            {
                watch.Stop();
                logger.Info($"完成清理[{orderCutoff}]之前的历史销售数据");
                logger.Info($"完成清理[{shiftCutoff}]之前的历史交班数据");
                logger.Info($"完成清理[{logCutoff}]之前的历史日志数据");
                logger.Info($"完成清理[{cardCutoff}]之前的历史卡务数据");
                logger.Info($"完成全部清理，耗时[{watch.ElapsedMilliseconds}]");
            }

            return result;
        }


        /// <summary>
        /// 清理历史订单文件
        /// </summary>
        public bool CleanHistoryOrderFile()
        {   
            //目前只是清理单据打印文件历史数据
            DateTime orderMonth = DateTime.Now.AddMonths((-3));
            var result = false;
           

            var watch = Stopwatch.StartNew();
            try
            {
                // A missing folder counts as success. A subfolder is deleted only when its
                // creation time and the date parsed from its name both fall before the cutoff
                // three months back; a folder whose name does not parse as a date is kept.
                string historyPath = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "fileData"), "order");
                if (!Directory.Exists(historyPath))
                {
                    return true;
                }

                DirectoryInfo dir = new DirectoryInfo(historyPath);
                var historyDirs= dir.GetDirectories().Where(x=>x.CreationTime.CompareTo(orderMonth)<0).ToList();
                foreach (var d in historyDirs)
                {
                    // An exception while deleting one folder is logged, and the loop moves on to
                    // the next folder.
                    try
                    {
                        //删除名称为时间的文件夹
                        DateTime directoryDateTime = DateTime.Now;
                        if (DateTime.TryParse(d.Name,out directoryDateTime) && directoryDateTime.CompareTo(orderMonth) < 0)
                        {
                            d.Delete(true);
                        }
                    }
                    catch(Exception ex)
                    {
                        logger.Error(ex, "删除历史订单文件发生异常，文件夹名称非法<"+d.Name+">");
                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "清理历史订单文件发生异常");
                Global.Instance.BugReport(ex, "清理历史订单文件发生异常");
                
            }
            finally
            {
                watch.Stop();
                logger.Info($"完成清理[{orderMonth.ToString("yyyy-MM-dd")}]之前的历史订单文件数据, 耗时[{watch.ElapsedMilliseconds}]");
            }

            return result;
        }

        /// <summary>
        /// 压缩历史交易文件
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public bool ZipHistoryTradeFile()
        {
            //压缩历史交易文件
            try
            {

                // The method returns true on every path, errors included, so failures show only in
                // the log and the bug report.
                string historyPath = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "fileData"), "order");
                if (!Directory.Exists(historyPath))
                {
                    return true;//无文件夹或无历史文件夹
                }
                string[] historyDirs = Directory.GetDirectories(historyPath);
                foreach (var historyDir in historyDirs)
                {
                    // Each subfolder is zipped inside itself as <name>.zip, where name is the
                    // subfolder's own name. If that file exists, <name>_1.zip, <name>_2.zip and so
                    // on are tried until one is free.
                    string zipFileMonth = historyDir.Substring(historyDir.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    string zipHistoryDir = Path.Combine(historyDir, zipFileMonth);
                    string zipFileName = string.Format("{0}.zip", zipHistoryDir);
                        if (File.Exists(zipFileName))
                        {
                            int loop = 1;
                            while (true)
                            {
                                string tempZipFileName = string.Format("{0}_{1}.zip", zipHistoryDir, loop);
                                if (!File.Exists(tempZipFileName))
                                {
                                    zipFileName = tempZipFileName;
                                    break;
                                }
                                loop++;
                            }
                        }
                        // The file list is read before the zip is created, so the new archive is
                        // not added to itself, though earlier zips in the folder are.
                        string[] monthFiles = Directory.GetFiles(historyDir, "*", SearchOption.AllDirectories);
                        using (ZipStorer zip = ZipStorer.Create(zipFileName, ""))
                        {
                            foreach (var monthFile in monthFiles)
                            {
                                // Entry names are the folder name plus each file's path relative
                                // to that folder; Substring(historyDir.Length + 1) drops the
                                // folder path and its separator.
                                zip.AddFile(ZipStorer.Compression.Deflate, monthFile, Path.Combine(zipFileMonth, monthFile.Substring(historyDir.Length + 1)), "");//把整个文件夹添加进去
                            }
                        }
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, "压缩历史交易文件发生异常");
                Global.Instance.BugReport(ex, "压缩历史交易文件异常");
            }

            return true;
        }


    }
}
