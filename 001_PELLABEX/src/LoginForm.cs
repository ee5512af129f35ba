/*
 * Runs the point-of-sale login window. The form fades in and cycles background images from
 * images/loginbg, and on load it defers RefreshUi, which shows a registration control when the
 * stored authorization fails CheckAuthc and the login control when it passes. RefreshUi also
 * starts background tasks: one fetches or reads cached OEM branding templates, and another
 * installs and launches the updater, then compares local data versions, leaving dataCheckStep at 2
 * only when the server reports nothing to update. On sign-in, OnSignin checks the previous
 * session's record and the clock, then closes the form with OK or swaps in the download control,
 * whose Download event preloads caches and closes the form. Background threads reach the controls
 * through Invoke or BeginInvoke, after checking that the form is not disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Properties;
using Resources = PELLABEX.Properties.Resources;
using NLog;

namespace PELLABEX
{
    public partial class LoginForm : BaseForm
    {
        /// <summary>
        /// Fade-in timer: it raises Opacity from 0 until it reaches 1, then stops itself.
        /// </summary>
        private Timer _timer;
        /// <summary>
        /// Rotation timer for the background images; it is started at the end of OnLoad and stopped
        /// in OnClosing, or on its first tick when fewer than two images exist.
        /// </summary>
        private Timer _lunboBgTimer;
        /// <summary>
        /// Full paths of the files found in images/loginbg, filled once in OnLoad; index 0 is shown
        /// at once and the rotation timer cycles through the list.
        /// </summary>
        private List<string> _bgImgs=new List<string>();
        /// <summary>
        /// Built in OnLoad, not by the designer; OnSignin swaps it into mainPanel when local data
        /// still needs downloading, and CheckDataNewVersion uses it to compare versions.
        /// </summary>
        private DownloadControl downloadControl;

        /// <summary>
        /// Created the first time RefreshUi finds no valid authorization, and reused on later
        /// refreshes.
        /// </summary>
        private RegistControl registControl;
        private bool isAuthc = false;
        /// <summary>
        /// Written by CheckDataNewVersion on a background thread. 0 means not checked, or the check
        /// threw. 1 means checking or updates pending, and it also stays 1 when the version request
        /// fails or returns no entries. 2 means local data matches the server. OnSignin closes the
        /// form directly only at 2; any other value routes to the download control.
        /// </summary>
        private int dataCheckStep = 0;

        /// <summary>
        /// Win32 call used in OnLoad to bring the login window to the front.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public LoginForm()
        {
            StartPosition = FormStartPosition.Manual;

            #region 获取当前窗体所在屏幕信息，并将最大化尺寸设置为其大小
            // Bounds come from the screen the form is on, so the maximized login window fills
            // exactly that monitor.
            Rectangle rec = Screen.GetBounds(this);
            this.MaximizedBounds = rec;
            this.MaximumSize = rec.Size;
            #endregion

            InitializeComponent();

            TurnOffFormLevelDoubleBuffer();

            Icon = OEMUtils.GetIcon();
            this.pictureBox1.BackgroundImage = OEMUtils.GetLogo(LOGOEnum.POSLoginTopLeft);
            this.Text = $"{OEMUtils.GetProductName()}-登录";
            this.WindowState = FormWindowState.Maximized;
            this.mainControlBox.MinimizedClick += OnMinimizedClick;
            this.mainControlBox.CloseClick += OnCloseClick;

            _timer = new Timer
            {
                Interval = 10
            };
            _timer.Tick += OnTimerTick;

            // Starting fully transparent makes the form fade in through the timer started on the
            // next line.
            this.Opacity = 0;
            _timer.Start();

            this._lunboBgTimer = new Timer
            {
                Interval = 6000
            };
            _lunboBgTimer.Tick += OnLunboTimerTick;

            // The logo panel inside the login control stays hidden until RefreshUi confirms
            // authorization and shows it.
            this.loginControl.doubleBufferPanelX1.Visible = false;
        }

        /// <summary>
        /// Collects the Keys name of every command key pressed on this form, so that a typed key
        /// sequence can be recognized.
        /// </summary>
        private StringBuilder typedKeys=new StringBuilder();

        /// <summary>
        /// Each key's enum name is appended, so pressing S, Y, S, T, E, M, S, E, T, K, E, Y, S in a
        /// row builds the text checked below. Because the check uses Contains, unrelated keys typed
        /// earlier do not block a match. Escape cancels and closes the form, the same as the close
        /// button. Every key is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            typedKeys.Append(keyData.ToString());

            if (typedKeys.ToString().Contains("SYSTEMSETKEYS"))
            {
                // Cleared on a match; otherwise Contains would match again on the very next key
                // and reopen the dialog.
                typedKeys.Clear();
                SystemSetForm sf = new SystemSetForm();
                sf.ShowDialog(this);
            }
            
            if (keyData == Keys.Escape)
            {
                this.OnCloseClick(this, null);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Index of the next image to show; it starts at 1 because OnLoad has already displayed
        /// image 0.
        /// </summary>
        private int bgNo = 1;
        /// <summary>
        /// With three images the ticks show 1, 2, 0, 1 and so on, because bgNo advances after each
        /// display and wraps to 0 once it reaches the count. With zero or one image there is
        /// nothing to rotate, so the timer stops.
        /// </summary>
        private void OnLunboTimerTick(object sender, EventArgs e)
        {
            if (_bgImgs.Count > 1)
            {
                this.BackgroundImageLayout = ImageLayout.Stretch;
                _bgImgs[bgNo].FromFile(img=>
                {
                    this.BackgroundImage = img;
                });
            }
            else
            {
                _lunboBgTimer.Stop();
                return;
            }

            bgNo++;
            if (bgNo >= _bgImgs.Count)
            {
                bgNo = 0;
            }
        }
        
        /// <summary>
        /// Ticks every 10 ms. From 0, the first tick gives 0.6, the second gives 1.0 because
        /// WinForms caps Opacity at 1, and the third stops the timer.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            if (this.Opacity >= 1)
            {
                _timer.Stop();
                return;
            }
            this.Opacity += 0.6;
        }
        
        /// <summary>
        /// All runtime setup is skipped in the designer. The remaining steps share one try block,
        /// so an exception at any step is logged, the steps after it are skipped, and the form
        /// stays open.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
            {
                return;
            }

            try
            {
                LOGGER.Info("进入登录");
                this.loginControl.doubleBufferPanelX1.Style.BackgroundImage = OEMUtils.GetLogo(LOGOEnum.POSLoginCenter);
                this.pictureBox1.BackgroundImage = OEMUtils.GetLogo(LOGOEnum.POSLoginTopLeft);

                //获取所有背景图片
                DirectoryInfo di = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images/loginbg"));
                // A missing folder yields no images, so no background is set and the rotation
                // timer stops on its first tick.
                FileInfo[] arrFiles = di.Exists ? di.GetFiles() : new FileInfo[0];
                foreach (FileInfo fi in arrFiles)
                {
                    _bgImgs.Add(fi.FullName);
                }

                //显示第一个，然后开启定时器轮播
                if (_bgImgs.Count > 0)
                {
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                    _bgImgs[0].FromFile(img =>
                    {
                        this.BackgroundImage = img;
                    });
                }

                // OnDownload is subscribed here only, because this control is created once, in
                // OnLoad.
                downloadControl = new DownloadControl(() =>
                {
                    LoginUtils.SetPosSettingFromTenantTemplate();
                })
                {
                    Dock = DockStyle.Fill
                };
                downloadControl.Download += OnDownload;

                this.mainControlBox.NetworkStatus = Global.Instance.Online;
                // Centers mainPanel with integer division; on a 1920×1080 form, the 697×500 panel
                // lands at (611, 290).
                this.mainPanel.Location = new Point((Width - this.mainPanel.Width) / 2, (Height - this.mainPanel.Height) / 2);

                // BeginInvoke defers RefreshUi until after OnLoad returns; the guard covers the
                // form closing before the queued call runs.
                BeginInvoke(new Action(() =>
                {
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    RefreshUi();
                }));

                // The repair and the disk-space check run off the UI thread; CheckFreeDiskSpace
                // marshals its alert back with Invoke.
                Task.Factory.StartNew(() =>
                {
                    //执行修复任务
                    DoSomeRepairThing();

                    //检测磁盘空间
                    CheckFreeDiskSpace();
                });

                _lunboBgTimer.Start();

                // The shortcut lookup scans folders and uses COM, so it also runs on a background
                // task.
                Task.Factory.StartNew(() =>
                {
                    this.BuildShortCut();
                });

                //让窗体获取焦点
                SetForegroundWindow(Handle);

                //清空n天前日志
                NLogUtils.StartDeleteLogFiles(Global.Instance.GlobalConfigIntValue("delete_log_days", 30));
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "登录onload异常");
            }
        }

        /// <summary>
        /// Looks in five desktop folders for a .lnk that points at this executable and stops at the
        /// first match. It creates a shortcut on the current user's desktop only when none matched.
        /// Matching tests whether the target path contains the executable's file name, so any such
        /// shortcut counts. Failures are logged and otherwise ignored.
        /// </summary>
        public void BuildShortCut()
        {
            try
            {
                // Starts false, so the first lookup always runs; each later lookup runs only while
                // nothing has matched.
                bool lnlExist = false;
                string exeName = Application.ProductName + ".exe";

                string userHomePath = System.Environment.GetEnvironmentVariable("USERPROFILE");

                if (!lnlExist)
                {
                    lnlExist = CheckLnkExist(@"C:\Documents and Settings\Default User\桌面\", exeName);
                }
                if (!lnlExist)
                {
                    lnlExist = CheckLnkExist("C:\\Documents and Settings\\All Users\\桌面\\", exeName);
                }
                if (!lnlExist)
                {
                    var desktopDir = $"{userHomePath}{@"\桌面\"}";
                    lnlExist = CheckLnkExist(desktopDir, exeName);
                }
                if (!lnlExist)
                {
                    var desktopDir = $"{userHomePath}{@"\Desktop\"}";
                    lnlExist = CheckLnkExist(desktopDir, exeName);
                }
                if (!lnlExist)
                {
                    lnlExist = CheckLnkExist("C:\\Users\\Public\\Desktop\\", exeName);
                }
                if (!lnlExist)
                {
                    // The new shortcut targets the executable in the application base directory
                    // and uses that directory as its working folder.
                    string targetFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeName);
                    string workingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    string lnkName = OEMUtils.GetProductName();
                    string iconLocation = OEMUtils.GetIconPath();
                    CreateShortCut(targetFilePath, workingDirectory, lnkName, iconLocation);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "快捷键创建异常");
            }
        }

        /// <summary>
        /// 是否存在快捷方式
        /// </summary>
        /// <param name="srcPath"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        private bool CheckLnkExist(string srcPath, string keyword)
        {
            // Returns true at the first file ending in lnk whose shortcut target contains keyword;
            // the full name is lower-cased first, so .LNK also matches. A failure reading one
            // shortcut is logged and the scan moves on. A failure listing the folder ends the scan
            // and returns false.
            bool result = false;
            try
            {
                if (Directory.Exists(srcPath))
                {
                    DirectoryInfo theFolder = new DirectoryInfo(srcPath);
                    foreach (FileSystemInfo file in theFolder.GetFileSystemInfos())
                    {
                        try
                        {
                            if (file is FileInfo && file.FullName.ToLower().EndsWith("lnk"))
                            {
                                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
                                if (shell.CreateShortcut(file.FullName).TargetPath.Contains(keyword))
                                {
                                    result = true;
                                    break;
                                }
                            }
                        }
                        catch (Exception ex2)
                        {
                            LOGGER.Error(ex2, "快捷方式检查发生异常2");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "快捷方式检查发生异常1");
            }
            return result;
        }

        /// <summary>
        /// Writes &lt;lnkName&gt;.lnk on the current user's desktop through the WSH shell object,
        /// and Save persists it. WindowStyle 1 opens the program in a normal window.
        /// </summary>
        private void CreateShortCut(string targetFilePath, string workingDirectory, string lnkName, string iconLocation)
        {
            string dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
            IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(dir + "\\" + lnkName + ".lnk");
            shortcut.TargetPath = targetFilePath;
            shortcut.Arguments = "";
            shortcut.Description = "";
            shortcut.WorkingDirectory = workingDirectory;
            // An empty icon path leaves IconLocation unset on the shortcut.
            if (!string.IsNullOrEmpty(iconLocation))
            {
                shortcut.IconLocation = iconLocation;
            }
            shortcut.WindowStyle = 1;
            shortcut.Save();
        }
        
        /// <summary>
        /// When the Apis table has rows but none of type WaiMai, copies the Business entry, gives
        /// the copy that type and a fixed Id, saves it and refreshes OpenApiUtils. The transaction
        /// is completed only on that path, so nothing is written when no Business entry exists. An
        /// empty table is left alone.
        /// </summary>
        private void DoSomeRepairThing()
        {
            try
            {
                // Holding the shared SyncLock serializes this database work with other code that
                // takes the same lock, such as the OEM template save in RefreshUi.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            var apis = db.Fetch<Apis>();
                            if(apis!=null&&apis.Count>0)
                            {
                                if(!apis.Exists(x=>x.ApiType=="WaiMai"))
                                {
                                    var api= apis.FirstOrDefault(x=>x.ApiType=="Business");
                                    if(api!=null)
                                    {    
                                        var ap=ObjectUtils.Copy(api);
                                        ap.ApiType="WaiMai";
                                        ap.Id="1115519936492605440";

                                        db.Save(ap);
                                        tran.Complete();

                                        this.LOGGER.Info("补充外卖api成功");
                                        OpenApiUtils.Instance.Refresh();
                                    }
                                }
                                else
                                {
                                    this.LOGGER.Info("已经补充外卖api");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "执行修复动作异常");
            }
        }
     
        /// <summary>
        /// Chooses which control fills mainPanel. Without valid authorization it shows
        /// RegistControl and returns, and OnRegisted calls this method again after registration.
        /// With authorization it shows the login control and starts two background tasks: one loads
        /// OEM templates and applies branding, and the other handles the updater and checks data
        /// versions. This method can run several times, so each handler is detached before it is
        /// attached.
        /// </summary>
        private void RefreshUi()
        {
            isAuthc = Global.Instance.CheckAuthc(Global.Instance.Authc);

            if (!isAuthc) //没有授权码或授权码无效显示注册页
            {
                this.pictureBox1.Visible = false;

                if (registControl == null)
                {
                    registControl = new RegistControl();
                }

                registControl.Dock = DockStyle.Fill;
                // Removing before adding leaves a single subscription, however many times
                // RefreshUi runs.
                registControl.Registed -= OnRegisted;
                registControl.Registed += OnRegisted;
                registControl.Closed -= OnCloseClick;
                registControl.Closed += OnCloseClick;
                // Clearing mainPanel first keeps only one of the registration, login or download
                // controls on screen at a time.
                mainPanel.Controls.Clear();
                mainPanel.Controls.Add(registControl);
                ActiveControl = registControl;
                ActiveControl.Focus();
                return;
            }

            this.pictureBox1.Visible = true;
            // If the login control has no handle or is disposed, nothing further runs: no template
            // load, no version checks, and the control is not re-added.
            if (!loginControl.IsHandleCreated || loginControl.IsDisposed)
            {
                return;
            }
            this.loginControl.doubleBufferPanelX1.Visible = true;

            // Online, a reply with Code 0 and Status "1" replaces the stored OemTemplate rows with
            // the returned Detail list in one transaction; offline, the cached list is used.
            // Branding is applied only when a non-empty list was obtained, so a failed request
            // leaves the current logos in place. Any exception is logged and ends the task.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    List<OemTemplate> oemTemplates = null;
                    bool cacheOk = false;
                    if (Global.Instance.Online)
                    {
                        var api = OpenApiUtils.Instance.NextApi(ApiType.SaleDataInfo);
                        var dic = OpenApiUtils.Instance.NewParameters(api);
                        dic.Add("name", "agent.oem.template.info");
                        dic.Add("sign", OpenApiUtils.Instance.Sign(api, dic));

                        var content = HttpClientUtils.PostAsync(api, api.Url, dic, 20);
                        LOGGER.Info("获取OEM模板:<{0}>", content);
                        
                        var resp = JsonUtils.Deserialize<Common.Transport.OpenResponse<Common.Transport.OemTemplate>>(content);
                        if (resp.Code == 0 && resp.Data != null && resp.Data.Status == "1")
                        {
                            lock (Global.Instance.SyncLock)
                            {
                                using (var db = Global.Instance.OpenDataBase)
                                {
                                    using (var tran = db.GetTransaction())
                                    {
                                        //清空旧记录
                                        db.Delete<OemTemplate>(string.Empty);


                                        //保存新记录
                                        if (resp.Data.Detail != null && resp.Data.Detail.Count > 0)
                                        {
                                            oemTemplates = resp.Data.Detail;
                                            cacheOk = true;

                                            foreach (var v in resp.Data.Detail)
                                            {
                                                db.Save(v);
                                            }
                                        }

                                        // Completing the transaction after the loop commits the
                                        // delete and the inserts together; an empty Detail commits
                                        // only the delete and applies no branding.
                                        tran.Complete();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        var dt = DataCacheManager.GetCacheList<OemTemplate>(DataCacheEnum.OemTemplate, false);
                        if(dt!=null && dt.Count>0)
                        {
                            cacheOk = true;
                            oemTemplates = dt;
                        }
                    }

                    Control control = null;
                    if (oemTemplates != null && oemTemplates.Count()>0 && cacheOk)
                    {
                        // Type and ItemKey are compared in lower case, so a base/softwarebrand
                        // item in any casing sets the product name. Constant.ProductName is set on
                        // this background thread, and only the title update is marshalled with
                        // Invoke.
                        var firstItem=oemTemplates.Where(x=>x.Type.ToLower()=="base" && x.ItemKey.ToLower()=="softwarebrand").FirstOrDefault();
                        if(firstItem!=null && !string.IsNullOrEmpty(firstItem.ItemValue))
                        {
                            Constant.ProductName = firstItem.ItemValue.ToString();
                            this.Invoke(new Action(() =>
                            {
                                this.Text = $"{Constant.ProductName}-登录";
                            }));
                        }

                        // Each pos item is applied in its own Invoke call. The three known ItemKey
                        // values map to the center logo panel, the form background and the
                        // top-left picture box; other keys and empty values are ignored. Unlike
                        // the base lookup above, ItemKey is matched case-sensitively here.
                        var _templates = oemTemplates.Where(x=>x.Type.ToLower()=="pos").ToList();
                        _templates.ForEach(item =>
                        {
                            this.Invoke(new Action(() =>
                            {
                                if (!string.IsNullOrEmpty(item.ItemValue))
                                {
                                    // control is shared across the loop, so it is reset for each
                                    // item; without the reset, an unknown key would reuse the
                                    // previous item's target.
                                    control = null;
                                    switch (item.ItemKey)
                                    {
                                        case "posLoginCenter":
                                            {
                                                control = loginControl.doubleBufferPanelX1;
                                            }
                                            break;
                                        case "posLoginBackground":
                                            {
                                                control = this;
                                            }
                                            break;
                                        case "posLoginTopLeft":
                                            {
                                                control = pictureBox1;
                                            }
                                            break;
                                    }
                                    if (control != null)
                                    {
                                        loginControl.InstallTenantLogo("custom/oem", item.ItemValue, control);
                                    }
                                }
                            }));
                        });
                    }

                }
                catch(Exception ex)
                {
                    LOGGER.Error("加载OEM模板异常:<{0}>", ex.Message);
                }
            });
                        
            //快开时多线程版本
            Task.Factory.StartNew(() =>
            {
                //检查新版本
                CheckNewVersion();
                
                //检查数据新版本
                CheckDataNewVersion();
            });

            // The Signin handler is detached and reattached for the same reason as the
            // registration handlers, so repeated refreshes do not handle one sign-in twice.
            loginControl.Dock = DockStyle.Fill;
            loginControl.Signin -= OnSignin;
            loginControl.Signin += OnSignin;
            mainPanel.Controls.Clear();
            mainPanel.Controls.Add(loginControl);
            this.ActiveControl = loginControl;
            this.ActiveControl.Focus();

            this.loginControl.RefreshUi();
        }
        
        /// <summary>
        /// Asks the server for its data versions, compares them with the local ones through the
        /// download control, and records the outcome in dataCheckStep. When local data is current
        /// (step 2), the finally block preloads seven caches. Returns true only when an exception
        /// was caught. Offline, it returns false at once and leaves dataCheckStep as it was.
        /// </summary>
        private bool CheckDataNewVersion()
        {
            if (!Global.Instance.Online)
            {
                return false;
            }
            // Set before the request, so a sign-in while the check is still running routes to the
            // download control.
            dataCheckStep = 1;
            bool hasError = false;
            Stopwatch stopwatch = Stopwatch.StartNew();
            try
            {
                this.LOGGER.Info("登录页联网状态检测本地数据版本");

                var rs = DownloadApi.Instance.DownloadServerDataVersion();
                if(rs.Item1.Success)
                {
                    if (rs.Item2==null || rs.Item2.Count == 0)
                    {
                        this.LOGGER.Info("登录页数据版本检测：未发现服务端数据版本信息");
                    }
                    else
                    {
                        // r holds the entries that need updating; for example, three outdated
                        // tables give Count 3 and leave the step at 1.
                        var r = this.downloadControl.CompareDataVersion(rs.Item2,false);
                        this.LOGGER.Info("登录页数据版本检测：本次需要更新<{0}>项数据", r.Count);
                        if (r.Count == 0)
                        {
                            dataCheckStep = 2;
                            this.LOGGER.Info("登录页数据版本检测：本地为最新数据");
                        }
                        else
                        {
                            dataCheckStep = 1;
                        }
                    }
                }
                else
                {
                    this.LOGGER.Error("登录页获取服务端版本失败：" + rs.Item1.Message);
                }
            }
            catch (Exception ex)
            {
                dataCheckStep = 0;
                hasError = true;
                this.LOGGER.Error(ex, "登录页检查数据新版本异常");
            }
            finally
            {
                stopwatch.Stop();
                this.LOGGER.Info("登录页检测数据新版本耗时<{0}>", stopwatch.ElapsedMilliseconds);
                // Caches are warmed only when local data is already current; at any other step the
                // download path loads them after downloading.
                if(dataCheckStep == 2)
                {
                    stopwatch.Restart();

                    DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.ProductExt, false);
                    DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory, false);
                    DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, false);
                    DataCacheManager.GetCacheList<WorkerRole>(DataCacheEnum.WorkerRole, false);
                    DataCacheManager.GetCacheList<PosWorkerModule>(DataCacheEnum.PosWorkerModule, false);
                    DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module, false);
                    DataCacheManager.GetCacheList<LineSystemSet>(DataCacheEnum.LineSystemSet, false);

                    stopwatch.Stop();
                    this.LOGGER.Info("登录页预缓存数据耗时<{0}>", stopwatch.ElapsedMilliseconds);
                }
            }
            return hasError;
        }
        
        /// <summary>
        /// When online, makes sure AutoUpdater.exe in the base directory matches the version
        /// embedded in resources, then launches it with connection and terminal details as
        /// arguments. The file is rewritten when it is missing or when the embedded version is
        /// greater than the file's ProductVersion. For example, an embedded 2.1.0 against an
        /// installed 2.0.5 deletes and rewrites the file, while 2.0.5 against 2.1.0 keeps it. The
        /// launch needs both the file and a stored authorization.
        /// </summary>
        private void CheckNewVersion()
        {
            try
            {
                if (Global.Instance.Online)
                {
                    var upExePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoUpdater.exe");
                    var f = false;
                    var version = Resources.AutoUpdateVersion;
                    if (!File.Exists(upExePath))
                    {
                        f = true;
                    }
                    else
                    {
                        LOGGER.Info("AutoUpdate Version:{0}", version);
                        // Both strings are parsed as Version, so a ProductVersion that is not in
                        // dotted numeric form throws; the catch below logs it, and the update and
                        // the launch are skipped.
                        System.Version oldVersion = new System.Version(FileVersionInfo.GetVersionInfo(upExePath).ProductVersion);
                        System.Version newVersion = new System.Version(version);
                        if (newVersion > oldVersion)
                        {
                            File.Delete(upExePath);
                            f = true;
                        }
                    }

                    if (f)
                    {
                        File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoUpdater.exe"), Resources.AutoUpdater);
                    }

                    if (File.Exists(upExePath) && Global.Instance.Authc != null)
                    {
                        var api = OpenApiUtils.Instance.NextApi(ApiType.SaleDataInfo);
                        string openApiUrl = api.Url;
                        string openApiKey = api.AppKey;
                        string openApiSecret = api.AppSecret;
                        
                        string tenantId = Global.Instance.Authc.TenantId;
                        string storeNo = Global.Instance.Authc.StoreNo;
                        string posNo = Global.Instance.Authc.PosNo;
                        string productType = "estore";
                        string appType = "1";
                        string verType = "POS-X86";
                        string productVersion = Application.ProductVersion;
                        string strAppName = Application.ProductName + ".exe";

                        string mode = "0";
                        // The arguments are positional: URL, key, secret, tenant, store, POS
                        // number, product type, app type, version type, product version,
                        // executable name and mode, then a trailing 1, all joined with single
                        // spaces.
                        string cmd = openApiUrl + " " + openApiKey + " " + openApiSecret + " " + tenantId + " " + storeNo
                                          + " " + posNo + " " + productType + " "
                                          + appType + " " + verType + " " + productVersion + " " + strAppName + " " + mode + " 1";

                        Process.Start(upExePath, cmd);
                    }
                }
            }
            catch(Exception ex)
            {
                LOGGER.Error(ex, "检测新版本出现异常.....");
            }
        }

        /// <summary>
        /// 检查磁盘剩余空间是否少于200兆
        /// </summary>
        private void CheckFreeDiskSpace()
        {
            // Takes the drive letter from the first character of the base directory (for example
            // d:\pos\ gives "D") and reads that drive's free space. Below 200, a value the alert
            // reports in megabytes, it shows a warning on the UI thread. space starts at -1 but is
            // overwritten before the comparison, and any failure is only logged.
            var disk = string.Empty;
            long space = -1;
            try
            {
                disk = AppDomain.CurrentDomain.BaseDirectory.Substring(0, 1).ToUpper();
                space = DeviceUtils.GetHardDiskFreeSpace(disk);
                if (space < 200)
                {
                    // Checked before Invoke because Invoke on a disposed form, or on one without a
                    // handle, throws; it is checked again inside because the form can close while
                    // the call waits.
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }
                    this.Invoke(new Action(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        var content = $"当前磁盘可用空间{space}M，磁盘空间已不足200M，请尽快清理，否则收银系统将无法运行";
                        DialogForm.ShowAlert(this, "警告", content, MessageBoxButtons.OK, null, null);
                    }));
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "登录获取门店剩余磁盘空间异常");
            }
        }

        /// <summary>
        /// Stores the new authorization globally, then reruns RefreshUi on the UI thread; the login
        /// control replaces the registration control if the new code passes CheckAuthc.
        /// </summary>
        private void OnRegisted(object sender, RegistedEventArgs e)
        {
            Global.Instance.Authc = e.Authc;

            BeginInvoke(new Action(() =>
            {
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                RefreshUi();
            }));
        }

        /// <summary>
        /// Updates the online indicator from args.Data, converted to bool, through BeginInvoke so
        /// the control is changed on the UI thread; both guards skip the update once the form is
        /// closing.
        /// </summary>
        protected override void NetworkEventNotify(object sender, MsgEventArgs args)
        {
            base.NetworkEventNotify(sender, args);
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            BeginInvoke(new MethodInvoker(() =>
            {
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                this.mainControlBox.NetworkStatus = Convert.ToBoolean(args.Data);
            }));
        }

        /// <summary>
        /// Handles a worker's sign-in using the system_param record saved by the previous sign-in.
        /// An empty OutTime is logged as an abnormal exit. A last exit or login time later than now
        /// means the clock went back, and that blocks login unless the user confirms twice.
        /// Continuing logs the login and saves a new record with OutTime cleared. Offline, the user
        /// must confirm offline login before the form closes; online, the form closes at once only
        /// when dataCheckStep is 2, and otherwise the download control takes over.
        /// </summary>
        private void OnSignin(object sender, SigninEventArgs e)
        {
            Global.Instance.Worker = e.Worker;
            Global.Instance.Worker.LastTime = DateTimeUtils.GetNowFormat();

            var continueLogin = true;
            var systemParam = Global.Instance.GlobalConfigStringValue("system_param");
            if (!string.IsNullOrEmpty(systemParam))
            {
                //检查未正常退出系统情况
                var paraBean = JsonUtils.Deserialize<SystemLoginParam>(systemParam);
                if (string.IsNullOrEmpty(paraBean.OutTime))
                {
                    //未正常退出系统
                    //记录日志信息
                    var msg = string.Format("门店:{0},[{1}]执行了[异常退出]操作",
                        Global.Instance.Authc.StoreName,
                        paraBean.WorkerNo);
                    LogUtils.WriteLog(
                        LogAction.Operation,
                        ModuleKeyCode.PosExitNormal,
                        msg);
                }

                //检查是否存在修改过系统时间未恢复问题
                string lastTime = string.IsNullOrEmpty(paraBean.OutTime)
                    ? paraBean.LoginTime
                    : paraBean.OutTime;
                // Example: a last exit at 10:00 today with the clock now at 09:30 makes lastTime
                // later than now, so login stops unless both confirmations pass.
                if (!string.IsNullOrEmpty(lastTime) && DateTime.Parse(lastTime) > DateTime.Now)
                {
                    continueLogin = false;

                    //提示该信息
                    if (DialogForm.ShowConfirm(this, "确认日期时间",
                        string.Format("上次退出系统时间[ {0} ]\n当前登录系统时间[ {1} ]\n请确认时间是否正确？", lastTime, DateTimeUtils.GetNowFormat())))
                    {
                        if (DialogForm.ShowConfirm(this, "确认日期时间",
                         string.Format("如果执意登录可能会导致POS销售流水、促销、交班等数据出现错误，且不可恢复。\n是否确认该时间登录?")))
                        {
                            continueLogin = true;
                        }
                    }
                }
            }

            if (continueLogin)
            {
                //记录日志信息
                var msg = string.Format("门店:{0},[{1}]执行了[登录]操作",
                    Global.Instance.Authc.StoreName,
                    Global.Instance.Worker.Name);
                LogUtils.WriteLog(
                    LogAction.Operation,
                    ModuleKeyCode.LoginSystem,
                    msg);

                //记录登录时间
                SystemLoginParam para = new SystemLoginParam();
                para.WorkerNo = Global.Instance.Worker.No;
                para.LoginTime = DateTimeUtils.GetNowFormat();
                // A null OutTime is what the check above reads as an abnormal exit at the next
                // sign-in.
                para.OutTime = null;
                // If the offline confirmation is declined, nothing is saved and the form stays
                // open on the login control.
                if (!Global.Instance.Online)
                {
                    //最后登录信息填充
                    var now = DateTimeUtils.GetNowFormat();
                    var cw = DateTimeUtils.GetChineseWeekOfDay(DateTime.Now);
                    if (DialogForm.ShowConfirm(this, "确认日期时间",
                        string.Format("登录异常，是否切换到离线登录？，请确认时间\n{0}  {1}", now,
                            cw)))
                    {
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();

                        ConfigUtils.SaveConfig("business", "system_param", JsonUtils.Serialize(para));
                        return;
                    }
                }
                else
                {
                    // At any step other than 2, the download control replaces the login control
                    // and starts downloading, and OnDownload later closes the form. The new record
                    // is saved on both branches.
                    if (this.dataCheckStep != 2)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.mainPanel.Controls.Clear();
                            this.mainPanel.Controls.Add(this.downloadControl);

                            //数据下载
                            this.downloadControl.TimerStartDownload(false);
                            
                            ActiveControl = downloadControl;
                            ActiveControl.Focus();
                        }));
                    }
                    else
                    {
                        //图片设置
                        LoginUtils.SetPosSettingFromTenantTemplate();
                        
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    ConfigUtils.SaveConfig("business", "system_param", JsonUtils.Serialize(para));
                }
            }

        }

        

        /// <summary>
        /// Runs when the download control reports completion. A background task clears the data
        /// cache, reloads twelve cache lists and then broadcasts a hot-selling change. Meanwhile
        /// the form closes with OK on success or Cancel on failure, without waiting for the reload
        /// to finish.
        /// </summary>
        private void OnDownload(object sender, DownloadEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                //加载系统配置数据及加载促销信息数据
                DataCacheManager.ClearData();
                Stopwatch stopwatch = Stopwatch.StartNew();

                DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.ProductExt, false);
                DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory, false);
                DataCacheManager.GetCacheList<WorkerRole>(DataCacheEnum.WorkerRole, false);
                DataCacheManager.GetCacheList<PosWorkerModule>(DataCacheEnum.PosWorkerModule, false);
                DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module, false);
                DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.StoreNews, false);
                DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, false);
                DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, false);
                DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.PaymentParameter, false);
                DataCacheManager.GetCacheList<Member>(DataCacheEnum.Member, false);
                DataCacheManager.GetCacheList<MemberCard>(DataCacheEnum.MemberCard, false);
                DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MemberCardType, false);

                stopwatch.Stop();
                LOGGER.Info("数据下载页缓存数据耗时<{0}>", stopwatch.ElapsedMilliseconds);
                //通知热销变化
                MsgEvent.Send("hotSellingProduct:change", null, null);
            });
            
            // Invoke, unlike BeginInvoke, blocks this handler until the UI thread has closed the
            // form; the guard avoids invoking on a disposed form.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            this.Invoke(new Action(() =>
            {
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                if (e.Success)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                }
            }));
        }

        private void OnMinimizedClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Shared by the close button, the Escape key and the registration control's Closed event;
        /// it always closes with Cancel.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Stops the background rotation once closing starts, so no further image loads are queued.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            this._lunboBgTimer.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer layout: a control strip docked at the top, the white rounded mainPanel holding
        /// the login control, the top-left logo box, and a hidden version label.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.loginControl = new PELLABEX.Component.LoginControl();
            this.mainControlBox = new PELLABEX.Component.MainControlBox();
            this.lblVersion = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(14, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(155, 40);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.loginControl);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Location = new System.Drawing.Point(141, 132);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(20);
            this.mainPanel.Size = new System.Drawing.Size(697, 500);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.Color = System.Drawing.Color.White;
            this.mainPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.mainPanel.Style.BorderWidth = 10;
            this.mainPanel.Style.CornerDiameter = 20;
            this.mainPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 2;
            // 
            // loginControl
            // 
            this.loginControl.BackColor = System.Drawing.Color.Transparent;
            this.loginControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loginControl.Location = new System.Drawing.Point(9, 10);
            this.loginControl.Name = "loginControl";
            this.loginControl.Size = new System.Drawing.Size(688, 500);
            this.loginControl.TabIndex = 0;
            // 
            // mainControlBox
            // 
            this.mainControlBox.BackColor = System.Drawing.Color.Transparent;
            this.mainControlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainControlBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mainControlBox.IconBoxBackColor = System.Drawing.Color.Transparent;
            this.mainControlBox.IconBoxWidth = 50;
            this.mainControlBox.Location = new System.Drawing.Point(0, 0);
            this.mainControlBox.Margin = new System.Windows.Forms.Padding(0);
            this.mainControlBox.MoreInfo = "门店信息";
            this.mainControlBox.Name = "mainControlBox";
            this.mainControlBox.NetworkStatus = true;
            this.mainControlBox.NotifyStatus = false;
            this.mainControlBox.ShowExchangeType = false;
            this.mainControlBox.ShowIconBox = false;
            this.mainControlBox.ShowMinimizeBox = true;
            this.mainControlBox.ShowMoreInfo = false;
            this.mainControlBox.ShowNetworkStatus = true;
            this.mainControlBox.ShowNofityStatus = false;
            this.mainControlBox.ShowSubIconBox = false;
            this.mainControlBox.ShowThemeBox = false;
            this.mainControlBox.Size = new System.Drawing.Size(1024, 40);
            this.mainControlBox.TabIndex = 0;
            this.mainControlBox.Title = "";
            this.mainControlBox.TitleForeColor = System.Drawing.Color.White;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Location = new System.Drawing.Point(195, 17);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(75, 23);
            this.lblVersion.TabIndex = 10;
            this.lblVersion.Text = "V6.0";
            this.lblVersion.Visible = false;
            // 
            // LoginForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.mainControlBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoginForm";
            this.Text = "登录";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private MainControlBox mainControlBox;
        private DoubleBufferPanelX mainPanel;
        private PictureBox pictureBox1;
        private LoginControl loginControl;
        private DevComponents.DotNetBar.LabelX lblVersion;
    }
}
