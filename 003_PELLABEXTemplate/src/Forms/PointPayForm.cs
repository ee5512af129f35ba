/*
 * Lets a member pay part of an order with loyalty points, for an order that already carries a
 * member. After construction, BindUi must be called with the order and the outstanding balance.
 * BindUi calls RefreshUi, which works out the exchange rate, then it pre-fills the largest allowed
 * point count. OnPointValueChange caps each edit to the balance, the member's points and the
 * per-order limit, and shows the cash value. On confirm, BeforeSave repeats those checks and uses
 * CheckNP to set _isNp (password-free or not). OnButtonSaveClick then calls the member API and
 * hands the result to the caller through OnAcceptButtonClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common.Utils;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Core.MemberApi;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Core.Bean;

namespace PELLABEX.Template.Forms
{
    public partial class PointPayForm : BaseForm
    {
        // 会员信息
        private Member _member;
        // 订单
        private OrderObject _orderObject;
        // 兑换比率
        private decimal _exchangeRate;
        // 余额
        private decimal _balanceAmount;

        /// <summary>
        /// On-screen keypad built in code rather than in the designer.
        /// </summary>
        LoginKeyboardControl loginKeyboardControl1;

        public PointPayForm()
        {
            // The designer layout must exist before the keypad is added on top of it and the
            // header is wired.
            InitializeComponent();
            newTopControl1.Title = "积分支付";
            newTopControl1.CloseClick += new EventHandler(OnCloseClick);

            // The keypad is placed under the input panel and brought to the front so the designer
            // controls do not cover it.
            loginKeyboardControl1 = new LoginKeyboardControl(false);
            loginKeyboardControl1.Location = new Point(13, 188);
            this.Controls.Add(loginKeyboardControl1);
            loginKeyboardControl1.BringToFront();

            // Subscribes to theme broadcasts so the colours follow a theme switch while the form
            // is open.
            PELLABEX.Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 加载后初始化事件
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The point handler is attached only here, so text assigned to txtPoint before load
            // does not update lblAmount.
            base.OnLoad(e);
            // 设置焦点
            txtPoint.Focus();
            // 兑换金额
            lblAmount.Text = Constant.DEFAULT_EMPTY_CHAR;
            // 兑换比率
            lblRate.Text = Constant.DEFAULT_EMPTY_CHAR;
            // 余额、待支付总额
            lblBalance.Text = Constant.DEFAULT_EMPTY_CHAR;
            // 积分改变事件
            txtPoint.OnValueChanged += new NumericTextBox.EventHandler(OnPointValueChange);

            // Applies the current theme once at load; later changes come through
            // ThemeChangeEventNotify.
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Each colour is looked up by key for the current theme. All three panels use
            // module_back_color for canvas, both gradient stops and border, so they render as flat
            // blocks.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "back_color");

            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "top_back_color");

            doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
            doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
            doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
            doubleBufferPanelX1.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");

            doubleBufferPanelX2.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
            doubleBufferPanelX2.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
            doubleBufferPanelX2.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
            doubleBufferPanelX2.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");

            doubleBufferPanelX3.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
            doubleBufferPanelX3.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
            doubleBufferPanelX3.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
            doubleBufferPanelX3.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "module_back_color");
          
            // The confirm and cancel buttons take their gradient pair from separate accept and
            // cancel keys.
            btnSave.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "font_white_color");
            btnSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "btn_accept_color");
            btnSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "btn_accept_color2");
          
            touchButtonX1.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "font_white_color");
            touchButtonX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "btn_cancel_color");
            touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.OrderTheme, "btn_cancel_color2");

        }

        /// <summary>
        /// Handler for the THEME_CHANGE message registered in the constructor; it just reapplies
        /// the colours.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, Common.EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }


        /// <summary>
        /// 设置会员信息
        /// </summary>
        /// <param name="order">订单</param>
        /// <param name="balance">余额</param>
        public void BindUi(OrderObject order,decimal balance)
        {
            // Without an order there is nothing to pay, so the user is alerted and the form (and
            // its owner, see CloseForm) is closed.
            if (order == null)
            {
                DialogForm.ShowAlert(this, "操作提示", "订单不能为空", MessageBoxButtons.OK);
                CloseForm();
                return;
            }

            _orderObject = order;
            // Point payment needs a member attached to the order; otherwise the flow stops the
            // same way.
            Member member = _orderObject.Member;
            if(member == null)
            {
                DialogForm.ShowAlert(this, "操作提示", "请先刷会员", MessageBoxButtons.OK);
                CloseForm();
                return;
            }

            //会员信息和积分比率
            _balanceAmount = balance;
            // The caller supplies the balance still due; it becomes the upper bound for the point
            // amount.
            lblBalance.Text = _balanceAmount.ToString();
            // RefreshUi must run before the limit maths because it sets _exchangeRate; with a zero
            // rate CalculateMaxPoint returns 0 and the pre-filled value would be 0.
            RefreshUi(member);

            //计算限额
            decimal yue = CalculateMaxPoint(_balanceAmount, _exchangeRate);
            // Item1 says whether the order has a point-payment cap, and Item2 is that cap as a
            // money amount. The tighter of the two bounds wins.
            var limitResult = OrderUtils.Instance.PointPayLimitAmount(_orderObject);
            if (limitResult.Item1)
            {
                decimal limitPoint = CalculateMaxPoint(limitResult.Item2, _exchangeRate);
                if (limitPoint < yue)
                {
                    yue = limitPoint;
                }
            }

            // The pre-fill is the smaller of the money-derived limit and the member's points.
            // Example: balance 50 at rate 1 gives 5000 points; a cap of 20 gives 2000; a member
            // holding 3000 points gets 2000.
            if (yue < member.TotalPoint)
            {

                txtPoint.Text = yue.ToString();
            }
            else
            {
                txtPoint.Text = member.TotalPoint.ToString();
            }
            // 积分
            ActiveControl = txtPoint;
            // Selecting the text lets the first keypad digit replace the suggestion instead of
            // appending to it.
            txtPoint.SelectAll();


        }

        /// <summary>
        /// 重新渲染界面
        /// </summary>
        /// <param name="member">会员</param>
        public void RefreshUi(Member member)
        {
            // Stored so the later validation and save steps use this member; a null member blanks
            // the card labels.
            _member = member;
            if (_member != null)
            {
                // 卡号
                lblCardNo.Text = _member.DefaultCard != null ? _member.DefaultCard.CardNo : Constant.DEFAULT_EMPTY_CHAR;
                // 卡积分
                lblCardPoint.Text = _member.TotalPoint.ToString();
                // 卡金额
                lblCardAmount.Text = _member.TotalAmount.ToString();
            }
            else
            {
                // 卡号
                lblCardNo.Text = Constant.DEFAULT_EMPTY_CHAR;
                // 卡积分
                lblCardPoint.Text = Constant.DEFAULT_EMPTY_CHAR;
                // 卡金额
                lblCardAmount.Text = Constant.DEFAULT_EMPTY_CHAR;
            }

            //计算积分比率
            string memberpointConsumeValue = DataCacheManager.GetLineSystemSet("MEMBER", "pointConsumeValue");
            // The system-wide points-to-money settings are the default; an enabled member level
            // with its own exchange flag set to 1 overrides both values.
            string memberpointConsumeMoneyValue = DataCacheManager.GetLineSystemSet("MEMBER", "pointConsumeMoneyValue");
            if (_member?.MemberLevel?.Enable == 1)
            {
                if (_member.MemberLevel?.pointConsumeFlag == 1)//等级积分兑换启用
                {
                    memberpointConsumeValue = _member.MemberLevel.PointConsumeValue.ToString();
                    memberpointConsumeMoneyValue = _member.MemberLevel.PointConsumeMoneyValue.ToString();
                }
            }

            // If either setting is missing, or the point count is not positive, _exchangeRate
            // keeps its earlier value (0 on first use) and lblRate is left unchanged.
            if (!string.IsNullOrEmpty(memberpointConsumeValue) && !string.IsNullOrEmpty(memberpointConsumeMoneyValue))
            {
                decimal pointConsumeValue = StringUtils.GetDecimal(memberpointConsumeValue);
                if (pointConsumeValue > 0)
                {
                    decimal pointConsumeMoneyValue = StringUtils.GetDecimal(memberpointConsumeMoneyValue);
                    // The rate is money per point expressed as a percent, rounded to 4 places.
                    // Example: 100 points buy 1.00, so 1 / 100 * 100 = 1, shown as "1%".
                    _exchangeRate = OrderUtils.ToRound(pointConsumeMoneyValue / pointConsumeValue * 100, 4);

                    lblRate.Text = string.Format("{0}%", _exchangeRate);
                }
                 
            }

        }

        /// <summary>
        /// 积分改变
        /// </summary>
        private void OnPointValueChange(object sender, EnterEventArg e)
        {
            // Runs on every edit of the point box; with no member there is nothing to check
            // against.
            if (_member == null)
            {
                lblAmount.Text = Constant.DEFAULT_EMPTY_CHAR;
                ShowToastNotify(this, "会员不存在",
                    eToastPosition.BottomCenter, "0,0,0", "255,255,255",
                    eToastGlowColor.Blue);
                return;
            }
            // 兑换积分
            decimal point = txtPoint.DecimalValue;

            // 计算积分余额
            decimal maxPoint = CalculateMaxPoint(_balanceAmount, _exchangeRate);
            // The checks run in a fixed order: balance-derived maximum, then the member's
            // remaining points, then the per-order cap. Each one rewrites the box to its limit,
            // toasts the reason and stops.
            if (point > maxPoint)
            {
                txtPoint.Text = maxPoint.ToString();
                txtPoint.SelectAll();
                ShowToastNotify(this, string.Format("最大支付积分:{0}", maxPoint),
                    eToastPosition.BottomCenter, "0,0,0", "255,255,255",
                    eToastGlowColor.Blue);
                return;
            }
            if (point > _member.TotalPoint)
            {
                txtPoint.Text = _member.TotalPoint.ToString();
                txtPoint.SelectAll();
                ShowToastNotify(this, string.Format("会员剩余积分:{0}", _member.TotalPoint),
                    eToastPosition.BottomCenter, "0,0,0", "255,255,255",
                    eToastGlowColor.Blue);
                return;
            }

            // 计算限额
            Tuple<bool,decimal> limitResult = OrderUtils.Instance.PointPayLimitAmount(_orderObject);
            if (limitResult.Item1)
            {
                // The order cap is converted from money to points at the current rate before
                // comparing.
                decimal limitPoint = CalculateMaxPoint(limitResult.Item2, _exchangeRate);
                
                if (point > limitPoint)
                {
                    txtPoint.Text = limitPoint.ToString();
                    txtPoint.SelectAll();
                    // A cap of zero or less gets its own message, because then any positive point
                    // value is rejected.
                    ShowToastNotify(this, limitResult.Item2 <= 0 ? "积分付款限额为0，不能使用积分付款" : string.Format("积分付款金额超过每单限额，最大支付积分:{0}", limitPoint),
                        eToastPosition.BottomCenter, "0,0,0", "255,255,255",
                        eToastGlowColor.Blue);
                    return;
                }
            }

            // 计算积分兑换金额
            decimal calAmount = CalculateAmount(point, _exchangeRate);
            // 兑换金额
            lblAmount.Text = calAmount.ToString();

        }

        /// <summary>
        /// 计算积分余额
        /// </summary>
        /// <param name="balance">余额</param>
        /// <param name="rate">兑换比率</param>
        /// <returns></returns>
        private decimal CalculateMaxPoint(decimal balance, decimal rate)
        {
            // Converts a money amount to points: balance / (rate / 100), rounded to 2 places.
            // Example: 12.34 at rate 2 gives 617. A zero rate (avoids dividing by zero) or a
            // non-positive balance gives 0.
            if (rate != decimal.Zero && balance > decimal.Zero)
            {

                return OrderUtils.ToRound(balance / (rate / 100), 2);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// 计算积分兑换金额
        /// </summary>
        /// <param name="point">兑换积分</param>
        /// <param name="rate">兑换比率</param>
        /// <returns></returns>
        private decimal CalculateAmount(decimal point, decimal rate)
        {
            // Inverse of CalculateMaxPoint: point * rate / 100, rounded to 2 places. Example: 617
            // points at rate 2 gives 12.34. Non-positive points give 0.
            if (point > decimal.Zero)
            {
                return OrderUtils.ToRound(point * rate / 100, 2);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// 保存前验证
        /// </summary>
        /// <returns></returns>
        private bool BeforeSave()
        {
             // Cleared first so a password-free decision from an earlier attempt does not carry
             // into this one.
             _isNp = false;
            if (_member == null)
            {
                txtPoint.SelectAll();
                DialogForm.ShowAlert(this, "操作提示", "会员不能为空", MessageBoxButtons.OK);
                return false;
            }

            // 兑换比率
            if (_exchangeRate == decimal.Zero)
            {
                txtPoint.SelectAll();
                DialogForm.ShowAlert(this, "操作提示", "兑换比率不能为空", MessageBoxButtons.OK);
                return false;
            }

            // 兑换积分
            decimal exchangePoint = txtPoint.DecimalValue;
            if (exchangePoint <= decimal.Zero)
            {
                txtPoint.SelectAll();
                DialogForm.ShowAlert(this, "操作提示", "支付积分必须大于零", MessageBoxButtons.OK);
                return false;
            }

            // In training mode the save is refused; this case only writes a log entry and shows no
            // dialog.
            if (TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不支持积分付款！");
                return false;
            }

            // 计算积分余额
            decimal maxPoint = CalculateMaxPoint(_balanceAmount, _exchangeRate);
            // These repeat the OnPointValueChange checks, because the typed value may never have
            // passed through that handler, for example if Enter was pressed right away.
            if (exchangePoint > maxPoint)
            {
                // 兑换积分
                txtPoint.Text = maxPoint.ToString();
                txtPoint.SelectAll();
                ShowToastNotify(this, string.Format("最大支付积分:{0}", maxPoint),
                    eToastPosition.BottomCenter, "0,0,0", "255,255,255",
                    eToastGlowColor.Blue);
                return false;
            }

            if (exchangePoint > _member.TotalPoint)
            {
                // 兑换积分
                txtPoint.Text = _member.TotalPoint.ToString();
                txtPoint.SelectAll();
                ShowToastNotify(this, string.Format("会员剩余积分:{0}", _member.TotalPoint),
                    eToastPosition.BottomCenter, "0,0,0", "255,255,255",
                    eToastGlowColor.Blue);
                return false;
            }

            // 计算限额
            Tuple<bool, decimal> limitResult = OrderUtils.Instance.PointPayLimitAmount(_orderObject);
            if (limitResult.Item1)
            {
                decimal limitPoint = CalculateMaxPoint(limitResult.Item2, _exchangeRate);

                if (exchangePoint > limitPoint)
                {
                    txtPoint.Text = limitPoint.ToString();
                    txtPoint.SelectAll();
                    ShowToastNotify(this, limitResult.Item2 <= decimal.Zero ? "积分付款限额为0，不能使用积分付款" : string.Format("积分付款金额超过每单限额，最大支付积分:{0}", limitPoint),
                        eToastPosition.BottomCenter, "0,0,0", "255,255,255",
                        eToastGlowColor.Blue);
                    return false;
                }
            }
            // CheckNP decides whether the payment can go through without a password; if so, _isNp
            // tells the save step to send an encrypted point value instead of a password.
            bool bNo = CheckNP(exchangePoint);
            if (bNo)
            {
                _isNp = true;
                return true;
            }
            else
            {
                // Otherwise the typed password is accepted when it has exactly 6 characters, when
                // the member has no password set, or when the box is empty. Any other length asks
                // for 6 digits.
                if (txtPwd.Text.Length==6||string.IsNullOrEmpty(_member.Password)||txtPwd.Text.Length == 0)
                {
                    bNo = true;
                }
                else
                {
                    // 密码验证
                    DialogForm.ShowAlert(this, "操作提醒", "请输入6位密码！", MessageBoxButtons.OK);
                    bNo = false;
                }
                
            }
            return bNo;
        }

        private bool CheckNP(decimal exchangePoint)
        {
            // Result is true when the payment may skip the password. It also sets the password box
            // watermark to tell the user which case applies.
            bool bFlag = false;
            //强制密码验证处理（会员卡不对用户开启免密额度）
            if (_member != null)
            {
                //判断会员卡类型是否为预存资金卡（会员卡不对用户开启免密额度）
                if (_member.JudgeCardType == 2)
                {
                    //查询密码强制验证启用标识（1启用，0未启用）
                    string matchNo = DataCacheManager.GetLineSystemSet("MEMBER", "noPasswordFlag");
                    if (!string.IsNullOrEmpty(matchNo) && matchNo.Equals("1"))
                    {
                        bFlag = true;
                    }
                    else
                    {
                        txtPwd.WatermarkText = "请输入6位密码";
                        return false;
                    }
                }
            }

            // After this point, bFlag is reassigned in both branches below, so the result depends
            // only on IsNoPwd and NpAmount. Example: 500 points at rate 1 is 5.00, which is
            // password-free if NpAmount is 10.
            decimal exchangeAmount = CalculateAmount(exchangePoint,_exchangeRate);
            // 密码验证
            if (_member != null && _member.IsNoPwd == 1)//支持免密支付
            {
                if (exchangeAmount <= _member.NpAmount)//启动金额范围内
                {
                    txtPwd.WatermarkText = "符合免密支付,请回车或点击确定";
                    bFlag = true;
                }
                else
                {
                    txtPwd.WatermarkText = "超过免密额度,请输入密码";
                    bFlag = false;
                }
            }
            else
            {
                bFlag = false;
                txtPwd.WatermarkText = "请输入6位密码";
            }
            return bFlag;
        }

        /// <summary>
        /// Raised both by the confirm button and by Enter through ProcessCmdKey; in the latter case
        /// e is null.
        /// </summary>
        private void OnButtonSaveClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                if (!BeforeSave())
                {
                    return;
                }

                // Disabled before the remote call so a second tap cannot submit twice;
                // tlHand_Click also reads this flag as "payment in progress".
                btnSave.Enabled = false;

                // 兑换积分
                decimal exchangePoint = txtPoint.DecimalValue;
                decimal exchangeAmount = CalculateAmount(exchangePoint,_exchangeRate);
                string cardpwd = txtPwd.Text.Trim();
                if (_isNp)
                {
                    // In password-free mode the credential field carries the point count times
                    // 100, RSA-encrypted with the card-pay public key. Otherwise the typed
                    // password is DES-encrypted.
                    cardpwd = RSAFromPkcs8.encryptData( (exchangePoint * 100).ToString(),Constant.CARD_PAY_RSA_PUBLICKKEY ,"UTF-8");
                }
                else
                {
                    cardpwd = DesUtils.EncryptString(cardpwd);
                }

                // 查询可兑换积分
                var result = MemberApiFactory.GetMemberApi().MemberPointPayCheck(_orderObject.TradeNo, 
                    _member.Id,
                     _member.Mobile,
                    _member.DefaultCard!=null?_member.DefaultCard.CardNo:null,
                    _isNp,
                    cardpwd,

                    StringUtils.GetInt(DecimalUtils.Yuan2Fen( exchangeAmount)),
                    StringUtils.GetInt(DecimalUtils.Yuan2Fen( exchangePoint)),
                    OrderUtils.ToRound(_exchangeRate / 100, 2));

                // 返回结果成功
                if (result.Item1)
                {


                    // 关闭窗口
                    CloseForm();
                    // 返回数据
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Submit, null, new Tuple<decimal, decimal, decimal, string, bool>(exchangePoint, exchangeAmount,_exchangeRate,cardpwd, _isNp)));
                }
                else
                {
                    // On a rejected check the inputs are re-enabled so the user can correct them
                    // and retry.
                    btnSave.Enabled = true;
                    txtPwd.Enabled = true;
                    // 返回失败原因
                    DialogForm.ShowAlert(this, "操作提示", result.Item2, MessageBoxButtons.OK);
                }
               
            }
            catch (Exception ex)
            {
                // Any exception also re-enables confirm, so the form is not left stuck.
                btnSave.Enabled = true;

                DialogForm.ShowAlert(this, "操作提示", "操作异常", MessageBoxButtons.OK);
                LOGGER.Error(ex, "操作异常");
            }
        }



        /// <summary>
        /// Wired only to txtPwd in the designer; resets its text colour to black whenever the value
        /// changes.
        /// </summary>
        private void OnValueChange(object sender, EnterEventArg e)
        {
            TextBoxX txt = sender as TextBoxX;
            if (txt != null && txt.Name == "txtPwd")
            {
                txtPwd.ForeColor = Color.Black;
            }
        }

        /// <summary>
        ///  重载ProcessCmdKey过程用于处理键盘
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc closes the form. Enter runs the same path as the confirm button. The key is
            // still passed to the base handler afterwards.
            if (keyData == Keys.Escape)
            {
                CloseForm();
            }
           else if (keyData == Keys.Return )
            {

                OnButtonSaveClick(AcceptButton,null);
                

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private new void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        protected override void CloseForm()
        {
            // Closing the owner as well means that cancelling or finishing here also dismisses the
            // window that opened this dialog.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
        }

        private void tlHand_Click(object sender, EventArgs e)
        {
            // While btnSave is disabled a point payment is in flight, so manual settlement is
            // refused to avoid paying twice.
            if (!btnSave.Enabled)
            {

                ShowToastNotify(this, "支付中...",
                    eToastPosition.BottomCenter, "0,0,0", "255,255,255",
                    eToastGlowColor.Blue);
                return;
            }
            OnlinePayCheckForm form = new OnlinePayCheckForm(this);
            Action<TransparentEventArgs> handler = delegate (TransparentEventArgs args)
            {

                // Only a ScanPayResult counts as success. Its stored rate is multiplied by 100 so
                // the tuple matches the percent form that OnButtonSaveClick sends.
                ScanPayResult scanPayResult = args.Data as ScanPayResult;
                if (scanPayResult != null)
                {
                    DialogForm.ShowAlert(this, "操作提示", "核销成功！确定后本单完成结账", MessageBoxButtons.OK);
                    var pointPayResponse = scanPayResult.PointPayResponse;
                    OnLinePayLog onLinePayLog = pointPayResponse.Item1;
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Submit, null, new Tuple<decimal, decimal, decimal, string, bool>(onLinePayLog.Point, onLinePayLog.PayAmount, onLinePayLog.PointAmountRate * 100, onLinePayLog.Password, _isNp)));
                    CloseForm();
                }

            };
            // The check form is shown first and bound afterwards, using the currently displayed
            // exchange amount parsed from lblAmount.
            TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.9, handler);
            form.BindUi(OnLinePayBusTypeEnum.LocalOrder, TryConvertUtil.ToDecimal(lblAmount.Text), "08");
        }

        /// <summary>
        /// Written by BeforeSave and read by the save and manual-settlement paths; true means the
        /// current payment skips the password.
        /// </summary>
        private bool _isNp;
    }
}
