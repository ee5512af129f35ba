/*
 * Drives the member panel of the payment screen, which shows member details and the member's
 * coupons. RefreshUi stores the order, the keyboard handler and an optional preselected coupon,
 * then calls InitUi, which redraws the labels and calls LoadElecCoupon. LoadElecCoupon fetches
 * coupons on a background task and binds them to couponPanel back on the UI thread. Clicks on a
 * coupon in the panel and Confirm actions from the more-coupons overlay both raise
 * OnElecCouponClick. Recharge runs several checks and a permission check before opening the
 * recharge form; when that form closes, the member is queried again, the panel is redrawn, and the
 * change is broadcast.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Bill
{
    //支付界面会员区域（含优惠券部分）
    [ToolboxItem(true)]
    public partial class PayMemberControl : BaseControl
    {
        /// <summary>
        /// Keyboard handler supplied by RefreshUi. RegisterHook and UnRegisterHook pass it to
        /// KeyboardUtils, and QueryMemberInfo passes it back into RefreshUi so that a redraw keeps
        /// it.
        /// </summary>
        private KeyEventHandler _appHookKeyDown;
        private KeyEventHandler _appHookKeyUp;

        /// <summary>
        /// 订单对象
        /// </summary>
        private OrderObject _orderObject;

        /// <summary>
        /// 当前会员
        /// </summary>
        private Member _member;

        /// <summary>
        /// 当前会员优惠券列表
        /// </summary>
        public List<ElecCoupon> _elecCoupons;

        /// <summary>
        /// 当前会员选择的优惠券
        /// </summary>
        public List<ElecCoupon> _selectCoupons;

        /// <summary>
        /// 选择的优惠券
        /// </summary>
        private ElecCoupon _elecCoupon;

        /// <summary>
        /// 优惠券点击
        /// </summary>
        public event EventHandler OnElecCouponClick;
        /// <summary>
        /// 优惠券领取后点击事件
        /// </summary>
        public event EventHandler OnCouponAcceptClick;
        /// <summary>
        /// 打印会员积分小票
        /// </summary>
        public Action PrintClick;

        /// <summary>
        /// 初始化控件
        /// </summary>
        public PayMemberControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // At design time the method returns before wiring the more-coupons button and
            // subscribing to member messages, so neither runs inside the designer.
            if (DesignMode)
            {
                return;
            }
            // The more-coupons handler is attached here rather than in InitializeComponent, so it
            // exists only at run time.
            btnMorecoupon.TouchClick += OnMoreCouponTouchClick;
            // Member updates sent under MEMBER_INFO_CHANGE arrive in MemberInfoChangeNotify.
            // QueryMemberInfo broadcasts under the separate MEMBER_INFO_CHANGE2 constant.
            MsgEvent.Receive(Constant.MEMBER_INFO_CHANGE, MemberInfoChangeNotify);
        }

        /// <summary>
        /// 切换主题
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();

        }

        /// <summary>
        /// 重置UI
        /// </summary>
        public void InitUi()
        {
            //重置信息初始化
            lblName.Text = string.Empty;
            // Every label is blanked first, so a null member, or a member without a default card,
            // leaves empty fields instead of the previous member's values.
            lblCardNo.Text = string.Empty;
            lblPhone.Text = string.Empty;
            lblAmount.Text = string.Empty;
            lblSmallChangeAmount.Text = string.Empty;
            lblLevel.Text = string.Empty;
            lblPoint.Text = string.Empty;
            // Old coupon controls are removed at once. LoadElecCoupon refills the panel
            // asynchronously, so the panel stays empty until the API answers and remains empty if
            // the call fails.
            couponPanel.Controls.Clear();
            //先设置不可用
            btnMorecoupon.Enabled = false;
            // Both buttons start disabled and are enabled only when a member is present.
            // LoadElecCoupon may later disable the more-coupons button again when the member has
            // no coupons.
            btnRecharge.Enabled = false;
            //如果会员信息不为空
            if (_member != null)
            {
                lblName.Text = _member.Name;
                lblLevel.Text = _member.MemberLevelName;
                // Points, stored balance and small change are passed through ToRound before
                // display.
                lblPoint.Text = _member.TotalPoint.ToRound().ToString();
                var defaultCard = _member.DefaultCard;
                // Card number, phone, stored balance and small change are filled only when a
                // default card exists. Without one, only the name, level and points appear.
                if (defaultCard != null)
                {
                    lblCardNo.Text = MemberUtils.Instance.GetMemberCardNoShow(defaultCard.CardFaceNo, defaultCard.CardNo, _member.Mobile);
                    // The same formatter is called with empty face and card numbers, so only the
                    // mobile number feeds the phone line.
                    lblPhone.Text = MemberUtils.Instance.GetMemberCardNoShow("", "", _member.Mobile);
                    lblAmount.Text = defaultCard.TotalAmount.ToRound().ToString();
                    lblSmallChangeAmount.Text = _member.SmallChangeAmount.ToRound().ToString();
                }

                btnMorecoupon.Enabled = true;
                btnRecharge.Enabled = true;
            }

            // Called even when there is no member. LoadElecCoupon then clears the cached lists and
            // returns without calling the API.
            LoadElecCoupon();
        }

        /// <summary>
        /// 更新UI状态
        /// </summary>
        /// <param name="orderObject"></param>
        /// <param name="appHookKeyDown"></param>
        /// <param name="elecCoupon"></param>
        public void RefreshUi(OrderObject orderObject,
            KeyEventHandler appHookKeyDown,
            ElecCoupon elecCoupon = null

            )
        {
            // The arguments are stored in fields before InitUi because InitUi and LoadElecCoupon
            // read the fields. elecCoupon is used once: the next coupon load marks the matching
            // coupon as selected and then clears this field.
            _elecCoupon = elecCoupon;
            _appHookKeyDown = appHookKeyDown;
            _orderObject = orderObject;
            // orderObject is dereferenced here, so it must not be null. Its Member may be null,
            // which InitUi shows as an empty panel.
            _member = orderObject.Member;
            InitUi();
        }
        /// <summary>
        /// 优惠券点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnElecCouponTouchClick(object sender, EventArgs e)
        {
            // Senders that are not an ElecCouponControl end the method without raising
            // OnElecCouponClick.
            var elecCoupon = sender as ElecCouponControl;
            if (elecCoupon == null)
            {
                return;
            }
            var coupon = elecCoupon._coupon;
            if (coupon.Enable)
            {
                // The cache is replaced with the panel's current selection, and the clicked coupon
                // is appended if it is selected and its CouponNo is not already present. For
                // example, if the panel returns [A] and the clicked coupon B is selected, the list
                // becomes [A, B]; clicking A leaves [A].
                _selectCoupons = couponPanel.GetSelectCoupons();
                //保存
                if (coupon.Selected)
                {
                    var selectedCoupon = _selectCoupons.Find(x => x.CouponNo.Equals(coupon.CouponNo));
                    if (selectedCoupon == null)
                    {
                        _selectCoupons.Add(coupon);
                    }

                }
            }

            // Raised for every coupon click, including clicks on coupons whose Enable is false,
            // with the coupon control as the sender.
            OnElecCouponClick?.Invoke(sender, e);
        }
        /// <summary>
        /// 更多优惠券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMoreCouponTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                var frm = (Forms.ElecCouponForm)Application.OpenForms["ElecCouponForm"];
                frm = new Forms.ElecCouponForm();
                //透明窗体关闭后操作
                void OnCloseForm(TransparentEventArgs args)
                {
                    var action = args.Action;
                    switch (action)
                    {
                        case TransparentAction.Open:
                            break;
                        case TransparentAction.Close:
                            break;
                        case TransparentAction.Confirm:
                            OnElecCouponClick?.Invoke(args.Data, e);
                            break;
                        default:
                            break;
                    }
                }
                // The form is shown first and filled afterwards. A Confirm action from the overlay
                // forwards its Data as the sender of OnElecCouponClick, the same event a panel
                // click raises.
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm().Owner, frm, 0.8f, OnCloseForm);
                // The form receives the order, the member and the whole cached list from
                // LoadElecCoupon. That list is null while a load is still running or when there is
                // no member.
                frm.RefreshUi(_orderObject, _member, _elecCoupons);

            }
            catch (Exception ex)
            {
                // Failures are logged and shown as a toast on this control, and no event is
                // raised.
                LOGGER.Error(ex, "打开更多优惠券异常");
                ShowToastNotify(this, "打开更多优惠券异常");
            }

        }

        /// <summary>
        /// 选择过的优惠券
        /// </summary>
        /// <returns></returns>
        public List<ElecCoupon> GetCoupons()
        {
            // Returns every coupon shown in the panel, not only the selected ones. The cast throws
            // if any child of couponPanel is not an ElecCouponControl.
            var coupons = new List<ElecCoupon>();

            foreach (var item in couponPanel.Controls)
            {
                var coupon = (ElecCouponControl)item;
                coupons.Add(coupon._coupon);
            }

            return coupons;
        }

        public void RefereshCoupon() {
            this.couponPanel.RefereshCoupon();
        }
        /// <summary>
        /// 加载优惠券
        /// </summary>
        public void LoadElecCoupon()
        {
            // Both caches are cleared first, so readers see null while a load is running and after
            // a call made with no member.
            _elecCoupons = null;
            _selectCoupons = null;
            if (_member == null)
            {
                return;
            }

            // A single page is requested (page 1, up to 500 entries), filtered by status 1. The
            // second API argument is passed as null.
            const int pageNum = 1;
            const int pageSize = 500;
            const int status = 1;


            // The API call runs on a thread-pool task, and the continuation is not bound to the UI
            // thread, so every control access goes through UIControlSafeInvoke. On success, Item1
            // is true and Item3.ListData holds the coupons; on failure, Item2 and Item3 form the
            // error text.
            Task.Factory.StartNew(() => MemberApiFactory.GetMemberApi().ElecCouponList(_member.Id, null, status, pageNum, pageSize))
                .ContinueWith(
                    res =>
                    {
                        if (res.IsFaulted)
                        {
                            LOGGER.Error(res.Exception, "加载会员优惠券异常");
                            this.UIControlSafeInvoke(() =>
                            {
                                ShowToastNotify(Parent, "加载会员优惠券异常");
                            }, true);
                            return;
                        }
                        var response = res.Result;
                        if (response.Item1)
                        {
                            var data = response.Item3;
                            _elecCoupons = data.ListData;
                            // The preselected coupon is matched by CouponId, and the field is
                            // cleared whether or not a match was found.
                            if (_elecCoupon != null) {
                                var selectedCoupon = _elecCoupons.Find(x => x.CouponId == _elecCoupon.CouponId);
                                if (selectedCoupon != null)
                                {
                                    selectedCoupon.Selected = true;
                                }
                                _elecCoupon = null;
                            }

                            try
                            {
                                this.UIControlSafeInvoke(() =>
                                {

                                    // The button is enabled, then disabled again when the member
                                    // has zero coupons.
                                    btnMorecoupon.Enabled = true;

                                    if (_elecCoupons.Count == 0)
                                    {
                                        btnMorecoupon.Enabled = false;
                                    }

                                    //先检查一次优惠券可用性
                                    var _coupons = new List<ElecCoupon>();
                                    // If CheckCouponEffect returns false, an empty list is bound.
                                    // Otherwise the coupons are sorted with Enable true first,
                                    // because descending order on a bool puts true before false;
                                    // for example, [disabled X, enabled Y] becomes [Y, X]. The
                                    // sort is stable, so ties keep the API order.
                                    if (MemberUtils.Instance.CheckCouponEffect(_elecCoupons, _orderObject))
                                    {
                                        _coupons = _elecCoupons.OrderByDescending(x => x.Enable).ToList();
                                    }
                                    couponPanel.BindDataSource(_coupons, 1, true, false);
                                    // The handler is removed before it is added, so repeated loads
                                    // keep a single subscription from this control instead of
                                    // stacking duplicates.
                                    couponPanel.OnElecCouponTouchClick -= OnElecCouponTouchClick;
                                    couponPanel.OnElecCouponTouchClick += OnElecCouponTouchClick;
                                }, true);
                            }
                            catch (Exception e)
                            {
                                LOGGER.Error("加载会员[{0}]加载优惠券失败：{1}", _member.Id, e);
                            }
                        }
                        else
                        {
                            // On an API failure, the more-coupons button is disabled. A toast
                            // appears only while online, and the error is always logged.
                            this.UIControlSafeInvoke(() =>
                            {
                                btnMorecoupon.Enabled = false;
                                if (Global.Instance.Online) {
                                    ShowToastNotify(Parent, string.Format("<{0}>{1}", response.Item2, response.Item3));
                                }
                            
                                LOGGER.Error(string.Format("<{0}>{1}", response.Item2, response.Item3));

                            }, true);
                        }
                    }
                    );
        }

        private void OnSearchMemberTouchClick(object sender, TouchButtonXEventArgs e)
        {
        }
        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRechargeTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // The button stays disabled while the checks run and is re-enabled in finally,
                // which also covers every early return.
                btnRecharge.Enabled = false;

                if (!Global.Instance.Online) {
                    ShowToastNotify(this, "网络异常，请检查网络");
                    return;
                }

                if (_member == null) {
                    ShowToastNotify(this, "会员信息不能为空");
                    return;
                }

                if (_member.DefaultCard == null)
                {
                    ShowToastNotify(this, "默认卡类型不能为空");
                    return;
                }

                // A default card with IsStoredValue equal to 0 gets a blocking alert dialog rather
                // than a toast.
                if (_member.DefaultCard.IsStoredValue == 0)
                {
                    NewFailDialogForm.ShowAlert(this, "操作提示", "当前卡类型没有开启储值功能，不允许充值");
                    return;
                }

                // In practice mode the recharge is logged and skipped, after the network, member
                // and card checks have passed.
                if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.PractiseMode)
                {
                    ShowToastNotify(this, "当前为练习模式！");
                    LOGGER.Info("练习模式下不执行会员充值！");
                    return;
                }

                // The callback ignores its tuple. The recharge form opens only when CheckAuthz
                // invokes this callback.
                void checkAuthzCallback(Tuple<decimal, decimal, List<string>, Worker> tuple)
                {
                    OpenRechargeForm();
                }

                // Permission check for the MemberRecharge module. The host form is passed as both
                // the second and the third argument.
                AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.MemberRecharge, PermissionUtils.GetModulePermission(ModuleKeyCode.MemberRecharge), null, checkAuthzCallback);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开充值界面异常");
            }
            finally
            {
                btnRecharge.Enabled = true;
            }
        }

        /// <summary>
        /// 打开充值界面
        /// </summary>
        public void OpenRechargeForm()
        {
            try
            {
                // An open VipRechargeForm2 is found by name and reused; otherwise a new one is
                // created.
                var frm = (Forms.VipRechargeForm2)Application.OpenForms["VipRechargeForm2"];
                if (frm == null)
                {
                    frm = new Forms.VipRechargeForm2();
                }
                // Runs when the overlay closes. A Member in args.Data updates lblAmount using the
                // format string held in its Tag, with the amount as {0} and the points as {1}.
                void CloseForm(TransparentEventArgs args)
                {
                    if (args != null)
                    {
                        var obj = args.Data as Member;
                        if (obj != null)
                        {
                            lblAmount.Text = string.Format(lblAmount.Tag.ToString(), obj.TotalAmount, obj.TotalPoint);
                        }
                    }

                    // The member is then reloaded from the server, by mobile number when one is
                    // set and by member number otherwise.
                    if (_member != null && _member.DefaultCard != null)
                    {
                        if (!string.IsNullOrWhiteSpace(_member.Mobile))
                        {
                            QueryMemberInfo(_member.Mobile);
                        }
                        else {
                            QueryMemberInfo(_member.No, MemberCardNoType.MemberNo);
                        }
                    }
                }
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), frm, 0.8f, CloseForm);
                // The form is filled after ShowForm returns, with the member held at that moment.
                frm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开储值充值发生异常");
            }
        }
        public void QueryMemberInfo(string value, MemberCardNoType type = MemberCardNoType.Mobile)
        {

            // The query runs on a background task. On success the result gets JudgeCardType 2 and
            // a resolved MemberLevel, replaces the order's member, and triggers a full redraw and
            // a broadcast. An unsuccessful result only shows Item2 as a toast.
            Task.Factory.StartNew(() => MemberApiFactory.GetMemberApi().QueryMemberInfo(type, value))
                .ContinueWith(data => {
                    if (data.IsFaulted)
                    {
                        LOGGER.Error(data.Exception.Message, "查询会员异常");
                        return;
                    }

                    var result = data.Result;
                    if (result != null)
                    {
                        if (result.Item1)
                        {
                            if (result.Item3 != null)
                            {
                                result.Item3.JudgeCardType = 2;
                                this.UIControlSafeInvoke(() =>
                                {
                                    var member = result.Item3;
                                    if (!string.IsNullOrEmpty(member.MemberLevelNo))
                                    {
                                        var memberLevel = MemberUtils.Instance.GetMemberLevel(member.MemberLevelNo);
                                        member.MemberLevel = memberLevel;

                                    }
                                    _orderObject.Member = member;

                                    if (member.CardList != null && member.CardList.Count > 0)
                                    {
                                        // The first card in CardList becomes the default. With an
                                        // empty or null list, DefaultCard keeps whatever the
                                        // returned object already carried.
                                        var _defaultCard = member.CardList[0];
                                        _orderObject.Member.DefaultCard = _defaultCard;
                                    }

                                    // No elecCoupon is passed, so no coupon is preselected, and a
                                    // fresh coupon load starts through InitUi.
                                    RefreshUi(_orderObject, _appHookKeyDown);
                                    MsgEvent.Send(Constant.MEMBER_INFO_CHANGE2, member, null);
                                }, true);
                            }
                        }
                        else
                        {
                            ShowToastNotify(this, result.Item2);
                        }
                    }
                });

        }

        /// <summary>
        /// 更改会员信息
        /// </summary>
        /// <param name="args"></param>
        protected void MemberInfoChangeNotify(object sender, MsgEventArgs args)
        {
            // Runs on the UI thread. The update is applied only when the payload is a Member whose
            // Id equals the current order member's Id; otherwise nothing changes. Exceptions
            // inside the try, including a null _orderObject, are logged.
            this.UIControlSafeInvoke(() =>
            {
                if (args.Data is Member member)
                {
                    try
                    {
                        if (_orderObject.Member != null)
                        {
                            if (_orderObject.Member.Id.Equals(member.Id))
                            {
                                _orderObject.Member = member;
                                _member = member;
                                InitUi();
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "会员信息变动，更新结账页订单会员信息失败");
                    }

                }
            }, true);

        }

        private Color GetThemeColor(string key)
        {
            // Looks up a color by key in the current global theme, within the Sale group.
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Sale, key);
        }

        public override void RegisterHook(string msg = null)
        {
            // A null or empty message defaults to "结账台" before the stored key-down handler is
            // registered.
            if (string.IsNullOrEmpty(msg))
            {
                msg = "结账台";
            }
            KeyboardUtils.Instance.RegisterHook(_appHookKeyDown, msg);
        }

        public override void UnRegisterHook(string msg = null)
        {
            // Unregisters the same stored handler, with the message prefixed by "结账台:".
            KeyboardUtils.Instance.UnRegisterHook(_appHookKeyDown, $"结账台:{msg}");
        }

        private void OnKeyboardHookEvent(object sender, EventArgs e)
        {
            // Registers the keyboard hook again with the "结账主界面" message.
            RegisterHook("结账主界面");
        }

        private void cbxPrintMarking_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void cbxPrintMarking_Click(object sender, EventArgs e)
        {
            // A click on the print checkbox only invokes PrintClick when it is set; the checked
            // state is not read here.
            PrintClick?.Invoke();
        }
    }
}
