/*
 * Downloads a store's base data from the server into the local SQLite database, and shows progress
 * in a progress bar and a message box. A System.Timers.Timer ticking every 100 ms drives the whole
 * run. The first tick after TimerStartDownload calls StartDownload, which compares server data
 * versions with local ones, runs the per-type download methods, then calls EndDownload to either
 * schedule a retry or write the cached SQL in one transaction. Ticks that arrive while
 * StartDownload is still busy on another thread only move the bar toward currentPgLimit. The
 * download methods share the downloadError and downloadSuccess dictionaries, and any entry in
 * downloadError marks the round as failed. Once isFinished is set, the next tick raises Download,
 * first showing a confirmation dialog if errors remain.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class DownloadControl : BaseControl
    {
        #region./*字段*/

        /// <summary>
        /// Timer period in milliseconds. With pgStep at 2 per tick, the bar can climb at most 20
        /// percent per second, so on fast rounds it trails the target that SetPg sets.
        /// </summary>
        private int TIMER_INTERVAL = 100;
        /// <summary>
        /// No SynchronizingObject is set, so Elapsed runs on a thread-pool thread. AutoReset is
        /// left at its default of true, so ticks keep arriving while an earlier tick is still
        /// inside StartDownload, and those later ticks animate the bar.
        /// </summary>
        private System.Timers.Timer _timer;
        /// <summary>
        /// Set under _lock by StartDownload when a round begins. It is cleared when a later tick
        /// should start a new round, either for a retry from EndDownload or when TimerStartDownload
        /// is called while the timer is stopped.
        /// </summary>
        private bool isDownloading = false;     //是否已经开始下载
        /// <summary>
        /// Read by OnTimerElapsed. Once it is true, the next tick completes the bar, stops the
        /// timer and raises Download, with or without a dialog depending on downloadError.
        /// </summary>
        private bool isFinished = false;        //是否已经下载完成
        /// <summary>
        /// Copied from TimerStartDownload and handed to CompareDataVersion on each round. When
        /// true, every data type the server lists is downloaded, whatever the local versions and
        /// the DownloadDataType filter say.
        /// </summary>
        private bool fullDownload = false;      //全量下载
        /// <summary>
        /// Points added to pgDownload.Value per tick by RunPg. A step that would pass
        /// currentPgLimit is not taken.
        /// </summary>
        private int pgStep = 2;                 //进度条步子
        /// <summary>
        /// Counts retries scheduled by EndDownload. Values 0, 1 and 2 each allow one more retry, so
        /// the fourth failed attempt ends the run. It is reset only in the retry branch of the
        /// failure dialog in OnTimerElapsed.
        /// </summary>
        private int reTryCount;                 //重试次数
        /// <summary>
        /// Target percentage written by SetPg from the download thread. RunPg moves the bar toward
        /// it one step per tick, and pulls the bar back down when the target drops, as it does to 0
        /// before a retry.
        /// </summary>
        private int currentPgLimit;             //当前进度上限
        /// <summary>
        /// Static, so every DownloadControl instance shares this one lock. It is used only to guard
        /// the check and set of isDownloading in StartDownload.
        /// </summary>
        private static object _lock = new object();

        /// <summary>
        /// 当前会员资料设置
        /// </summary>
        private Tuple<List<LineSystemSet>, DownloadNotify> memberSeeting;

        /// <summary>
        /// Error notices of the current round, keyed by the notice's CacheName, or by the method's
        /// own label string when the API call threw. Any entry makes the round fail, and it is
        /// replaced by a fresh dictionary at each StartDownload. It is null before the first round.
        /// </summary>
        private ConcurrentDictionary<string, DownloadNotify> downloadError;
        /// <summary>
        /// Success notices of the current round, keyed like downloadError. A later success under
        /// the same key replaces the earlier notice, and the dictionary is recreated together with
        /// downloadError at the start of every round.
        /// </summary>
        private ConcurrentDictionary<string, DownloadNotify> downloadSuccess;

        //sqlite
        private List<DataVersion> localVersions;

        //下载完成回调
        private Action _action;

        #endregion./*字段*/

        #region./*构造函数*/

        /// <summary>
        /// Builds the designer controls and the timer but does not start the timer. Nothing is
        /// downloaded until TimerStartDownload is called.
        /// </summary>
        public DownloadControl()
        {
            // Must run first, because the timer handler and OnLoad use pgDownload and txtInfo,
            // which the designer code creates.
            InitializeComponent();

            //UI
            BackColor = Color.Transparent;

            //下载数据timer
            _timer = new System.Timers.Timer(TIMER_INTERVAL);
            // One handler covers both roles: it starts a round when idle and animates or finishes
            // the bar otherwise, depending on isDownloading and isFinished.
            _timer.Elapsed += OnTimerElapsed;
        }

        /// <summary>
        /// Variant taking a callback that StartDownload invokes once a round ends without a retry,
        /// whether it succeeded or failed. It is not invoked when nothing needed updating, when the
        /// version check fails early, or when StartDownload throws.
        /// </summary>
        public DownloadControl(Action action)
            : this()
        {
            // Kept for the control's lifetime and invoked on the timer thread, not the UI thread.
            _action = action;
        }

        #endregion./*构造函数*/

        #region./*事件*/

        /// <summary>
        /// Raised once per finished run. The bool given to DownloadEventArgs is true on success or
        /// when the user chose to continue despite errors. It is false after an exception or when
        /// the user declined to retry.
        /// </summary>
        public event DownloadEventHandler Download;

        /// <summary>
        /// The handler runs on whichever thread raises it: the timer thread for a plain success and
        /// for StartDownload's catch, and inside UIControlSafeInvoke for the dialog cases.
        /// </summary>
        protected virtual void OnDownload(DownloadEventArgs e)
        {
            Download?.Invoke(this, e);
        }

        #endregion./*事件*/

        #region./*下载器方法*/

        /// <summary>
        /// Three states. When not downloading, the tick starts a round. When downloading but
        /// unfinished, it steps the bar. When finished, it ends the run. The tick that calls
        /// StartDownload stays inside it for the whole round, so other ticks take the animation
        /// branch in the meantime.
        /// </summary>
        private void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (isDownloading)
            {
                // isFinished is only set inside StartDownload, so this branch is reached by a tick
                // that follows the round's end.
                if (isFinished)
                {
                    // Sets the final target and jumps to it. RunPg(true) sets the value straight
                    // to the limit when the current value is at least pgStep below it; for
                    // example, 78 becomes 100 in one tick.
                    SetPg(100);
                    RunPg(true);
                    // Stopping the timer keeps later ticks from raising Download again for the
                    // same run. Only the retry branch below and TimerStartDownload start it again.
                    _timer.Stop();
                    _timer.Enabled = false;

                    // Errors left at this point are final. EndDownload has either used up its
                    // retries or failed outright, so the user decides what happens next.
                    if (downloadError != null && downloadError.Count > 0)
                    {
                        // The dialog needs the UI thread, while this code runs on a timer thread.
                        this.UIControlSafeInvoke(() =>
                        {
                            // With no store loaded in Global.Instance, the user is not offered the
                            // choice to continue without data: they can only retry or give up with
                            // a false result.
                            if (Global.Instance.Store == null)
                            {
                                // ShowConfirm returns true when the user accepts the retry.
                                bool reDownload = DialogForm.ShowConfirm(this, "下载失败", "多次尝试仍然无法完成下载！\r\n首次登录必须下载，是否重试？");
                                if (reDownload)
                                {
                                    // Clearing both flags and reTryCount returns the control to
                                    // its idle state. The next tick then calls StartDownload with
                                    // a fresh budget of three automatic retries.
                                    isDownloading = false;
                                    isFinished = false;
                                    reTryCount = 0;
                                    _timer.Enabled = true;
                                    _timer.Start();
                                }
                                else
                                {
                                    // Declining the retry ends the run with a false result. The
                                    // timer stays stopped.
                                    OnDownload(new DownloadEventArgs(false));
                                }
                            }
                            else
                            {
                                // With a store loaded, the answer itself is the result: confirming
                                // continues with true, declining reports false.
                                bool ignore = DialogForm.ShowConfirm(this, "下载失败", "多次尝试仍然无法完成下载！\r\n是否放弃更新，进入收银？");
                                OnDownload(new DownloadEventArgs(ignore));
                            }
                        });
                    }
                    else
                    {
                        // No errors: success is reported straight from the timer thread, without a
                        // dialog.
                        OnDownload(new DownloadEventArgs(true));
                    }
                }
                else
                {
                    // Still downloading: move the bar one step toward the current target.
                    RunPg();
                }
            }
            else
            {
                // Idle: begin a round. This tick stays inside StartDownload until the round ends
                // or a retry is scheduled.
                StartDownload();
            }
        }

        /// <summary>
        /// 控制下载进度条动画
        /// </summary>
        private void RunPg(bool changeImmediately = false)
        {
            // A step is taken only when it does not pass currentPgLimit. With a limit of 50 and a
            // value of 49 nothing happens, so the bar can rest up to one step short of the target
            // until the target rises.
            if (pgDownload.Value + pgStep <= currentPgLimit)
            {
                this.UIControlSafeInvoke(() =>
                {
                    if (changeImmediately)
                    {
                        // Jump mode, used only by the finishing tick, puts the value straight on
                        // the target instead of stepping.
                        pgDownload.Value = currentPgLimit;
                    }
                    else
                    {
                        pgDownload.Value += pgStep;
                    }
                    // The text is rewritten with each value change because the designer sets
                    // TextVisible, and the text is otherwise left at its initial "0%".
                    pgDownload.Text = string.Format("{0}%", pgDownload.Value);
                    pgDownload.Refresh();
                });
            }
            else
            {
                // Overshoot case: the target has dropped below the current value, as SetPg(0) does
                // before a retry, so the bar snaps back down to it.
                if (pgDownload.Value > currentPgLimit)
                {
                    this.UIControlSafeInvoke(() =>
                    {
                        pgDownload.Value = currentPgLimit;
                        pgDownload.Text = string.Format("{0}%", currentPgLimit);
                        pgDownload.Refresh();
                    });
                }
            }
        }

        /// <summary>
        /// Clears the bar and the message box each time the control loads, before any download
        /// runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            pgDownload.Value = 0;
            txtInfo.Text = string.Empty;
        }

        /// <summary>
        /// 手动调用下载，定时器开始
        /// </summary>
        public void TimerStartDownload(bool fullDownload = false)
        {
            // Stored before the timer starts, so the next StartDownload passes it to
            // CompareDataVersion.
            this.fullDownload = fullDownload;
            // Flags are reset only while the timer is stopped. If a run is already in progress,
            // the call only changes fullDownload and leaves the running round alone. A finished or
            // failed run stops the timer, so a later call starts a new run.
            if (!_timer.Enabled)
            {
                isDownloading = false;
                isFinished = false;
            }
            // The first tick arrives after TIMER_INTERVAL, not at once. That tick finds
            // isDownloading false and calls StartDownload.
            _timer.Start();
        }

        /// <summary>
        /// Indexer assignment keeps one entry per key: a second failure under the same key replaces
        /// the first instead of adding another. The dictionary is concurrent, which the parallel
        /// page tasks and promotion-detail tasks rely on when they record results at the same time.
        /// </summary>
        private void AddDownloadError(string key, DownloadNotify notify)
        {
            downloadError[key] = notify;
        }

        /// <summary>
        /// Same keying as AddDownloadError: a later success for a key replaces the earlier notice.
        /// </summary>
        private void AddDownloadSuccess(string key, DownloadNotify notify)
        {
            downloadSuccess[key] = notify;
        }

        /// <summary>
        /// 开始下载数据
        /// </summary>
        private void StartDownload()
        {
            // Double-checked. The outer test lets ticks that arrive mid-round skip the lock. The
            // inner test under _lock makes sure only one tick claims the round when two arrive
            // together.
            if (!isDownloading)
            {
                lock (_lock)
                {
                    if (!isDownloading)
                    {
                        isDownloading = true;
                    }
                    else
                    {
                        return;
                    }
                }

                // Fresh dictionaries for every round, so the errors of a failed attempt don't
                // count against its retry.
                downloadError = new ConcurrentDictionary<string, DownloadNotify>();
                downloadSuccess = new ConcurrentDictionary<string, DownloadNotify>();

                try
                {
                    // Progress targets through a round: 6 during the version check, 10 once
                    // downloading starts, then an equal share of 80 per data type, 98 before
                    // saving, and 100 set by the finishing tick.
                    SetPg(6);
                    // ShowMsg appends to txtInfo, so the messages of every retry pile up in the
                    // same text box.
                    ShowMsg("校验本地数据版本");

                    // Item1 describes the version request itself. Item2 holds one dictionary per
                    // data type, each with dataType and dataVersion keys, which CompareDataVersion
                    // reads.
                    Tuple<DownloadNotify, List<Dictionary<string, string>>> serverDv = DownloadApi.Instance.DownloadServerDataVersion();
                    DownloadNotify dvPageInfo = serverDv.Item1;
                    var sv = serverDv.Item2;
                    // A failed version request goes straight to EndDownload. It gets the same
                    // retry handling as a failed data download, and nothing is saved.
                    if (!dvPageInfo.Success)
                    {
                        ShowMsg(dvPageInfo.Message);
                        AddDownloadError(dvPageInfo.CacheName, dvPageInfo);

                        var res = EndDownload();
                        // Item2 of EndDownload's result means retry, and clearing isDownloading
                        // lets the next tick call StartDownload again. Otherwise, the error
                        // already recorded makes the finishing tick show the failure dialog.
                        if (res.Item2)
                        {
                            isDownloading = false;
                        }
                        else
                        {
                            isFinished = true;
                        }

                        return;
                    }
                    // A null or empty version list is also treated as a failure and retried. It is
                    // recorded under the version notice's CacheName even though that request
                    // succeeded.
                    if (sv == null || sv.Count == 0)
                    {
                        ShowMsg("未发现服务端数据版本信息");
                        AddDownloadError(dvPageInfo.CacheName, dvPageInfo);

                        var res = EndDownload();
                        if (res.Item2)
                        {
                            isDownloading = false;
                        }
                        else
                        {
                            isFinished = true;
                        }

                        return;
                    }

                    //初步处理接收到的JSON数据
                    var versions = CompareDataVersion(sv, fullDownload);
                    // CompareDataVersion rethrows its exceptions. A malformed server row therefore
                    // lands in the catch below and fails the run without a retry.
                    LOGGER.Info("本次需要更新<{0}>项数据", versions.Count);
                    // Nothing to update: the round is marked finished with an empty error
                    // dictionary, so the next tick reports success. The callback is not invoked on
                    // this path, and the bar jumps from its target of 6 straight to 100.
                    if (versions.Count == 0)
                    {
                        ShowMsg("本地为最新数据");
                        isFinished = true;
                        return;
                    }

                    // Times the download phase alone. It is restarted before saving, so the two
                    // timings are logged separately.
                    var downTime = Stopwatch.StartNew();
                    // Called before any download method runs. EndDownload later reads
                    // DownloadApi.Instance.Cache() and executes its entries as SQL.
                    DownloadApi.Instance.InitCache();
                    ShowMsg("启动下载引擎");

                    SetPg(10);
                    int pgCurrent = 10;
                    int pgBaseOn = 80;
                    // Integer share of 80 points per item. With 23 items, itemStep is 3 and the
                    // last target is 10 + 69 = 79. With more than 80 items it is 0, and the target
                    // stays at 10 until it jumps to 98.
                    int itemStep = pgBaseOn / versions.Count;

                    // Sorts dataType names in ascending order. A name sorts after its own prefix,
                    // so MemberServer is handled before MemberServer_Member, and DownloadData then
                    // reads the member setting downloaded in this round.
                    versions.Sort((x, y) => x.Item1.CompareTo(y.Item1));
                    foreach (var item in versions)
                    {
                        // Item1 is the data type name and Item2 the server version. The pair is
                        // kept whole so UpdateDataVersion can later record the version.
                        var dataTypeStr = item.Item1;
                        DownloadCacheName dataType = DownloadCacheName.Unknown;
                        // The parsed value picks the case in DownloadData. A value with no case
                        // there downloads nothing.
                        Enum.TryParse(dataTypeStr, out dataType);
                        // The target moves before the item runs, so the bar climbs while that item
                        // is downloading.
                        pgCurrent += itemStep;

                        SetPg(pgCurrent);
                        // Skipped items still count toward progress. If the round succeeds, their
                        // versions are still recorded by UpdateDataVersion, since the whole
                        // versions list is passed on.
                        if (dataType != DownloadCacheName.Unknown)
                        {
                            DownloadData(dataType);
                            // The first data type that records any error stops the loop, and later
                            // types are not attempted in this attempt. EndDownload then schedules
                            // a retry of the whole list.
                            if (downloadError != null && downloadError.Count > 0)
                            {
                                break;
                            }
                        }
                    }

                    // Last target before EndDownload. The finishing tick raises it to 100.
                    SetPg(98);
                    long downloadMs = downTime.ElapsedMilliseconds;
                    LOGGER.Info("下载完成，耗时<{0}>", downloadMs);
                    // Restarted so the second timing covers EndDownload and the version update
                    // only.
                    downTime.Restart();
                    // EndDownload either schedules a retry (Item2), reports a final failure
                    // (Item1), or saves the cached SQL and recounts category products.
                    var endResult = EndDownload();

                    //完成下载，退出
                    if (endResult.Item2)
                    {
                        // Retry: return without invoking the callback. The next tick starts over
                        // from the version check.
                        isDownloading = false;
                        return;
                    }
                    else
                    {
                        if (endResult.Item1)
                        {
                            LOGGER.Info("下载失败");
                            // Adds an error entry so the finishing tick sees a non-empty error
                            // dictionary and shows the failure dialog instead of reporting
                            // success.
                            AddDownloadError("下载失败", new DownloadNotify());

                            isFinished = true;
                        }
                        else
                        {
                            //更新本地数据版本
                            if (UpdateDataVersion(versions))
                            {
                                // UpdateDataVersion returns true when it threw. The data itself is
                                // already saved, but this error makes the run end in the failure
                                // dialog.
                                LOGGER.Info("本地数据版本更新失败");
                                AddDownloadError("本地数据版本更新失败", new DownloadNotify());
                            }
                            else
                            {
                                // Versions are recorded only after the data is saved. A round that
                                // fails or retries leaves the old local versions in place, so the
                                // same types are compared again next time.
                                LOGGER.Info("本地数据版本已更新");
                            }

                            long saveMs = downTime.ElapsedMilliseconds;
                            LOGGER.Info("保存完成，耗时<{0}>", saveMs);

                            // Example: 4200 ms downloading and 1300 ms saving are shown as 5.5
                            // seconds, because the sum is divided by 1000.0 as a double.
                            ShowMsg(string.Format("下载完成，共耗时：{0}秒", ((downloadMs + saveMs) / 1000.0)));
                            isFinished = true;
                        }
                    }

                    // Runs on the timer thread after a final success or a final failure alike, but
                    // not after a retry or an exception.
                    _action?.Invoke();
                }
                catch (Exception ex)
                {
                    // An exception here stops the timer without setting isFinished, and the
                    // Download event is raised at once with a failure result.
                    ShowMsg("下载器发生异常");
                    // This catch also receives exceptions from download methods without their own
                    // catch, such as DownloadModule, and CompareDataVersion's rethrow.
                    LOGGER.Error(ex, "下载器发生异常");

                    // Stopping the timer here keeps ticks from animating a round that has ended.
                    _timer.Stop();
                    _timer.Enabled = false;
                    // No retry and no dialog on this path. isDownloading stays true, so nothing
                    // starts again until TimerStartDownload finds the timer stopped and resets the
                    // flags.
                    OnDownload(new DownloadEventArgs(false));
                }
            }
        }

        /// <summary>
        /// 更新本地数据版本
        /// 因为基础数据的下载方式有可能存在选择性
        /// 所以服务端给过来的版本不一定是本地更新后的版本
        /// 需要一个一个地保存到本地后，等到所有数据下载完成
        /// 再把服务端数据成功下载的版本更新到本地
        /// </summary>
        /// <param name="versions">待更新的版本数据列表(目标值:DataType)</param>
        /// <returns></returns>
        private bool UpdateDataVersion(List<Tuple<string, string>> versions)
        {
            // Returns true on failure, the reverse of a success flag, and StartDownload reads it
            // that way.
            bool hasException = false;

            try
            {
                // A null or empty list writes nothing and reports no failure.
                if (versions != null && versions.Count > 0)
                {
                    //版本数据的入库语句
                    var datVerSql = "replace into pos_data_version(`id`, `tenantId`, `dataType`, `version`, `createUser`, `createDate`) values('{0}','{1}','{2}','{3}','{4}','{5}');";

                    //防止200多个SQL并发执行，导致写入失败(应该事务也能起到作用，但还是以防万一)
                    var sqlCache = new ConcurrentQueue<string>();

                    foreach (var item in versions)
                    {
                        // Single quotes are doubled because the values are formatted straight into
                        // the SQL text. A null value formats as an empty string inside the quoted
                        // literal.
                        var dataType = item.Item1?.Replace("'", "''");
                        var version = item.Item2?.Replace("'", "''");

                        // Each row gets a new id, a blank tenantId, the default sync user and the
                        // current time. replace into removes any row that clashes with the new one
                        // on a unique key before inserting, so which earlier version row is
                        // replaced depends on the table's keys.
                        var sql = string.Format(datVerSql, IdWorkerUtils.Instance.NextId(),
                            "", dataType, version, Constant.DEFAULT_SYNC_USER,
                            DateTimeUtils.GetNowFormat());
                        // All statements are queued first and executed together, so a failure
                        // writes none of them if ExecuteTransaction rolls back as its name states.
                        sqlCache.Enqueue(sql);
                    }

                    if (sqlCache.Count > 0)
                    {
                        // Global.Instance.SyncLock serializes this transaction with the other
                        // ExecuteTransaction calls in this control, which take the same lock.
                        lock (Global.Instance.SyncLock)
                        {
                            SqliteUtils.ExecuteTransaction(sqlCache);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "更新本地数据版本异常");
                // The exception is swallowed here and reported only through the return value.
                hasException = true;
            }

            return hasException;
        }

        /// <summary>
        /// 在下载之前比较本地和服务端的版本，分析哪些是需要更新的
        /// </summary>
        /// <param name="sv">解析的服务端版本数据</param>
        /// <param name="fullDownload">是否全量下载（全量删除本地的数据版本后重新下载）</param>
        public List<Tuple<string, string>> CompareDataVersion(List<Dictionary<string, string>> sv, bool fullDownload = false)
        {
            // On any exception, the error is logged and passed on to the caller, so a bad row
            // fails the call instead of shortening the list.
            var versionArray = new List<Tuple<string, string>>();

            // In full mode nothing is read from the local database.
            try
            {
                // Full mode lists every server row, whatever the local versions and the
                // DownloadDataType filter say.
                if (fullDownload)
                {
                    if (sv != null)
                    {
                        foreach (var d in sv)
                        {
                            // The indexer throws KeyNotFoundException when a row lacks dataType or
                            // dataVersion. The catch below then logs it and passes it on.
                            string dataType = d["dataType"];
                            string dataVersion = d["dataVersion"];

                            versionArray.Add(new Tuple<string, string>(dataType, dataVersion));
                        }

                        // Returns early. A null sv in full mode falls through to the final return
                        // with an empty list, so StartDownload reports that local data is current.
                        return versionArray;
                    }
                }
                else
                {
                    //加载本地的数据版本
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // Stored in the field localVersions so that DownloadMember can later send the local
                        // member version. In full mode localVersions keeps whatever an earlier incremental
                        // comparison loaded.
                        localVersions = db.Fetch<DataVersion>();
                    }

                    // A null sv leaves the list empty after localVersions has still been loaded.
                    if (sv != null)
                    {
                        //筛选出需要下载的数据类型

                        var dlType = Global.Instance.DownloadDataType;

                        // Each server row is judged on its own. Duplicate dataType rows in sv
                        // could each be added.
                        foreach (var d in sv)
                        {
                            // Starts as needing download. It is cleared when the type is not
                            // wanted or when a local row matches it exactly.
                            bool undownload = true;

                            string dataType = d["dataType"];
                            // Versions are compared as strings, so "5" and "05" count as different
                            // versions.
                            string dataVersion = d["dataVersion"];

                            //如果包含在待下载的数据类型中
                            if (dlType.Contains(dataType))
                            {

                                //应用内是否包含版本记录
                                if (localVersions != null)
                                {
                                    // A type is skipped only when both dataType and version match
                                    // exactly. Example: server Product version 5 against local
                                    // Product version 4 is downloaded, against local version 5 it
                                    // is skipped, and a type with no local row is downloaded.
                                    foreach (var version in localVersions)
                                    {
                                        //如果该数据类型的版本已经下载到本地，则不用下载
                                        //只下载数据的版本与本地不一致的数据
                                        if (version.DataType == dataType &&
                                            version.Version == dataVersion)
                                        {
                                            undownload = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Types outside Global.Instance.DownloadDataType are never added
                                // in incremental mode, whatever their version.
                                undownload = false;
                            }

                            if (undownload)
                            {
                                versionArray.Add(new Tuple<string, string>(dataType, dataVersion));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "比较获取待更新的数据发生异常");
                // A bare throw keeps the original stack trace for StartDownload's catch.
                throw;
            }

            return versionArray;
        }

        /// <summary>
        /// Only records the target. The bar moves on later ticks through RunPg, so what is shown
        /// lags behind.
        /// </summary>
        private void SetPg(int value)
        {
            currentPgLimit = value;
        }

        /// <summary>
        /// Appends the text and then a line break through UIControlSafeInvoke. A null or blank
        /// message still adds an empty line, which happens when a notice carries no Message.
        /// </summary>
        private void ShowMsg(string msg)
        {
            this.UIControlSafeInvoke(() =>
            {
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    txtInfo.AppendText(msg);
                }

                //换行符
                txtInfo.AppendText("\r\n");
            });
        }

        /// <summary>
        /// 下载不同类型的数据
        /// </summary>
        /// <param name="type">下载类型</param>
        private void DownloadData(DownloadCacheName type)
        {
            // Maps one version entry to one or more API calls run in sequence. Each call records
            // its own success or error, and every call of a case runs even if an earlier one
            // failed.
            switch (type)
            {
                case DownloadCacheName.ProductBrand: DownloadProductBrand(); break;
                case DownloadCacheName.ProductCategory: DownloadProductCategory(); break;
                case DownloadCacheName.ProductUnit: DownloadProductUnit(); break;
                case DownloadCacheName.Product:
                    // The product group fetches the product file, then codes, contact links, specs
                    // and store links. DownloadProduct, DownloadProductSpec and
                    // DownloadStoreProduct fetch pages three at a time, while the other two page
                    // one by one.
                    DownloadProduct();
                    DownloadProductCode();
                    DownloadProductContact();
                    DownloadProductSpec();
                    DownloadStoreProduct();
                    break;
                // Five calls: basic staff data first, then POS module rights, roles, data rights
                // and store rights.
                case DownloadCacheName.Worker:
                    //员工基础信息
                    DownloadWorker();
                    //员工POS权限
                    DownloadPosRoleModule();
                    DownloadWorkerRole();
                    DownloadWorkerData();
                    DownloadWorkerStoreRuleData();
                    break;

                case DownloadCacheName.Supplier: DownloadSupplier(); break;
                case DownloadCacheName.PayMode: DownloadPayMode(); break;
                case DownloadCacheName.MakeInfo: DownloadMakeInfo(); break;
                case DownloadCacheName.MakeCategory: DownloadMakeCategory(); break;
                case DownloadCacheName.Store: DownloadStoreInfo(); break;
                case DownloadCacheName.Warehouse: DownloadWarehouse(); break;
                // Assigned even when the setting download failed, because DownloadMemberSetting
                // returns the API result in both cases. It is null only when that call threw.
                case DownloadCacheName.MemberServer: memberSeeting = DownloadMemberSetting(); break;
                // Level and level-by-category discount are fetched together under one data type.
                case DownloadCacheName.MemberServer_Level:
                    DownloadMemberLevel();
                    DownloadMemberLevelCategoryDiscount();
                    break;
                case DownloadCacheName.MemberServer_Type:
                    DownloadMemberType();
                    break;
                case DownloadCacheName.MemberServer_Tag:
                    DownloadMemberTagGroup();
                    DownloadMemberTag();
                    break;
                case DownloadCacheName.MemberServer_Point:
                    DownloadMemberPointRule();
                    DownloadMemberPointRuleCategory();
                    DownloadMemberPointRuleBrand();
                    break;
                // Card types and their consumption ranges share one data type, and only the ranges
                // are paged.
                case DownloadCacheName.Member_CardType:
                    //会员卡类型
                    DownloadMemberCardType();
                    //会员卡类型-消费区间
                    DownloadMemberCardTypeConsumeRange();
                    break;
                // The detail downloads for the tickets run inside DownloadPromotionTicket, page by
                // page.
                case DownloadCacheName.Promotion_Ticket:
                    DownloadPromotionTicket();
                    break;
                case DownloadCacheName.Times_Count:
                    DownloadTimesCountProject();
                    DownloadTimesCountProjectDetail();
                    break;
                case DownloadCacheName.AggregatePayment:
                    DownloadPaymentParameter();
                    DownloadPaymentGroupParameter();
                    break;
                case DownloadCacheName.System_Config:
                    DownloadSalesSetting();
                    break;
                case DownloadCacheName.ViceScreen:
                    DownloadViceScreen();
                    DownloadViceScreenCaption();
                    break;
                case DownloadCacheName.ElemeProductMapping:
                    DownloadElemeProductMapping();
                    break;
                case DownloadCacheName.Platform:
                    DownloadPlateform();
                    break;
                case DownloadCacheName.Kit_Plan:
                    DownloadKitPlan();
                    DownloadKitPlanProduct();
                    break;
                case DownloadCacheName.Baseparameter:
                    DownloadBaseparameter();
                    break;
                case DownloadCacheName.PlusProduct:
                    DownloadProductPlus();
                    break;
                case DownloadCacheName.PrintImg:
                    DownloadPrintImg();
                    break;
                case DownloadCacheName.Module:
                    DownloadModule();
                    break;
                case DownloadCacheName.MemberServer_RechargeSetting:
                    DownloadSmallRechargeMakret();
                    break;
                // Members are downloaded only when the setting memberNotOnLine has the value "1".
                // The setting is read from the settings list held on the control when there is
                // one.
                case DownloadCacheName.MemberServer_Member:
                    // memberSeeting lives on the control. Once set, it is used by later rounds
                    // too, even when MemberServer itself is not downloaded again.
                    if (memberSeeting != null)
                    {
                        var setting = memberSeeting.Item1;
                        // An empty or null list skips the member download without falling back to
                        // the cached setting.
                        if (setting != null && setting.Any())
                        {
                            var onlineMember = setting.FirstOrDefault(x => x.SetKey == "memberNotOnLine");
                            if (onlineMember != null && onlineMember.SetValue == "1")
                            {
                                DownloadMember(type);
                            }
                        }
                    }
                    else
                    {
                        // Fallback used when MemberServer has not been handled yet in this
                        // control, for example when its version has not changed.
                        var onlineMember = DataCacheManager.GetLineSystemSet("MEMBER", "memberNotOnLine");
                        // Reads the same setting through DataCacheManager, passing "MEMBER" as the
                        // group.
                        if (onlineMember == "1")
                        {
                            DownloadMember(type);
                        }
                    }
                    break;
                // Types with no case, including Unknown, download nothing and record no error.
                default:
                    break;
            }
        }

        /// <summary>
        /// 下载副屏图片
        /// </summary>
        private void DownloadViceScreen()
        {
            // Paged pattern shared by most methods below: fetch page 1 with 2000 rows, then pages
            // 2 up to PageCount one at a time, using the page size the server returned. The first
            // failed page stops the loop and is recorded as the error. On success, the notice of
            // the last page fetched is recorded. An exception is logged and recorded as the error
            // under the method's own name, so it triggers a retry.
            string cn = "副屏图片";
            try
            {
                var v = DownloadApi.Instance.DownloadViceScreen(1, 2000);
                ShowMsg(v.Message);
                if (v.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (v.IsPager)
                    {
                        int pgNumber = v.PageNumber;
                        int pgSize = v.PageSize;
                        int pgCount = v.PageCount;
                        // Example: page 1 reports PageNumber 1 and PageCount 4, so pages 2, 3 and
                        // 4 are fetched. With PageCount 1 the loop does not run.
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            v = DownloadApi.Instance.DownloadViceScreen(i, pgSize);
                            if (v.Success)
                            {
                                ShowMsg(v.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = v;

                                break;
                            }
                        }
                    }

                    // lastNotify is set only on failure, so both conditions agree here. The
                    // success entry is the notice held in v, which is the last page fetched.
                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(v.CacheName, v);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    // A failed first page skips paging entirely, and its notice becomes the error.
                    AddDownloadError(v.CacheName, v);
                }
            }
            catch (Exception ex)
            {
                // The label cn is the error key here because no notice is available after an
                // exception.
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载副屏字幕
        /// </summary>
        private void DownloadViceScreenCaption()
        {
            string cn = "副屏字幕";
            try
            {
                // Same paged flow as DownloadViceScreen, with the caption API. It runs second in
                // the ViceScreen case.
                var v = DownloadApi.Instance.DownloadViceScreenCaption(1, 2000);
                ShowMsg(v.Message);
                if (v.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (v.IsPager)
                    {
                        int pgNumber = v.PageNumber;
                        int pgSize = v.PageSize;
                        int pgCount = v.PageCount;
                        // Pages after the first use the page size from the first response, so it
                        // can differ from the 2000 requested.
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            v = DownloadApi.Instance.DownloadViceScreenCaption(i, pgSize);
                            if (v.Success)
                            {
                                ShowMsg(v.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = v;

                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(v.CacheName, v);
                    }
                    else
                    {
                        // The failed page's notice, not the first page's, is recorded as the
                        // error.
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(v.CacheName, v);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载饿了么商品映射表
        /// </summary>
        private void DownloadElemeProductMapping()
        {
            string cn = "饿了么商品映射";
            try
            {
                // The first request asks for page 1 with 2000 rows. The reply decides whether more
                // pages follow (IsPager) and how many (PageCount).
                var v = DownloadApi.Instance.DownloadElemeProductMapping(1, 2000);
                ShowMsg(v.Message);
                if (v.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (v.IsPager)
                    {
                        int pgNumber = v.PageNumber;
                        int pgSize = v.PageSize;
                        int pgCount = v.PageCount;
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            v = DownloadApi.Instance.DownloadElemeProductMapping(i, pgSize);
                            if (v.Success)
                            {
                                ShowMsg(v.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = v;

                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(v.CacheName, v);
                    }
                    else
                    {
                        // Reached only when a later page failed. Pages fetched before it count for
                        // nothing, since the whole round is retried.
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(v.CacheName, v);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载平台信息
        /// </summary>
        private void DownloadPlateform()
        {
            string cn = "平台信息";
            try
            {
                // The only call of the Platform case. Its result is held in d through the paging.
                var d = DownloadApi.Instance.DownloadPlateform(1, 2000);
                ShowMsg(d.Message);
                if (d.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (d.IsPager)
                    {
                        int pgNumber = d.PageNumber;
                        int pgSize = d.PageSize;
                        int pgCount = d.PageCount;
                        // If the server reports a PageCount below 2, the loop body never runs and
                        // page 1 alone decides the outcome.
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            d = DownloadApi.Instance.DownloadPlateform(i, pgSize);
                            if (d.Success)
                            {
                                ShowMsg(d.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = d;

                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(d.CacheName, d);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载辅助信息
        /// </summary>
        private void DownloadBaseparameter()
        {
            string cn = "辅助信息";
            try
            {
                // Paged download for the Baseparameter data type. It starts with page 1 of 2000
                // rows.
                var b = DownloadApi.Instance.DownloadBaseparameter(1, 2000);
                ShowMsg(b.Message);
                if (b.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (b.IsPager)
                    {
                        int pgNumber = b.PageNumber;
                        int pgSize = b.PageSize;
                        int pgCount = b.PageCount;
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            // b is reassigned for each page, so after the loop it refers to the
                            // last page, whose CacheName becomes the success key.
                            b = DownloadApi.Instance.DownloadBaseparameter(i, pgSize);
                            if (b.Success)
                            {
                                ShowMsg(b.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = b;

                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(b.CacheName, b);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(b.CacheName, b);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载厨打方案
        /// </summary>
        private void DownloadKitPlan()
        {
            string cn = "厨打方案";
            try
            {
                // Passes false as the third argument on every page, including the later ones, so
                // all pages are requested the same way.
                var k = DownloadApi.Instance.DownloadKitPlan(1, 2000, false);
                ShowMsg(k.Message);
                if (k.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (k.IsPager)
                    {
                        int pgNumber = k.PageNumber;
                        int pgSize = k.PageSize;
                        int pgCount = k.PageCount;
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            k = DownloadApi.Instance.DownloadKitPlan(i, pgSize, false);
                            if (k.Success)
                            {
                                ShowMsg(k.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = k;

                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(k.CacheName, k);
                    }
                    else
                    {
                        // A failure on any later page is recorded, and StartDownload stops its
                        // loop once the Kit_Plan case finishes.
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(k.CacheName, k);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载厨打商品
        /// </summary>
        private void DownloadKitPlanProduct()
        {
            string cn = "厨打商品";
            try
            {
                // Runs after DownloadKitPlan within the Kit_Plan case. A failure of either leaves
                // an error, and StartDownload's loop stops after this case.
                var k = DownloadApi.Instance.DownloadKitPlanProduct(1, 2000);
                ShowMsg(k.Message);
                if (k.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (k.IsPager)
                    {
                        int pgNumber = k.PageNumber;
                        int pgSize = k.PageSize;
                        int pgCount = k.PageCount;
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            k = DownloadApi.Instance.DownloadKitPlanProduct(i, pgSize);
                            if (k.Success)
                            {
                                ShowMsg(k.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = k;

                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(k.CacheName, k);
                    }
                    else
                    {
                        // The error is keyed by the failed page's CacheName.
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(k.CacheName, k);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }
        /// <summary>
        /// 下载收银功能模块与快捷键
        /// </summary>
        private void DownloadModule()
        {
            // Both API calls run while the array is built, before any message is shown. There is
            // no try/catch here, so an exception from either call reaches StartDownload's catch,
            // which stops the timer and reports failure without a retry.
            foreach (var d in new[] { DownloadApi.Instance.DownloadModule(), DownloadApi.Instance.DownloadHookKey() })
            {
                ShowMsg(d.Message);
                // Each notice is recorded under its own CacheName, so one can succeed while the
                // other fails.
                if (d.Success)
                {
                    AddDownloadSuccess(d.CacheName, d);
                }
                else
                {
                    AddDownloadError(d.CacheName, d);
                }
            }
        }

        /// <summary>
        /// 下载销售设置
        /// </summary>
        private void DownloadSalesSetting()
        {
            string cn = "销售设置";
            try
            {
                // Single request with no paging. The one notice decides between success and error.
                var d = DownloadApi.Instance.DownloadSalesSetting();
                ShowMsg(d.Message);
                if (d.Success)
                {
                    AddDownloadSuccess(d.CacheName, d);
                }
                else
                {
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                // The label cn is the key, because the exception leaves no notice.
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载移动支付参数
        /// </summary>
        private void DownloadPaymentParameter()
        {
            string cn = "移动支付参数";
            try
            {
                // Unpaged. It runs first in the AggregatePayment case, and the group parameters
                // still download if this one fails.
                var d = DownloadApi.Instance.DownloadPaymentParameter();
                ShowMsg(d.Message);
                if (d.Success)
                {
                    AddDownloadSuccess(d.CacheName, d);
                }
                else
                {
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载充值支付参数
        /// </summary>
        private void DownloadPaymentGroupParameter()
        {
            string cn = "充值支付参数";
            try
            {
                // Unpaged second call of the AggregatePayment case.
                var d = DownloadApi.Instance.DownloadPaymentGroupParameter();
                ShowMsg(d.Message);
                if (d.Success)
                {
                    AddDownloadSuccess(d.CacheName, d);
                }
                else
                {
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载小额储值方案
        /// </summary>
        private void DownloadSmallRechargeMakret()
        {
            string cn = "小额储值方案";
            try
            {
                // Unpaged. It is called for MemberServer_RechargeSetting and uses
                // DownloadMemberSmallRechargeMarket on the API.
                var d = DownloadApi.Instance.DownloadMemberSmallRechargeMarket();
                ShowMsg(d.Message);
                if (d.Success)
                {
                    AddDownloadSuccess(d.CacheName, d);
                }
                else
                {
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员计次项目相关
        /// </summary>
        private void DownloadTimesCountProjectDetail()
        {
            string cn = "会员计次项目套餐明细";
            try
            {
                // Runs after DownloadTimesCountProject in the Times_Count case. It is paged, with
                // 2000 rows requested first.
                var p = DownloadApi.Instance.DownloadTimesCountProjectDetail(1, 2000);
                ShowMsg(p.Message);
                if (p.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (p.IsPager)
                    {
                        int pgNumber = p.PageNumber;
                        int pgSize = p.PageSize;
                        int pgCount = p.PageCount;
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            p = DownloadApi.Instance.DownloadTimesCountProjectDetail(i, pgSize);
                            if (p.Success)
                            {
                                ShowMsg(p.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = p;

                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(p.CacheName, p);
                    }
                    else
                    {
                        // The first failing page ends the paging, and its notice is recorded.
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(p.CacheName, p);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员计次项目相关
        /// </summary>
        private void DownloadTimesCountProject()
        {
            string cn = "会员计次项目";
            try
            {
                // Paged download of the projects. With PageCount 3, pages 1, 2 and 3 are requested
                // in that order, and the first failed page stops the loop.
                var p = DownloadApi.Instance.DownloadTimesCountProject(1, 2000);
                ShowMsg(p.Message);
                if (p.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (p.IsPager)
                    {
                        int pgNumber = p.PageNumber;
                        int pgSize = p.PageSize;
                        int pgCount = p.PageCount;
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            p = DownloadApi.Instance.DownloadTimesCountProject(i, pgSize);
                            if (p.Success)
                            {
                                ShowMsg(p.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = p;

                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(p.CacheName, p);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(p.CacheName, p);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载促销单相关
        /// </summary>
        private void DownloadPromotionTicket()
        {
            string cn = "促销单";
            try
            {
                // Item1 is the page's notice and Item2 the tickets on that page. The tickets' Id
                // values drive the detail downloads.
                var pt = DownloadApi.Instance.DownloadPromotionTicket(1, 2000);
                var p = pt.Item1;
                var l = pt.Item2;
                ShowMsg(p.Message);
                if (p.Success)
                {
                    // Details are fetched page by page, right after each page of tickets, so a
                    // page with no tickets triggers no detail calls.
                    if (l != null && l.Count > 0)
                    {
                        //优先下载拆用促销单的明细
                        var ids = l.Select(x => x.Id).ToArray();
                        // Ids are joined with commas, so tickets 11, 12 and 13 give "11,12,13".
                        // That string is passed unchanged to every detail API.
                        string idStr = string.Join(",", ids);
                        DownloadPromotionDetail(idStr);
                    }

                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (p.IsPager)
                    {
                        int pgNumber = p.PageNumber;
                        int pgSize = p.PageSize;
                        int pgCount = p.PageCount;

                        // Each later page repeats the detail downloads for its own tickets. Detail
                        // errors go into downloadError but do not stop the ticket paging here.
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            pt = DownloadApi.Instance.DownloadPromotionTicket(i, pgSize);
                            p = pt.Item1;
                            l = pt.Item2;
                            if (p.Success)
                            {
                                ShowMsg(p.Message);
                                if (l != null && l.Count > 0)
                                {
                                    //优先下载拆用促销单的明细
                                    var ids = l.Select(x => x.Id).ToArray();
                                    string idStr = string.Join(",", ids);
                                    DownloadPromotionDetail(idStr);
                                }
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = p;

                                break;
                            }
                        }
                    }

                    // Success here covers only the ticket pages. A failed detail download stays
                    // recorded under its own key, so the round can still fail when this branch
                    // runs.
                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(p.CacheName, p);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(p.CacheName, p);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载促销单明细
        /// </summary>
        /// <param name="ids"></param>
        private void DownloadPromotionDetail(string ids)
        {
            // Six detail downloads run in three parallel tasks of two each. Task.WaitAll blocks
            // until all three finish, so the ticket paging resumes only after every detail of the
            // current page is done.
            var tf = new TaskFactory();
            // Each detail method catches its own exceptions, and the two dictionaries are
            // concurrent, which lets the three tasks record results at once. Their messages can
            // appear interleaved in the text box.
            Task.WaitAll(
                tf.StartNew(() =>
                {
                    DownloadPromotionProductBlack(ids);
                    DownloadPromotionCategory(ids);
                }),
                tf.StartNew(() =>
                {
                    DownloadPromotionBrand(ids);
                    DownloadPromotionProduct(ids);
                }),
                tf.StartNew(() =>
                {
                    DownloadPromotionMixRule(ids);
                    DownloadPromotionGiftProduct(ids);
                })
            );
        }

        /// <summary>
        /// 下载促销赠送商品
        /// </summary>
        /// <param name="ids"></param>
        private void DownloadPromotionGiftProduct(string ids)
        {
            string cn = "促销赠送商品";
            try
            {
                // The ticket ids are sent with every page request, so paging runs over the gift
                // products of those tickets only. It runs second in the third task.
                var s = DownloadApi.Instance.DownloadPromotionGiftProduct(ids, 1, 2000);
                ShowMsg(s.Message);
                if (s.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (s.IsPager)
                    {
                        int pgNumber = s.PageNumber;
                        int pgSize = s.PageSize;
                        int pgCount = s.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            s = DownloadApi.Instance.DownloadPromotionGiftProduct(ids, i, pgSize);
                            if (s.Success)
                            {
                                ShowMsg(s.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = s;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(s.CacheName, s);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(s.CacheName, s);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载混合促销
        /// </summary>
        /// <param name="ids"></param>
        private void DownloadPromotionMixRule(string ids)
        {
            string cn = "混合促销";
            try
            {
                // Runs first in the third task, before DownloadPromotionGiftProduct. The same ids
                // are sent on every page.
                var m = DownloadApi.Instance.DownloadPromotionMixRule(ids, 1, 2000);
                ShowMsg(m.Message);
                if (m.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (m.IsPager)
                    {
                        int pgNumber = m.PageNumber;
                        int pgSize = m.PageSize;
                        int pgCount = m.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            m = DownloadApi.Instance.DownloadPromotionMixRule(ids, i, pgSize);
                            if (m.Success)
                            {
                                ShowMsg(m.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = m;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(m.CacheName, m);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(m.CacheName, m);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载促销商品
        /// </summary>
        /// <param name="ids"></param>
        private void DownloadPromotionProduct(string ids)
        {
            string cn = "促销商品";
            try
            {
                // Runs second in the second task, after DownloadPromotionBrand, and pages over the
                // products of the given tickets.
                var d = DownloadApi.Instance.DownloadPromotionProduct(ids, 1, 2000);
                ShowMsg(d.Message);
                if (d.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (d.IsPager)
                    {
                        int pgNumber = d.PageNumber;
                        int pgSize = d.PageSize;
                        int pgCount = d.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            d = DownloadApi.Instance.DownloadPromotionProduct(ids, i, pgSize);
                            if (d.Success)
                            {
                                ShowMsg(d.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = d;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(d.CacheName, d);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载促销品牌
        /// </summary>
        /// <param name="ids"></param>
        private void DownloadPromotionBrand(string ids)
        {
            string cn = "促销品牌";
            try
            {
                // Runs first in the second task, alongside the category and mix-rule downloads in
                // the other tasks.
                var b = DownloadApi.Instance.DownloadPromotionBrand(ids, 1, 2000);
                ShowMsg(b.Message);
                if (b.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (b.IsPager)
                    {
                        int pgNumber = b.PageNumber;
                        int pgSize = b.PageSize;
                        int pgCount = b.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            b = DownloadApi.Instance.DownloadPromotionBrand(ids, i, pgSize);
                            if (b.Success)
                            {
                                ShowMsg(b.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = b;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(b.CacheName, b);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(b.CacheName, b);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载促销品类
        /// </summary>
        /// <param name="ids"></param>
        private void DownloadPromotionCategory(string ids)
        {
            string cn = "促销品类";
            try
            {
                // Runs second in the first task, after DownloadPromotionProductBlack.
                var c = DownloadApi.Instance.DownloadPromotionCategory(ids, 1, 2000);
                ShowMsg(c.Message);
                if (c.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (c.IsPager)
                    {
                        int pgNumber = c.PageNumber;
                        int pgSize = c.PageSize;
                        int pgCount = c.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            c = DownloadApi.Instance.DownloadPromotionCategory(ids, i, pgSize);
                            if (c.Success)
                            {
                                ShowMsg(c.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = c;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(c.CacheName, c);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(c.CacheName, c);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载促销商品黑名单
        /// </summary>
        /// <param name="ids"></param>
        private void DownloadPromotionProductBlack(string ids)
        {
            string cn = "促销商品黑名单";
            try
            {
                // Runs first in the first task. The other two tasks start at the same time.
                var b = DownloadApi.Instance.DownloadPromotionProductBlack(ids, 1, 2000);
                ShowMsg(b.Message);
                if (b.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (b.IsPager)
                    {
                        int pgNumber = b.PageNumber;
                        int pgSize = b.PageSize;
                        int pgCount = b.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            b = DownloadApi.Instance.DownloadPromotionProductBlack(ids, i, pgSize);
                            if (b.Success)
                            {
                                ShowMsg(b.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = b;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(b.CacheName, b);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(b.CacheName, b);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员积分规则品牌
        /// </summary>
        private void DownloadMemberPointRuleBrand()
        {
            string cn = "会员积分规则-品牌";
            try
            {
                // Unpaged third call of the MemberServer_Point case, after the rule and category
                // downloads.
                var b = DownloadApi.Instance.DownloadMemberPointRuleBrand();
                ShowMsg(b.Message);
                if (b.Success)
                {
                    AddDownloadSuccess(b.CacheName, b);
                }
                else
                {
                    AddDownloadError(b.CacheName, b);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员积分规则分类
        /// </summary>
        private void DownloadMemberPointRuleCategory()
        {
            string cn = "会员积分规则-分类";
            try
            {
                // Unpaged second call of MemberServer_Point.
                var c = DownloadApi.Instance.DownloadMemberPointRuleCategory();
                ShowMsg(c.Message);
                if (c.Success)
                {
                    AddDownloadSuccess(c.CacheName, c);
                }
                else
                {
                    AddDownloadError(c.CacheName, c);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员积分规则
        /// </summary>
        private void DownloadMemberPointRule()
        {
            string cn = "会员积分规则";
            try
            {
                // Unpaged first call of MemberServer_Point. A failure here does not keep the
                // category and brand calls from running.
                var p = DownloadApi.Instance.DownloadMemberPointRule();
                ShowMsg(p.Message);
                if (p.Success)
                {
                    AddDownloadSuccess(p.CacheName, p);
                }
                else
                {
                    AddDownloadError(p.CacheName, p);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员标签
        /// </summary>
        private void DownloadMemberTag()
        {
            string cn = "会员标签";
            try
            {
                // Unpaged. It follows DownloadMemberTagGroup in the MemberServer_Tag case.
                var t = DownloadApi.Instance.DownloadMemberTag();
                ShowMsg(t.Message);
                if (t.Success)
                {
                    AddDownloadSuccess(t.CacheName, t);
                }
                else
                {
                    AddDownloadError(t.CacheName, t);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员标签组别
        /// </summary>
        private void DownloadMemberTagGroup()
        {
            string cn = "会员标签组别";
            try
            {
                // Unpaged first call of the MemberServer_Tag pair.
                var member_tg = DownloadApi.Instance.DownloadMemberTagGroup();
                ShowMsg(member_tg.Message);
                if (member_tg.Success)
                {
                    AddDownloadSuccess(member_tg.CacheName, member_tg);
                }
                else
                {
                    AddDownloadError(member_tg.CacheName, member_tg);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员类型
        /// </summary>
        private void DownloadMemberType()
        {
            string cn = "会员类型";
            try
            {
                // Unpaged. It is the only call of the MemberServer_Type case.
                var member_t = DownloadApi.Instance.DownloadMemberType();
                ShowMsg(member_t.Message);
                if (member_t.Success)
                {
                    AddDownloadSuccess(member_t.CacheName, member_t);
                }
                else
                {
                    AddDownloadError(member_t.CacheName, member_t);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员等级商品类别折扣
        /// </summary>
        private void DownloadMemberLevelCategoryDiscount()
        {
            string cn = "会员等级商品类别折扣";
            try
            {
                // Unpaged. It follows DownloadMemberLevel in MemberServer_Level.
                var member_ld = DownloadApi.Instance.DownloadMemberLevelCategoryDiscount();
                ShowMsg(member_ld.Message);
                if (member_ld.Success)
                {
                    AddDownloadSuccess(member_ld.CacheName, member_ld);
                }
                else
                {
                    AddDownloadError(member_ld.CacheName, member_ld);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员卡类型
        /// </summary>
        private void DownloadMemberCardType()
        {
            string cn = "会员卡类型";
            try
            {
                // Unpaged first call of the Member_CardType pair.
                var mct = DownloadApi.Instance.DownloadMemberCardType();
                ShowMsg(mct.Message);
                if (mct.Success)
                {
                    AddDownloadSuccess(mct.CacheName, mct);
                }
                else
                {
                    AddDownloadError(mct.CacheName, mct);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员卡类型消费区间
        /// </summary>
        private void DownloadMemberCardTypeConsumeRange()
        {
            string cn = "会员卡类型分类消费区间";
            try
            {
                // Unlike the other member downloads, this one is paged: 2000 rows first, then the
                // server's page size.
                var mctcr = DownloadApi.Instance.DownloadMemberCardTypeConsumeRange(1, 2000);
                ShowMsg(mctcr.Message);
                if (mctcr.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (mctcr.IsPager)
                    {
                        int pgNumber = mctcr.PageNumber;
                        int pgSize = mctcr.PageSize;
                        int pgCount = mctcr.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            mctcr = DownloadApi.Instance.DownloadMemberCardTypeConsumeRange(i, pgSize);
                            if (mctcr.Success)
                            {
                                ShowMsg(mctcr.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = mctcr;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(mctcr.CacheName, mctcr);
                    }
                    else
                    {
                        // Only the first failing page is recorded, because the loop breaks on it.
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(mctcr.CacheName, mctcr);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员等级
        /// </summary>
        private void DownloadMemberLevel()
        {
            string cn = "会员等级";
            try
            {
                // Unpaged first call of MemberServer_Level.
                var member_l = DownloadApi.Instance.DownloadMemberLevel();
                ShowMsg(member_l.Message);
                if (member_l.Success)
                {
                    AddDownloadSuccess(member_l.CacheName, member_l);
                }
                else
                {
                    AddDownloadError(member_l.CacheName, member_l);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载会员设置
        /// </summary>
        private Tuple<List<LineSystemSet>, DownloadNotify> DownloadMemberSetting()
        {
            // Returns the whole API result so the caller can read the settings list. Returns null
            // only when the call throws, and that is recorded as an error.
            string cn = "会员设置";
            try
            {
                // Item1 holds the setting list that DownloadData reads, and Item2 the notice.
                var ms = DownloadApi.Instance.DownloadMemberSetting();
                DownloadNotify member_setting = ms.Item2;
                ShowMsg(member_setting.Message);
                if (member_setting.Success)
                {
                    AddDownloadSuccess(member_setting.CacheName, member_setting);
                }
                else
                {
                    AddDownloadError(member_setting.CacheName, member_setting);
                }
                // Returned even when the notice failed, so DownloadData still reads whatever list
                // came back.
                return ms;
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
            // Reached only after an exception, which leaves memberSeeting null and sends
            // DownloadData to its cached-setting fallback.
            return null;
        }

        /// <summary>
        /// 下载门店信息
        /// </summary>
        private void DownloadStoreInfo()
        {
            string cn = "门店列表";
            try
            {
                // Paged, called for the Store data type, with 2000 rows requested first.
                var dsi = DownloadApi.Instance.DownloadStoreInfo(1, 2000);
                ShowMsg(dsi.Message);
                if (dsi.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (dsi.IsPager)
                    {
                        int pgNumber = dsi.PageNumber;
                        int pgSize = dsi.PageSize;
                        int pgCount = dsi.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            dsi = DownloadApi.Instance.DownloadStoreInfo(i, pgSize);
                            if (dsi.Success)
                            {
                                ShowMsg(dsi.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = dsi;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(dsi.CacheName, dsi);
                    }
                    else
                    {
                        // The failed page's notice is the error entry.
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(dsi.CacheName, dsi);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载仓库列表
        /// </summary>
        private void DownloadWarehouse()
        {
            string cn = "仓库列表";
            try
            {
                // Paged, called for the Warehouse data type. The first failure stops paging.
                var w = DownloadApi.Instance.DownloadWarehouse(1, 2000);
                ShowMsg(w.Message);
                if (w.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (w.IsPager)
                    {
                        int pgNumber = w.PageNumber;
                        int pgSize = w.PageSize;
                        int pgCount = w.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            w = DownloadApi.Instance.DownloadWarehouse(i, pgSize);
                            if (w.Success)
                            {
                                ShowMsg(w.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = w;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(w.CacheName, w);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(w.CacheName, w);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载做法分类
        /// </summary>
        private void DownloadMakeCategory()
        {
            string cn = "做法分类";
            try
            {
                // Paged, called for the MakeCategory data type.
                var mc = DownloadApi.Instance.DownloadMakeCategory(1, 2000);
                ShowMsg(mc.Message);
                if (mc.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (mc.IsPager)
                    {
                        int pgNumber = mc.PageNumber;
                        int pgSize = mc.PageSize;
                        int pgCount = mc.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            mc = DownloadApi.Instance.DownloadMakeCategory(i, pgSize);
                            if (mc.Success)
                            {
                                ShowMsg(mc.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = mc;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(mc.CacheName, mc);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(mc.CacheName, mc);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载做法信息
        /// </summary>
        private void DownloadMakeInfo()
        {
            string cn = "做法信息";
            try
            {
                // Paged, called for the MakeInfo data type.
                var mi = DownloadApi.Instance.DownloadMakeInfo(1, 2000);
                ShowMsg(mi.Message);
                if (mi.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (mi.IsPager)
                    {
                        int pgNumber = mi.PageNumber;
                        int pgSize = mi.PageSize;
                        int pgCount = mi.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            mi = DownloadApi.Instance.DownloadMakeInfo(i, pgSize);
                            if (mi.Success)
                            {
                                ShowMsg(mi.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = mi;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(mi.CacheName, mi);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(mi.CacheName, mi);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载付款方式
        /// </summary>
        private void DownloadPayMode()
        {
            string cn = "付款方式";
            try
            {
                // Paged, called for the PayMode data type.
                var pm = DownloadApi.Instance.DownloadPayMode(1, 2000);
                ShowMsg(pm.Message);
                if (pm.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (pm.IsPager)
                    {
                        int pgNumber = pm.PageNumber;
                        int pgSize = pm.PageSize;
                        int pgCount = pm.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            pm = DownloadApi.Instance.DownloadPayMode(i, pgSize);
                            if (pm.Success)
                            {
                                ShowMsg(pm.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = pm;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(pm.CacheName, pm);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(pm.CacheName, pm);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载供应商
        /// </summary>
        private void DownloadSupplier()
        {
            string cn = "供应商";
            try
            {
                // Paged, called for the Supplier data type.
                var s = DownloadApi.Instance.DownloadSupplier(1, 2000);
                ShowMsg(s.Message);
                if (s.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (s.IsPager)
                    {
                        int pgNumber = s.PageNumber;
                        int pgSize = s.PageSize;
                        int pgCount = s.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            s = DownloadApi.Instance.DownloadSupplier(i, pgSize);
                            if (s.Success)
                            {
                                ShowMsg(s.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = s;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(s.CacheName, s);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(s.CacheName, s);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载客户资料
        /// </summary>
        private void DownloadCustomer()
        {
            string cn = "客户资料";
            try
            {
                var d = DownloadApi.Instance.DownloadCustomer(1, 2000);
                ShowMsg(d.Message);
                if (d.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (d.IsPager)
                    {
                        int pgNumber = d.PageNumber;
                        int pgSize = d.PageSize;
                        int pgCount = d.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            d = DownloadApi.Instance.DownloadCustomer(i, pgSize);
                            if (d.Success)
                            {
                                ShowMsg(d.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = d;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(d.CacheName, d);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载员工角色信息
        /// </summary>
        private void DownloadWorkerRole()
        {
            string cn = "员工角色";
            try
            {
                // Third call of the Worker case, after DownloadWorker and DownloadPosRoleModule.
                var wr = DownloadApi.Instance.DownloadWorkerRole(1, 2000);
                ShowMsg(wr.Message);
                if (wr.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (wr.IsPager)
                    {
                        int pgNumber = wr.PageNumber;
                        int pgSize = wr.PageSize;
                        int pgCount = wr.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            wr = DownloadApi.Instance.DownloadWorkerRole(i, pgSize);
                            if (wr.Success)
                            {
                                ShowMsg(wr.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = wr;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(wr.CacheName, wr);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(wr.CacheName, wr);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载员工POS权限
        /// </summary>
        private void DownloadPosRoleModule()
        {
            string cn = "员工POS模块权限";
            try
            {
                // Uses DownloadWorkerPosModule on the API. It is the second call of the Worker
                // case.
                var wrm = DownloadApi.Instance.DownloadWorkerPosModule(1, 2000);
                ShowMsg(wrm.Message);
                if (wrm.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (wrm.IsPager)
                    {
                        int pgNumber = wrm.PageNumber;
                        int pgSize = wrm.PageSize;
                        int pgCount = wrm.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            wrm = DownloadApi.Instance.DownloadWorkerPosModule(i, pgSize);
                            if (wrm.Success)
                            {
                                ShowMsg(wrm.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = wrm;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(wrm.CacheName, wrm);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(wrm.CacheName, wrm);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载员工数据权限
        /// </summary>
        private void DownloadWorkerData()
        {
            string cn = "员工数据和价格权限";
            try
            {
                // Fourth call of the Worker case, after the roles.
                var wd = DownloadApi.Instance.DownloadWorkerData(1, 2000);
                ShowMsg(wd.Message);
                if (wd.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (wd.IsPager)
                    {
                        int pgNumber = wd.PageNumber;
                        int pgSize = wd.PageSize;
                        int pgCount = wd.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            wd = DownloadApi.Instance.DownloadWorkerData(i, pgSize);
                            if (wd.Success)
                            {
                                ShowMsg(wd.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = wd;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(wd.CacheName, wd);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(wd.CacheName, wd);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载员工门店权限
        /// </summary>
        private void DownloadWorkerStoreRuleData()
        {
            string cn = "员工门店权限";
            try
            {
                // Fifth and last call of the Worker case.
                var w = DownloadApi.Instance.DownloadWorkerStoreRuleData(1, 2000);
                ShowMsg(w.Message);
                if (w.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (w.IsPager)
                    {
                        int pgNumber = w.PageNumber;
                        int pgSize = w.PageSize;
                        int pgCount = w.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            w = DownloadApi.Instance.DownloadWorkerStoreRuleData(i, pgSize);
                            if (w.Success)
                            {
                                ShowMsg(w.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = w;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(w.CacheName, w);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(w.CacheName, w);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载员工基础信息
        /// </summary>
        private void DownloadWorker()
        {
            string cn = "门店员工";
            try
            {
                // First call of the Worker case. A failure here does not stop the four permission
                // downloads that follow.
                var worker = DownloadApi.Instance.DownloadWorker(1, 2000);
                ShowMsg(worker.Message);
                if (worker.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (worker.IsPager)
                    {
                        int pgNumber = worker.PageNumber;
                        int pgSize = worker.PageSize;
                        int pgCount = worker.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            worker = DownloadApi.Instance.DownloadWorker(i, pgSize);
                            if (worker.Success)
                            {
                                ShowMsg(worker.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = worker;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(worker.CacheName, worker);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(worker.CacheName, worker);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载门店关联商品档案信息
        /// </summary>
        private void DownloadStoreProduct()
        {
            string cn = "门店关联商品";
            try
            {
                // No message is shown before the success check. The first page's message appears
                // after the total count when paged, alone when not paged, or before the error when
                // the request failed.
                var d = DownloadApi.Instance.DownloadStoreProduct(1, 2000);
                if (d.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (d.IsPager)
                    {
                        ShowMsg(string.Format("{0}共{1}条数据", cn, d.TotalCount));
                        ShowMsg(d.Message);

                        int pgNumber = d.PageNumber;
                        int pgSize = d.PageSize;
                        int pgCount = d.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            // Each pass claims up to three pages and moves i to the last one
                            // claimed, with 0 meaning no page. Example with PageCount 6: the first
                            // pass takes 2, 3 and 4, leaving i at 4. The loop moves i to 5, and
                            // the second pass takes 5 and 6, with page3 left at 0.
                            int page1 = 0, page2 = 0, page3 = 0;
                            if (i < pgCount + 1) { page1 = i; }
                            if (i + 1 < pgCount + 1) { page2 = ++i; }
                            if (i + 2 < pgCount + 2) { page3 = ++i; }

                            var tf = new TaskFactory();
                            // The three requests run at once, and Task.WaitAll waits for all of
                            // them. Each failure writes isAllSuccess and lastNotify, so when
                            // several fail in one batch, the notice recorded is whichever task
                            // wrote last.
                            Task.WaitAll(
                                tf.StartNew(() =>
                                {
                                    if (page1 == 0) return;
                                    var d1 = DownloadApi.Instance.DownloadStoreProduct(page1, pgSize);
                                    if (d1.Success) ShowMsg(d1.Message);
                                    else { isAllSuccess = false; lastNotify = d1; }
                                }),
                                tf.StartNew(() =>
                                {
                                    if (page2 == 0) return;
                                    var d2 = DownloadApi.Instance.DownloadStoreProduct(page2, pgSize);
                                    if (d2.Success) ShowMsg(d2.Message);
                                    else { isAllSuccess = false; lastNotify = d2; }
                                }),
                                tf.StartNew(() =>
                                {
                                    if (page3 == 0) return;
                                    var d3 = DownloadApi.Instance.DownloadStoreProduct(page3, pgSize);
                                    if (d3.Success) ShowMsg(d3.Message);
                                    else { isAllSuccess = false; lastNotify = d3; }
                                })
                            );

                            // Failures are checked only between batches, so the other pages of a
                            // failing batch still complete.
                            if (!isAllSuccess) break;
                        }
                    }
                    else
                    {
                        ShowMsg(d.Message);
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        // On success the first-page notice d is recorded, since the batch results
                        // live only in the task locals.
                        AddDownloadSuccess(d.CacheName, d);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    ShowMsg(d.Message);
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载商品规格信息
        /// </summary>
        private void DownloadProductSpec()
        {
            string cn = "商品规格信息";
            try
            {
                // Fetches pages three at a time like DownloadStoreProduct, and runs fourth in the
                // Product case.
                var d = DownloadApi.Instance.DownloadProductSpec(1, 2000);
                if (d.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (d.IsPager)
                    {
                        ShowMsg(string.Format("{0}共{1}条数据", cn, d.TotalCount));
                        ShowMsg(d.Message);

                        int pgNumber = d.PageNumber;
                        int pgSize = d.PageSize;
                        int pgCount = d.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            // Example with PageCount 3: one pass takes pages 2 and 3. page3 stays
                            // 0 because i has already reached PageCount.
                            int page1 = 0, page2 = 0, page3 = 0;
                            if (i < pgCount + 1) { page1 = i; }
                            if (i + 1 < pgCount + 1) { page2 = ++i; }
                            if (i + 2 < pgCount + 2) { page3 = ++i; }

                            var tf = new TaskFactory();
                            Task.WaitAll(
                                tf.StartNew(() =>
                                {
                                    if (page1 == 0) return;
                                    var d1 = DownloadApi.Instance.DownloadProductSpec(page1, pgSize);
                                    if (d1.Success) ShowMsg(d1.Message);
                                    else { isAllSuccess = false; lastNotify = d1; }
                                }),
                                tf.StartNew(() =>
                                {
                                    if (page2 == 0) return;
                                    var d2 = DownloadApi.Instance.DownloadProductSpec(page2, pgSize);
                                    if (d2.Success) ShowMsg(d2.Message);
                                    else { isAllSuccess = false; lastNotify = d2; }
                                }),
                                tf.StartNew(() =>
                                {
                                    if (page3 == 0) return;
                                    var d3 = DownloadApi.Instance.DownloadProductSpec(page3, pgSize);
                                    if (d3.Success) ShowMsg(d3.Message);
                                    else { isAllSuccess = false; lastNotify = d3; }
                                })
                            );

                            if (!isAllSuccess) break;
                        }
                    }
                    else
                    {
                        ShowMsg(d.Message);
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        // As in the other batched downloads, the success key comes from the first
                        // page's notice.
                        AddDownloadSuccess(d.CacheName, d);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    ShowMsg(d.Message);
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载商品关联（组合、替换）信息
        /// </summary>
        private void DownloadProductContact()
        {
            string cn = "商品关联信息";
            try
            {
                // Pages one at a time, but shows the total count first like the batched product
                // downloads.
                var d = DownloadApi.Instance.DownloadProductContact(1, 2000);
                if (d.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (d.IsPager)
                    {
                        ShowMsg(string.Format("{0}共{1}条数据", cn, d.TotalCount));
                        ShowMsg(d.Message);

                        int pgNumber = d.PageNumber;
                        int pgSize = d.PageSize;
                        int pgCount = d.PageCount;
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            // d is overwritten for each page, so the success key comes from the
                            // last page's notice.
                            d = DownloadApi.Instance.DownloadProductContact(i, pgSize);
                            if (d.Success)
                            {
                                ShowMsg(d.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = d;

                                break;
                            }
                        }
                    }
                    else
                    {
                        ShowMsg(d.Message);
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(d.CacheName, d);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    // The failed first page's message is shown here, since nothing was shown
                    // before the success check.
                    ShowMsg(d.Message);
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载商品条码信息
        /// </summary>
        private void DownloadProductCode()
        {
            string cn = "商品附加码";
            try
            {
                // Sequential paged download that runs second in the Product case.
                var d = DownloadApi.Instance.DownloadProductCode(1, 2000);
                if (d.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (d.IsPager)
                    {
                        ShowMsg(string.Format("{0}共{1}条数据", cn, d.TotalCount));
                        ShowMsg(d.Message);

                        int pgNumber = d.PageNumber;
                        int pgSize = d.PageSize;
                        int pgCount = d.PageCount;
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            // d is reused, so after a failure it is the failed page's notice,
                            // which is also copied into lastNotify.
                            d = DownloadApi.Instance.DownloadProductCode(i, pgSize);
                            if (d.Success)
                            {
                                ShowMsg(d.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = d;

                                break;
                            }
                        }
                    }
                    else
                    {
                        ShowMsg(d.Message);
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(d.CacheName, d);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    ShowMsg(d.Message);
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载商品档案信息
        /// </summary>
        private void DownloadProduct()
        {
            string cn = "商品档案";
            try
            {
                // Three pages per batch. Example with PageCount 7: passes take pages 2 to 4, then
                // 5 to 7, and the loop ends with i at 8.
                var d = DownloadApi.Instance.DownloadProduct(1, 2000);
                if (d.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (d.IsPager)
                    {
                        // The total count comes from the first response, before any later page is
                        // requested.
                        ShowMsg(string.Format("{0}共{1}条数据", cn, d.TotalCount));
                        ShowMsg(d.Message);

                        int pgNumber = d.PageNumber;
                        int pgSize = d.PageSize;
                        int pgCount = d.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            int page1 = 0, page2 = 0, page3 = 0;
                            if (i < pgCount + 1) { page1 = i; }
                            if (i + 1 < pgCount + 1) { page2 = ++i; }
                            if (i + 2 < pgCount + 2) { page3 = ++i; }

                            var tf = new TaskFactory();
                            Task.WaitAll(
                                tf.StartNew(() =>
                                {
                                    if (page1 == 0) return;
                                    var d1 = DownloadApi.Instance.DownloadProduct(page1, pgSize);
                                    if (d1.Success) ShowMsg(d1.Message);
                                    else { isAllSuccess = false; lastNotify = d1; }
                                }),
                                tf.StartNew(() =>
                                {
                                    if (page2 == 0) return;
                                    var d2 = DownloadApi.Instance.DownloadProduct(page2, pgSize);
                                    if (d2.Success) ShowMsg(d2.Message);
                                    else { isAllSuccess = false; lastNotify = d2; }
                                }),
                                tf.StartNew(() =>
                                {
                                    if (page3 == 0) return;
                                    var d3 = DownloadApi.Instance.DownloadProduct(page3, pgSize);
                                    if (d3.Success) ShowMsg(d3.Message);
                                    else { isAllSuccess = false; lastNotify = d3; }
                                })
                            );

                            // The break is skipped after a clean batch, and the loop's own i++
                            // moves past the last page claimed.
                            if (!isAllSuccess) break;
                        }
                    }
                    else
                    {
                        ShowMsg(d.Message);
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(d.CacheName, d);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    ShowMsg(d.Message);
                    AddDownloadError(d.CacheName, d);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载商品单位
        /// </summary>
        private void DownloadProductUnit()
        {
            string cn = "商品单位";
            try
            {
                // Paged, called for the ProductUnit data type.
                var u = DownloadApi.Instance.DownloadProductUnit(1, 2000);
                ShowMsg(u.Message);
                if (u.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (u.IsPager)
                    {
                        int pgNumber = u.PageNumber;
                        int pgSize = u.PageSize;
                        int pgCount = u.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            u = DownloadApi.Instance.DownloadProductUnit(i, pgSize);
                            if (u.Success)
                            {
                                ShowMsg(u.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = u;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(u.CacheName, u);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(u.CacheName, u);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载商品分类信息
        /// </summary>
        private void DownloadProductCategory()
        {
            string cn = "商品分类";
            try
            {
                // Paged, called for the ProductCategory data type.
                var pc = DownloadApi.Instance.DownloadProductCategory(1, 2000);
                ShowMsg(pc.Message);
                if (pc.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (pc.IsPager)
                    {
                        int pgNumber = pc.PageNumber;
                        int pgSize = pc.PageSize;
                        int pgCount = pc.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            pc = DownloadApi.Instance.DownloadProductCategory(i, pgSize);
                            if (pc.Success)
                            {
                                ShowMsg(pc.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = pc;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(pc.CacheName, pc);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(pc.CacheName, pc);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载商品品牌信息
        /// </summary>
        private void DownloadProductBrand()
        {
            string cn = "商品品牌";
            try
            {
                // Paged, called for the ProductBrand data type.
                var pb = DownloadApi.Instance.DownloadProductBrand(1, 2000);
                ShowMsg(pb.Message);
                if (pb.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (pb.IsPager)
                    {
                        int pgNumber = pb.PageNumber;
                        int pgSize = pb.PageSize;
                        int pgCount = pb.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            pb = DownloadApi.Instance.DownloadProductBrand(i, pgSize);
                            if (pb.Success)
                            {
                                ShowMsg(pb.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = pb;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(pb.CacheName, pb);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(pb.CacheName, pb);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// Sends the local member version so the server can return only the changes since that
        /// version. Uses pages of 1000 rather than 2000. localVersions is the list loaded by the last
        /// incremental CompareDataVersion.
        /// </summary>
        private void DownloadMember(DownloadCacheName type)
        {
            string cn = "会员信息";
            try
            {
                // Looks up the local row whose DataType equals the enum name, here
                // MemberServer_Member. With no such row or no loaded list, the version sent is an
                // empty string.
                var ldv = localVersions?.FirstOrDefault(x => x.DataType == type.ToString());
                string localVersion = ldv?.Version ?? "";

                // Requests page 1 with 1000 rows. Later pages use the page size from this
                // response.
                var mi = DownloadApi.Instance.DownloadMemberInfo(1, 1000, localVersion);
                DownloadNotify member = mi.Item1;
                ShowMsg(member.Message);
                if (member.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (member.IsPager)
                    {
                        int pgNumber = member.PageNumber;
                        int pgSize = member.PageSize;
                        int pgCount = member.PageCount;
                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            // The same localVersion is sent for every page, so all pages build on
                            // one version.
                            mi = DownloadApi.Instance.DownloadMemberInfo(i, pgSize, localVersion);
                            member = mi.Item1;
                            if (member.Success)
                            {
                                ShowMsg(member.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = member;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(member.CacheName, member);
                    }
                    else
                    {
                        // Only the first failing page is recorded, since the loop stops there.
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(member.CacheName, member);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// Downloads the PlusProduct data type with the usual paging: page 1 of 2000 rows, then the
        /// remaining pages one by one.
        /// </summary>
        private void DownloadProductPlus()
        {
            string cn = "PLUS商品";
            try
            {
                var plus = DownloadApi.Instance.DownloadProductPlus(1, 2000);
                ShowMsg(plus.Message);
                if (plus.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (plus.IsPager)
                    {
                        int pgNumber = plus.PageNumber;
                        int pgSize = plus.PageSize;
                        int pgCount = plus.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            plus = DownloadApi.Instance.DownloadProductPlus(i, pgSize);
                            if (plus.Success)
                            {
                                ShowMsg(plus.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = plus;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(plus.CacheName, plus);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(plus.CacheName, plus);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 下载小票图片
        /// </summary>
        private void DownloadPrintImg()
        {
            string cn = "小票图片";

            try
            {
                // Paged, called for the PrintImg data type. The error key after an exception is
                // cn.
                var img = DownloadApi.Instance.DownloadPrintImg(1, 2000);
                ShowMsg(img.Message);
                if (img.Success)
                {
                    bool isAllSuccess = true;
                    DownloadNotify lastNotify = null;

                    if (img.IsPager)
                    {
                        int pgNumber = img.PageNumber;
                        int pgSize = img.PageSize;
                        int pgCount = img.PageCount;

                        for (int i = pgNumber + 1; i < pgCount + 1; i++)
                        {
                            img = DownloadApi.Instance.DownloadPrintImg(i, pgSize);
                            if (img.Success)
                            {
                                ShowMsg(img.Message);
                            }
                            else
                            {
                                isAllSuccess = false;
                                lastNotify = img;
                                break;
                            }
                        }
                    }

                    if (isAllSuccess && lastNotify == null)
                    {
                        AddDownloadSuccess(img.CacheName, img);
                    }
                    else
                    {
                        AddDownloadError(lastNotify.CacheName, lastNotify);
                    }
                }
                else
                {
                    AddDownloadError(img.CacheName, img);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, string.Format("下载{0}发生异常", cn));
                AddDownloadError(cn, new DownloadNotify());
            }
        }

        /// <summary>
        /// 结束下载
        /// </summary>
        private Tuple<bool, bool> EndDownload()
        {
            //是否抛出异常
            bool hasException = false;
            //是否继续重试下载
            bool reTry = false;

            try
            {
                // A non-empty error dictionary means retry or give up. An empty one means save.
                if (downloadError != null && downloadError.Count > 0)
                {
                    // reTryCount starts at 0 and grows by one per retry, so retries happen at 0, 1
                    // and 2. On the fourth failed attempt, with the count at 3, the run stops.
                    if (reTryCount > 2)
                    {
                        ShowMsg("多次尝试，仍然下载失败，终止下载");
                        this.UIControlSafeInvoke(() =>
                        {
                            // The Error colour stays on the bar until a new round's retry path
                            // sets it back to Normal.
                            pgDownload.ColorTable = eProgressBarItemColor.Error;
                            pgDownload.Refresh();
                        });
                        hasException = true;
                    }
                    else
                    {
                        // The Paused colour marks the wait, and it returns to Normal after the 3
                        // second pause.
                        this.UIControlSafeInvoke(() =>
                        {
                            pgDownload.ColorTable = eProgressBarItemColor.Paused;
                            pgDownload.Refresh();
                        });
                        ShowMsg("下载失败，3秒后，重新尝试...");
                        // Sleeps on the timer thread inside StartDownload, so the round is still
                        // held during the wait while other ticks keep stepping the bar.
                        Thread.Sleep(3000);

                        // A target of 0 makes RunPg pull the bar back to 0 on the next tick.
                        SetPg(0);

                        this.UIControlSafeInvoke(() =>
                        {
                            pgDownload.ColorTable = eProgressBarItemColor.Normal;
                            pgDownload.Refresh();
                        });

                        // Pre-increment, so the first retry message shows 1.
                        ShowMsg(string.Format("第{0}次尝试重新下载...", ++reTryCount));
                        reTry = true;
                    }
                }
                else
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    // Holds the SQL gathered by the download methods since InitCache. The logged
                    // figure is the number of queued entries.
                    ConcurrentQueue<DownloadSqlCache> sqlCaches = DownloadApi.Instance.Cache();
                    LOGGER.Info(string.Format("数据下载完成，共下载<{0}>条", sqlCaches.Count));

                    //执行入库操作
                    ShowMsg("数据下载完成，正在进行存储");
                    // Written as one transaction under Global.Instance.SyncLock, the lock
                    // UpdateDataVersion and ProcessCategoryProducts also take.
                    lock (Global.Instance.SyncLock)
                    {
                        SqliteUtils.ExecuteTransaction(sqlCaches);
                    }

                    LOGGER.Info("保存入库耗时：" + sw.ElapsedMilliseconds);

                    // Restarted so the next timing covers only the category recount.
                    sw.Restart();

                    //加工商品品类的数量
                    ProcessCategoryProducts();

                    // ProcessCategoryProducts reports failure through a return value that is not
                    // read here, so a failure there appears only in the log.
                    LOGGER.Info("保存后处理耗时：" + sw.ElapsedMilliseconds);
                    sw.Stop();
                }
            }
            catch (Exception ex)
            {
                // An exception while checking or saving ends the run as a final failure, because
                // reTry stays false.
                hasException = true;
                ShowMsg("结束下载发生异常");
                LOGGER.Error(ex, "结束下载发生异常");
            }
            finally
            {
                //资源释放
                Global.Instance.ClearMemory();
            }

            // Item1 is true on a final failure or exception, and Item2 is true when StartDownload
            // should clear isDownloading and try again. Both are never true together.
            // Global.Instance.ClearMemory has already run in the finally block, even before a
            // retry.
            return new Tuple<bool, bool>(hasException, reTry);
        }

        /// <summary>
        /// Recounts, for every category, the products that are not deleted and have a store-product
        /// row with status 1 or 2, and writes the count into pos_product_category.products. Returns
        /// true when it threw.
        /// </summary>
        public bool ProcessCategoryProducts()
        {
            // True means failure, matching UpdateDataVersion's convention.
            bool hasException = false;

            try
            {
                var sw = Stopwatch.StartNew();

                //重新计算商品类别中的商品数
                string sql = @"select distinct p.* from pos_product p 
                                    left join pos_store_product sp on p.id = sp.productId
                                    where p.deleteFlag = 0 and sp.status in (1,2)";

                List<Product> us = null;
                List<ProductCategory> cs = null;

                // Both lists are read over one connection, which is released before the counting
                // starts.
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The status test in the where clause drops products with no store-product
                    // row, because a NULL status fails IN. distinct removes repeats when a product
                    // has several store rows.
                    us = db.Fetch<Product>(sql);
                    cs = db.Fetch<ProductCategory>();
                }

                LOGGER.Info("下载加工查询耗时：" + sw.ElapsedMilliseconds);
                sw.Restart();

                // Fetch results are checked for null before counting, and an empty category list
                // writes nothing.
                if (us != null && cs != null)
                {
                    var ls = new ConcurrentQueue<string>();
                    string presql = "update pos_product_category set products = '{0}' where id = '{1}';";
                    foreach (var item in cs)
                    {
                        // Matching is a substring test on CategoryPath, so a product counts toward
                        // each category whose Id appears in its path. A product with a null
                        // CategoryPath throws, and the method returns true.
                        var filterData = us.Where(o => o.CategoryPath.Contains(item.Id));

                        // Example: a category with Id C1 matched by 12 products yields update
                        // pos_product_category set products = '12' where id = 'C1';.
                        string sql2 = string.Format(presql, filterData.Count(), item.Id?.Replace("'", "''"));
                        ls.Enqueue(sql2);
                    }

                    //提高效率
                    if (ls.Count > 0)
                    {
                        // One transaction for all updates, under the same SyncLock as the data
                        // save and the version update.
                        lock (Global.Instance.SyncLock)
                        {
                            SqliteUtils.ExecuteTransaction(ls);
                        }
                    }
                }

                LOGGER.Info("下载加工处理耗时：" + sw.ElapsedMilliseconds);
                sw.Stop();
            }
            catch (Exception ex)
            {
                hasException = true;
                // Logged only. EndDownload does not read the result, so the download still counts
                // as saved.
                LOGGER.Error(ex, "加工处理分类商品数量异常");
            }

            return hasException;
        }

        #endregion./*下载器方法*/
    }
}
