/*
 * Downloads product images into an images/productImg folder under the application base directory
 * and shows progress as a percent plus counts of successes, skips and failures. RefreshUi starts
 * InstallProductImage, which filters the cached product list on the calling thread and then loops
 * over it on a background task. Each product's outcome goes through SetPg to UIControlSafeInvoke,
 * which runs Download to update the bar and label. When the percent reaches 100, Download clears
 * isDownloading and Compelete shows a summary alert and closes the form. The counters and
 * isDownloading are shared between the worker task and the UI side.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public class DownloadPictureForm : BaseForm
    {
        /// <summary>
        /// This lock object is static, so all instances of the form share it, while isDownloading
        /// belongs to each instance. It guards only the test-and-set at the start of a run.
        /// </summary>
        private static object _lock = new object();
        private bool isDownloading;
        /// <summary>
        /// Holds the last percent the worker computed, from 0 to 100. The worker writes it before
        /// each SetPg call, which receives a copy of the value.
        /// </summary>
        private decimal downloadCount;
        /// <summary>
        /// These counts are written by the worker task and read when Download builds the label
        /// text. The three outcome counts are reset at the start of each run, and productCount is
        /// set once the product list is filtered.
        /// </summary>
        private int successCount = 0;
        private int failCount = 0;
        private int skipCount = 0;
        private int productCount = 0;
        private System.ComponentModel.IContainer components = null;
        private ProgressBarX pgDownload;
        private LabelX labelX1;
        private newTopControl newTopControl1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX labelX2;
        public DownloadPictureForm()
        {
            InitializeComponent();
            this.newTopControl1.Title = "图片下载";
            // A close from the title bar goes through OnCloseClick, which asks for confirmation if
            // a run is still in progress.
            this.newTopControl1.CloseClick += OnCloseClick;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Sets the bar to empty, replacing the value of 50 that InitializeComponent assigns.
            pgDownload.Value = 0;
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PUBLIC, "back_color");
            pgDownload.ForeColor = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.BackColor1.Color = doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PUBLIC, "module_back_color");
            pgDownload.ChunkColor = pgDownload.ChunkColor2 = System.Drawing.ColorTranslator.FromHtml("#00BAB4");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PUBLIC, "top_back_color");
        }

        public void RefreshUi()
        {
            // This reset does not change the progress steps, because the worker recomputes
            // downloadCount from its own index before each use.
            downloadCount = 0;
            InstallProductImage();
        }

        private void Compelete()
        {
            this.UIControlSafeInvoke(() =>
            {
                // The alert repeats the label text, which Download has just filled with the final
                // counts.
                DialogForm.ShowAlert(this, "操作提示", $"下载完成！\n{labelX2.Text}\n详情请查看日志信息");
                CloseForm();
            }, false, true);
        }
        private void SetPg(decimal value)
        {
            // Hands the update to UIControlSafeInvoke rather than having the worker thread set
            // control properties itself.
            this.UIControlSafeInvoke(() =>
            {
                Download(value);
            });
        }

        private void Download(decimal value)
        {
            this.labelX2.Text = $"共需下载{productCount}个商品图片\n成功{successCount}个,跳过{skipCount}个,失败{failCount}个";
            // Completion fires only when the percent handed over is exactly 100, which happens only
            // after the last product reaches the percent step (an earlier update still queued carries
            // its own percent). That product's own skip, success or failure has already been counted,
            // so the closing text is final.
            if (value == 100)
            {
                SetValue(value);
                isDownloading = false;
                this.Compelete();
                return;
            }
            SetValue(value);
        }

        private void SetValue(decimal value)
        {
            // The percent is usually fractional; for example, the first of 3 products gives
            // 33.33…, so the bar and its text show the converted whole number.
            int num = TryConvertUtil.ToInt(value);
            this.pgDownload.Value = num;
            this.pgDownload.Text = $"{num}%";
            // Refresh forces the bar to repaint now instead of waiting for the next paint cycle.
            this.pgDownload.Refresh();
        }

        private void InstallProductImage()
        {

            // This check comes before any state changes, so an offline call returns with
            // isDownloading still false and the counters left as they were.
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "离线无法下载图片", eToastPosition.MiddleCenter);
                return;
            }
            // Doing the check and the set under the lock stops two overlapping calls from both
            // starting a run.
            lock (_lock)
            {
                if (isDownloading)
                {
                    return;
                }
                isDownloading = true;
            }
            // The task's closure captures index, which counts the products handled so far and
            // drives the percent.
            int index = 0;
            skipCount = 0;
            successCount = 0;
            failCount = 0;
            try
            {
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images/productImg");
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                List<ProductExt> productList = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT);
                if (productList != null)
                {
                    // Products with no StorageAddress are dropped here, so they count toward
                    // neither productCount nor the percent.
                    productList = productList.FindAll(x => { return !string.IsNullOrEmpty(x.StorageAddress); });
                }
                // If the cache returns null, this line throws before the later null check. The
                // outer catch logs it and clears isDownloading.
                var count = productList.Count;
                this.productCount = productList.Count;
                // With an empty list no task starts and the flag is cleared at once. Download
                // never sees 100, so no completion alert appears.
                if (productList != null && productList.Count > 0)
                {
                    // The method returns as soon as the task is queued. The outer catch covers
                    // only the setup done before this point, not the loop.
                    Task.Run(() =>
                    {
                        foreach (ProductExt product in productList)
                        {
                            // Percent done counts every product that reaches this line, skipped,
                            // offline or not. With 4 products the steps are 25, 50, 75 and 100.
                            downloadCount = index >= count ? 100 : (1.0m * ++index) / (count * 1.0m) * 100;
                            if (!Global.Instance.Online)
                            {
                                LOGGER.Info("离线，无法下载商品{0}图片", product.BarCode);
                                SetPg(downloadCount);
                                continue;
                            }
                            string fileName = string.Empty;
                            string url = product.StorageAddress;
                            if (!string.IsNullOrEmpty(url) && url.Contains("/"))
                            {
                                // The file name is the text after the last '/' of the address. A
                                // URL with no '/' or ending in '/' gives an empty name and the
                                // product is passed over without being counted; only progress moves.
                                fileName = url.Substring(url.LastIndexOf('/') + 1);
                            }
                            if (!(string.IsNullOrEmpty(fileName)))
                            {
                                // Any existing file with this name counts as a skip, so an image
                                // that has changed but kept the same name is not fetched again.
                                string imgFile = filePath + Path.DirectorySeparatorChar + fileName;
                                if (File.Exists(imgFile))
                                {
                                    skipCount++;
                                    SetPg(downloadCount);
                                    LOGGER.Error("商品{0}图片已经下载，忽略本次操作", product.BarCode);
                                    continue;
                                }

                                // The query asks the image server to auto-orient the image, fit it
                                // to a width of 704, use quality 80 and return JPEG. The result is
                                // still saved under the original file name.
                                string url2 = $"{url}?x-oss-process=image/auto-orient,1/resize,m_lfit,w_704/quality,q_80/format,jpg";

                                using (WebClient client = new WebClient())
                                {
                                    try
                                    {
                                        // The download blocks the worker until it finishes.
                                        // Because the Uri is built inside the try, a malformed
                                        // address also counts as a failure.
                                        client.DownloadFile(new Uri(url2), imgFile);
                                        successCount++;
                                        SetPg(downloadCount);
                                        continue;
                                    }
                                    catch (Exception)
                                    {
                                        failCount++;
                                        LOGGER.Error("商品" + product.BarCode + "图片地址" + url2 + "不存在");
                                        SetPg(downloadCount);
                                        continue;
                                    }
                                    finally
                                    {
                                        client?.Dispose();
                                    }
                                }
                            }
                            else
                            {
                                // A product with an empty file name moves the progress forward
                                // without changing any count.
                                SetPg(downloadCount);
                            }
                        }
                    });
                }
                else
                {
                    isDownloading = false;
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "商品图片下载异常");
                // Clearing the flag here lets a later call try again after a setup error.
                isDownloading = false;
            }
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            // The flag is read without the lock. It is cleared when percent reaches 100 or when no
            // download starts, so an incomplete run keeps asking for confirmation.
            if (isDownloading)
            {
                if (DialogForm.ShowConfirm(this, "操作提醒", "图片未完成下载，是否确认退出？"))
                {
                    CloseForm();
                }
            }
            else
            {
                CloseForm();
            }
        }
        protected override void CloseForm()
        {
            //刷新商品图片
            EventsManager.MsgEvent.Send(Constant.PRODUCT_PICTURE_CHANGE);
            // The owner, if there is one, is closed before this form.
            this.Owner?.Close();
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// These are layout defaults; OnLoad and RenderingBackColor then replace the bar's value of
        /// 50 and the theme colours.
        /// </summary>
        private void InitializeComponent()
        {
            pgDownload = new ProgressBarX();
            labelX1 = new LabelX();
            newTopControl1 = new newTopControl();
            doubleBufferPanelX1 = new DoubleBufferPanelX();
            labelX2 = new LabelX();
            doubleBufferPanelX1.SuspendLayout();
            SuspendLayout();
            // 
            // pgDownload
            // 
            pgDownload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            pgDownload.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            pgDownload.Location = new System.Drawing.Point(50, 140);
            pgDownload.Name = "pgDownload";
            pgDownload.Size = new System.Drawing.Size(500, 32);
            pgDownload.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            pgDownload.TabIndex = 3;
            pgDownload.Text = "0%";
            pgDownload.TextVisible = true;
            pgDownload.Value = 50;
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Font = new System.Drawing.Font("微软雅黑", 15F);
            labelX1.Location = new System.Drawing.Point(23, 54);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(148, 34);
            labelX1.TabIndex = 2;
            labelX1.Text = "图片下载进度:";
            // 
            // newTopControl1
            // 
            newTopControl1.BackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            newTopControl1.Dock = DockStyle.Top;
            newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            newTopControl1.Location = new System.Drawing.Point(0, 0);
            newTopControl1.Margin = new Padding(3, 4, 3, 4);
            newTopControl1.Name = "newTopControl1";
            newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            newTopControl1.Size = new System.Drawing.Size(600, 66);
            newTopControl1.TabIndex = 4;
            newTopControl1.Title = "图片下载";
            // 
            // doubleBufferPanelX1
            // 
            doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            doubleBufferPanelX1.Controls.Add(labelX2);
            doubleBufferPanelX1.Controls.Add(labelX1);
            doubleBufferPanelX1.Controls.Add(pgDownload);
            doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            doubleBufferPanelX1.Dock = DockStyle.Fill;
            doubleBufferPanelX1.Location = new System.Drawing.Point(0, 66);
            doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            doubleBufferPanelX1.Size = new System.Drawing.Size(600, 322);
            doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            doubleBufferPanelX1.Style.GradientAngle = 90;
            doubleBufferPanelX1.TabIndex = 595;
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Font = new System.Drawing.Font("微软雅黑", 12F);
            labelX2.Location = new System.Drawing.Point(50, 196);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(500, 75);
            labelX2.TabIndex = 4;
            labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // DownloadPictureForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(600, 388);
            Controls.Add(doubleBufferPanelX1);
            Controls.Add(newTopControl1);
            Name = "DownloadPictureForm";
            Text = "DownloadPictureForm";
            doubleBufferPanelX1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
