/*
 * Shows a payment-waiting dialog that polls a member-card recharge order once a second until it is
 * confirmed or about 60 seconds pass. BindUi loads the order context and resets the counters.
 * OnLoad then starts a UI timer whose ticks update the countdown and call QueryPayState. A
 * successful query closes the form and raises an accept result carrying the recharge record. On
 * timeout, the form saves an exception order and hands off to PayResultForm. The _settled flag
 * lets only one of these two outcomes run. The _paying flag and closeTimeout decide whether the
 * cashier may close the dialog by hand.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NLog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public class AwaitPayForm : Core.BaseForm
    {

        private System.Windows.Forms.Timer timer;
        private const int TIMER_INTERVAL = 1000;
        private string _busNo;
        private decimal _payAmount;
        private OnLinePayBusTypeEnum _busType;
        /// <summary>
        /// True from BindUi until the order settles or the form closes. While it is true, CloseForm
        /// refuses or asks before closing.
        /// </summary>
        private bool _paying { get; set; }
        // Set once by whichever of the timeout branch or a successful query settles the order first.
        private int _settled;
        //倒计时
        private int closeTimeout = 10;
        /// <summary>
        /// Seconds left to confirm payment. It is decremented before display, so the first tick
        /// shows 59 and the sixtieth tick reaches 0 and runs the timeout branch.
        /// </summary>
        private int timeout = 60;

        //支付类型
        private string _payType = string.Empty;
        private string _payTypeNo = string.Empty;

        //会员充值订单
        private CardRechargeOrder _CardRechargeOrder;

        //会员
        private Member _member;
        //会员卡
        private MemberCard _memberCard;
        private string _onlinePayLogId = string.Empty;
        public AwaitPayForm()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            
            // Unsubscribing first keeps a repeated OnLoad from attaching the handlers twice, which
            // would run CloseForm twice per click.
            btnClose.TouchClick -= OnCloseClick;
            btnClose.TouchClick += OnCloseClick;
            lblTimeout.Click -= OnCloseClick;
            lblTimeout.Click += OnCloseClick;
            //绑定timer
            if (timer != null)
            {
                // Any earlier timer is detached and disposed so two timers never drive
                // QueryPayState at once.
                timer.Tick -= this.OnTimerTick;
                timer.Dispose();
            }
            timer = null;
            // The first tick reads _busType and the counters, which BindUi sets.
            timer = new System.Windows.Forms.Timer();
            timer.Interval = TIMER_INTERVAL;
            timer.Tick += OnTimerTick;
            timer.Start();

        }

        /// <summary>
        /// Resets both countdowns and _settled so a reused form starts a fresh wait. It also stores
        /// the context QueryPayState needs and marks the form as paying.
        /// </summary>
        public void BindUi(OnLinePayBusTypeEnum busType, string busNo, decimal amount,string payType,string payTypeNo,Member member,MemberCard memberCard, CardRechargeOrder cardRechargeOrder,string onlinePayLogId="")
        {
            timeout = 60;
            closeTimeout = 10;
            _settled = 0;
            _payType = payType;
            _payTypeNo = payTypeNo;
            _busType = busType;
            _busNo = busNo;
            _payAmount = amount;
            lblPayAmount.Text = _payAmount.ToString();
            lblBusType.Text = busType.Name();
            _member = member;
            _memberCard = memberCard;

            _paying = true;
            lblTimeout.Visible = true;
            _CardRechargeOrder = cardRechargeOrder;
            _onlinePayLogId = onlinePayLogId;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // The timer can outlive the form, so it is stopped once the handle is gone.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                LOGGER.Error("窗口已关闭，支付查询定时任务尚未停止。问题点，需要排查");
                timer.Stop();
                return;
            }
            this.UIControlSafeInvoke(() =>
            {
                // Checked again because the form may be disposed between the outer check and the
                // marshalled call.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                ShowMessage($"{_busType.Name()}状态确认中... {--timeout}秒");
                this.QueryPayState();
                if (closeTimeout > 0)
                {
                    lblTimeout.Text = $"{closeTimeout--}s";
                }
                else
                {
                    lblTimeout.Visible = false;
                }
            }, isSync: true);
        }

        /// <summary>
        /// Logs each status line and paints it synchronously. The color is reset first so an
        /// earlier red error does not carry over.
        /// </summary>
        protected void ShowMessage(string message, bool error = false)
        {
            LOGGER.Debug(message);
            this.UIControlSafeInvoke(() =>
            {
                lblInfo.ForeColor = SystemColors.ControlText;
                if (error)
                    lblInfo.ForeColor = Color.Red;
                lblInfo.Text = message;
                lblInfo.Refresh();
            }, isSync: true);
        }

        /// <summary>
        /// Escape goes through the same close path as the button, so the countdown and confirmation
        /// rules still apply.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                OnCloseClick(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void QueryPayState()
        {
            if (timeout <= 0)
            {
                // Only the first settler proceeds. If a query already marked success, the timeout
                // path is dropped.
                if (Interlocked.CompareExchange(ref _settled, 1, 0) != 0)
                    return;
                _paying = false;
                timer.Stop();
                LOGGER.Warn("查询支付结果超时,系统无法确认本单已经支付,业务单号<{0}>", _busNo);

                // Reuses an open PayResultForm found by name, or creates a new one.
                var f = (PayResultForm)Application.OpenForms["PayResultForm"];
                if (f == null) f = new PayResultForm();

                //会员生成异常订单
                if(_CardRechargeOrder != null)
                {
                    _CardRechargeOrder.PayTypeName = _payType;
                    _CardRechargeOrder.PayTypeNo = _payTypeNo;
                    if (!string.IsNullOrWhiteSpace(_onlinePayLogId))
                    {
                        // Set only when non-blank, so an empty id keeps the order's existing
                        // value.
                        _CardRechargeOrder.OnlinePayLogId = _onlinePayLogId;
                    }
                    var result = Core.Utils.OrderUtils.Instance.SaveRechargeOrderException(_CardRechargeOrder);
                    if (result.Item1)
                    {
                        //发送消息
                        Common.EventsManager.MsgEvent.Send("menu:changed", null, null);

                        LOGGER.Info($"移动支付会员充值生成异常{_busType.Name()}订单成功");
                    }else
                    {
                        LOGGER.Error($"生成异常{_busType.Name()}订单失败");
                    }
                }

                // The result form's callback closes this form. Because _paying is already false,
                // CloseForm closes without asking.
                TransparentForm2.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), f, 0.8, (args) =>
                {
                    OnCloseClick(null, null);
                });
                // The result form is always bound with the MemberCard business type, whatever
                // _busType holds.
                f.BindUi(OnLinePayBusTypeEnum.MemberCard,_busNo,_payAmount,_payType,_member,_memberCard);
                return;
            }
            // Each tick starts its own background query, so several can be in flight at once. The
            // _settled exchange lets only one success act, and only the MemberCard type is
            // queried.
            Task.Run(() =>
            {
                if (_busType==OnLinePayBusTypeEnum.MemberCard)
                {
                    var result = MemberUtils.Instance.MemberCardRechargeQuery(_busNo);
                    if (result.Item1 && result.Item4 != null)
                    {
                        // Any other status leaves the countdown running, so the next tick queries
                        // again.
                        if (result.Item4.Status == (ushort)MemberCardRechargeStatus.Success && Interlocked.CompareExchange(ref _settled, 1, 0) == 0)
                        {
                            _paying = false;

                            // Closes first, then raises the accept result with the queried
                            // recharge record.
                            OnCloseClick(null, null);
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.OK, "", result.Item4));
                        }
                    }
                    else
                    {
                        LOGGER.Error($"查询{_busType.Name()}业务订单{_busNo}结果：{result.Item3}");
                    }
                }
            });
        }

        /// <summary>
        /// Marshals onto the UI thread because QueryPayState calls this from a worker task.
        /// </summary>
        protected void OnCloseClick(object sender, EventArgs e)
        {
            this.UIControlSafeInvoke(() =>
            {
                CloseForm();
            }, false, false);
        }
        protected override void CloseForm()
        {
            // While paying, close is refused until closeTimeout reaches 0. After that it needs the
            // cashier's confirmation, which is logged with the worker number.
            if (_paying)
            {
                if (closeTimeout > 0)
                {
                    ShowToastNotify(this, $"{closeTimeout}秒后可手动关闭", DevComponents.DotNetBar.eToastPosition.MiddleCenter, "0,0,0", "255,255,255");
                    return;
                }
                else
                {
                    if (!DialogForm.ShowConfirm(this, "提示", $"支付中，是否确认关闭"))
                        return;
                    LOGGER.Info($"收银员{Global.Instance.Worker.No} 关闭了{_busType.Name()}状态查询界面: " +
                    $"业务单号：{_busNo} 支付方式:{_payType}");
                }
            }

            // The timer stops before closing so no further ticks query for a closed form. The
            // owning form is closed as well.
            timer.Stop();
            _paying = false;
            if (Owner != null) Owner.Close();
            Close();
        }
        #region 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBusType = new DevComponents.DotNetBar.LabelX();
            this.lblPayAmount = new DevComponents.DotNetBar.LabelX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.lblTimeout = new DevComponents.DotNetBar.LabelX();
            this.btnClose = new PELLABEX.Component.TouchLabelX();
            this.SuspendLayout();
            // 
            // lblBusType
            // 
            // 
            // 
            // 
            this.lblBusType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBusType.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.lblBusType.Location = new System.Drawing.Point(106, 56);
            this.lblBusType.Name = "lblBusType";
            this.lblBusType.Size = new System.Drawing.Size(96, 44);
            this.lblBusType.TabIndex = 74;
            this.lblBusType.Text = "充值金额";
            this.lblBusType.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblPayAmount
            // 
            // 
            // 
            // 
            this.lblPayAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPayAmount.Font = new System.Drawing.Font("微软雅黑", 23.75F, System.Drawing.FontStyle.Bold);
            this.lblPayAmount.ForeColor = System.Drawing.Color.Red;
            this.lblPayAmount.Location = new System.Drawing.Point(208, 56);
            this.lblPayAmount.Name = "lblPayAmount";
            this.lblPayAmount.Size = new System.Drawing.Size(164, 44);
            this.lblPayAmount.TabIndex = 111;
            this.lblPayAmount.Text = "0.01";
            // 
            // lblInfo
            // 
            // 
            // 
            // 
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfo.Location = new System.Drawing.Point(64, 123);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(354, 42);
            this.lblInfo.Symbol = "\uF1E0";
            this.lblInfo.TabIndex = 112;
            this.lblInfo.Tag = "";
            this.lblInfo.Text = "会员充值状态确认中... 59秒";
            this.lblInfo.WordWrap = true;
            // 
            // lblTimeout
            // 
            this.lblTimeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.lblTimeout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lblTimeout.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.lblTimeout.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.lblTimeout.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.lblTimeout.BackgroundStyle.BorderLeftWidth = 1;
            this.lblTimeout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTimeout.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.lblTimeout.FontBold = true;
            this.lblTimeout.ForeColor = System.Drawing.Color.White;
            this.lblTimeout.Location = new System.Drawing.Point(375, -2);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(20, 12);
            this.lblTimeout.TabIndex = 114;
            this.lblTimeout.Text = "10s";
            this.lblTimeout.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackColor1 = System.Drawing.Color.Transparent;
            this.btnClose.BackColor2 = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::PELLABEX.Template.Properties.Resources.关闭_蓝色;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.btnClose.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnClose.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.btnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btnClose.KeyCode = "";
            this.btnClose.Location = new System.Drawing.Point(373, -2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(45, 45);
            // 
            // 
            // 
            this.btnClose.SymbolSize = 24F;
            this.btnClose.TabIndex = 113;
            this.btnClose.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // AwaitPayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 190);
            this.Controls.Add(this.lblTimeout);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblPayAmount);
            this.Controls.Add(this.lblBusType);
            this.Name = "AwaitPayForm";
            this.Text = "InitDataForm";
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.LabelX lblBusType;
        private DevComponents.DotNetBar.LabelX lblPayAmount;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private PELLABEX.Component.TouchLabelX btnClose;
        private DevComponents.DotNetBar.LabelX lblTimeout;
    }
}
