/*
 * Shows a payment QR code and lets the cashier confirm or cancel the payment. Each of the three
 * BindUi overloads fills the QR panel in its own way: with a ready bitmap, with a DES-encrypted
 * JSON payload built from order and register data, or with a payment URL encoded as it is. Only
 * the URL overload starts the 3-second timer that OnLoad creates. Each tick counts down, and when
 * the count runs out the cashier is asked whether to keep polling. When Global.Instance.EnableVice
 * is set, drawing a code and finishing with either button also post ShowQr or CloseQr messages on
 * the "vice:order" channel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 显示支付二维码
    /// </summary>
    public partial class ShowPayQRCodeForm : BaseForm
    {
        #region 成员变量

        /// <summary>
        /// 记录日志
        /// </summary>
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Timer组件
        /// </summary>
        private Timer timer;

        /// <summary>
        /// Timer间隔
        /// </summary>
        private const int TIMER_INTERVAL = 3000;

        /// <summary>
        /// 支付中标记
        /// </summary>
        private bool _paying { get; set; }

        /// <summary>
        /// 业务流水号(重新登记时使用)
        /// </summary>
        private string _busNo;

        /// <summary>
        /// 支付流水号(重新登记时使用)
        /// </summary>
        private string _payNo;
        /// <summary>
        /// Amount and point value captured by the order-payment BindUi overload and written into
        /// the encrypted QR payload by GeneraeQrcode.
        /// </summary>
        private decimal _payAmount;
        private decimal _pointValue;
        private OnLinePayBusTypeEnum _busType;
        private object _lock = new object();
        private int _queryTimeOut = 60;
        #endregion

        #region 构造函数
        public ShowPayQRCodeForm() 
        {
            // Button handlers are bound once here; the polling timer is not created until OnLoad.
            InitializeComponent();
            //绑定按钮事件
            this.btnCancel.TouchClick += this.OnCloseTouchClick;
            this.btnAccept.TouchClick += this.OnAcceptTouchClick;
        }
        #endregion
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer so no timer exists at design time; BindUi(payUrl, ...)
            // relies on this timer, so it must be called after OnLoad for polling to start.
            if (this.DesignMode) return;
            timer = null;
            timer = new Timer
            {
                Interval = TIMER_INTERVAL
            };
            // Created stopped; only BindUi(payUrl, ...) and the Retry path in StartQueryPayResult
            // start it.
            timer.Tick += this.OnTimerTick;
        }

        #region 绑定界面数据
        /// <summary>
        /// 绑定界面数据
        /// </summary>
        public void BindUi(Bitmap qrItem, string qrTitle)
        {
            // Hides the accept and cancel buttons together; Escape still closes the form through
            // ProcessCmdKey.
            panelBottom.Visible=false;
            lblInfo.Text = qrTitle;
            // Any failure while assigning the image is logged only, and the title set above stays
            // on the label.
            try
            {
                this.panelQr.Style.BackgroundImage = qrItem;
                this.panelQr.Style.BackgroundImagePosition = eBackgroundImagePosition.Center;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "绘制二维码异常");
            }

        }
        /// <summary>
        /// 绑定界面数据
        /// </summary>
        public void BindUi(string busNo, string payNo, decimal payAmount, decimal pointValue)
        {
            lblInfo.Text = "请打开会员小程序，使用扫一扫支付。";
            
            try
            {
                // Stored before GeneraeQrcode runs, because it reads these fields to build the
                // payload.
                _busNo = busNo;
                _payNo = payNo;
                _payAmount = payAmount;
                _pointValue = pointValue;
                btnAccept.Visible = true;
                // Only Item1 is checked; on false a toast is shown and the method returns with the
                // form still open.
                var result = GeneraeQrcode();
                if (!result.Item1)
                {
                    ShowToastNotify(this, "生成二维码异常", DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                    return;
                }
                var isOline = Global.Instance.Online;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "绘制二维码异常");
            }
            
        }
        /// <summary>
        /// 绑定界面数据
        /// </summary>
        public void BindUi(string payUrl, string payNo,OnLinePayBusTypeEnum busType)
        {
            lblInfo.Text = "请打开微信、支付宝或云闪付，使用扫一扫支付。";
            _payNo = payNo;
            _busType = busType;
            // Accept is hidden, so the cashier can only cancel; this variant relies on the polling
            // timer started below instead of a manual confirm.
            btnAccept.Visible = false;
            btnCancel.Location = new Point(120, 0);
            try
            {
                LOGGER.Debug($"订单使用贵州农信支付 生成二维码:{payUrl}");
                // Uses the same 300x300 UTF-8 QR settings as GeneraeQrcode, but the URL is encoded
                // unchanged, without encryption.
                var writer = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new QrCodeEncodingOptions
                    {
                        CharacterSet = "UTF-8",
                        Width = 300,
                        Height = 300,
                        Margin = 5
                    }
                };
                var img = writer.Write(payUrl);
                this.panelQr.Style.BackgroundImage = img;
                this.panelQr.Style.BackgroundImagePosition = eBackgroundImagePosition.Center;
                // The same bitmap and prompt are sent to the vice display when it is enabled.
                if(Global.Instance.EnableVice) MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ShowQr, new Tuple<Bitmap, string>(img, "请打开微信、支付宝或云闪付，使用扫一扫支付。") ));
                // Polling starts only after the code is drawn; an exception earlier in the block
                // skips this line.
                timer.Start();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "绘制二维码异常");
            }
        }

        /// <summary>
        /// 生成二维码
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string> GeneraeQrcode()
        {
            Tuple<bool, string> result = null;
            try
            {
                // The payload holds the trade and pay numbers, the tenant, store, register and
                // worker identifiers, the amount, the points and the current time. For example, an
                // amount of 12.50m is written as "12.50" by decimal.ToString under the current
                // culture.
                var dicParam = new Dictionary<string, string>();
                dicParam.Add("tradeNo", _busNo);
                dicParam.Add("payNo", _payNo);
                dicParam.Add("tenantId", Global.Instance.Authc.TenantId);
                dicParam.Add("storeId", Global.Instance.Store.Id);
                dicParam.Add("posNo", Global.Instance.Authc.PosNo);
                dicParam.Add("workerNo", Global.Instance.Worker.No);
                dicParam.Add("amount", this._payAmount.ToString());
                dicParam.Add("point", _pointValue.ToString());
                dicParam.Add("time", DateTimeUtils.GetNowFormat("yyyy-MM-dd HH:mm:ss"));

                // Serialized to JSON and then DES-encrypted, so the code carries the encrypted
                // string rather than the JSON itself.
                string jsonParam = JsonUtils.Serialize(dicParam);
                LOGGER.Debug($"订单[ {_busNo} ]储值卡支付 生成二维码:{jsonParam}");
                //DES 加密
                jsonParam = DesUtils.EncryptString(jsonParam);
                //生成 二维码
                var writer = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new QrCodeEncodingOptions
                    {
                        CharacterSet = "UTF-8",
                        Width = 300,
                        Height = 300,
                        Margin = 5
                    }
                };
                var img = writer.Write(jsonParam);
                this.panelQr.Style.BackgroundImage = img;
                this.panelQr.Style.BackgroundImagePosition = eBackgroundImagePosition.Center;
                // Success is set only after the image is assigned; if the vice send below throws,
                // the catch still changes the result to false.
                result = new Tuple<bool, string>(true, "");
                if (Global.Instance.EnableVice) MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ShowQr, new Tuple<Bitmap, string>(img, "请打开会员小程序，使用扫一扫支付。") ));
             }
            catch (Exception ex)
            {
                result = new Tuple<bool, string>(false, "生成二维码异常");
                logger.Error(ex, "生成二维码异常");
            }
            return result;
        }

        #endregion

        #region 定时轮询
        /// <summary>
        /// Timer 定时轮询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimerTick(object sender, EventArgs e)
        {
            //窗口如果关闭，停止定时器
            if (IsDisposed || !IsHandleCreated)
            {
                // Stopping here keeps ticks from firing into a form whose handle is gone.
                LOGGER.Error("窗口已关闭，支付查询定时任务尚未停止。问题点，需要排查");
                timer.Stop();
                return;
            }
            this.UIControlSafeInvoke(() => {
                StartQueryPayResult();
            });
        }
        /// <summary>
        /// Countdown for the polling loop, checked once per tick. Only the timeout branch in
        /// StartQueryPayResult resets it; each query tick decrements it. The separate _queryTimeOut field is never read.
        /// </summary>
        int timeout = 60;
        /// <summary>
        /// At 3000 ms per tick with a count of 60, the cashier is asked after about three minutes
        /// without a result, and answering Retry grants another 60 ticks.
        /// </summary>
        private void StartQueryPayResult()
        {

            //超时
            if (timeout <= 0)
            {
                // The timer is stopped before ShowDialog because a WinForms timer keeps ticking
                // while a modal dialog pumps messages, which would re-enter this method.
                timer.Stop();
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,业务单号<{0}>，支付单号<{1}>", this._busNo, this._payNo);
                var result = new DialogForm("支付结果", "未查询到支付结果,系统无法确认本单已经支付！\r\n是否再次查询？", MessageBoxButtons.RetryCancel);
                if (DialogResult.Retry == result.ShowDialog())
                {
                    LOGGER.Warn("收银员手动选择重新查询一次结果,业务单号<{0}>，支付单号<{1}>", this._busNo, this._payNo);
                    timeout = 60;
                    timer.Start();
                }
                else
                {
                    // Cancel only logs; the timer stays stopped and the form stays open.
                    LOGGER.Warn("收银员手动放弃结果确认,业务单号<{0}>，支付单号<{1}>", this._busNo, this._payNo);
                }
            }
            else
            {
                // The count drops before each query, so the first tick leaves 59, the sixtieth
                // tick reaches 0, and the prompt appears on the sixty-first.
                timeout--;
                QueryPayResult();
            }
        }
      

        #endregion

        /// <summary>
        /// 查询支付结果
        /// </summary>
        public void QueryPayResult()
        {
         
        }
        #region 事件处理
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // After the cashier confirms, the caller receives an Accept event whose data is
            // "success"; the form itself is not closed here.
            if (DialogForm.ShowConfirm(this, "提示", "请确认客户已经扫码支付成功"))
            {
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, null, "success"));
                if(Global.Instance.EnableVice) MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.CloseQr, "" ));
            }

        }
        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (DialogForm.ShowConfirm(this, "提示", "确认取消支付"))
            {
                logger.Info("按取消退出支付二维码界面");
                // The form and its owner close first, then the same Accept action is raised with
                // null data, so callers tell a cancel from a success by that argument.
                CloseForm();
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, null, null));
                if(Global.Instance.EnableVice) MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.CloseQr, "" ));
            }
        }

        /// <summary>
        /// Closes the owner as well, so cancelling or pressing Escape also dismisses the window
        /// that opened this form.
        /// </summary>
        protected override void CloseForm()
        {
            base.CloseForm();
            if (Owner != null) Owner.Close();
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without a confirmation prompt, without raising the accept event and
            // without sending CloseQr to the vice display.
            if (keyData == Keys.Escape)
            {
                logger.Info("按ESC退出支付二维码界面");
                CloseForm();
            }
            // The key is still passed on to the base handler after the form is closed.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
