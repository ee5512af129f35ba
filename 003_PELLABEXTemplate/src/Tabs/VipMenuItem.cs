/*
 * Member lookup tab: a search box, a card reader, keyboard shortcuts and reload requests all feed
 * a search. The chosen member is loaded on a background task and shown in vipInfoControl1, and
 * buttons and shortcuts open member operations against that member. The _member field is the
 * shared state: each new search clears it, a successful lookup replaces it, and the operation
 * forms read it and, through their result callbacks, re-query the same member so the panel shows
 * fresh data. OnVipInfoButtonClick maps a module key to a permission check and then to a form or
 * page. Reload must run on each activation to reapply settings, re-register the keyboard hook and
 * run any queued search, while OnLoad and Dispose pair the event-bus subscriptions for member,
 * theme and setting changes.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.CardOperateApi;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Payment;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// Tab page whose per-activation work happens in the Reload and Unload overrides below;
    /// everything it operates on goes through the _member field.
    /// </summary>
    public class VipMenuItem : AbstractTabItem
    {
        /// <summary>
        /// Member currently shown, null when none. OnFindTouchClick and InitUi reset it,
        /// QueryMemberInfo replaces it on a successful lookup, and the operation branches and Open*
        /// methods check it before use.
        /// </summary>
        private Member _member;
        /// <summary>
        /// Refreshed from configuration on each Reload; while true, AppHookKeyDown ignores every
        /// key, so the hook neither dispatches shortcuts nor moves focus.
        /// </summary>
        private bool queryMemberFromName = false;
        protected bool _scaningFlag = false;
        /// <summary>
        /// Gate for the coupon request: true while no coupon request is running.
        /// </summary>
        private bool showElecComplete = true;
        /// <summary>
        /// Time of the previous key press in txtValue, used by TxtValue_KeyPress to measure the gap
        /// between keys.
        /// </summary>
        private DateTime _lastInput = DateTime.Now;
        /// <summary>
        /// 菜单项
        /// </summary>
        public VipMenuItem()
        {
            // Designer setup must run first, because the lines after it attach to and adjust
            // controls that it creates.
            InitializeComponent();
            // BeforeButtonClick lets this tab paint the pressed style, and ButtonClick dispatches
            // the module through OnVipInfoButtonClick, which then restores the normal colours.
            vipInfoControl1.BeforeButtonClick += OnVipInfoBeforeButtonClick;
            vipInfoControl1.ButtonClick += OnVipInfoButtonClickEvent;
            // Overrides the designer's IsCashierKeyBoard = true for this tab, because this
            // assignment runs after InitializeComponent.
            fullKeyboardControl2.IsCashierKeyBoard = false;
        }

        /// <summary>
        /// 页面创建时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer only the base load runs; subscriptions, theme colours and the coupon
            // action are set up at runtime only.
            if (DesignMode)
                return;
            //侦听会员身份变更
            EventsManager.MsgEvent.RemoveListener(Constant.MEMBER_INFO_CHANGE, MemberInfoChangeNotify);
            EventsManager.MsgEvent.Receive(Constant.MEMBER_INFO_CHANGE, MemberInfoChangeNotify, null);
            //订阅主题变更
            EventsManager.MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
            //订阅设置变更
            EventsManager.MsgEvent.RemoveListener("setting:change", SettingChangeEventNotify);
            EventsManager.MsgEvent.Receive("setting:change", SettingChangeEventNotify);
            // Applies theme colours once at load; ThemeChangeEventNotify repeats this on later
            // theme changes.
            RenderingBackColor();
            
            // Installs the coupon action on the info panel. It returns early while offline or
            // while a previous request is pending, fetches the current member's coupon list on a
            // background task, and on success opens the coupon form with the list; on failure it
            // shows and logs the response fields. The action reads _member.Id, so it relies on a
            // member being loaded.
            vipInfoControl1.ShowElecoupon = new System.Action(() =>
            {
                try
                {
                    if (!showElecComplete || !Global.Instance.Online)
                        return;
                    ShowToastNotify(this, "加载优惠券中，请稍候。。。",10000);
                    // The flag is cleared on the UI thread before the task starts and only set
                    // back in the continuation. A click during the request therefore returns early
                    // at the check above.
                    showElecComplete = false;
                    Task.Factory.StartNew(() =>
                    {
                        // Runs on a thread-pool thread; Item1 of the returned tuple is tested as
                        // the success flag, and on success Item3.ListData holds the coupons.
                        return MemberApiFactory.GetMemberApi().ElecCouponList(_member.Id, null, 1, 1, 500);
                    }).ContinueWith(res =>
                    {
                        // The continuation is not marshalled to the UI thread, so only the form
                        // work below goes through UIControlSafeInvoke. The flag is reset before
                        // the result is read, so the gate reopens whatever the outcome.
                        CloseToastNotify(this);
                        showElecComplete = true;
                        var response = res.Result;
                        if (response.Item1)
                        {
                            var rs = response.Item3.ListData;
                            try
                            {
                                // Skips the popup if the tab was disposed or lost its handle
                                // during the request, since marshalling to the UI needs a live
                                // handle.
                                if (IsDisposed || !IsHandleCreated)
                                    return;
                                // Orders coupons by Enable descending before display; if Enable is
                                // a boolean, true entries come first.
                                var allCoupon = rs.OrderByDescending(x => x.Enable).ToList(); ;
                                this.UIControlSafeInvoke(() =>
                                {
                                    // Reuses an ElecCouponForm that is already open, found by its
                                    // Name in Application.OpenForms, instead of creating a second
                                    // one.
                                    var frm = (ElecCouponForm)Application.OpenForms["ElecCouponForm"];
                                            if (frm == null)
                                            {
                                                frm = new ElecCouponForm();
                                            }
                                           Action<TransparentEventArgs> action = (args) => { };
                                    // Shows the form over the parent form at 0.8 with a callback
                                    // that does nothing, then fills it with the member and the
                                    // sorted list.
                                    TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), frm, 0.8, action, null, null);
                                    frm.RefreshUi(null, _member,allCoupon);
                                });
                            }
                            catch (Exception ex)
                            {
                                var msg = string.Format("会员[{0}]加载优惠券失败", _member.Name);
                                ShowToastNotify(this, msg);
                                LOGGER.Error(msg + " {1} ", _member.Id, ex);
                            }
                        }
                        else
                        {
                            // Failure path: the toast goes to Parent rather than this tab, and
                            // only while still online; the log entry is written either way.
                            this.UIControlSafeInvoke(() => {
                                if (Global.Instance.Online)
                                    ShowToastNotify(Parent, $"<{response.Item2}>{response.Item3}");
                                LOGGER.Error($"<{response.Item2}>{response.Item3}");
                            });
                        }
                    });
                }
                catch (Exception ex)
                {
                    // Covers only the synchronous setup; exceptions thrown inside the task or the
                    // continuation do not reach this catch.
                    LOGGER.Error(ex, "打开更多优惠券异常");
                    ShowToastNotify(this,"打开更多优惠券异常");
                }
            });

        }

        /// <summary>
        /// Uses a default label when none is given, then registers both the base hook and this
        /// tab's AppHookKeyDown with KeyboardUtils under that label.
        /// </summary>
        public override void RegisterHook(string msg = null)
        {
            if (string.IsNullOrEmpty(msg))
                msg = "会员界面";
            base.RegisterHook(msg);
            KeyboardUtils.Instance.RegisterHook(AppHookKeyDown,msg);
        }

        public override void UnRegisterHook(string msg = null)
        {
            // Removes this tab's key handler using a prefixed label; Reload calls it just before
            // RegisterHook, so it always unregisters before registering again.
            KeyboardUtils.Instance.UnRegisterHook(AppHookKeyDown, "会员界面:"+msg);
        }

        /// <summary>
        /// Global keyboard hook for this tab: after the base handling it maps a key to a
        /// member-group shortcut, and if no shortcut matches it moves focus to the search box.
        /// </summary>
        protected override void AppHookKeyDown(object sender, KeyEventArgs e)
        {
            base.AppHookKeyDown(sender, e);
            // Returns when exactly one of Ctrl, Shift or Alt is held: each test ORs the held
            // modifiers into one flag and compares, which holds only when nothing else is set.
            // Keys.Menu, ControlKey and ShiftKey are key codes outside the modifier bits, so their
            // tests never match a non-empty modifier set, and combinations such as Ctrl+Shift pass
            // through.
            if (e.Modifiers != Keys.None
             && ((e.Modifiers | Keys.Control) == Keys.Control
             || (e.Modifiers | Keys.Shift) == Keys.Shift
             || (e.Modifiers | Keys.Alt) == Keys.Alt
             || (e.Modifiers | Keys.Menu) == Keys.Menu
             || (e.Modifiers | Keys.ControlKey) == Keys.ControlKey
             || (e.Modifiers | Keys.ShiftKey) == Keys.ShiftKey))
            {
                return;
            }
            // A hidden tab or the query-by-name mode takes no hook input.
            if (!Visible || queryMemberFromName)
                return;
            var keyCode = e.KeyCode;
            var keyValue = e.KeyValue;
            //是否大写
            var isCodeUpperCase = true;
            // Key values 65 to 90 are the letters A to Z. With Caps Lock on, a letter leaves
            // isCodeUpperCase false and nothing below runs; with Caps Lock off, or for any
            // non-letter key, the shortcut lookup goes ahead. Example: F3 (114) skips this block
            // and is looked up, while A (65) with Caps Lock on is ignored.
            if (keyValue > 64 && keyValue < 91)
            {
                if (InputSimulatorUtils.GetState(InputSimulatorUtils.VirtualKeys.CapsLock))
                {
                    isCodeUpperCase = false;
                }else isCodeUpperCase = true;
            }
            if (isCodeUpperCase)
            {
                //切换快捷菜单
                var item = HookKey.Instance.GetHookKeyItem(HookKeyGroupEnum.会员类, keyCode);
                // Only items of type 功能关联 dispatch, using the item's Module string as the module
                // key; the search box is emptied afterwards. A matched item of any other type does
                // nothing.
                if (item != null)
                {
                    if (item.MenuType == HookKeyTypeEnum.功能关联)
                    {
                        OnVipInfoButtonClick(this, item.Module);
                        txtValue.Text = string.Empty;
                    }
                }
                else
                {
                    // An unmapped key only moves focus to the search box; this handler does not
                    // type the key into it.
                    txtValue.Focus();
                }
            }
        }
        /// <summary>
        /// DoCmdKey runs first and the base class still sees every key, so the return value comes
        /// only from the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            DoCmdKey(keyData);
            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void DoCmdKey(Keys keyData)
        {
            // keyData includes modifier bits, so only a bare Enter or a bare F1 matches. Enter
            // runs the text-box search and F1 reads a card.
            switch (keyData)
            {
                case Keys.Enter:
                    OnFindTouchClick(this, null);
                    break;
                case Keys.F1:
                    OnReadCardTouchClick(this, null);
                    break;
            }
        }
        /// <summary>
        /// 订阅设置变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void SettingChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {

        }

        /// <summary>
        /// 订阅主题变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Centres searchPanel vertically in this tab, shifts it 20 pixels down, and places
            // panelTip 50 pixels above it. Example: at the designer height of 725 with a 476-high
            // searchPanel, Y = (725 − 476) / 2 + 20 = 124 + 20 = 144 with integer division, and
            // panelTip sits at 94.
            searchPanel.Location = new Point(searchPanel.Location.X, (Height - searchPanel.Height) / 2 + 20);
            panelTip.Location = new Point(panelTip.Location.X, searchPanel.Location.Y - 50);
        }

        /// <summary>
        /// 侦听会员身份变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void MemberInfoChangeNotify(object sender, EventsManager.MsgEventArgs args)
        {
            // Runs on the UI thread and reloads only when the broadcast member has the same Id as
            // the one shown; a null payload, no current member or a different member is ignored.
            // The reload uses the mobile number and falls back to No when it is blank.
            this.UIControlSafeInvoke(() =>
            {
                var member = args.Data as Member;
                if (member == null || _member == null || !_member.Id.Equals(member.Id))
                    return;
                //重新加载
                if (!string.IsNullOrWhiteSpace(member.Mobile))
                    QueryMemberInfo(member.Mobile, MemberCardNoType.手机查询);
                else
                    QueryMemberInfo(member.No, MemberCardNoType.其他);
            });
        }

        /// <summary>
        /// Drops a key that arrives more than 50 ms after the previous one while the box holds
        /// text: the text is cleared and e.Handled stops that key from being inserted. Keys
        /// arriving within 50 ms of each other accumulate. Example: "123" typed quickly stays, but
        /// pressing 4 two hundred milliseconds later empties the box and drops the 4, and the next
        /// key starts a new value.
        /// </summary>
        private void TxtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            DateTime now = DateTime.Now;
            if (now.Subtract(_lastInput).TotalMilliseconds > 50 && txtValue.Text.Trim().Length > 0)
            {
                e.Handled = true;
                txtValue.Text = "";
            }
            _lastInput = now;
        }

        /// <summary>
        /// Module to open once a member finishes loading. Reload sets it for a 查询会员 request, and
        /// DoSearchTask runs it and resets it to Default.
        /// </summary>
        public ModuleKeyCode SearchTask { get; set; }
        /// <summary>
        /// Activation entry point: reapplies per-activation settings, focuses the search box,
        /// re-registers the key hook and then handles an optional Tuple&lt;ReloadTarget, object&gt;
        /// request.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            txtValue.WatermarkText = MemberUtils.Instance.GetWaterText();
            // Reads the flag that switches AppHookKeyDown off for this activation.
            queryMemberFromName = MemberUtils.GetCardNoType(MemberCardNoType.收银会员按手机搜索, false);
            vipInfoControl1.CheckLocalMemberInfo();

            // A missing setting counts as "0". The handler is detached first, so repeated Reloads
            // never attach TxtValue_KeyPress twice, and it is reattached only for "1". Shortcuts
            // stay on only for "0", so any other value leaves both the timing filter and the
            // shortcuts off.
            var ph = DataCacheManager.GetLineSalesSetting("disabled_print_member_when_recharge") ?? "0";
            txtValue.KeyPress -= TxtValue_KeyPress;
            if (ph == "1")
            {
                txtValue.KeyPress += TxtValue_KeyPress;
            }
            txtValue.IsShortcutEnable = ph == "0";

            txtValue.ButtonCustom.Visible = false;
            txtValue.Focus();
            ActiveControl = txtValue;
            UnRegisterHook("会员界面Reload");
            RegisterHook("会员界面Reload");
            // A 查询会员 request with a non-empty value looks the value up as a card number and queues
            // vip_recharge to open once the member loads. A 查询扫描会员码 request puts the value in the
            // search box and runs the normal search. Other targets or argument types are ignored.
            if (args is Tuple<ReloadTarget, object>)
            {
                Tuple<ReloadTarget, object> second = (Tuple<ReloadTarget, object>)args;
                if (second.Item1 == ReloadTarget.查询会员) {
                    var value = second.Item2;
                    if (value != null && !String.IsNullOrEmpty(value.ToString())) {
                        SearchTask = ModuleKeyCode.vip_recharge;
                        QueryMemberInfo(value.ToString(), MemberCardNoType.卡号查询);
                    }
                        
                }
                if (second.Item1 == ReloadTarget.查询扫描会员码)
                {
                    txtValue.Text = second.Item2.ToString();
                    OnFindTouchClick(this, null);
                }
            }
            // Restores the checkbox from the saved global config, with false as the default passed
            // in.
            chkAddPoint.Checked = Global.Instance.GlobalConfigBoolValue("search_member_by_add_point", false);
        }
        public override void Unload(object args = null)
        {
            // Clears the info panel before the base unload, then removes this tab's key handler.
            vipInfoControl1.InitUi();
            base.Unload(args);
            UnRegisterHook("会员界面unload");
        }
        /// <summary>
        /// Pressed-state styling: paints the button with the theme's vip_item_back_color2,
        /// vip_item_border_color2 and font_white_color. OnVipInfoButtonClick restores the normal
        /// colours after dispatching.
        /// </summary>
        private void OnVipInfoBeforeButtonClick(object sender, string key)
        {
            var btn = sender as TouchButtonX;
            if (btn != null)
            {
                btn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_item_back_color2");
                btn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_item_back_color2");
                btn.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "font_white_color");
                btn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_item_border_color2");
            }
        }

        /// <summary>
        /// This handler and the three click handlers below turn a click into a fixed module key and
        /// reuse the common dispatcher; this one ignores its key argument.
        /// </summary>
        private void OnMemberEditButtonClick(object sender, string key)
        {
            OnVipInfoButtonClick(this, ModuleKeyCode.member_manage.Name());
        }
        private void OnVipManagerTouchClick(object sender, EventArgs e)
        {            
            OnVipInfoButtonClick(this, ModuleKeyCode.vip_update.Name());
        }
        private void OnAddVipTouchClick(object sender, EventArgs e)
        {
            OnVipInfoButtonClick(this, ModuleKeyCode.vip_add.Name());
        }
        private void OnVipChangeTouchClick(object sender, EventArgs e)
        {
            OnVipInfoButtonClick(this, ModuleKeyCode.vip_report.Name());
        }

        /// <summary>
        /// Resets the tab to no member: empties the search box, clears _member and blanks the info
        /// panel.
        /// </summary>
        public void InitUi()
        {
            txtValue.Text = string.Empty;
            _member = null;
            vipInfoControl1.RefreshUi(null, null);
        }

        /// <summary>
        /// 查询会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFindTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Enter, the search button, card reads and scan-code reloads all end up here.
            try {
                String input  = txtValue.Text;
                // Empty input only puts focus back on the box; no request is made.
                if (string.IsNullOrEmpty(input))
                {
                    txtValue.Focus();
                    ActiveControl = txtValue;
                    return;
                }
                // Clears the previous member before searching, so operations cannot act on it
                // while the new lookup runs or after it fails.
                _member = null;
                SearchVip(input, default(MemberCardNoType));
            } catch (Exception el) {
                ShowToastNotify(this, "搜索异常");
                LOGGER.Error(el, "搜索异常");
            }
        }

        /// <summary>
        /// Leaves matching to the member API and passes three callbacks: messages become toasts, a
        /// callback with mobile, query type and member id loads that member through
        /// QueryMemberInfo, and a list callback opens SelectMember.
        /// </summary>
        private void SearchVip(string value, MemberCardNoType type = default(MemberCardNoType))
        {
            try
            {
                MemberApiFactory.GetMemberApi().SearchLikeMember(value, (msg) =>
                {
                    ShowToastNotify(this, msg);
                }, (mobile, queryType, memberId) =>
                {
                    QueryMemberInfo(mobile, queryType, memberId);
                }, (memberList) =>
                {
                    SelectMember(memberList);
                });
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "查询会员异常");
            }
        }

        /// <summary>
        /// Loads one member by value and lookup type on a background task and applies the result on
        /// the UI thread. The loading toast is closed first in every outcome. Faults are logged, a
        /// disposed tab is skipped, a failure shows its message and blanks the panel, and a success
        /// replaces _member.
        /// </summary>
        private void QueryMemberInfo(string value, MemberCardNoType type = MemberCardNoType.手机查询, string memberId = "")
        {
            ShowToastNotify(this, "加载中...", 10000);
            try {
                Task.Factory.StartNew(() => {
                    return MemberApiFactory.GetMemberApi().QueryMemberInfo(type, value,false, memberId);
                }).ContinueWith(task =>
                {
                    CloseToastNotify(this);
                    if (task.IsFaulted)
                    {
                        // Reading task.Result on a faulted task would rethrow, so a fault stops
                        // here after its base exception is logged.
                        LOGGER.Error(task.Exception.GetBaseException(), "加载会员信息异常");
                        return;
                    }

                    if (IsDisposed || !IsHandleCreated)
                        return;

                    this.UIControlSafeInvoke(() =>
                    {
                        var response = task.Result;
                        if (response.Item1)
                        {
                            // The box is cleared only on success, so after a failure the typed
                            // value stays for correction.
                            txtValue.Text = string.Empty;
                            // If the API reports success with no member, _member becomes null and
                            // the null checks below skip all card, level and lookup-type handling,
                            // leaving the panel as it was.
                            _member = response.Item3;
                            if (_member != null)
                            {
                                if (_member.CardList != null && _member.CardList.Count > 0)
                                {
                                    // With several cards the picker chooses the default card, and
                                    // DoSearchTask waits for that choice. A single card becomes
                                    // the default at once. A member with no cards gets a null
                                    // DefaultCard, which later blocks card-only operations such as
                                    // recharge.
                                    if (_member.CardList.Count > 1)
                                    {
                                        SelectMemberCard(_member);
                                    }
                                    else
                                    {
                                        _member.DefaultCard = _member.CardList[0];
                                        // The callback receives a point amount from the panel,
                                        // shows it on panelTip and displays TotalPoint plus that
                                        // amount without reloading; for example, 120 plus 5
                                        // displays 125. The third argument passes the checkbox
                                        // state.
                                        vipInfoControl1.RefreshUi(_member, (decimal point) =>
                                        {
                                            ShowToastNotify(panelTip, $"刷卡成功,本次积{point}分");
                                            //修改当前积分
                                            vipInfoControl1.SetPoint(_member.TotalPoint + point);
                                        }, chkAddPoint.Checked);
                                        DoSearchTask();
                                    }
                                }
                                else
                                {
                                    _member.DefaultCard = null;
                                    vipInfoControl1.RefreshUi(_member, (decimal point) =>
                                    {
                                        ShowToastNotify(panelTip, $"刷卡成功,本次积{point}分");
                                        //修改当前积分
                                        vipInfoControl1.SetPoint(_member.TotalPoint + point);
                                    }, chkAddPoint.Checked);
                                    DoSearchTask();
                                }
                                    
                            }
                            // Resolves the level object from MemberLevelNo through MemberUtils; a
                            // member without a level number keeps whatever MemberLevel it arrived
                            // with.
                            if (_member != null && !string.IsNullOrEmpty(_member.MemberLevelNo))
                            {
                                var level = MemberUtils.Instance.GetMemberLevel(_member.MemberLevelNo);
                                _member.MemberLevel = level;
                            }
                            // Stores the lookup type that was used, for example 卡号查询 when the
                            // member is reloaded by card number.
                            if (_member != null)
                                _member.CurMemberCardNoType = type;
                        }
                        else
                        {
                            ShowToastNotify(this, response.Item2);
                            vipInfoControl1.RefreshUi(null);
                        }
                    });
                });
            }
            catch (Exception e)
            {
                // Catches only failures in starting the task; errors inside it are handled in the
                // continuation.
                ShowToastNotify(this, "查询会员异常");
                LOGGER.Error(e, "查询会员异常");
            }
        }

        
        /// <summary>
        /// 弹出会员选择
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public bool SelectMember(List<Member> member)
        {
            // Opens the member picker over the parent form. Choosing a member re-queries it by
            // mobile, or by No when the mobile is blank; any other result does nothing.
            var success = false;
            try
            {
                var m = (SelectMemberForm)Application.OpenForms["SelectMemberForm"];
                if (m == null)
                {
                    m = new SelectMemberForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if(args.Data is Member)
                    {
                        // This local shadows the _member field, so the field changes only when the
                        // follow-up QueryMemberInfo succeeds.
                        var _member = args.Data as Member;
                        if (!string.IsNullOrWhiteSpace(_member.Mobile))
                            QueryMemberInfo(_member.Mobile, MemberCardNoType.手机查询);
                        else
                            QueryMemberInfo(_member.No, MemberCardNoType.其他);
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), m, 0.8f, action);
                m.RefreshUi(member);
            }
            catch (Exception ex)
            {
                success = false;
                LOGGER.Error(ex, "选择会员卡发生异常");
            }
            return success;
        }

        /// <summary>
        /// 弹出会员卡选择
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public bool SelectMemberCard(Member member)
        {
            var success = false;
            try
            {
                // Card picker: Fail blanks the panel. OK with a MemberCard sets that card as the
                // default on the member passed in and on _member, refreshes the panel with the
                // points callback, and then runs any queued SearchTask. OK without a card, or any
                // other action, changes nothing.
                var m = (SelectMemberCardForm)Application.OpenForms["SelectMemberCardForm"];
                if (m == null)
                {
                    m = new SelectMemberCardForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    switch (args.Action)
                    {
                        case TransparentAction.Fail:
                            vipInfoControl1.RefreshUi(null);
                            break;

                        case TransparentAction.OK:
                            if(args.Data is MemberCard)
                            {
                                var _card = args.Data as MemberCard;
                                //实体
                                member.DefaultCard = _card;
                                //会员刷卡显示积分
                                vipInfoControl1.RefreshUi(member, (decimal point) =>
                                {
                                    ShowToastNotify(panelTip, $"刷卡成功,本次积{point}分");
                                    //修改当前积分
                                    vipInfoControl1.SetPoint(_member.TotalPoint + point);
                                }, chkAddPoint.Checked);
                                // When called from QueryMemberInfo, member and _member are the
                                // same object, so this repeats the assignment above; it matters
                                // only if a different object is passed in.
                                _member.DefaultCard = _card;
                                DoSearchTask();
                            }
                            break;
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), m, 0.8f, action);
                m.RefreshUi(member);
            }
            catch (Exception ex)
            {
                success = false;
                LOGGER.Error(ex, "选择会员卡发生异常");
            }
            return success;
        }
        /// <summary>
        /// Runs the queued module through OnVipInfoButtonClick and then resets the queue to
        /// Default, so each queued module runs once per request.
        /// </summary>
        private void DoSearchTask()
        {
             OnVipInfoButtonClick(this, SearchTask.Name());
             SearchTask = ModuleKeyCode.Default;
        }
        /// <summary>
        /// Reads the card synchronously on the UI thread. On success Item2 is the card number,
        /// which goes into the search box and is searched like typed input; on failure Item2 is
        /// shown as the message.
        /// </summary>
        private void OnReadCardTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                var response = CardDeviceFactory.GetCardDeviceApi().ReadCardNo();
                if (response.Item1)
                {
                    txtValue.Text = response.Item2;
                    OnFindTouchClick(sender, null);
                }
                else
                {
                    ShowToastNotify(this, response.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "读卡发生异常");
            }
        }
        /// <summary>
        /// Writes a fixed card number to the card in the reader for the current tenant and reports
        /// the outcome in a success or failure dialog.
        /// </summary>
        private void OnTestWriteCard(object sender, TouchButtonXEventArgs e)
        {
            string card = "3730011000143717";
            var response = CardDeviceFactory.GetCardDeviceApi().WriteCard(card,Global.Instance.Authc.TenantId);
            if (response.Item1)
            {
                NewDialogForm.ShowAlert(this, "开户成功", "卡号："+card);
            }
            else
            {
                NewFailDialogForm.ShowAlert(this, "开户失败", "");
            }
        }

        /// <summary>
        /// Public entry for the info panel's ButtonClick; it forwards without an extra argument.
        /// </summary>
        public void OnVipInfoButtonClickEvent(object sender, string key)
        {
            OnVipInfoButtonClick(sender, key);
        }

        /// <summary>
        /// 选择会员菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnVipInfoButtonClick(object sender, string key, object extraArg = null)
        {
            // A key that does not parse leaves moduleCode at the enum's zero value. Most branches
            // do their work only inside AuthzUtils.CheckAuthz with the module's own permission,
            // passing the work as the success callback. vip_report and RECHARGE_TIMES_REFUND skip
            // that check, and init_vip_cartd is checked against TEST_WRIRE_CARD.
            Enum.TryParse(key, out ModuleKeyCode moduleCode);
            switch (moduleCode)
            {
                //会员菜单
                case ModuleKeyCode.vip_menu:
                    break;
               //会员储值
                case ModuleKeyCode.vip_recharge:
                    // With a member loaded, recharge is refused when there is no default card or
                    // when its IsStoredValue is 0; with no member, the permission check and the
                    // form still open. The break inside these checks ends the switch, so the
                    // button colour reset below still runs.
                    if (_member != null)
                    {
                        if (_member.DefaultCard == null)
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", "无会员卡不能进行充值操作");
                            break;
                        }
                        else if (_member.DefaultCard.IsStoredValue == 0)
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", "当前卡类型没有开启储值功能，不允许充值");
                            break;
                        }
                    }
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_recharge, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_recharge), null, (args) =>
                    {
                        OpenRechargeForm();
                    }, null);
                    break;
                //会员信息
                case ModuleKeyCode.member_manage:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.member_manage, PermissionUtils.GetModulePermission(ModuleKeyCode.member_manage), null, (args) =>
                    {
                        // Passes the current member, which may be null, to the edit page.
                        CacheManager.ShowOtherItem<VipMemberEdit>(this, MainMenuItem.Member,_member);
                    }, null);
                    break;
                //挂失补卡
                case ModuleKeyCode.vip_report_loss:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_report_loss, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_report_loss), null, (args) =>
                    {
                        OpenCardManager(ModuleKeyCode.vip_report_loss);
                    }, null);
                    break;
                //取消挂失
                case ModuleKeyCode.cancel_loss:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.cancel_loss, PermissionUtils.GetModulePermission(ModuleKeyCode.cancel_loss), null, (args) =>
                    {
                        OpenCardManager(ModuleKeyCode.cancel_loss);
                    }, null);

                    break;
                //卡状态修改
                case ModuleKeyCode.vip_update_status:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_update_status, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_update_status), null, (args) =>
                    {
                        OpenCardManager(ModuleKeyCode.vip_update_status);
                    }, null);
                    break;
                case ModuleKeyCode.会员卡解冻:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.会员卡解冻, PermissionUtils.GetModulePermission(ModuleKeyCode.会员卡解冻), null, (args) =>
                    {
                        OpenCardManager(ModuleKeyCode.会员卡解冻);
                    }, null);
                    break;
                //会员退卡
                case ModuleKeyCode.vip_return_card:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_return_card, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_return_card), null, (args) =>
                     {
                        OpenVipCardRefund(ModuleKeyCode.vip_return_card);
                     }, null);
                    break;
                //会员换修卡
                case ModuleKeyCode.vip_change_card:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_change_card, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_change_card), null, (args) =>
                    {
                        OpenCardManager(ModuleKeyCode.vip_change_card);
                    }, null);
                    break;
                //会员换卡
                case ModuleKeyCode.vip_exchange_card:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_exchange_card, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_exchange_card), null, (args) =>
                    {
                        OpenVipCardExchange(ModuleKeyCode.vip_exchange_card);
                    }, null);
                    break;
                //会员修改密码
                case ModuleKeyCode.vip_modify_pwd:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_modify_pwd, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_modify_pwd), null, (args) =>
                    {
                        OpenVipEditPwd(ModuleKeyCode.vip_modify_pwd);
                    }, null);
                    break;
                case ModuleKeyCode.vip_times_recharge:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_times_recharge, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_times_recharge), null, (args) =>
                    {
                        OpenTimesCountProjectRechargeForm();
                    }, null);
                    break;
                case ModuleKeyCode.vip_times_consume:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_times_consume, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_times_consume), null, (args) =>
                    {
                        OpenTimesCountProjectConsumeForm();
                    }, null);
                    break;
                case ModuleKeyCode.vip_add:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_add, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_add), null, (args) =>
                    {
                        // The caller's extraArg is handed to the new-member flow, where it seeds
                        // either the mobile form or the new-member page.
                        OpenVipForm(extraArg);
                    }, null);
                    break;
                case ModuleKeyCode.vip_update:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_update, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_update), null, (args) =>
                    {
                       // Opens and refreshes the member list page; no member is passed to it.
                       CacheManager.ShowOtherItem<VipListParameter>(this, MainMenuItem.Member).RefreshUi();
                    }, null);
                    break;
                case ModuleKeyCode.ADJUST_POINTS:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.ADJUST_POINTS, PermissionUtils.GetModulePermission(ModuleKeyCode.ADJUST_POINTS), null, (args) =>
                    {
                        CacheManager.ShowOtherItem<VipExchangeGiftParameter>(this, MainMenuItem.Member,_member);
                    }, null);
                    break;
                case ModuleKeyCode.vip_report:
                    CacheManager.ShowOtherItem<VipReportControl>(this, MainMenuItem.VipReport).RefreshUi();
                    break;
                case ModuleKeyCode.POINT_ADJUST:       //积分交易调整成功后会刷新积分
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.POINT_ADJUST, PermissionUtils.GetModulePermission(ModuleKeyCode.POINT_ADJUST), null, (args) =>
                     {
                         OpenPointAdjust(ModuleKeyCode.POINT_ADJUST);
                     }, null);
                    break;
                case ModuleKeyCode.plus_member_buy:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.plus_member_buy, PermissionUtils.GetModulePermission(ModuleKeyCode.plus_member_buy), null, (args) =>
                    {
                        OpenBuyPlusMemberForm();
                    }, null);
                    break;
                case ModuleKeyCode.vip_recharge_reverse:
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_recharge_reverse, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_recharge_reverse), null, (args) =>
                    {
                        // Opens the recharge reversal page and refreshes it with the current
                        // member.
                        CacheManager.ShowOtherItem<MemberRechargeReverseForm>(this, MainMenuItem.Member).RefreshUi(_member);
                    }, null);
                    break;
                case ModuleKeyCode.init_vip_cartd:
                    {
                        // Resets the card in the reader to empty for the current tenant, then
                        // shows the device's message or the exception text.
                        AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.TEST_WRIRE_CARD, PermissionUtils.GetModulePermission(ModuleKeyCode.TEST_WRIRE_CARD), null, (args) =>
                        {
                            try
                            {
                                var result = CardDeviceFactory.GetCardDeviceApi().ResetToEmptyCard(Global.Instance.Authc.TenantId);
                                ShowToastNotify(this, result.Item2);
                            }
                            catch (Exception ex)
                            {
                                ShowToastNotify(this, ex.Message);
                            }
                        }, null);
                    }
                    break;
                case ModuleKeyCode.RECHARGE_TIMES_REFUND:
                    {
                        OpenVipRefundTimesForm();
                    }
                    break;
                case ModuleKeyCode.ExchangePointToAmount:
                    // Same card checks as recharge, written with a null guard on each test. With
                    // no member loaded, the permission check and OpenPointExchangeAmount still
                    // run, and that method then asks for a member.
                    if (_member != null && _member.DefaultCard == null)
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", $"无会员卡不能进行兑换储值操作");
                    }
                    else if (_member != null && _member.DefaultCard.IsStoredValue == 0)
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", $"当前卡类型没有开启储值功能，不允许兑换储值");
                    }
                    else
                    {
                        AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.ExchangePointToAmount, PermissionUtils.GetModulePermission(ModuleKeyCode.ExchangePointToAmount), null, (args) =>
                         {
                             OpenPointExchangeAmount(ModuleKeyCode.ExchangePointToAmount);
                         }, null);
                    }
                    break;
                default:
                    break;
            }
            // Restores the normal colours after any branch, undoing the pressed style from
            // OnVipInfoBeforeButtonClick; senders that are not buttons, such as this tab, are
            // skipped.
            var btn = sender as TouchButtonX;
            if (btn != null)
            {
                btn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_item_back_color");
                btn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_item_back_color");
                btn.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_font_color");
                btn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_item_border_color");
            }
        }
        /// <summary>
        /// 打开计次项目收银
        /// </summary>
        public void OpenTimesCountProjectConsumeForm()
        {
            // Pattern shared by the Open* methods: reuse an open form of that type found by Name
            // or create one, show it over the parent form at 0.8 with a result callback, then load
            // it with the member. Here the callback re-queries the current member by card number,
            // then mobile, then No, so the panel reflects the consumption.
            try
            {
                var paramForm = (VipConsumeTimesForm)Application.OpenForms["VipConsumeTimesForm"];
                if (paramForm == null)
                {
                    paramForm = new VipConsumeTimesForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if (_member != null)
                    {
                        if (_member.DefaultCard != null)
                            QueryMemberInfo(_member.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                        else if (!string.IsNullOrWhiteSpace(_member.Mobile))
                            QueryMemberInfo(_member.Mobile, MemberCardNoType.手机查询);
                        else
                            QueryMemberInfo(_member.No, MemberCardNoType.其他);
                    }
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开计次项目消费发生异常");
            }
        }
        /// <summary>
        /// 打开会员开户页
        /// </summary>
        public void OpenVipForm(object extraArg=null)
        {
            try
            {
                // An empty setting or "1" goes through SearchVipMobileForm first; any other value
                // opens the new-member page directly with extraArg, or an empty string when it is
                // null.
                var sysCode = DataCacheManager.GetLineSystemSet("MEMBER","openMemberNoPhone");
                if (String.IsNullOrEmpty(sysCode) ||  sysCode.Equals("1"))
                {
                    var paramForm = (SearchVipMobileForm)Application.OpenForms["SearchVipMobileForm"];
                    if (paramForm == null)
                    {
                        paramForm = new SearchVipMobileForm();
                    }
                    Action<TransparentEventArgs> action = (args) =>
                    {
                        // The form returns a Tuple<bool, string, Member>. True with a member opens
                        // that member for editing, true without one does nothing, and false opens
                        // the new-member page with the entered mobile.
                        var isExists = args.Data as Tuple<bool, string, Member>;
                        if (isExists.Item1)
                        {
                            if (isExists.Item3 != null)
                                OpenVipEditForm(isExists.Item3);
                        }
                        else
                        {
                            var mobile = isExists.Item2;
                            CacheManager.ShowOtherItem<VipNewParameter>(this, MainMenuItem.Member, mobile);
                        }
                    };
                    TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                    paramForm.RefreshUi(extraArg);
                }
                else
                {
                    CacheManager.ShowOtherItem<VipNewParameter>(this, MainMenuItem.Member, extraArg??"");           
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开开户页面发生异常");
            }
        }
        /// <summary>
        /// 计次项目退次/退费
        /// </summary>
        public void OpenVipRefundTimesForm()
        {
            try
            {
                // Same refresh order after the form as the other times-count forms: card number,
                // then mobile, then No.
                var paramForm = (VipRefundTimesForm)Application.OpenForms["VipRefundTimesForm"];
                if (paramForm == null)
                {
                    paramForm = new VipRefundTimesForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if (_member != null)
                    {
                        if (_member.DefaultCard != null)
                            QueryMemberInfo(_member.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                        else if (!string.IsNullOrWhiteSpace(_member.Mobile))
                            QueryMemberInfo(_member.Mobile, MemberCardNoType.手机查询);
                        else
                            QueryMemberInfo(_member.No, MemberCardNoType.其他);
                    }
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开计次项目充值发生异常");
            }
        }
        /// <summary>
        /// 打开会员编辑页
        /// </summary>
        public void OpenVipEditForm(Member member=null)
        {
            try
            {
                // Checks the vip_add permission, then wraps the member in a dictionary under the
                // key "member" for the edit page; a null member is stored as it is.
                AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.vip_add, PermissionUtils.GetModulePermission(ModuleKeyCode.vip_add), null, (args) =>
                {
                    Dictionary<String,Member> dicMem = new Dictionary<string, Member>();
                    dicMem["member"] = member;
                    CacheManager.ShowOtherItem<VipMemberEdit>(this, MainMenuItem.Member, dicMem);
                }, null);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开计次项目充值发生异常");
            }
        }
        /// <summary>
        /// 打开计次项目充值界面
        /// </summary>
        public void OpenTimesCountProjectRechargeForm()
        {
            try
            {
               // Same reuse, show and refresh pattern as OpenTimesCountProjectConsumeForm, for the
               // times-recharge form.
               var paramForm = (VipRechargeTimesForm)Application.OpenForms["VipRechargeTimesForm"];
               if (paramForm == null)
               {
                   paramForm = new VipRechargeTimesForm();
               }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if (_member != null)
                    {
                        if (_member.DefaultCard != null)
                            QueryMemberInfo(_member.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                        else if (!string.IsNullOrWhiteSpace(_member.Mobile))
                            QueryMemberInfo(_member.Mobile, MemberCardNoType.手机查询);
                        else
                            QueryMemberInfo(_member.No, MemberCardNoType.其他);
                    }
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开计次项目充值发生异常");
            }
        }
        /// <summary>
        /// 储值充值
        /// </summary>
        public void OpenRechargeForm()
        {
            try
            {
                // Uses TransparentForm rather than TransparentFormExt. The callback refreshes only
                // when the member has a default card; a KeyCode of "cashier" also moves the main
                // template to the cashier menu, passing the card number as a 收银查询会员 reload
                // request.
                var paramForm = (VipRechargeForm2)Application.OpenForms["VipRechargeForm2"];
                if (paramForm == null)
                {
                    paramForm = new VipRechargeForm2();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if (_member != null && _member.DefaultCard!=null)
                    { 
                        QueryMemberInfo(_member.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                        if (args.KeyCode != null && args.KeyCode == "cashier")
                        {
                            var main = FindForm() as DefaultTemplate;
                            if (main != null)
                            {
                                main.StepToMenu(MainMenuItem.Cashier, false, new Tuple<ReloadTarget, object>(ReloadTarget.收银查询会员, _member.DefaultCard.CardNo));
                            }
                        }
                        
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开储值充值发生异常");
            }
        }
        /// <summary>
        /// PLUS会员充值
        /// </summary>
        public void OpenBuyPlusMemberForm()
        {
            try
            {
                // Unlike the other forms, the callback reloads the member returned in args.Data
                // rather than _member, by card number, mobile or No in that order; a result that
                // is not a Member does nothing.
                var paramForm = (BuyPlusMemberForm)Application.OpenForms["BuyPlusMemberForm"];
                if (paramForm == null)
                {
                    paramForm = new BuyPlusMemberForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    Member m = args.Data as Member;
                    if (m != null)
                    {

                        if (m.DefaultCard != null)
                            QueryMemberInfo(m.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                        else if (!string.IsNullOrWhiteSpace(m.Mobile))
                            QueryMemberInfo(m.Mobile, MemberCardNoType.手机查询);
                        else
                            QueryMemberInfo(m.No, MemberCardNoType.其他);
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开PLUS会员充值发生异常");
            }
        }
        /// <summary>
        /// 兑换储值
        /// </summary>
        public void OpenPointExchangeAmount(ModuleKeyCode type)
        {
            try
            {
                // Point exchange requires a member. Afterwards the member is reloaded only by card
                // number, so a member without a default card is not refreshed.
                if (_member == null)
                {
                    DialogForm.ShowAlert(this, "提示", "请选择会员", MessageBoxButtons.OK);
                    return;
                }
                var paramForm = (PointExchangeAmountForm)Application.OpenForms["PointExchangeAmountForm"];
                if (paramForm == null)
                {
                    paramForm = new PointExchangeAmountForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if (_member != null && _member.DefaultCard != null)
                        QueryMemberInfo(_member.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开会员卡管理异常");
            }
        }
        /// <summary>
        /// 积分调整
        /// </summary>
        public void OpenPointAdjust(ModuleKeyCode type)
        {
            try
            {
                // Requires a member; after the form, the refresh falls back from card number to
                // mobile to No.
                if (_member == null)
                {
                    DialogForm.ShowAlert(this, "提示", "请选择会员", MessageBoxButtons.OK);
                    return;
                }
                var paramForm = (PointAdjustForm)Application.OpenForms["PointAdjustForm"];
                if (paramForm == null)
                {
                    paramForm = new PointAdjustForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if (_member != null)
                    {
                        if (_member.DefaultCard != null)
                            QueryMemberInfo(_member.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                        else if (!string.IsNullOrWhiteSpace(_member.Mobile))
                            QueryMemberInfo(_member.Mobile, MemberCardNoType.手机查询);
                        else
                            QueryMemberInfo(_member.No, MemberCardNoType.其他);
                    }
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开积分调整异常");
            }
        }
        /// <summary>
        /// 退卡
        /// </summary>
        public void OpenVipCardRefund(ModuleKeyCode type)
        {
            try
            {
                // Card refund requires both a member and a default card, and afterwards reloads by
                // that card.
                if (_member == null)
                {
                    DialogForm.ShowAlert(this, "提示", "请选择会员", MessageBoxButtons.OK);
                    return;
                }
                if (_member.DefaultCard == null)
                {
                    NewFailDialogForm.ShowAlert(this, "操作提示", $"无会员卡不能进行退卡操作");
                    return;
                }

                var paramForm = (CardRefundForm)Application.OpenForms["CardRefundForm"];
                if (paramForm == null)
                {
                    paramForm = new CardRefundForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if (_member != null)
                    {
                        if (_member.DefaultCard != null)
                            QueryMemberInfo(_member.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                    }
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开会员卡退卡窗口异常");
            }
        }
        /// <summary>
        /// 会员卡换卡窗口
        /// </summary>
        public void OpenVipCardExchange(ModuleKeyCode type)
        {
            try
            {
                // Card exchange requires both a member and a default card before the form opens.
                if (_member == null)
                {
                    DialogForm.ShowAlert(this, "提示", "请选择会员", MessageBoxButtons.OK);
                    return;
                }
                if (_member.DefaultCard == null)
                {
                    NewFailDialogForm.ShowAlert(this, "操作提示", $"无会员卡不能进行换卡操作");
                    return;
                }

                var paramForm = (CardExchangeForm)Application.OpenForms["CardExchangeForm"];
                if (paramForm == null)
                {
                    paramForm = new CardExchangeForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    // Only an OK result with data reloads, using args.Data's string form as the
                    // new card number, so the panel switches to the replacement card.
                    if (args.Action == TransparentAction.OK)
                    {
                        var newCardMember = args.Data;
                        if (newCardMember != null)
                        {
                            QueryMemberInfo(newCardMember.ToString(), MemberCardNoType.卡号查询);
                        }
                    }
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开会员卡换卡窗口异常");
            }
        }
        /// <summary>
        /// 会员修改密码
        /// </summary>
        /// <param name="type"></param>
        public void OpenVipEditPwd(ModuleKeyCode type)
        {
            try
            {
                // Requires a member; after the form, the refresh falls back from card number to
                // mobile to No.
                if (_member == null)
                {
                    DialogForm.ShowAlert(this, "提示", "请选择会员", MessageBoxButtons.OK);
                    return;
                }

                var paramForm = (VipEditPwdForm)Application.OpenForms["VipEditPwdForm"];
                if (paramForm == null)
                {
                    paramForm = new VipEditPwdForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if (_member != null)
                    {
                        if (_member.DefaultCard != null)
                            QueryMemberInfo(_member.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                        else if (!string.IsNullOrWhiteSpace(_member.Mobile))
                            QueryMemberInfo(_member.Mobile, MemberCardNoType.手机查询);
                        else
                            QueryMemberInfo(_member.No, MemberCardNoType.其他);
                    }
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开会员修改密码窗口异常");
            }
        }
        /// <summary>
        /// 挂失/补卡/换修卡窗口
        /// </summary>
        /// <param name="type"></param>
        public void OpenCardManager(ModuleKeyCode type)
        {
            try
            {
                // Shared by report loss, cancel loss, status change, unfreeze and change card. The
                // module code is passed to the form, so one form handles each case, and it also
                // fills the no-card message through type.Name().
                if (_member == null)
                {
                    DialogForm.ShowAlert(this, "提示", "请选择会员", MessageBoxButtons.OK);
                    return;
                }
                if (_member.DefaultCard == null)
                {
                    NewFailDialogForm.ShowAlert(this, "操作提示", $"无会员卡不能进行{type.Name()}操作");
                    return;
                }

                var paramForm = (VipCardManagerForm)Application.OpenForms["VipCardManagerForm"];
                if (paramForm == null)
                {
                    paramForm = new VipCardManagerForm();
                }
                Action<TransparentEventArgs> action = (args) =>
                {
                    if (_member != null)
                    {
                        if (_member.DefaultCard != null)
                            QueryMemberInfo(_member.DefaultCard.CardNo, MemberCardNoType.卡号查询);
                    }
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), paramForm, 0.8, action);
                paramForm.RefreshUi(_member, type);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开会员卡管理异常");
            }
        }
        /// <summary>
        /// 重绘颜色
        /// </summary>
        public void RenderingBackColor()
        {
            // Every colour comes from SkinConfig for the current theme and the VIP group, so
            // calling this again after a theme change repaints the whole tab. The main and tip
            // panels share vip_module_back_color, and the outer, right and top panels share
            // vip_back_color.
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_back_color");
            panelMain.CanvasColor = panelTip.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_module_back_color");
            panelMain.Style.BackColor1.Color = panelTip.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_module_back_color");
            panelMain.Style.BackColor2.Color= panelTip.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_module_back_color");
            this.panelRight.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_back_color");
            this.panelRight.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_back_color");
            this.panelRight.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_back_color");
            this.topPanel.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_back_color");
            this.topPanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_back_color");
            this.topPanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_back_color");
            //搜索框
            searchPanel.CanvasColor = searchPanel.Style.BackColor1.Color = searchPanel.Style.BackColor2.Color = GetThemeColor("vip_keyboard_background_color");
            //会员信息
            vipInfoControl1.BackColor = GetThemeColor("vip_keyboard_background_color");
            vipInfoControl1.NewBackColor = GetThemeColor("vip_keyboard_background_color");
            vipInfoControl1.NewFontColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_font_color");
            vipInfoControl1.NewItemBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_item_back_color");
            vipInfoControl1.NewItemBorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_item_border_color");
            
            // Restyles only direct TouchLabelX children of topPanel, using the btn_accept colours.
            foreach (var child in topPanel.Controls)
            {
                var child1 = child as TouchLabelX;
                if (child1 != null)
                {
                    child1.BackColor = Color.Transparent;
                    child1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "btn_accept_color");
                    child1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "btn_accept_color");
                    child1.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "btn_accept_color");
                    child1.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "btn_accept_color2");
                }
            }
            //搜索框字体图标
            panelSearch.BackColor = GetThemeColor("vip_keyboard_background_color");
            panelSearch.Style.BorderColor.Color = panelSearch.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "text_border_light_color");
            //搜索按钮
            btnQuery.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            btnQuery.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            btnQuery.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            btnQuery.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            btnQuery.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            //扫描按钮
            btnScan.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            btnScan.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            btnScan.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            btnScan.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            btnScan.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, "vip_btn_search_color");
            // The light theme uses the alternate checked image; the unchecked image is the same in
            // both themes.
            chkAddPoint.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.LIGHT ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
            chkAddPoint.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.LIGHT ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;
        }
        /// <summary>
        /// Shorthand for a VIP-group colour in the current theme.
        /// </summary>
        private Color GetThemeColor(string color) {
            return SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VIP, color);
        }
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves under operate_remember / search_member_by_add_point the value "0" when Checked
        /// reads true at this point and "1" otherwise, then writes a configuration log line naming
        /// the store and worker, with its wording chosen from !Checked.
        /// </summary>
        private void chkAddPoint_Click(object sender, EventArgs e)
        {
            try
            {
                ConfigUtils.SaveConfig("operate_remember", "search_member_by_add_point", chkAddPoint.Checked ? "0" : "1");
                var content = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行了[{(!chkAddPoint.Checked ? "开启" : "取消")}刷卡增加积分]操作";
                LogUtils.WriteLog(LogAction.配置, ModuleKeyCode.vip_update, content);
            }catch(Exception ex)
            {
                LOGGER.Error(ex, "开启或关闭会员刷卡增加积分发生异常");
            }
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Unsubscribes the three event-bus handlers that OnLoad added, skipping design mode as
        /// OnLoad does, then disposes the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !DesignMode)
            {
                EventsManager.MsgEvent.RemoveListener(Constant.MEMBER_INFO_CHANGE, MemberInfoChangeNotify);
                EventsManager.MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify);
                EventsManager.MsgEvent.RemoveListener("setting:change", SettingChangeEventNotify);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panelMain fills the tab with the top bar, tip panel and search panel,
        /// and panelRight docks 270 pixels wide on the right with the info panel. The three top
        /// labels are wired to add, manage and report, btnScan to card reading, btnQuery to search,
        /// and chkAddPoint's Click to saving its state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable2 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelTip = new PELLABEX.Component.DoubleBufferPanelX();
            this.topPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.chkAddPoint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.searchPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnScan = new PELLABEX.Component.TouchButtonX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.panelSearch = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtValue = new PELLABEX.Component.TextBoxEx2(this.components);
            this.fullKeyboardControl2 = new PELLABEX.Component.FullKeyboardControl2();
            this.panelRight = new PELLABEX.Component.DoubleBufferPanelX();
            this.vipInfoControl1 = new PELLABEX.Component.VipInfoControl();
            this.panelMain.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.panelTip);
            this.panelMain.Controls.Add(this.topPanel);
            this.panelMain.Controls.Add(this.searchPanel);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(10, 10);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(878, 705);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 17;
            // 
            // panelTip
            // 
            this.panelTip.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelTip.CanvasColor = System.Drawing.Color.Transparent;
            this.panelTip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTip.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTip.Location = new System.Drawing.Point(110, 96);
            this.panelTip.Name = "panelTip";
            this.panelTip.Size = new System.Drawing.Size(622, 42);
            this.panelTip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTip.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelTip.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelTip.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTip.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTip.Style.GradientAngle = 90;
            this.panelTip.TabIndex = 9;
            // 
            // topPanel
            // 
            this.topPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.topPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.topPanel.Controls.Add(this.chkAddPoint);
            this.topPanel.Controls.Add(this.doubleBufferPanelX3);
            this.topPanel.Controls.Add(this.doubleBufferPanelX2);
            this.topPanel.Controls.Add(this.doubleBufferPanelX1);
            this.topPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(878, 65);
            this.topPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.topPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.topPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.topPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.topPanel.Style.GradientAngle = 90;
            this.topPanel.TabIndex = 1;
            // 
            // chkAddPoint
            // 
            this.chkAddPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAddPoint.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkAddPoint.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkAddPoint.FocusCuesEnabled = false;
            this.chkAddPoint.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAddPoint.Location = new System.Drawing.Point(433, 30);
            this.chkAddPoint.Name = "chkAddPoint";
            this.chkAddPoint.Size = new System.Drawing.Size(139, 23);
            this.chkAddPoint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAddPoint.TabIndex = 26;
            this.chkAddPoint.Tag = "";
            this.chkAddPoint.Text = "刷卡积分";
            this.chkAddPoint.Click += new System.EventHandler(this.chkAddPoint_Click);
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.labelX4);
            this.doubleBufferPanelX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(290, 8);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(18, 5, 5, 5);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(130, 45);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.BottomLeft;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.doubleBufferPanelX3.Style.CornerDiameter = 4;
            this.doubleBufferPanelX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 14;
            this.doubleBufferPanelX3.Tag = "";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.labelX4.Image = global::PELLABEX.Template.Properties.Resources.信息;
            this.labelX4.Location = new System.Drawing.Point(18, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(107, 35);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "会员报表";
            this.labelX4.Click += new System.EventHandler(this.OnVipChangeTouchClick);
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.labelX3);
            this.doubleBufferPanelX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(149, 8);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(18, 5, 5, 5);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(130, 45);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.BottomLeft;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.doubleBufferPanelX2.Style.CornerDiameter = 4;
            this.doubleBufferPanelX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 10;
            this.doubleBufferPanelX2.Tag = "";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.labelX3.Image = global::PELLABEX.Template.Properties.Resources.会员;
            this.labelX3.Location = new System.Drawing.Point(18, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(107, 35);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "会员管理";
            this.labelX3.Click += new System.EventHandler(this.OnVipManagerTouchClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(8, 8);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(18, 5, 5, 5);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(130, 45);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 6;
            this.doubleBufferPanelX1.Tag = "菜单";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.White;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(60)))));
            this.labelX2.Image = global::PELLABEX.Template.Properties.Resources.新增;
            this.labelX2.Location = new System.Drawing.Point(18, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(107, 35);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "新增会员";
            this.labelX2.Click += new System.EventHandler(this.OnAddVipTouchClick);
            // 
            // searchPanel
            // 
            this.searchPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.searchPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.searchPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.searchPanel.Controls.Add(this.btnScan);
            this.searchPanel.Controls.Add(this.btnQuery);
            this.searchPanel.Controls.Add(this.panelSearch);
            this.searchPanel.Controls.Add(this.fullKeyboardControl2);
            this.searchPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.searchPanel.Location = new System.Drawing.Point(110, 144);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(622, 476);
            this.searchPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.searchPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.searchPanel.Style.BackColor2.Color = System.Drawing.Color.White;
            this.searchPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.searchPanel.Style.CornerDiameter = 15;
            this.searchPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.searchPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.searchPanel.Style.GradientAngle = 90;
            this.searchPanel.TabIndex = 5;
            // 
            // btnScan
            // 
            this.btnScan.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnScan.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnScan.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnScan.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScan.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnScan.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.btnScan.KeyCode = "";
            this.btnScan.Location = new System.Drawing.Point(506, 12);
            this.btnScan.Lock = false;
            this.btnScan.LockSize = new System.Drawing.Size(26, 26);
            this.btnScan.Name = "btnScan";
            this.btnScan.Notify = false;
            this.btnScan.NotifyColor = System.Drawing.Color.Transparent;
            this.btnScan.NotifySize = new System.Drawing.Size(30, 16);
            this.btnScan.NotifyText = "99+";
            this.btnScan.Size = new System.Drawing.Size(101, 54);
            this.btnScan.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnScan.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnScan.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnScan.Style.BorderColor.Color = System.Drawing.Color.SteelBlue;
            this.btnScan.Style.BorderWidth = 2;
            this.btnScan.Style.CornerDiameter = 4;
            this.btnScan.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnScan.Style.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.btnScan.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnScan.Style.GradientAngle = 90;
            this.btnScan.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnScan.SymbolSize = 0F;
            this.btnScan.TabIndex = 23;
            this.btnScan.Text = "读卡(F1)";
            this.btnScan.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnReadCardTouchClick);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnQuery.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(400, 12);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(101, 54);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(169)))), ((int)(((byte)(178)))));
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 12;
            this.btnQuery.Text = "搜索(Enter)";
            this.btnQuery.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnFindTouchClick);
            // 
            // panelSearch
            // 
            this.panelSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSearch.Controls.Add(this.labelX1);
            this.panelSearch.Controls.Add(this.txtValue);
            this.panelSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelSearch.Location = new System.Drawing.Point(14, 12);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(383, 54);
            this.panelSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSearch.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSearch.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.panelSearch.Style.CornerDiameter = 4;
            this.panelSearch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSearch.Style.GradientAngle = 90;
            this.panelSearch.TabIndex = 22;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = global::PELLABEX.Template.Properties.Resources.放大镜;
            this.labelX1.Location = new System.Drawing.Point(13, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(32, 32);
            this.labelX1.TabIndex = 284;
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.BackgroundColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.txtValue.Border.BorderColor = System.Drawing.Color.Transparent;
            this.txtValue.Border.BorderColor2 = System.Drawing.Color.Transparent;
            this.txtValue.Border.BorderColorLight = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.txtValue.Border.BorderColorLight2 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(212)))), ((int)(((byte)(216)))));
            this.txtValue.Border.BorderLeftWidth = 1;
            this.txtValue.Border.BorderRightWidth = 1;
            this.txtValue.Border.BorderTopWidth = 1;
            this.txtValue.Border.Class = "RichTextBoxBorder";
            this.txtValue.Border.CornerDiameter = 4;
            this.txtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtValue.Border.Font = new System.Drawing.Font("微软雅黑", 10.25F);
            this.txtValue.CheckValidation = false;
            this.txtValue.DisabledBackColor = System.Drawing.Color.White;
            this.txtValue.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.txtValue.ForeColor = System.Drawing.Color.Black;
            this.txtValue.IsCarshier = false;
            this.txtValue.IsShortcutEnable = true;
            this.txtValue.Location = new System.Drawing.Point(54, 10);
            this.txtValue.Margin = new System.Windows.Forms.Padding(0);
            this.txtValue.Name = "txtValue";
            this.txtValue.owner = null;
            this.txtValue.PreventEnterBeep = true;
            this.txtValue.Size = new System.Drawing.Size(318, 34);
            this.txtValue.TabIndex = 283;
            this.txtValue.TextForeColor = System.Drawing.Color.Empty;
            this.txtValue.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtValue.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(168)))), ((int)(((byte)(173)))));
            this.txtValue.WatermarkFont = new System.Drawing.Font("微软雅黑", 15F);
            this.txtValue.WatermarkText = "搜索：卡号、电子卡号、手机号";
            this.txtValue.CommandKeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTxtValueCommandKeyDown);
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // fullKeyboardControl2
            // 
            this.fullKeyboardControl2.BackColor = System.Drawing.Color.DarkGray;
            this.fullKeyboardControl2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            virtualKeyboardColorTable2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            virtualKeyboardColorTable2.DarkKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable2.DownKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable2.DownTextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable2.KeysColor = System.Drawing.Color.LightGray;
            virtualKeyboardColorTable2.LightKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable2.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable2.TextColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable2.ToggleTextColor = System.Drawing.Color.DarkRed;
            virtualKeyboardColorTable2.TopBarTextColor = System.Drawing.Color.Black;
            this.fullKeyboardControl2.ColorTable = virtualKeyboardColorTable2;
            this.fullKeyboardControl2.DefaultFont = new System.Drawing.Font("Segoe UI", 22F);
            this.fullKeyboardControl2.DefaultFont2 = new System.Drawing.Font("Segoe UI", 15F);
            this.fullKeyboardControl2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.fullKeyboardControl2.IsCaps = false;
            this.fullKeyboardControl2.IsCashierKeyBoard = true;
            this.fullKeyboardControl2.IsTopBarVisible = false;
            this.fullKeyboardControl2.Location = new System.Drawing.Point(3, 63);
            this.fullKeyboardControl2.Name = "fullKeyboardControl2";
            this.fullKeyboardControl2.Size = new System.Drawing.Size(619, 410);
            this.fullKeyboardControl2.TabIndex = 290;
            this.fullKeyboardControl2.Text = "fullKeyboardControl2";
            // 
            // panelRight
            // 
            this.panelRight.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.panelRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRight.Controls.Add(this.vipInfoControl1);
            this.panelRight.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(888, 10);
            this.panelRight.Name = "panelRight";
            this.panelRight.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panelRight.Size = new System.Drawing.Size(270, 705);
            this.panelRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRight.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.panelRight.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.panelRight.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.panelRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRight.Style.GradientAngle = 90;
            this.panelRight.TabIndex = 22;
            this.panelRight.Text = "doubleBufferPanelX1";
            // 
            // vipInfoControl1
            // 
            this.vipInfoControl1.AutoSize = true;
            this.vipInfoControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vipInfoControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(243)))), ((int)(((byte)(245)))));
            this.vipInfoControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vipInfoControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vipInfoControl1.Location = new System.Drawing.Point(10, 0);
            this.vipInfoControl1.Name = "vipInfoControl1";
            this.vipInfoControl1.NewBackColor = System.Drawing.Color.White;
            this.vipInfoControl1.NewFontColor = System.Drawing.Color.Black;
            this.vipInfoControl1.NewItemBackColor = System.Drawing.Color.White;
            this.vipInfoControl1.NewItemBorderColor = System.Drawing.Color.Black;
            this.vipInfoControl1.Size = new System.Drawing.Size(260, 705);
            this.vipInfoControl1.TabIndex = 21;
            // 
            // VipMenuItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelRight);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "VipMenuItem";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(1168, 725);
            this.panelMain.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.searchPanel.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PELLABEX.Component.DoubleBufferPanelX topPanel;
        private PELLABEX.Component.DoubleBufferPanelX searchPanel;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private PELLABEX.Component.TouchButtonX btnScan;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        /// <summary>
        /// Right-hand info panel; this tab sets its ShowElecoupon action and handles its
        /// BeforeButtonClick and ButtonClick events.
        /// </summary>
        private PELLABEX.Component.VipInfoControl vipInfoControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelRight;
        /// <summary>
        /// Search input filled by typing, card reads and scan-code reloads; the keyboard hook moves
        /// focus here and each successful lookup clears it.
        /// </summary>
        private PELLABEX.Component.TextBoxEx2 txtValue;
        private PELLABEX.Component.FullKeyboardControl2 fullKeyboardControl2;
        private PELLABEX.Component.DoubleBufferPanelX panelSearch;
        private DevComponents.DotNetBar.LabelX labelX1;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private PELLABEX.Component.DoubleBufferPanelX panelTip;
        /// <summary>
        /// Its Checked value is passed to every vipInfoControl1.RefreshUi call that shows a member.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAddPoint;

        #endregion
    }
}
