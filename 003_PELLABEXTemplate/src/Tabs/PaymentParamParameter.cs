/*
 * Hosts the mobile-payment parameter tab: a row of title labels picks a payment type, which shows
 * the matching parameter page in the fill panel and records it as the current page. Save and reset
 * in the right panel both act on that current page, so they do nothing useful until a title has
 * been clicked. RenderingBackColor runs on load and on every theme-change message; each run
 * restyles the labels and reselects the PaiduiPay title, which becomes the default page. Back
 * returns to the settings menu in the parent panel.
 */
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Template.Settings;
using System;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 移动支付参数
    /// </summary>
    public partial class PaymentParamParameter : AbstractTabItem
    {
        /// <summary>
        /// The title label currently highlighted; the next title click restores it to the plain
        /// style before highlighting the new one.
        /// </summary>
        TouchLabelX _lastLabel = null;
        /// <summary>
        /// The page last returned by ShowTarget; Save and Reload are called on it.
        /// </summary>
        AbstractTabItem _currentTabItem = null;
        public PaymentParamParameter()
        {
            InitializeComponent();

            this.controlBox.BackToClick += new EventHandler(BackToTouchClick);
            this.ButtonSave.TouchClick += new Component.TouchButtonX.EventHandler(OnButtonSaveTouchClick);

            // This subscription makes theme changes re-run RenderingBackColor, which also resets
            // the selection to the PaiduiPay title.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// 渲染控件样式
        /// </summary>
        public void RenderingBackColor()
        {
            base.RenderingBtnBackColor(this.rightPanel);

            // Only TouchLabelX children are touched, so other controls added to the title bar keep
            // their look.
            foreach (Control ctl in this.titleContainer.Controls)
            {
                var label = ctl as TouchLabelX;
                if (label != null)
                {
                    label.Font = Constant.SMALL_FONT;
                    label.ForeColor = System.Drawing.Color.Black;
                    label.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    label.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.按钮, "main_color");
                    label.BackgroundStyle.BorderBottomWidth = 0;
                    label.BackColor1 = System.Drawing.Color.Transparent;
                    label.BackColor2 = System.Drawing.Color.Transparent;
                    // Removing the handler before adding it keeps exactly one handler per label,
                    // even though this method runs on load and again on each theme change.
                    label.TouchClick -= new EventHandler(OnTitleTouchClick);
                    label.TouchClick += new EventHandler(OnTitleTouchClick);

                    // Matching by Name selects the PaiduiPay title after every render, because the
                    // loop has just cleared the highlight from all labels.
                    if (label.Name == this.labelPaiduiPay.Name)
                    {
                        this.OnTitleTouchClick(label, EventArgs.Empty);
                    }
                }
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode) { return; }

            // Only the display text changes here; the page is chosen from Tag, which still reads
            // "聚好付PAY".
            this.labelPaiduiPay.Text = "聚好付Pay";
            this.RenderingBackColor();
        }

        private void OnTitleTouchClick(object sender, EventArgs e)
        {
            if (_lastLabel != null)
            {
                _lastLabel.Font = Constant.SMALL_FONT;
                _lastLabel.ForeColor = System.Drawing.Color.Black;
                _lastLabel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                _lastLabel.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.按钮, "main_color");
                _lastLabel.BackgroundStyle.BorderBottomWidth = 0;
            }

            // A sender that is not a TouchLabelX still unhighlights the previous label but selects
            // nothing and leaves _lastLabel as it was.
            var label = sender as TouchLabelX;
            if (label != null)
            {
                label.Font = Constant.NORMAL_FONT_BOLD;
                label.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.按钮, "main_color");
                label.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                label.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.按钮, "main_color");
                label.BackgroundStyle.BorderBottomWidth = 2;
                _lastLabel = label;

                // Tag carries the enum member name, for example "聚好付PAY" parses to
                // PaymentType.聚好付PAY and shows PaiduiPayParameterControl.
                var paymentType = label.Tag as string;
                if (paymentType != null)
                {
                    this.ButtonSave.Enabled = true;
                    var payType = PaymentType.None;
                    Enum.TryParse(paymentType, out payType);
                    this.ShowTarget(payType);
                }
            }
        }

        /// <summary>
        /// 显示目标页
        /// </summary>
        /// <param name="type"></param>
        private void ShowTarget(PaymentType type)
        {
            // A value outside the three cases shows nothing and leaves _currentTabItem pointing at
            // the previous page.
            switch (type)
            {
                case PaymentType.聚好付PAY:
                    _currentTabItem = ReportCacheManager.ShowItem<PaiduiPayParameterControl>(this.doubleBufferPanelX1, null);
                    break;
                case PaymentType.微信支付:
                    _currentTabItem = ReportCacheManager.ShowItem<WeixinPayParameterControl>(this.doubleBufferPanelX1, null);
                    break;
                case PaymentType.支付宝支付:
                    _currentTabItem = ReportCacheManager.ShowItem<AlipayParameterControl>(this.doubleBufferPanelX1, null);
                    break;
            }
        }

        /// <summary>
        /// <see cref="AbstractTabItem.BackToTouchClick"/>
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The parent is cast with as, so it is null if this tab is hosted in something other
            // than a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<SettingMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.设置, false, null);
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (_currentTabItem != null)
            {
                // Item1 is the success flag and Item2 the failure message shown to the user; a
                // null result produces no dialog.
                var result = _currentTabItem.Save();
                if (result != null)
                {
                    if (result.Item1)
                    {
                        DialogForm.ShowAlert(this, "操作提示", "保存成功");
                    }
                    else
                    {
                        DialogForm.ShowAlert(this, "操作提示", result.Item2);
                    }
                }
            }
        }

        /// <summary>
        /// 重置参数
        /// </summary>
        private void OnReplaceTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // Cancelling the confirmation returns before any database work.
                if (!DialogForm.ShowConfirm(this, "操作提示", "重置后会删除总部配置的支付参数，前台可独立进行配置！", null, true))
                {
                    return;
                }

                // Holding Global.Instance.SyncLock serialises this delete with other code that
                // takes the same lock around the database.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            // Only rows with localFlag = 0 are removed; rows with any other
                            // localFlag value stay.
                            db.Execute("delete from pos_payment_parameter where localFlag = 0");
                            tran.Complete();
                        }
                    }
                }

                // The PaymentParameter cache is requested with true after the delete, before the
                // current page is reloaded.
                DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.PaymentParameter, true);
                DialogForm.ShowAlert(this, "操作提示", "重置支付参数完成");
                this._currentTabItem.Reload(null);
            }
            catch (Exception ex)
            {
                // Any failure, including one from the confirm dialog or the reload, is logged and
                // reported with the same alert.
                LOGGER.Error(ex, "重置支付参数异常");
                DialogForm.ShowAlert(this, "操作提示", "重置支付参数异常");
            }
        }
    }
}
