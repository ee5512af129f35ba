/*
 * A member-information panel: it shows one member's details in labels whose Tag holds a format
 * string, enables or disables the operation buttons, and forwards button touches to its owner.
 * OnLoad calls InitUi to blank everything, hooks TouchBeforeClick on the panel's buttons, applies
 * theme colours and re-applies them on each THEME_CHANGE message. RefreshUi(member) always resets
 * through InitUi before filling in a member, and can also start a background point adjustment for
 * a card swipe. Clicks raise BeforeButtonClick and ButtonClick only while a member is loaded, and
 * the offline-member button toggles between opening a form and deleting a local file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading.Tasks;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Component.Properties;
using Resources = PELLABEX.Component.Properties.Resources;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
	[ToolboxItem(true)]
    public partial class VipInfoControl : BaseControl
    {
        /// <summary>
        /// key carries the touched button's TouchButtonXEventArgs.Value, so one handler can branch
        /// on it for every operation button.
        /// </summary>
        public delegate void VipInfoEventHandler(object sender, string key);

        /// <summary>
        /// Invoked by the coupon button; while it is null, touching that button does nothing.
        /// </summary>
        public Action ShowElecoupon;

        public VipInfoControl()
        {
            InitializeComponent();
            // The designer wires no TouchClick for btnMemberStoreRush, so this subscription is
            // what lets that button reach ButtonClick.
            btnMemberStoreRush.TouchClick += OnOperateTouchClick;
        }
        /// <summary>
        /// Guards _isLoading in OnOperateTouchClick.
        /// </summary>
        private object _isLock = new object();   //只能锁定一个对象 
        /// <summary>
        /// Null means no member is loaded; it gates both click events and the offline button's
        /// Enabled state.
        /// </summary>
        private Member _member = null;
        /// <summary>
        /// Set while a ButtonClick dispatch is running so nested clicks are dropped; InitUi also
        /// clears it.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Empty until InitUi runs; File.Exists on an empty path returns false, so the offline
        /// button then behaves as if no file exists.
        /// </summary>
        private string localMemberFilePath = string.Empty;//离线会员数据路径

        /// <summary>
        /// Backing fields for the New* colour properties; assigning a field directly repaints
        /// nothing.
        /// </summary>
        public Color _backColor = Color.White;
        public Color _itemBackColor = Color.White;
        public Color _itemBorderColor = Color.Black;
        public Color _fontColor = Color.Black;
        /// <summary>
        /// 设置积分文本
        /// </summary>
        /// <param name="addPointValue"></param>
        public void SetPoint(decimal addPointValue)
        {
            // Tag holds the label's format string with one {0} slot, so the value replaces only
            // the number.
            lblPoint.Text = string.Format(lblPoint.Tag.ToString(), addPointValue);
            lblPoint.Invalidate();
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // InitUi must run first so localMemberFilePath and btnOffLine.Tag are set before any
            // button can be touched.
            InitUi();
            // Only direct children of the panel are visited, so every operation button gets the
            // before-click hook.
            foreach (var obj in doubleBufferPanelX1.Controls)
            {
                var btn = obj as TouchButtonX;
                if (btn != null)
                {
                    btn.TouchBeforeClick += OnTouchBeforeClick;
                }
            }
            RenderingBackColor();
            // Theme changes are pushed through the message bus, so colours follow a switch without
            // reloading the control.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Colours are looked up by key for the current theme; missing keys depend on
            // SkinConfig's behaviour.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "back_color");

            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "module_back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "module_back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "module_back_color");
            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "module_back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "module_back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "module_back_color");

            this.labelX1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "title_color");
            this.labelX1.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "title_color");
            this.labelX1.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "title_color");
        }

        public event VipInfoEventHandler BeforeButtonClick;
        private void OnTouchBeforeClick(object sender, TouchButtonXEventArgs e)
        {
            // Without a member there is nothing to act on, so subscribers are not told.
            if (_member == null)
            {
                return;
            }
            if(BeforeButtonClick != null)BeforeButtonClick(sender, e.Value);
        }

        public event VipInfoEventHandler ButtonClick;
        private void OnOperateTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (_member == null)
            {
                return;
            }
            // lock is re-entrant on the same thread, so the _isLoading check is what stops a click
            // that arrives while a ButtonClick handler is still running.
            lock (_isLock)
            {
                if (_isLoading)
                {
                    return;
                }
                _isLoading = true;
                if (ButtonClick != null) ButtonClick(sender, e.Value);
                _isLoading = false;
            }
        }

        //修改背景色
        public Color NewBackColor
        {
            get { return _backColor; }
            set
            {
                _backColor = value;
                // The title text is forced to white whatever background is chosen.
                labelX1.ForeColor = Color.White;
                doubleBufferPanelX1.CanvasColor = value;
                doubleBufferPanelX1.Style.BackColor1.Color = value;
                doubleBufferPanelX1.Style.BackColor2.Color = value;
            }
        }

        //修改按钮背景色
        public Color NewItemBackColor
        {
            get { return _itemBackColor; }
            set
            {
                _itemBackColor = value;
                // Only TouchButtonX children of the panel change; labels keep their colours.
                foreach (var obj in doubleBufferPanelX1.Controls)
                {
                    var btn = obj as TouchButtonX;
                    if (btn != null)
                    {
                        btn.BackColor = value;
                        btn.BackColor1 = value;
                        btn.BackColor2 = value;
                    }
                }
            }
        }

        //修改按钮边框色
        public Color NewItemBorderColor
        {
            get { return _itemBorderColor; }
            set
            {
                _itemBorderColor = value;
                foreach (var obj in doubleBufferPanelX1.Controls)
                {
                    var btn = obj as TouchButtonX;
                    if (btn != null)
                    {
                        btn.Style.BorderColor.Color = value;
                    }
                }
            }
        }

        //修改字体色
        public Color NewFontColor
        {
            get { return _fontColor; }
            set
            {
                _fontColor = value;
                // Both buttons and labels get the new colour, and that includes the title labelX1.
                foreach (var obj in doubleBufferPanelX1.Controls)
                {
                    if (obj is TouchButtonX)
                    {
                        var btn = obj as TouchButtonX;
                        btn.Style.ForeColor.Color = value;
                    }
                    else if (obj is LabelX)
                    {
                        (obj as LabelX).ForeColor = value;
                    }
                }

                // Restores the title's white text after the loop above recoloured it as a LabelX.
                this.labelX1.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitUi()
        {
            _isLoading = false;
            //离线会员数据路径
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // The offline member file sits under template\member below the application's base
            // directory.
            localMemberFilePath = Path.Combine(baseDir, @"template\member\", "memberInfo.txt");

            //界面信息
            lblName.Text = string.Format(lblName.Tag.ToString(), string.Empty);
            // Removes any plus badge and restores the width that RefreshUi narrows to 165 when it
            // adds the badge.
            lblName.Image = null;
            lblName.Size = new Size(172, 27);
            lblAmount.Text = string.Format(lblAmount.Tag.ToString(), "-");
            lblSmallChangeAmount.Text = string.Format(lblSmallChangeAmount.Tag.ToString(), "-");
            lblBirthday.Text = string.Format(lblBirthday.Tag.ToString(), "-");
            lblCardNo.Text = string.Format(lblCardNo.Tag.ToString(), "-");
            lblCardStatus.Text = string.Format(lblCardStatus.Tag.ToString(), "-");
            lblMemberLevel.Text = string.Format(lblMemberLevel.Tag.ToString(), "-");
            lblMobile.Text = string.Format(lblMobile.Tag.ToString(), "-");
            lblPoint.Text = string.Format(lblPoint.Tag.ToString(), "-");
            lblSex.Text = string.Format(lblSex.Tag.ToString(), "-");
            lblRemark.Text = string.Format(lblRemark.Tag.ToString(), "-");

            //按钮
            touchButtonX1.Enabled = false;
            touchButtonX2.Enabled = false;
            touchButtonX3.Enabled = false;
            touchButtonX4.Enabled = false;
            touchButtonX5.Enabled = false;
            touchButtonX6.Enabled = false;
            touchButtonX7.Enabled = false;
            touchButtonX8.Enabled = false;
            touchButtonX9.Enabled = false;
            touchButtonX10.Enabled = false;
            touchButtonX11.Enabled = false;
            touchButtonX12.Enabled = false;
            touchButtonX13.Enabled = false;
            touchButtonX14.Enabled = false;
            touchButtonX15.Enabled = false;
            btnShowElecoupon.Enabled = false;
            touchButtonX16.Enabled = false;
            btnMemberStoreRush.Enabled = false;
            btnClearCard.Enabled = false;

            // Run after the reset so the offline button reflects the current _member and file
            // state.
            CheckLocalMemberInfo();

            // The coupon button uses the plain item colours while disabled; RefreshUi switches it
            // to the "2" variants when a member loads.
            btnShowElecoupon.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "vip_item_back_color");
            btnShowElecoupon.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "vip_item_back_color");
            btnShowElecoupon.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "vip_item_border_color");
            btnShowElecoupon.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "vip_item_border_color");

        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="member"></param>
        public void RefreshUi(Member member, Action<decimal> addPointShowMsg = null, bool addPoint = false)
        {
            decimal point;
            // _member is cleared before InitUi so that CheckLocalMemberInfo inside it sees no
            // member; a null argument leaves the panel blank.
            _member = null;
            InitUi();
            if (member == null)
            {
                return;
            }
            _member = member;
            //界面信息
            lblName.Text = string.Format(lblName.Tag.ToString(), member.Name);
            // The badge appears only when IsPlus is 1 and CheckPlusMemberDate accepts the current
            // time; the label is narrowed to 165 to fit the image.
            if (_member.IsPlus == 1 && OrderUtils.Instance.CheckPlusMemberDate(_member, DateTime.Now))
            {
                lblName.Image = Global.Instance.Theme == ThemeEnum.Blue ? Resources.plus1 : Resources.plus;
                lblName.ImagePosition = eImagePosition.Right;
                lblName.Size = new Size(165, 27);
            }
            lblBirthday.Text = string.Format(lblBirthday.Tag.ToString(), member.Birthday);
            lblMemberLevel.Text = string.Format(lblMemberLevel.Tag.ToString(), member.MemberLevelName);
            lblMobile.Text = string.Format(lblMobile.Tag.ToString(),
                MemberUtils.Instance.GetMemberMobileShow(member.Mobile));
            lblSex.Text = string.Format(lblSex.Tag.ToString(), member.SexDesc);
            lblPoint.Text = string.Format(lblPoint.Tag.ToString(),
                OrderUtils.ToRound(member.TotalPoint, 2));
            lblRemark.Text = string.Format(lblRemark.Tag.ToString(), member.Description);

            //会员卡信息
            MemberCard card = member.DefaultCard;
            // Without a default card, card number, status, balance and small change keep the dash
            // set by InitUi, even though small change comes from the member.
            if (card != null)
            {
                lblCardNo.Text = string.Format(lblCardNo.Tag.ToString(), MemberUtils.Instance.GetMemberCardNoShow(card.CardFaceNo, card.CardNo, member.Mobile));
                lblCardStatus.Text = string.Format(lblCardStatus.Tag.ToString(), card.StatusDesc);
                lblAmount.Text = string.Format(lblAmount.Tag.ToString(), OrderUtils.ToRound(card.TotalAmount, 2));
                lblSmallChangeAmount.Text = string.Format(lblSmallChangeAmount.Tag.ToString(), OrderUtils.ToRound(member.SmallChangeAmount, 2));
            }
            // A null or empty OpenId shows the greyed icon.
            if (string.IsNullOrEmpty(member.OpenId))
            {
                lblIcon.BackgroundImage = Resources.微会员_置灰;
            }
            else
            {
                lblIcon.BackgroundImage = Resources.微会员;
            }

            //按钮
            btnShowElecoupon.Enabled = touchButtonX14.Enabled =  touchButtonX9.Enabled = touchButtonX1.Enabled = touchButtonX2.Enabled =
                touchButtonX3.Enabled = touchButtonX4.Enabled = touchButtonX5.Enabled = touchButtonX6.Enabled
                = touchButtonX7.Enabled = touchButtonX8.Enabled = touchButtonX10.Enabled = touchButtonX11.Enabled = touchButtonX12.Enabled= touchButtonX13.Enabled = touchButtonX15.Enabled = touchButtonX16.Enabled =
                btnMemberStoreRush.Enabled =
                btnClearCard.Enabled = true;
            btnShowElecoupon.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "vip_item_back_color2");
            btnShowElecoupon.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "vip_item_back_color2");
            btnShowElecoupon.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "font_white_color");
            btnShowElecoupon.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "vip_item_border_color2");

            // Rechecked now that _member is set, so the offline button can enable while online.
            CheckLocalMemberInfo();

            // Point adding runs only when a callback is supplied and addPoint is true.
            if (addPointShowMsg != null && addPoint) //刷卡加积分
            {
                // Item1 tells whether points apply, Item3 is the amount and Item2 is the message
                // logged on failure.
                var pointResult = MemberUtils.Instance.LoadMemberAddPoint(member);
                if (pointResult.Item1)
                {
                    // The amount is stored once so the background adjustment and the UI callback
                    // use the same value.
                    point = pointResult.Item3;
                    // The continuation is not bound to the UI thread, so any UI work below goes
                    // through UIControlSafeInvoke.
                    Task.Factory.StartNew(() => MemberUtils.Instance.MemberPointAdjust(member.Id, @"刷卡增加积分", 1, point)).ContinueWith(res =>
                    {
                        // The toast is closed before the fault check, so it closes whether the
                        // adjustment succeeded or failed.
                        CloseToastNotify(this);
                        if (res.IsFaulted)
                        {
                            LOGGER.Error(res.Exception, "刷卡增加积分异常");
                            return;
                        }
                        var result = res.Result;
                        if (result.Item1)
                        {
                            // The callback and the operation log run only after a successful
                            // adjustment.
                            this.UIControlSafeInvoke(() =>
                            {
                                addPointShowMsg(point);
                                string info = string.Format(@"门店:{0},[{1}]执行了[刷卡增加积分]操作,会员号为[{2}],调整操作为[{3}],调整积分为[{4}]", Global.Instance.Store.Name,
    Global.Instance.Worker.Name,
    member.Mobile,
    "刷卡积分",
    point);
                                LogUtils.WriteLog(Core.Utils.LogAction.MEMBER_POINT_RECEIVE, ModuleKeyCode.VIP, info);
                            });
                        }
                        else
                        {
                            // A failed adjustment is logged as "<Item2>Item3" and the callback is
                            // not called.
                            LOGGER.Error(string.Format("<{0}>{1}", result.Item2, result.Item3));
                        }
                    });
                }
                else
                {
                    LOGGER.Error(pointResult.Item2);
                }
            }
        }

        /// <summary>
        /// 离线会员
        /// </summary>
        private void btnOffLine_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Each touch resets the button to the normal item colours before acting.
            btnOffLine.BackColor1 = btnOffLine.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "vip_item_back_color");
            btnOffLine.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "vip_item_border_color");
            btnOffLine.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipInfoControl, "font_color");

            // Tag is the boxed 1 or 0 set by CheckLocalMemberInfo; "1" means the offline file
            // exists, so this touch deletes it instead of opening the form.
            if (btnOffLine.Tag.ToString() == "1")
            {
                ClearLocalMemberInfo();
            }
            else
            {
                // The form needs a member to show; without one the touch does nothing.
                if (_member != null)
                {
                    try
                    {
                        // An already open instance is found by name in Application.OpenForms and
                        // reused rather than creating a second one.
                        OffLineMemberForm form = (OffLineMemberForm)Application.OpenForms["OffLineMemberForm"];
                        if (form == null)
                        {
                            form = new OffLineMemberForm();
                        }

                        // Re-reads whether the offline file exists, so the button text and Tag
                        // follow what the form did.
                        Action<TransparentEventArgs> showHandler = (args) =>//灰色层显示后
                        {
                            CheckLocalMemberInfo();
                        };

                        TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.8,
                            showHandler);

                        form.RefreshUI(_member);
                    }
                    catch (Exception ex)
                    {
                        // Failures opening the form are logged and not rethrown.
                        LOGGER.Error(ex, "打开离线会员设置异常");
                    }
                }
            }
        }
        /// <summary>
        /// 清除离线会员数据
        /// </summary>
        private void ClearLocalMemberInfo()
        {
            // The file is deleted only after the user confirms, and the button is refreshed only
            // when a file was actually removed.
            if (DialogForm.ShowConfirm(this, "操作提醒", "确认要删除离线会员数据吗？"))
            {
                if (File.Exists(localMemberFilePath))
                {
                    File.Delete(localMemberFilePath);
                    CheckLocalMemberInfo();
                }
            }
        }

        public void CheckLocalMemberInfo()
        {
            // Example: no member loaded, the file exists and Online is true, so the button reads
            // delete, its Tag is 1, its width is 124 and it is enabled.
            var isLocalMemberFileExists = File.Exists(localMemberFilePath);
            btnOffLine.Text = isLocalMemberFileExists ? "删除离线会员" : "离线会员";
            btnOffLine.Tag = isLocalMemberFileExists ? 1 : 0;
            btnOffLine.Size = isLocalMemberFileExists ? new Size(124, 40) : new Size(114, 40);
            // Disabled whenever Global.Instance.Online is false, even if a member or file is
            // present.
            btnOffLine.Enabled = (_member != null || isLocalMemberFileExists) && Global.Instance.Online;
        }

        private void btnShowElecoupon_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The coupon view is left to whoever set ShowElecoupon.
            if(ShowElecoupon != null)ShowElecoupon();
        }
    }
}
