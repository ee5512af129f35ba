/*
 * Downloads a zipped browser runtime for the current architecture, shows progress, then unpacks it
 * into the program directory. StartDownload starts an asynchronous WebClient download. The
 * progress handler updates the bar, the percent label and the speed label. The completion handler
 * calls UnZip and reports the outcome through an optional callback. The isDownloading flag
 * prevents overlapping downloads. The single button changes meaning by its text: after a failure
 * it reads "再试一次" and starts the download again; after a successful install it saves login state
 * and exits the UI thread so the program can restart.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.NUI;
using PELLABEX.NUI.Adapter;
using NLog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using PELLABEX.Common.Utils;

namespace PELLABEX.Component
{
    public class ChromiumRuntimeControl : BaseControl
    {
        /// <summary>
        /// Chooses between the x86 and the x64 download address in StartDownload; any value other
        /// than x86 selects x64.
        /// </summary>
        protected RuntimeArch platformArch;

        protected string cefVersion;

        /// <summary>
        /// Set when a download begins, and cleared by the completion handler or by the catch block
        /// in StartDownload.
        /// </summary>
        private bool isDownloading = false;

        private IContainer components = null;

        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;

        private LabelX lblInfo;

        private LabelX lblSpeed;

        private Label lblTips;

        private TouchButtonX btnReboot;

        public ChromiumRuntimeControl()
        {
            InitializeComponent();
            this.BackgroundImage = OEMUtils.GetLogo(LOGOEnum.LoadingLogo);
            lblInfo.Text = string.Empty;
            lblSpeed.Text = string.Empty;
            progressBar.Value = 0;
            // Removing the handler before adding it keeps a single subscription.
            btnReboot.TouchClick -= new TouchButtonX.EventHandler(OnRebootTouchClick);
            btnReboot.TouchClick += new TouchButtonX.EventHandler(OnRebootTouchClick);
            LOGGER.Info($"初始化CEF下载组件......");
        }

        /// <summary>
        /// Does nothing if the runtime already exists or a download is running. Otherwise it resets
        /// the labels and progress bar and starts the download. The notify callback receives false
        /// on failure and the UnZip result on completion.
        /// </summary>
        public void StartDownload(Action<Tuple<bool>> notify = null)
        {

            if (ChromiumStartupSettings.IsRuntimeExists())
            {
                return;
            }

            if (isDownloading)
            {
                LOGGER.Info($"正在下载必要的组件，请稍后...");

                return;
            }
            string downloadUrl = string.Empty;
            if (platformArch == RuntimeArch.x86)
            {
                downloadUrl = "https://downloads.example/cef/x86/fx.zip";
            }
            else
            {
                downloadUrl = "https://downloads.example/cef/x64/fx.zip";
            }

            isDownloading = true;

            this.lblInfo.Text = string.Empty;
            this.lblInfo.ForeColor= Color.Black;
            this.lblSpeed.Text = string.Empty;
            this.lblSpeed.ForeColor = Color.Black;
            this.progressBar.Value = 0;
            this.progressBar.Text = string.Empty;

            this.lblTips.Text = $"正在下载必要的组件，请稍后...";            
            this.lblTips.ForeColor = Color.Black;

            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "download\\");

                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // Clears attributes such as read-only so the old file can be deleted below.
                File.SetAttributes(dir, FileAttributes.Normal);

                // Takes the last segment of the address as the local file name, for example
                // fx.zip.
                string fileName = downloadUrl.Substring(downloadUrl.LastIndexOf('/') + 1);

                string downloadFileName = Path.Combine(dir, fileName);

                // Deletes any earlier copy first, so the download writes a fresh file.
                if (File.Exists(downloadFileName))
                {
                    File.SetAttributes(downloadFileName, FileAttributes.Normal);
                    File.Delete(downloadFileName);
                }

                DateTime startTime = System.DateTime.Now;

                WebClient client = new WebClient();
                client.DownloadFileAsync(new Uri(downloadUrl), downloadFileName);
                client.DownloadProgressChanged += (s, args) =>
                {
                    // Speed is the average since the start, not the current rate: 3 MB received
                    // after 2 seconds shows about 1.5 MB/秒.
                    var elapsedSeconds = (DateTime.Now - startTime).TotalSeconds;
                    int speed = (int)(args.BytesReceived / elapsedSeconds);
                    this.progressBar.Value = args.ProgressPercentage;
                    this.progressBar.Text = ConverBytesToString(args.BytesReceived) + "/" + ConverBytesToString(args.TotalBytesToReceive);
                    this.lblInfo.Text = $"已完成{args.ProgressPercentage}%";
                    this.lblSpeed.Text = ConverBytesToString(speed) + "/秒";
                };
                client.DownloadFileCompleted += (s, args) =>
                {
                    // The client is disposed here, so each download uses a new WebClient.
                    client.Dispose();
                    isDownloading = false;

                    if (args.Error != null)
                    {
                        string error = $"CEF环境下载失败，发生了下面的错误：\r\n{args.Error.Message}";
                        LOGGER.Error(error);
                        lblTips.Text = $"运行环境下载失败......";
                        lblTips.Invalidate();
                        lblTips.Refresh();

                        btnReboot.Text = $"再试一次";
                        btnReboot.Visible = true;
                        btnReboot.Refresh();

                        notify?.Invoke(new Tuple<bool>(false));
                    }
                    else
                    {

                        lblTips.Text = $"校验下载文件.....";

                        lblTips.Invalidate();

                        // This sleep, and those in UnZip, run on the thread that raised the
                        // completion event.
                        Thread.Sleep(1000);

                        var unzipResult = UnZip(downloadFileName);

                        if (unzipResult)
                        {
                            btnReboot.Text = "立即重启";
                            btnReboot.Visible = true;
                            btnReboot.Refresh();
                        }

                        notify?.Invoke(new Tuple<bool>(unzipResult));
                    }

                };

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, $"CEF环境解下载异常");

                isDownloading = false;

                lblTips.Text = $"运行环境下载失败......";
                lblTips.Refresh();

                btnReboot.Text = $"再试一次";
                btnReboot.Visible = true;
                btnReboot.Refresh();

                notify?.Invoke(new Tuple<bool>(false));
            }
        }

        /// <summary>
        /// The button's text decides the action. Only the exact text "再试一次" triggers a new
        /// download, and the text is set back to "立即重启" first. Any other text saves the current
        /// worker number, the saved password and a logout time under business/system_param, sets
        /// Global.Instance.Restart and ends the UI thread.
        /// </summary>
        private void OnRebootTouchClick(object sender, TouchButtonXEventArgs e)
        {
           TouchButtonX button=(TouchButtonX)sender;
           if("再试一次".Equals(button.Text.Trim()))
            {
                btnReboot.Visible = false;

                btnReboot.Refresh();

                btnReboot.Text = "立即重启";

                Action<Tuple<bool>> action = (arg) =>
                {
                    bool success = arg.Item1;


                };

                StartDownload(action);

                return;
            }

            SystemLoginParam bean = new SystemLoginParam();
            bean.WorkerNo = Global.Instance.Worker == null ? "未登录" : Global.Instance.Worker.No;
            bean.LoginTime = null;
            bean.OutTime = DateTimeUtils.GetNowFormat();
            bean.Password = Global.Instance.Worker == null ? null : Global.Instance.Worker.remeberPassd;

            ConfigUtils.SaveConfig("business", "system_param", JsonUtils.Serialize(bean));

            Global.Instance.Restart = true;

            System.Windows.Forms.Application.ExitThread();
        }

        /// <summary>
        /// Formats a byte count with binary units: 3145728 gives "3.0 MB", 2048 gives "2 KB", and
        /// 500 gives "500 字节".
        /// </summary>
        private string ConverBytesToString(long length)
        {
            string result = null;
            if (length >= 1024 * 1024)
            {
                result = string.Format("{0:#.0} MB", (decimal)length / 1024 / 1024);
            }
            else if (length >= 1024)
            {
                result = string.Format("{0:#} KB", (decimal)length / 1024);
            }
            else
            {
                result = string.Format("{0:0} 字节", (decimal)length);
            }
            return result;
        }

        /// <summary>
        /// Returns true only if the file exists, ends in .zip and extracts without an exception. On
        /// success it also deletes the zip and its folder. Permission errors get their own message.
        /// Both catch blocks show the retry button.
        /// </summary>
        private bool UnZip(string fileName)
        {
            try
            {
                if (!File.Exists(fileName))
                {
                    lblTips.Text = $"刚刚下载的文件找不到了.....";
                    lblTips.Invalidate();
                    return false;
                }

                File.SetAttributes(fileName, FileAttributes.Normal);


                var shortName = Path.GetFileName(fileName);


                if (shortName.EndsWith(".zip"))
                {
                    lblTips.Text = $"运行环境安装中.....";
                    lblTips.Invalidate();

                    using (var fs = File.Open(fileName, FileMode.Open, FileAccess.Read))
                    {

                        using (var zs = ZipStorer.Open(fs, FileAccess.Read))
                        {
                            var dir = zs.ReadCentralDir();
                            // Adds a trailing separator so the prefix check below cannot accept a
                            // sibling folder whose name merely starts the same way.
                            var baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
                            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                            {
                                baseDir += Path.DirectorySeparatorChar;
                            }
                            foreach (var entry in dir)
                            {
                                var outFile = Path.GetFullPath(Path.Combine(baseDir, entry.FilenameInZip));
                                // Skips any entry whose resolved path leaves the program
                                // directory; for example, an entry named ..\x.dll resolves above
                                // baseDir and is not extracted.
                                if (!outFile.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                                {
                                    LOGGER.Info($"CEF环境文件路径不在程序目录内，已跳过:{entry.FilenameInZip}");
                                    continue;
                                }
                                zs.ExtractFile(entry, outFile);
                            }
                        }
                    }

                    Thread.Sleep(1000);

                    // The whole download folder is removed recursively, along with anything else
                    // stored in it.
                    string parentPath = Path.GetDirectoryName(fileName);

                    File.SetAttributes(parentPath, FileAttributes.Normal);

                    File.Delete(fileName);

                    Thread.Sleep(1000);

                    Directory.Delete(parentPath, true);

                    lblTips.ForeColor = Color.Red;

                    lblTips.Text = $"运行环境安装成功.....,重新启动程序后生效";
                    lblTips.Invalidate();
                    lblTips.Refresh();

                    return true;
                }
                else
                {

                    LOGGER.Info($"CEF环境文件扩展名不正确");
                    return false;
                }

            }
            catch (UnauthorizedAccessException ue)
            {
                LOGGER.Error(ue, $"没有权限操作当前工作目录");

                lblTips.ForeColor = Color.Red;

                lblTips.Text = $"安装失败,请关闭安全卫士和杀毒软件后重试";
                lblTips.Invalidate();
                lblTips.Refresh();


                btnReboot.Text = $"再试一次";
                btnReboot.Visible=true;
                btnReboot.Refresh();


                return false;
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, $"CEF环境解压缩异常");

                lblTips.ForeColor = Color.Red;

                lblTips.Text = $"运行环境安装失败......";
                lblTips.Refresh();

                btnReboot.Text = $"再试一次";
                btnReboot.Visible = true;
                btnReboot.Refresh();

                return false;
            }
        }

        /// <summary>
        /// Releases the designer container and then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the reboot button starts hidden and is only shown after a finished
        /// install or a failure.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.lblSpeed = new DevComponents.DotNetBar.LabelX();
            this.lblTips = new System.Windows.Forms.Label();
            this.btnReboot = new PELLABEX.Component.TouchButtonX();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.CornerDiameter = 16;
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.progressBar.BackgroundStyle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progressBar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.progressBar.BackgroundStyle.TextColor = System.Drawing.Color.Black;
            this.progressBar.BackgroundStyle.WordWrap = true;
            this.progressBar.ChunkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.progressBar.ChunkColor2 = System.Drawing.Color.Blue;
            this.progressBar.FocusCuesEnabled = false;
            this.progressBar.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progressBar.ForeColor = System.Drawing.SystemColors.Highlight;
            this.progressBar.Location = new System.Drawing.Point(3, 337);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(544, 31);
            this.progressBar.TabIndex = 0;
            this.progressBar.TextVisible = true;
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.BackgroundStyle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(3, 372);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(378, 23);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "labelX1";
            // 
            // lblSpeed
            // 
            this.lblSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSpeed.BackgroundStyle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSpeed.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSpeed.Location = new System.Drawing.Point(382, 372);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(162, 23);
            this.lblSpeed.TabIndex = 2;
            this.lblSpeed.Text = "labelX1";
            this.lblSpeed.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblTips
            // 
            this.lblTips.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.Location = new System.Drawing.Point(5, 297);
            this.lblTips.Margin = new System.Windows.Forms.Padding(0);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(431, 37);
            this.lblTips.TabIndex = 0;
            this.lblTips.Text = "正在下载必要的组件，请稍后...";
            this.lblTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReboot
            // 
            this.btnReboot.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnReboot.BackColor2 = System.Drawing.Color.Gray;
            this.btnReboot.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnReboot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReboot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReboot.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnReboot.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReboot.KeyCode = "";
            this.btnReboot.Location = new System.Drawing.Point(439, 297);
            this.btnReboot.Lock = false;
            this.btnReboot.LockSize = new System.Drawing.Size(26, 26);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Notify = false;
            this.btnReboot.NotifyColor = System.Drawing.Color.Red;
            this.btnReboot.NotifySize = new System.Drawing.Size(30, 16);
            this.btnReboot.NotifyText = "99+";
            this.btnReboot.Size = new System.Drawing.Size(108, 37);
            this.btnReboot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnReboot.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnReboot.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnReboot.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnReboot.Style.BorderWidth = 0;
            this.btnReboot.Style.CornerDiameter = 4;
            this.btnReboot.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnReboot.Style.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReboot.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnReboot.Style.GradientAngle = 90;
            this.btnReboot.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnReboot.SymbolSize = 0F;
            this.btnReboot.TabIndex = 6;
            this.btnReboot.Text = "立即重启";
            this.btnReboot.Visible = false;
            // 
            // ChromiumRuntimeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnReboot);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.progressBar);
            this.Name = "ChromiumRuntimeControl";
            this.Size = new System.Drawing.Size(550, 400);
            this.ResumeLayout(false);

        }
    }
}
