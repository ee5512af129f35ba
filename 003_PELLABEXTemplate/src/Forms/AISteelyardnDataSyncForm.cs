/*
 * Lets a user move AI learning data for the current engine between this machine and the backend.
 * Picking a store fills the grid with that store's saved uploads through LoadStudyData, which
 * queries on a worker task and binds the list back on the UI thread. Upload exports local data
 * from whichever engine apiType names and hands the bytes to the part-upload helper. Replace
 * fetches a chosen row's data, rebuilding it from downloaded parts when needed, and imports it
 * into the engine. Both long operations disable the two buttons and show lblProgress; Init with
 * -1, called directly or through ResetControl, hides it again, and a visible label is what
 * CloseForm checks before closing.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.Enums;
using PELLABEX.Core;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Common.Utils;
using System.Drawing;
using PELLABEX.Entity;
using System.Threading.Tasks;
using System.Linq;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.AISteelyard.ShiFang;
using PELLABEX.Core.ElsaRen;
using Google.Protobuf;
using PELLABEX.Core.AISteelyard.ChuangZhiLianAI;
using PELLABEX.Core.AISteelyard.OSaiAI;
using EvdaRen.ElsaRenPb;
using static PELLABEX.Core.AISteelyard.OSaiAI.OSaiApi;
using static PELLABEX.Core.AISteelyard.ChuangZhiLianAI.ChuangZhiLianApi;
using FileHelper = PELLABEX.Printer.FileHelper;

namespace PELLABEX.Template.Forms
{
    public partial class AISteelyardnDataSyncForm : BaseForm
    {
        /// <summary>
        /// Store whose uploads the grid shows. It is set from the combo box's selected value, falls
        /// back to 0 when that value cannot be converted, and is passed to QueryAIStudy.
        /// </summary>
        private long storeId;
        /// <summary>
        /// AI engine chosen by the integer config value read in OnLoad. It picks prefix and suffix
        /// and decides the branch taken in every upload and import switch.
        /// </summary>
        private AIApiType apiType;
        /// <summary>
        /// prefix filters the backend query and starts each uploaded file name; suffix becomes that
        /// name's extension. An apiType that matches no case in OnLoad leaves both at their
        /// starting values.
        /// </summary>
        string prefix = string.Empty,suffix=string.Empty;
        public AISteelyardnDataSyncForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The theme subscription and the engine lookup run before the design-mode check, so in the
        /// designer only the store list and the event wiring are skipped.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //订阅全局换肤消息
            PELLABEX.Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, (s, events) =>
            {
                RenderingBackColor();
            }, null);

            // Applies the current theme once now, because the subscription above only reacts to
            // later theme change messages.
            RenderingBackColor();

            // The integer config value is cast straight to AIApiType, so it has to match the
            // enum's numeric values.
            apiType = (AIApiType)Global.Instance.GlobalConfigIntValue("aiapitype");
            // Each case pairs a prefix with a file extension. Later uploads are named prefix, a
            // dash, the local time stamp, a dot and suffix.
            switch (apiType)
            {
                case AIApiType.创智链AI:
                    prefix = "chuanzhilian";
                    suffix = "czld";
                    break;
                case AIApiType.CYRATRO:
                    prefix = "yotoo";
                    suffix = "ytd";
                    break;
                case AIApiType.傲视AI:
                    prefix = "osai";
                    suffix = "zip";
                    break;
                case AIApiType.食方AI:
                    prefix = "shifang";
                    suffix = "sfd";
                    break;
            }
            // Everything below binds cached store data and attaches live handlers, so it is
            // skipped when the form is shown in the designer.
            if (IsDesignMode()) return;
            //加载门店
            cmbStoreList.DataSource = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.Stores);
            // The combo box displays each store's name and yields its id as SelectedValue, which
            // cmbStoreList_SelectedIndexChanged converts into storeId.
            cmbStoreList.DisplayMember = "name";
            cmbStoreList.ValueMember = "id";

            // Each handler is removed before it is added, so these lines never leave two copies
            // attached if OnLoad runs again, and one click never starts two operations.
            newTopControl1.CloseClick -= OnCloseClick;
            newTopControl1.CloseClick += OnCloseClick;
            //上传
            btnUpload.TouchClick -= BtnUpload_TouchClick;
            btnUpload.TouchClick += BtnUpload_TouchClick;
            //替换
            btnReplace.TouchClick -= BtnReplace_TouchClick;
            btnReplace.TouchClick += BtnReplace_TouchClick;

          
        }
        /// <summary>
        /// Reports progress and ends operations. A data value from 0 up to, but not including, 100
        /// only shows state in lblProgress. A negative value means finished: after a pause the
        /// label is hidden and cleared, both buttons are re-enabled, and msg is shown as a toast
        /// when it has text.
        /// </summary>
        private void Init(decimal data, string state, string msg = "")
        {
            // The label update is marshalled through UIControlSafeInvoke because Init is called
            // from worker tasks and engine callbacks.
            this.UIControlSafeInvoke(() =>
            {
                lblProgress.Text = state;
                lblProgress.Visible = true;
            });
            if (data == 100 || data < 0)
            {
                // Blocks the calling thread for one second so the last state stays readable before
                // the label disappears. A call from the UI thread would freeze the form for that
                // second.
                Thread.Sleep(1000);
                this.UIControlSafeInvoke(() =>
                {
                    lblProgress.Visible = false;
                    lblProgress.Text = "";
                    btnUpload.Enabled = true;
                    btnReplace.Enabled = true;
                });
                // A blank msg, which is the default, finishes silently without a toast.
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    ShowToastNotify(this, msg);
                }
                if (data == 100)
                {
                    LoadStudyData();
                }
            }
        }

        /// <summary>
        /// Refreshes the grid for storeId. Rows are cleared at once on the calling thread, the
        /// backend is queried on a worker task, and the returned list is bound on the UI thread. A
        /// failed query, a faulted task or an empty list leaves the grid empty. Upload success
        /// callbacks call this too, so the handle check stops it when the form is already closed.
        /// </summary>
        private void LoadStudyData()
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                if (!Global.Instance.Online)
                {
                    ShowToastNotify(this, "请检查网络状态");
                    return;
                }
                // Selects the engine and initialises it before any query. A failed init stops here
                // with a toast naming the engine, and because the rows are cleared only after this
                // point, the grid keeps its old rows.
                AISteelyardUtil.SetAiType(apiType, false);
                if (!AISteelyardUtil.InitAIEngine(false))
                {
                    ShowToastNotify(this, $"请检查{apiType.Name()}SDK是否已安装");
                    return;
                }
                var grid = gridControl2.PrimaryGrid;
                // Rows are cleared before the query starts, so rows of a previously selected store
                // never stay next to the new ones while the answer is pending.
                grid.Rows.Clear();
                Task.Run(() =>
                {
                    // The tuple is read with Item1 as the success flag and Item3 as the row list;
                    // Item2 is not used here.
                    return AIBackupUtils.Instance.QueryAIStudy(storeId, prefix);
                }).ContinueWith(res2 =>
                     {
                         try
                         {
                             // A faulted query is dropped without logging, because reading Result
                             // on a faulted task would rethrow its exception.
                             if (res2.IsFaulted) return;
                             var result = res2.Result;
                             if (result.Item1)
                             {
                                 // The null-conditional count check treats a null list the same as
                                 // an empty one, since null > 0 is false.
                                 if (result.Item3?.Count > 0)
                                 {
                                     result.Item3.ForEach(x =>
                                     {
                                         // CreateDate is rewritten in place as yyyy-MM-dd HH:mm:ss
                                         // text on the worker thread, before anything touches the
                                         // grid, so the upload time column shows that format.
                                         x.CreateDate = x.CreateDate.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss");
                                     });
                                     this.UIControlSafeInvoke(() =>
                                     {
                                         // Binding goes through UIControlSafeInvoke because this
                                         // continuation runs off the UI thread. The columns pick
                                         // fields by DataPropertyName: StoreName, PosNo and
                                         // CreateDate are shown, and StudyData, Name and Id are
                                         // hidden but read back later by BtnReplace_TouchClick.
                                         grid.DataSource = result.Item3;
                                     });
                                 }
                             }
                         }
                         catch (Exception ex)
                         {
                             LOGGER.Error(ex.Message);
                         }
                     });
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex.Message);
            }

        }

        /// <summary>
        /// Downloads the learning data behind the active row and imports it into the current
        /// engine. The checks run on the UI thread in this order: a selected row, online state,
        /// then the user's confirmation. The download and the import run on a worker task, with
        /// both buttons disabled until a finishing Init call.
        /// </summary>
        private void BtnReplace_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            GridRow row = gridControl2.PrimaryGrid.ActiveRow as GridRow;
            if (row == null)
            {
                ShowToastNotify(this, "请选择一条数据进行同步");
                return;
            }
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "离线，无法下载学习数据到本地");
                return;
            }
            if (!DialogForm.ShowConfirm(this, "提示", $"确认同步数据到本地？"))
                return;
            // Downloads land in AIImportStudyData under the application folder, which is created
            // on first use.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AIImportStudyData");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // Cells are looked up by column Name, so Name, Id and StudyData must stay the Name
            // values of the hidden designer columns. A null Name or Id cell throws here, before
            // the buttons are disabled.
            string fileName = row.Cells["Name"].Value.ToString();
            string id = row.Cells["Id"].Value.ToString();
            // StudyData holds optional JSON describing a split upload. When present it is
            // deserialized into a StudyData whose partCount, path and name drive the part download
            // below; blank text leaves studyData null.
            var StudyDataStrJson = row.Cells["StudyData"].Value?.ToString();
            StudyData studyData = null;
            if (!string.IsNullOrWhiteSpace(StudyDataStrJson))
            {
                studyData = StudyDataStrJson.Deserialize<StudyData>();
            }
            string filePath = dir + "\\" + fileName;
            // Buttons are disabled on the UI thread before the worker starts, so a second click
            // cannot start another download while this one runs.
            btnReplace.Enabled = false;
            btnUpload.Enabled = false;
            Task.Run(() =>
            {
                try
                {
                    // pathname keeps the untouched Name value, which the single-file WebClient
                    // download below uses as its URI.
                    string pathname = fileName ?? "";
                    var extension = Path.GetExtension(fileName);
                    // Joining the name without its extension back to the extension drops any
                    // directory part. For example, dir1/dir2/data.sfd gives data and .sfd, so the
                    // file is saved as data.sfd directly under dir.
                    var extensionNoDotStr = Path.GetFileNameWithoutExtension(fileName);
                    fileName = extensionNoDotStr + extension;
                    filePath = dir + "\\" + fileName;
                    // Any earlier copy is removed first. Its attributes are reset to Normal
                    // because File.Delete fails on a read-only file.
                    if (File.Exists(filePath))
                    {
                        File.SetAttributes(filePath, FileAttributes.Normal);
                        File.Delete(filePath);
                    }
                    // Fetches the backup record by the hidden Id; an Id that will not convert is
                    // sent as 0.
                    var bakResult = AIBackupUtils.Instance.QueryStudyDataByBakId(TryConvertUtil.ToLong(id, 0L));
                    if (bakResult.Item1)
                    {
                        // The test is a substring check on the raw text. Non-blank StudyData
                        // without the text partCount is taken as the whole file in Base64 and
                        // written to filePath in one step. Text that contains partCount, or blank
                        // text, means the file still has to be fetched.
                        if (!string.IsNullOrWhiteSpace(bakResult.Item3.StudyData) && !bakResult.Item3.StudyData.Contains("partCount"))
                        {
                            FileHelper.ByteArrayToFile(Convert.FromBase64String(bakResult.Item3.StudyData), filePath);
                        }
                        else
                        {
                            // When split-upload metadata exists the file is rebuilt from its
                            // parts; otherwise the Name value is downloaded as a single file.
                            if (null != studyData)
                            {
                                // filePath was cleared just above, so this normally holds. Every
                                // part is kept in memory until the merge.
                                if (!File.Exists(filePath))
                                {
                                    List<byte[]> list = new List<byte[]>();
                                    // Parts are numbered from 1 and fetched one at a time in
                                    // order. The first failed part throws, and the outer catch
                                    // ends the operation with a generic import failure. A
                                    // partCount of 0 fetches nothing and later writes an empty
                                    // file.
                                    for (int i = 0; i < studyData.partCount; i++)
                                    {
                                        int partIndex = i + 1;
                                        var res = AIBackupUtils.Instance.GetAIStudy(studyData.path, partIndex, studyData.partCount);
                                        if (res.Item1)
                                        {
                                            // Each part adds 100/partCount percent. With partCount
                                            // 3, part 2 gives 33.333…m × 2 = 66.666…m before
                                            // ToRound(2), and the last part's raw value is
                                            // 99.999…m rather than exactly 100. Init gets 0, so
                                            // the call only updates the label.
                                            var percentage = (100m / studyData.partCount) * partIndex;
                                            var state = $"下载中...{percentage.ToRound(2)}%";
                                            Init(0, state);
                                            // Each part arrives as Base64 text and is decoded
                                            // before it is stored.
                                            list.Add(Convert.FromBase64String(res.Item3));
                                        }
                                        else
                                        {
                                            throw new Exception($"下载分片{partIndex}失败:{res.Item2}");
                                        }
                                    }

                                    // Parts are joined in download order. For example, parts of 4
                                    // and 3 bytes give a 7-byte array, with the first copied at
                                    // offset 0 and the second at offset 4.
                                    int offset = 0;
                                    byte[] result = new byte[list.Sum(x => x.Length)];
                                    foreach (byte[] current in list)
                                    {
                                        current.CopyTo(result, offset);
                                        offset += current.Length;
                                    }
                                    Init(0, "准备合并分片文件，请稍候。。。");
                                    Task.Delay(300);
                                    // The merged file is named after the metadata's name rather
                                    // than the row's Name, and filePath now points there for the
                                    // existence check and the import.
                                    filePath = Path.Combine(dir, studyData.name);
                                    // The old file is deleted first because FileMode.CreateNew
                                    // throws when the file already exists.
                                    if (File.Exists(filePath))
                                    {
                                        File.SetAttributes(filePath, FileAttributes.Normal);
                                        File.Delete(filePath);
                                    }
                                    using (FileStream fs = new FileStream(filePath, FileMode.CreateNew))
                                    {
                                        fs.Write(result, 0, result.Length);
                                        result = null;
                                    }
                                }
                            }
                            else
                            {
                                // Single-file download. The worker starts an asynchronous download
                                // and then polls IsBusy every 100 ms below, so the rest of this
                                // method waits until the download ends. Progress updates the label
                                // through Init(0). On error, the completion handler logs,
                                // re-enables the buttons and shows an alert.
                                WebClient webClient = new WebClient();
                                webClient.DownloadFileAsync(new Uri(pathname), filePath);
                                webClient.DownloadProgressChanged += (s, args) =>
                                {
                                    Thread.Sleep(50);
                                    var state = $"下载中...{args.ProgressPercentage}%";
                                    Init(0, state);
                                };
                                webClient.DownloadFileCompleted += (s, args) =>
                                {
                                    webClient.Dispose();

                                    Thread.Sleep(100);
                                    if (args.Error != null)
                                    {
                                        var errMsg = "下载线上学习数据失败";
                                        LOGGER.Error(errMsg);
                                        this.UIControlSafeInvoke(() =>
                                        {
                                            btnReplace.Enabled = true;
                                            btnUpload.Enabled = true;
                                            DialogForm.ShowAlert(this, "操作提示", errMsg, MessageBoxButtons.OK);
                                        }, false, true);
                                    }
                                };
                                while (webClient.IsBusy) Thread.Sleep(100);
                            }
                            // However the file was fetched, the import only goes ahead when the
                            // file exists. Otherwise the missing path is reported and both buttons
                            // come back.
                            if (!File.Exists(filePath))
                            {
                                this.UIControlSafeInvoke(() =>
                                {
                                    DialogForm.ShowAlert(this, "操作提示", "学习数据文件路径" + filePath + "不存在，请检查是否下载失败", MessageBoxButtons.OK);
                                    btnReplace.Enabled = true;
                                    btnUpload.Enabled = true;
                                }, false, true);
                                return;
                            }
                            // Both buttons are forced off again before the import, because the
                            // download error handler above can re-enable them.
                            this.UIControlSafeInvoke(() =>
                            {
                                btnReplace.Enabled = false;
                                btnUpload.Enabled = false;
                            }, false, true);
                            Init(0, "准备导入中");
                            // Each engine imports from filePath. The callback-based imports can,
                            // on failure, ask whether to clear local learning data and import once
                            // more. Each success path ends with Init(-1), which hides the label
                            // and brings the buttons back.
                            switch (apiType)
                            {
                                case AIApiType.食方AI:
                                    // ImportAIStudyData reports status 0 for success. On failure
                                    // the prompt runs on the UI thread. A confirmed and successful
                                    // ClearStudyData leads to one more import, whose own status
                                    // chooses the toast and the final message; a failed clear
                                    // shows its errmsg.
                                    ShiFangApi.ImportAIStudyData(result =>
                                       {
                                           if (result.status != 0)
                                           {
                                               LOGGER.Error($"导入学习数据失败");
                                               this.UIControlSafeInvoke(() =>
                                               {
                                                   if (DialogForm.ShowConfirm(this, "操作提醒", $"导入数据失败，是否清除本地学习数据重新导入？"))
                                                   {
                                                       AISteelyardUtil.ClearStudyData((status, errmsg) =>
                                                       {
                                                           if (status)
                                                           {
                                                               ShiFangApi.ImportAIStudyData(result2 =>
                                                                  {
                                                                      ShowToastNotify(this, $"导入学习数据{(result2.status != 0 ? "失败" : "成功")}");
                                                                      Thread.Sleep(100);
                                                                      Init(-1, "", $"同步{(result2.status != 0 ? "失败" : "成功")}");
                                                                  }, filePath);
                                                           }
                                                           else
                                                           {
                                                               this.UIControlSafeInvoke(() =>
                                                               {
                                                                   DialogForm.ShowAlert(this, "提醒", "清除失败:"+errmsg, MessageBoxButtons.OK);
                                                               }, false);
                                                           }
                                                       });
                                                   }
                                               }, false, true);

                                           }
                                           else
                                           {
                                               // This branch is reached only with status 0, so both
                                               // conditional texts resolve to success.
                                               ShowToastNotify(this, $"导入学习数据{(result.status != 0 ? "失败" : "成功")}");
                                               Thread.Sleep(100);
                                               Init(-1, "", $"同步{(result.status != 0 ? "失败" : "成功")}");
                                           }
                                       }, filePath);
                                    break;
                                case AIApiType.创智链AI:
                                    // ImportMetadata signals success with a null result and
                                    // failure with any non-null value. The toast and the final
                                    // message read result after the optional clear-and-retry step.
                                    ChuangZhiLianApi.ImportMetadata(result =>
                                     {
                                         if (result != null)
                                         {
                                             LOGGER.Error($"导入学习数据失败");
                                             if (DialogForm.ShowConfirm(this, "操作提醒", $"导入数据失败，是否清除本地学习数据重新导入？"))
                                             {
                                                 AISteelyardUtil.ClearStudyData((status, errmsg) =>
                                                 {
                                                     if (status)
                                                     {
                                                         ChuangZhiLianApi.ImportMetadata(result2 =>
                                                          {
                                                              result = result2;

                                                          }, filePath);
                                                     }
                                                 });
                                             }
                                         }
                                         ShowToastNotify(this, $"导入学习数据{(result != null ? "失败" : "成功")}");
                                         Thread.Sleep(100);
                                         Init(-1, "", $"同步{(result != null ? "失败" : "成功")}");
                                     }, filePath);
                                    break;
                                case AIApiType.傲视AI:
                                    // Failure for the retry prompt is tested with code !=
                                    // Status.Success, while the text shown afterwards depends on
                                    // result.result being zero or more. msg is written to the
                                    // error log in either case.
                                    OSaiApi.GalleryRestore(result =>
                                     {
                                         LOGGER.Error($"{result.msg ?? ""}");
                                         if (result.code != Status.Success)
                                         {
                                             LOGGER.Error($"导入学习数据失败");
                                             if (DialogForm.ShowConfirm(this, "操作提醒", $"导入数据失败，是否清除本地学习数据重新导入？"))
                                             {
                                                 AISteelyardUtil.ClearStudyData((status, errmsg) =>
                                                 {
                                                     if (status)
                                                     {
                                                         OSaiApi.GalleryRestore(result2 =>
                                                          {
                                                              result = result2;

                                                          }, filePath);
                                                     }
                                                 });
                                             }
                                         }
                                         var resultText = result.result >= 0 ? "成功" : "失败";
                                         ShowToastNotify(this, $"导入学习数据{resultText}");
                                         Thread.Sleep(100);
                                         Init(-1, "", $"同步{resultText}");
                                     }, filePath);
                                    break;
                                case AIApiType.CYRATRO:
                                    // The whole file is read into memory, wrapped as a protobuf
                                    // ByteString and passed to SetStudyData. A null reply, or a
                                    // code other than Success, counts as failure and its message
                                    // is logged.
                                    using (FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                                    {
                                        byte[] picBytes = new byte[fs.Length];
                                        fs.Read(picBytes, 0, picBytes.Length);
                                        var restoreResult = ElsaRen.SetStudyData(ByteString.CopyFrom(picBytes));
                                        if (restoreResult == null || restoreResult.Code != ReplyCodeType.Success)
                                        {
                                            LOGGER.Error(restoreResult?.Msg);
                                        }
                                        var resultText = restoreResult == null || restoreResult.Code != ReplyCodeType.Success ? "失败" : "成功";
                                        ShowToastNotify(this, $"导入学习数据{resultText}");
                                        Thread.Sleep(100);
                                        Init(-1, "", $"同步{resultText}");
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // The backend lookup failed, and its Item2 text serves as both the user
                        // message and the log entry.
                        Init(-1, "", bakResult.Item2);
                        LOGGER.Error(bakResult.Item2);
                        return;
                    }

                }
                catch (Exception ex)
                {
                    // Any exception on the worker, including a failed part download or a file
                    // access error, ends here with a generic message; ex.Message goes only to the
                    // log.
                    Init(-1, "", $"导入学习数据失败");
                    LOGGER.Error($"导入学习数据失败" + ex.Message);
                }
            });
        }

        /// <summary>
        /// Exports local learning data from the current engine and uploads it in parts under a name
        /// built from prefix, the local time as yyyy-MM-dd-HH-mm-ss, and suffix. The confirmation
        /// comes before the online check, so an offline user confirms first and only then sees the
        /// network toast. The work runs on a worker task, and success ends by hiding the progress
        /// state and reloading the grid.
        /// </summary>
        private void BtnUpload_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (!DialogForm.ShowConfirm(this, "提示", $"是否上传本地AI学习数据到云端？"))
                return;
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "请检查网络状态");
                return;
            }
            // AIStudyOutput is created, or emptied when it already exists. The file-based exports
            // write into it and the code uploads the first file found there, so a leftover file
            // could otherwise be picked up.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AIStudyOutput");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            else
            {
                var di = new DirectoryInfo(dir);
                foreach (var item in di.GetFiles())
                {
                    File.Delete(item.FullName);
                }
            }
            // These UI changes happen before the task starts; a visible lblProgress is what
            // CloseForm treats as busy.
            btnUpload.Enabled = false;
            lblProgress.Visible = true;
            btnReplace.Enabled = false;
            lblProgress.Text = $"准备获取线上AI学习数据...";
            Thread.Sleep(100);
            Task.Run(() =>
            {
                try
                {
                    // Stays false unless the vendor export call returns true, or, for CYRATRO, the
                    // fetched data passes its checks. A false value ends with a generic failure
                    // message.
                    bool status = false;
                    switch (apiType)
                    {
                        case AIApiType.食方AI:
                            // GetAIStudyData writes its export into dir and reports through res,
                            // and its boolean return becomes status. A non-zero res.status or an
                            // empty directory ends with ResetControl.
                            status = ShiFangApi.GetAIStudyData(res =>
                             {
                                 if (res.status != 0)
                                 {
                                     var errMsg = $"获取食方云端学习数据失败";
                                     ResetControl(errMsg);
                                     LOGGER.Error(errMsg);
                                     return;
                                 }
                                 var files = new DirectoryInfo(dir).GetFiles();
                                 if (files.Length == 0)
                                 {
                                     ResetControl($"线上学习数据不存在，获取失败");
                                     return;
                                 }
                                 // Only files[0] is uploaded. GetFiles does not guarantee any
                                 // order, which is why the directory is emptied beforehand.
                                 var currentFile = files[0];
                                 this.UIControlSafeInvoke(() =>
                                 {
                                     lblProgress.Text = $"获取AI线上学习数据完成，准备上传...";
                                 }, false, true);
                                 using (FileStream fs = new FileStream(currentFile.FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                                 {
                                     byte[] picBytes = new byte[fs.Length];
                                     fs.Read(picBytes, 0, picBytes.Length);
                                     // The upload call takes the bytes, the generated name,
                                     // prefix, a progress callback and a last argument of
                                     // 52,428,800 (50 × 1024 × 1024). Error resets the controls
                                     // with msg, Progress shows msg, and Success resets the
                                     // controls and reloads the grid. The stream is closed on
                                     // Error and on Success.
                                     AIBackupUtils.Instance.UploadAIStudyForParts(picBytes, $"{prefix}-{DateTime.Now:yyyy-MM-dd-HH-mm-ss}.{suffix}", prefix, (partEnum, msg) =>
                                     {
                                         switch (partEnum)
                                         {
                                             case UploadAIPartEnum.Error:
                                                 ResetControl(msg);
                                                 fs.Close();
                                                 fs.Dispose();
                                                 break;
                                             case UploadAIPartEnum.Progress:
                                                 this.UIControlSafeInvoke(() =>
                                                 {
                                                     lblProgress.Text = $"{msg}";
                                                 }, false, true);
                                                 break;
                                             case UploadAIPartEnum.Success:
                                                 fs.Close();
                                                 fs.Dispose();
                                                 ResetControl(msg);
                                                 LoadStudyData();
                                                 break;
                                         }
                                     }, 1024 * 1024 * 50);
                                 }
                             }, dir);
                            break;
                        case AIApiType.创智链AI:
                            // ExportMetadata hands the data back as Base64 text instead of a file.
                            // Blank text counts as failure; otherwise the text is decoded and
                            // uploaded with the same callback handling.
                            status = ChuangZhiLianApi.ExportMetadata(base64string =>
                            {
                                if (string.IsNullOrWhiteSpace(base64string))
                                {
                                    var errMsg = $"获取创智链云端学习数据失败";
                                    ResetControl(errMsg);
                                    LOGGER.Error(errMsg);
                                    return;
                                }
                                this.UIControlSafeInvoke(() =>
                                {
                                    lblProgress.Text = $"获取AI线上学习数据完成，准备上传...";
                                }, false, true);
                                AIBackupUtils.Instance.UploadAIStudyForParts(Convert.FromBase64String(base64string), $"{prefix}-{DateTime.Now:yyyy-MM-dd-HH-mm-ss}.{suffix}", prefix, (partEnum, msg) =>
                                {
                                    switch (partEnum)
                                    {
                                        case UploadAIPartEnum.Error:
                                            ResetControl(msg);
                                            break;
                                        case UploadAIPartEnum.Progress:
                                            this.UIControlSafeInvoke(() =>
                                            {
                                                lblProgress.Text = $"{msg}";
                                            }, false, true);
                                            break;
                                        case UploadAIPartEnum.Success:

                                            ResetControl(msg);
                                            LoadStudyData();
                                            break;
                                    }
                                }, 1024 * 1024 * 50);
                            });
                            break;
                        case AIApiType.傲视AI:
                            // GalleryExport follows the file route like the first case but treats
                            // only code == Status.Error as failure. It skips the upload when the
                            // form is already closed by the time the callback runs.
                            status = OSaiApi.GalleryExport(res =>
                            {
                                if (res.code == Status.Error)
                                {
                                    var errMsg = $"获取傲视云端学习数据失败";
                                    ResetControl(errMsg);
                                    LOGGER.Error(errMsg);
                                    return;
                                }
                                var files = new DirectoryInfo(dir).GetFiles();
                                if (files.Length == 0)
                                {
                                    ResetControl($"线上学习数据不存在，获取失败");
                                    return;
                                }
                                if (IsDisposed || !IsHandleCreated) return;
                                var currentFile = files[0];
                                using (FileStream fs = new FileStream(currentFile.FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                                {
                                    byte[] picBytes = new byte[fs.Length];
                                    fs.Read(picBytes, 0, picBytes.Length);
                                    AIBackupUtils.Instance.UploadAIStudyForParts(picBytes, $"{prefix}-{DateTime.Now:yyyy-MM-dd-HH-mm-ss}.{suffix}", prefix, (partEnum, msg) =>
                                    {
                                        switch (partEnum)
                                        {
                                            case UploadAIPartEnum.Error:
                                                ResetControl(msg);
                                                fs.Close();
                                                fs.Dispose();
                                                break;
                                            case UploadAIPartEnum.Progress:
                                                this.UIControlSafeInvoke(() =>
                                                {
                                                    lblProgress.Text = $"{msg}";
                                                }, false, true);
                                                break;
                                            case UploadAIPartEnum.Success:
                                                fs.Close();
                                                fs.Dispose();
                                                ResetControl(msg);
                                                LoadStudyData();

                                                break;
                                        }
                                    }, 1024 * 1024 * 50);
                                }
                            }, dir);
                            break;
                        case AIApiType.CYRATRO:
                            // This branch calls GetStudyData synchronously on the worker. It
                            // checks in turn for a missing reply or status, a non-Success code,
                            // and missing data, and each check resets the controls with its own
                            // message. Returning early when the form is gone skips ResetControl
                            // altogether.
                            if (IsDisposed || !IsHandleCreated) return;
                            var reply = ElsaRen.GetStudyData();
                            if (reply == null || reply.Status == null)
                            {
                                ResetControl($"GetStudyData响应结果为空");
                                LOGGER.Error($"GetStudyData响应结果为空");
                                return;
                            }
                            if (reply.Status.Code != ReplyCodeType.Success)
                            {
                                ResetControl(reply.Status.Msg);
                                LOGGER.Error($"GetStudyData调用失败, " + reply.Status.Msg);
                                return;
                            }
                            if (reply.StudyData == null)
                            {
                                var errMsg = $"获取创智链云端学习数据失败";
                                ResetControl(errMsg);
                                LOGGER.Error(errMsg);
                                return;
                            }
                            // CYRATRO returns its data directly rather than through a callback, so
                            // status is set here once the checks above pass.
                            status = true;
                            this.UIControlSafeInvoke(() =>
                            {
                                lblProgress.Text = $"获取AI线上学习数据完成，准备上传...";
                            }, false, true);
                            // ToByteArray copies the protobuf bytes into a plain array for the
                            // part upload.
                            AIBackupUtils.Instance.UploadAIStudyForParts(reply.StudyData.ToByteArray(), $"{prefix}-{DateTime.Now:yyyy-MM-dd-HH-mm-ss}.{suffix}", prefix, (partEnum, msg) =>
                            {
                                switch (partEnum)
                                {
                                    case UploadAIPartEnum.Error:
                                        ResetControl(msg);
                                        break;
                                    case UploadAIPartEnum.Progress:
                                        this.UIControlSafeInvoke(() =>
                                        {
                                            lblProgress.Text = $"{msg}";
                                        }, false, true);
                                        break;
                                    case UploadAIPartEnum.Success:
                                        ResetControl(msg);
                                        LoadStudyData();
                                        break;
                                }
                            }, 1024 * 1024 * 50);
                            break;
                    }
                    if (!status)
                    {
                        ResetControl("获取线上学习数据失败");
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions on the worker show a generic upload failure, while the full
                    // exception, including its stack, goes to the log.
                    ResetControl($"上传失败");
                    LOGGER.Error($"上传云端学习数据失败:{ex}");
                }
            });
        }
        /// <summary>
        /// Ends an operation with a message. Init(-1) hides the progress label after a second,
        /// re-enables both buttons and shows the text as a toast. It does not reload the grid, so
        /// the success paths call LoadStudyData themselves.
        /// </summary>
        private void ResetControl(string ex = "上传失败")
        {
            Init(-1, "", ex);
        }
        /// <summary>
        /// Escape closes through CloseForm, so the busy check and its confirmation still apply,
        /// while Return is matched but does nothing extra. Both keys are still passed to the base
        /// handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                    break;
                case Keys.Escape:
                    CloseForm();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }
        protected override void CloseForm()
        {
            // A visible progress label is the only busy flag. If the user declines to close,
            // the window stays open; if the user confirms, CancelUpload is called first.
            if (lblProgress.Visible)
            {
                if (!DialogForm.ShowConfirm(this, "操作提醒", $"正在操作AI学习数据，是否确定关闭?"))
                    return;
                AIBackupUtils.Instance.CancelUpload();
            }
            // When an owner is set it is closed as well, and then this form closes.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 换肤
        /// </summary>
        public void RenderingBackColor()
        {
            // Returns early when the form is disposed or has no handle, because the theme message
            // handler registered in OnLoad can call this at any time.
            if (IsDisposed || !IsHandleCreated) return;
            //======datagrid控件================
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "title_color");
            // The Default, MouseOver and Selected header states all get the same theme colors and
            // font, so column headers do not change look on hover or selection.
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "title_color");
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "title_font_color");
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new Font("微软雅黑", 12F);
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "title_color");
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "title_color");
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "title_font_color");
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new Font("微软雅黑", 12F);
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "title_color");
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "title_color");
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "title_font_color");
            this.gridControl2.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new Font("微软雅黑", 12F);

            //整体背景
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "module_back_color");
            // Both buttons share one theme gradient and one border color through chained
            // assignment.
            btnReplace.BackColor1
                = btnUpload.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "btn_choose_color");
            btnReplace.BackColor2
              =  btnUpload.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "btn_choose_color2");
            btnReplace.Style.BorderColor.Color
                = btnUpload.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "btn_choose_color");
            //header部分

            newTopControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "top_back_color");
            // The header gets the same top_back_color in both BackColor and NewBackColor, matching
            // how the designer sets both to one fixed color.
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.通用, "top_back_color");
        }

        /// <summary>
        /// Each selection change updates storeId and reloads the grid. A value that will not
        /// convert gives storeId 0, and that value is still queried.
        /// </summary>
        private void cmbStoreList_SelectedIndexChanged(object sender, EventArgs e)
        {
            storeId = TryConvertUtil.ToLong(cmbStoreList.SelectedValue, 0L);
            LoadStudyData();
        }
    }
}
