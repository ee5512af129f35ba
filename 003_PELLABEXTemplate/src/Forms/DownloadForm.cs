/*
 * Shows a data-download screen that starts full or incremental downloads and reacts when they
 * finish. The constructor adds a DownloadControl between the designer's top bar and bottom button
 * panel and subscribes OnDownload to its Download event. Both the touch buttons and the F1, F2 and
 * Esc keys lead into StartDownload or CloseForm. On success, the cache reload runs on a background
 * task while the UI shows an alert, runs the optional callback and closes the form.
 */
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 数据下载窗体
    /// </summary>
    public partial class DownloadForm : BaseForm
    {
        /// <summary>
        /// 数据下载后的动作
        /// </summary>
        Action downloadAction;

        #region 初始化设置

        /// <summary>
        /// 构造方法
        /// </summary>
        public DownloadForm()
        {
            // Must run first, because it creates newTopControl1 and the bottom panel that the next
            // lines use.
            InitializeComponent();

            newTopControl1.Title = "数据下载";
            newTopControl1.CloseClick += this.OnCloseClick;


            // BringToFront moves the control to the front of the z-order, which makes it the last
            // one docked, so its Fill docking takes only the space left between the Top bar and
            // the Bottom panel.
            downloadControl1 = new DownloadControl();
            downloadControl1.Dock = DockStyle.Fill;
            this.downloadControl1.BackColor = System.Drawing.SystemColors.Control;
            Controls.Add(downloadControl1);
            downloadControl1.BringToFront();
            downloadControl1.Download += OnDownload;
        }

        /// <summary>
        ///  构造方法
        /// </summary>
        /// <param name="action">数据下载后的动作</param>
        public DownloadForm(Action action) : this()
        {
            // The chained this() call has already built the whole form; with the parameterless
            // constructor this field stays null, which the ?. call in OnDownload allows for.
            this.downloadAction = action;
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skin colours are applied on every load, overwriting the fixed colours set in the
            // designer.
            this.RenderingBackColor();
            // Its bool result is discarded here, whereas StartDownload uses the same call as a
            // gate.
            this.LoadNetwork();
        }

        /// <summary>
        /// 触摸屏button的Click事件
        /// </summary>
        private void ButtonTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var btn = sender as TouchButtonX;
            if (btn == null)
            {
                return;
            }

            // Dispatch is on the Tag text, so it must match the designer's Tag strings exactly; a
            // null or unknown tag matches no case and nothing happens.
            switch (btn.Tag as string)
            {
                case "全部下传（F1）":
                    this.StartDownload(true);
                    break;

                case "增量下传（F2）":
                    this.StartDownload(false);
                    break;

                case "退出（Esc）":
                    this.CloseForm();
                    break;
            }
        }
        #endregion

        #region 开始下载

        /// <summary>
        /// 开始下载
        /// </summary>
        /// <param name="fullDown">是否是全部下传</param>
        private void StartDownload(bool fullDown = false)
        {
            // When LoadNetwork returns false, no download is started.
            if (!this.LoadNetwork())
            {
                return;
            }

            // true comes from F1 or the full-download button and false from F2 or the incremental
            // button.
            downloadControl1.TimerStartDownload(fullDown);
        }
        #endregion

        #region 关闭窗体
        /// <summary>
        ///关闭按钮事件
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        protected override void CloseForm()
        {
            // The owner, when present, is closed before this form.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }


        /// <summary>
        /// 按键处理
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The handled keys run their action but are still passed on to the base method, which
            // decides the return value.
            switch (keyData)
            {
                //F1
                case Keys.F1:
                    this.StartDownload(true);
                    break;

                //F2
                case Keys.F2:
                    this.StartDownload(false);
                    break;

                //退出
                case Keys.Escape:
                    this.CloseForm();
                    break;
            }


            return base.ProcessCmdKey(ref msg, keyData);
        }


        #endregion





        #region 渲染皮肤
        /// <summary>
        /// 渲染皮肤
        /// </summary>
        public void RenderingBackColor()
        {
            // Each colour is looked up by key for the current theme in the Common group.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "back_trans_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "top_back_color");

            //保存 
            this.btnSave.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "font_white_color");
            this.btnSave.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_accept_color");
            this.btnSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_accept_color");
            this.btnSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_accept_color2");

            //退出
            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_cancel_fore_color");
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_cancel_color");
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_cancel_border_color");
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        }
        #endregion

        #region 数据下载相应事件

        /// <summary>
        /// 数据下载事件
        /// </summary>
        private void OnDownload(object sender, DownloadEventArgs e)
        {
            try
            {
                // The callback body runs through UIControlSafeInvoke, so the alert and the closing
                // happen inside it rather than directly on the raising thread.
                this.UIControlSafeInvoke(() =>
                {
                    if (e.Success)
                    {
                        // 更新缓存
                        Task.Factory.StartNew(() =>
                        {
                            // Exceptions thrown inside the task never reach the outer try, so they
                            // are caught and logged here.
                            try
                            {
                            // The cache is cleared first, then each list is reloaded one at a time
                            // in this order.
                            DataCacheManager.ClearData();
                            Stopwatch sw = Stopwatch.StartNew();
                            //商品
                            DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.ProductBasicData, false);
                            DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory, false);
                            //各角色功能权限
                            DataCacheManager.GetCacheList<WorkerRole>(DataCacheEnum.WorkerRoles, false);
                            DataCacheManager.GetCacheList<PosWorkerModule>(DataCacheEnum.PosWorkerModule, false);
                            DataCacheManager.GetCacheList<Module>(DataCacheEnum.ModuleBasicData, false);
                            DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.ProductAssociated, false);
                            //支付方式
                            DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, false);
                            //优惠
                            DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, false);
                            DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.PaymentParameter, false);
                            //会员
                            DataCacheManager.GetCacheList<Member>(DataCacheEnum.Member, false);
                            DataCacheManager.GetCacheList<MemberCard>(DataCacheEnum.MemberCard, false);
                            DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MemberCardType, false);

                            sw.Stop();
                            // Logs the total reload time in milliseconds.
                            LOGGER.Info("数据下载页缓存数据耗时<{0}>", sw.ElapsedMilliseconds);
                            //通知热销商品刷新
                            EventsManager.MsgEvent.Send("hotSellingProduct:change", null, null);
                            }
                            catch (Exception ex)
                            {
                                LOGGER.Error(ex, "数据下载后更新缓存发生异常");
                            }
                        });

                        DialogForm.ShowAlert(this, "操作提示", "下载成功");
                        // The callback runs before the form closes, and only when the Action
                        // constructor supplied one.
                        this.downloadAction?.Invoke();
                        this.CloseForm();
                    }
                    else
                    {
                        // On failure the form stays open, so the user can try again.
                        MessageBox.Show(this, "数据下载失败！");
                    }
                }, true, true);
            }
            catch(Exception ex)
            {
                // Catches only errors raised while making the UIControlSafeInvoke call itself.
                LOGGER.Error(ex,"数据下载后更新缓存发生异常");
            }
        }
        #endregion
    }
}
