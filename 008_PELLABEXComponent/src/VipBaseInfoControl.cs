/*
 * Drives the member details panel used to add a member, edit one, or open a new card for an
 * existing one. RefreshUi picks the mode, stores it in _operation, and fills the controls through
 * the two Init overloads. GetMemberInfo (which runs BeforeGetMemberInfo first) and GetCardInfo
 * read the controls back into a new Member. They return a (success, message, data) tuple, and on a
 * failed check the offending box gets focus. Line-level system settings read from DataCacheManager
 * decide which fields are required and shown, and whether the member number and card number mirror
 * each other. Colours come from the current theme and are reapplied whenever the theme changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.CardOperateApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class VipBaseInfoControl : BaseControl
    {
        /// <summary>
        /// Month items are the unpadded strings "1" to "12". GetMemberInfo pads them to two digits
        /// for the birthday, and Init(Member) strips leading zeros so FindString can match them.
        /// </summary>
        private static string[] months = new string[] {"1", "2","3","4","5","6","7","8","9","10","11","12" };

        /// <summary>
        /// The member being edited or given a new card. It is null in add mode, and
        /// BeforeGetMemberInfo uses that to decide whether the password checks apply. GetCardInfo
        /// and the card-number branch of GetMemberInfo read it, so they expect RefreshUi(Member,
        /// ...) to have run first.
        /// </summary>
        private Member _member = null;
        /// <summary>
        /// Stays None until a RefreshUi overload runs. The number/card mirroring handlers compare
        /// it against 修改会员信息, and Init compares it against 新增会员.
        /// </summary>
        private Operation _operation = Operation.None;
        /// <summary>
        /// Code/label pairs for certificate types. They are filled in OnLoad and searched by code
        /// in Init(Member).
        /// </summary>
        List<Tuple<string, string>> _cryTypes = null;

        /// <summary>
        /// Read once, when the control is constructed. When it is "1", the member number and the
        /// card number (or card face number) are kept equal while typing, except in edit mode. A
        /// missing setting counts as "0".
        /// </summary>
        String memberCardEqualMemberNo = DataCacheManager.GetLineSystemSet("MEMBER", "memberCardEqualMemberNo") ?? "0";
        /// <summary>
        /// When "1", the physical-card box is forced on and locked in OnLoad, and Init also forces
        /// it checked.
        /// </summary>
        String forceMemberCardNo = DataCacheManager.GetLineSystemSet("MEMBER", "forceMemberCardNo") ?? "0";

        /// <summary>
        /// The mode the panel was last opened in. The labels are the Chinese names of the
        /// operations (add member, edit member info, open card).
        /// </summary>
        public enum Operation
        {
            None,
            新增会员,
            修改会员信息,
            会员开卡
        }

        public VipBaseInfoControl()
        {
            // Colours are applied right after the controls exist, so the first paint already uses
            // the theme.
            InitializeComponent();
            RenderingBackColor();
            // The "more info" section starts collapsed in add mode. RefreshUi(Member, ...) expands
            // it.
            expandablePanel6.Expanded = false;
            // Removing the handler before adding it guarantees a single subscription, so
            // RefreshPwdUi runs once per selection change.
            cbxCardType.SelectedIndexChanged -= CbxCardType_SelectedIndexChanged;
            cbxCardType.SelectedIndexChanged += CbxCardType_SelectedIndexChanged;

            // Subscribes to the theme-change message so RenderingBackColor runs again when the
            // theme switches.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify,null,false);
        }

        //主题修改事件触发时重写绘制窗体
        protected void ThemeChangeEventNotify(Object sender, EventsManager.MsgEventArgs args)
        {
            // Repaints every themed colour from SkinConfig for the newly selected theme.
            RenderingBackColor();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // At design time the data cache and settings are not consulted, so none of the
            // bindings below are set up.
            if (DesignMode) return;
            // This setting picks which box drives the member number. When it is "0", the card
            // number drives it. Otherwise the card face number does.
            if (DataCacheManager.GetLineSystemSet("MEMBER", "openMemberWithNotPreCard") == "0")
            {
                txtCardNo.OnValueChanged += (sender, args) =>
                {
                    // Normalises the typed card number through SBCToDBC before it is used or
                    // copied.
                    txtCardNo.Text = ConvertDBCAndSBC.SBCToDBC(txtCardNo.Text);
                    // Mirroring is skipped in edit mode, where the member number is locked and
                    // must not change.
                    if (memberCardEqualMemberNo == "1" && _operation != Operation.修改会员信息)
                    {
                        txtNo.Text = txtCardNo.Text;
                    }
                };
            }
            else
            {
                txtCardFaceNo.OnValueChanged += (sender, args) =>
                {
                    // Same normalisation as the card-number branch, applied to the card face
                    // number instead.
                    txtCardFaceNo.Text = ConvertDBCAndSBC.SBCToDBC(txtCardFaceNo.Text);
                    if (memberCardEqualMemberNo == "1" && _operation != Operation.修改会员信息)
                    {
                        txtNo.Text = txtCardFaceNo.Text;
                    }
                };
            }

            // A forced physical card is checked and disabled so the user cannot untick it.
            // Otherwise the box starts enabled and unticked here, and Init may later tick it from
            // the remembered choice.
            cbxEntity.Checked = forceMemberCardNo == "1" ? true : false;
            cbxEntity.Enabled = !cbxEntity.Checked;
            // Shows or hides the card number and face number rows to match the checkbox just set.
            RefreshEntityUi();

            // A null cache list leaves the combo unbound and empty. Later code then falls back to
            // index 0 or sees a null selection.
            var memType = DataCacheManager.GetCacheList<MemberType>(DataCacheEnum.MEMBER_TYPE);
            if (memType != null)
            {
                cbxMemberType.DataSource = memType;
                cbxMemberType.DisplayMember = "name";
                cbxMemberType.ValueMember = "id";
            }
            var memberLevels = DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MEMBER_LEVEL);
            if (memberLevels != null)
            {
                cbxMemberLevel.DataSource = memberLevels;
                cbxMemberLevel.DisplayMember = "name";
                cbxMemberLevel.ValueMember = "id";
            }
            // No ValueMember is set, so SelectedValue returns the MemberCardType object itself.
            // RefreshPwdUi, BeforeGetMemberInfo, GetCardInfo and GetMemberInfo all rely on that
            // cast.
            var memCardType = DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MEMBER_CARD_TYPE);
            if (memCardType != null)
            {
                cbxCardType.DataSource = memCardType;
                cbxCardType.DisplayMember = "name";
            }

            // Years run from 1900 up to and including the current year, so index 0 is 1900.
            // Binding years and then months fires OnYearMonthSelectedIndexChanged, which fills the
            // day list.
            List<int> yearList = new List<int>();
            for (int i = 1900; i <= DateTime.Now.Year; i++)
            {
                yearList.Add(i);
            }
            cbxYear.DataSource = yearList;
            cbxMonth.DataSource = months;

            _cryTypes = new List<Tuple<string, string>>();
            _cryTypes.Add(new Tuple<string, string>("01", "身份证"));
            _cryTypes.Add(new Tuple<string, string>("02", "驾照"));
            _cryTypes.Add(new Tuple<string, string>("03", "军官证"));
            _cryTypes.Add(new Tuple<string, string>("04", "护照"));
            _cryTypes.Add(new Tuple<string, string>("05", "学生证"));
            _cryTypes.Add(new Tuple<string, string>("06", "其他"));
            // With ValueMember Item1, SelectedValue is the two-digit code string, for example
            // "01". GetMemberInfo stores that code as CryTypeNo.
            cbxCryTypeNo.DataSource = _cryTypes;
            cbxCryTypeNo.DisplayMember = "Item2";
            cbxCryTypeNo.ValueMember = "Item1";

            // Sets the password required markers for whichever card type is selected after
            // binding.
            RefreshPwdUi();
        }

        private void CbxCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the password required markers in step with the chosen card type.
            RefreshPwdUi();
        }

        private void RefreshPwdUi()
        {
            // A null or non-MemberCardType selection leaves the markers as they are.
            var cardType = cbxCardType.SelectedValue as MemberCardType;
            if (cardType != null)
            {
                // A card type with PwdFlag 1 has its red "*" replaced by blanks, so password and
                // confirmation no longer look required. Any other value restores the marker.
                if (cardType.PwdFlag == 1)
                {
                    lblPwd.Symbol = "     ";
                    lblRePwd.Symbol = "     ";
                }
                else
                {
                    lblPwd.Symbol = "*";
                    lblRePwd.Symbol = "*";
                }
            }
        }

        /// <summary>
        /// Checks the form in a fixed order: card type, card number, mobile, name, level, then
        /// password. It returns (false, message) at the first failure, usually after focusing that
        /// box, and returns (true, "") when everything passes.
        /// </summary>
        public Tuple<bool, string> BeforeGetMemberInfo()
        {
            // Taken from the selected card type. A value of 1 makes password and confirmation
            // mandatory further down.
            int isStoredValue = 0;
            if (cbxCardType.SelectedValue == null)
            {
                return new Tuple<bool, string>(false, "卡类型必选");
            }
            var shopCardType = cbxCardType.SelectedValue as MemberCardType;
            if (shopCardType != null)
            {
                isStoredValue = shopCardType.IsStoredValue;
            }
            // The card number is only required when the physical-card box is ticked, because the
            // box is hidden otherwise.
            if (cbxEntity.Checked)
            {
                if (String.IsNullOrEmpty(txtCardNo.Text.Trim()))
                {
                    txtCardNo.Focus();
                    return new Tuple<bool, string>(false, "会员卡号必填");
                }
            }
            // When this setting is "1", a non-empty mobile must pass the phone-format check.
            // Otherwise it only has to be numeric.
            var memberMobileVerify = DataCacheManager.GetLineSystemSet("MEMBER", "memberMobileVerify");
            if (String.IsNullOrEmpty(txtMobile.Text.Trim()))
            {
                var openMemberNoPhone = DataCacheManager.GetLineSystemSet("MEMBER", "openMemberNoPhone");
                // An empty mobile is rejected when the setting is missing or "1". Any other value
                // allows it, and the required marker on the label is cleared.
                if (string.IsNullOrEmpty(openMemberNoPhone) || openMemberNoPhone.Equals("1"))
                {
                    txtMobile.Focus();
                    return new Tuple<bool, string>(false, "手机号码必填");
                }
                labelX2.Symbol = "";
            }
            else
            {
                // With verification on, a value must pass IsMobilePhone and then IsNumber. With
                // verification off, only IsNumber applies. For example, "12ab" fails either way
                // with the same message.
                if (!StringUtils.IsMobilePhone(txtMobile.Text.Trim()) && memberMobileVerify == "1")
                {
                    txtMobile.Focus();
                    return new Tuple<bool, string>(false, "请输入合法的手机号");
                }else if (!StringUtils.IsNumber(txtMobile.Text.Trim()))
                {
                    txtMobile.Focus();
                    return new Tuple<bool, string>(false, "请输入合法的手机号");
                }
            }
            if (String.IsNullOrEmpty(txtName.Text.Trim()))
            {
                var openMemberNoName= DataCacheManager.GetLineSystemSet("MEMBER", "openMemberNoName");
                // Same rule as the mobile: an empty name is rejected unless the setting is present
                // and not "1".
                if (string.IsNullOrEmpty(openMemberNoName) || openMemberNoName.Equals("1"))
                {
                    txtName.Focus();
                    return new Tuple<bool, string>(false, "姓名必填");
                }
                labelX3.Symbol = "";
            }
            if (cbxMemberLevel.SelectedItem == null)
            {
                return new Tuple<bool, string>(false, "会员等级必选");
            }

            // The password block is entered when password checks are not switched off (setting
            // missing or "0"), or whenever something was typed into the password box.
            string openMemberNoPassword = DataCacheManager.GetLineSystemSet("MEMBER", "openMemberNoPassword");
            if (string.IsNullOrEmpty(openMemberNoPassword )|| openMemberNoPassword.Equals("0") || !string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                // Inside that block, checks apply for a new member (no _member) or when either
                // password box has text. An existing member who leaves both boxes empty keeps the
                // old password.
                if (_member == null || !string.IsNullOrEmpty(txtPassword.Text.Trim()) || !string.IsNullOrEmpty(txtRePassword.Text.Trim()))
                {
                    // Only stored-value cards (IsStoredValue 1) demand both boxes. For other card
                    // types, both boxes empty pass, because "" equals "".
                    if (isStoredValue == 1 && string.IsNullOrEmpty(txtPassword.Text.Trim()))
                    {
                        txtPassword.Focus();
                        return new Tuple<bool, string>(false, "密码必填");
                    }
                    if (isStoredValue == 1 && string.IsNullOrEmpty(txtRePassword.Text.Trim()))
                    {
                        txtRePassword.Focus();
                        return new Tuple<bool, string>(false, "确认密码必填");
                    }

                    // Length is checked on the trimmed text and must be exactly 6, which matches
                    // MaxLength 6 on both boxes.
                    if (!string.IsNullOrEmpty(txtPassword.Text.Trim()) && txtPassword.Text.Trim().Length != 6)
                    {
                        txtPassword.Focus();
                        return new Tuple<bool, string>(false, "密码长度必须位6位");
                    }

                    // For example, "123456" and "123465" fail here. Empty and empty match and
                    // pass.
                    if (txtPassword.Text.Trim() != txtRePassword.Text.Trim())
                    {
                        txtRePassword.Focus();
                        return new Tuple<bool, string>(false, "两次密码输入不一致，请确认");
                    }
                }
            }
            return new Tuple<bool, string>(true, "");
        }

        /// <summary>
        /// 获取卡信息
        /// </summary>
        /// <returns>Item1:状态码,Item2:消息,如果失败则为空,Item3:数据,如果失败则为空</returns>
        public Tuple<bool, string, Member> GetCardInfo()
        {
            // Set when the card type is stored-value. Together with IsUse, it decides whether a
            // password must be typed.
            bool isStoredValue = false;
            // True when the card type's BaseAmount is above zero. Such a card needs a password
            // just as a stored-value card does.
            bool IsUse = false;
            MemberCardType cardType = null;
            var cbxCardType_SelectedValue = cbxCardType.SelectedValue;
            if (cbxCardType_SelectedValue == null)
            {
                return new Tuple<bool, string, Member>(false, "请选择会员卡类型", null);
            }

            var shopCardType = cbxCardType_SelectedValue as MemberCardType;
            if (shopCardType != null)
            {
                cardType = shopCardType;
                IsUse = cardType.BaseAmount > 0;
                isStoredValue = cardType.IsStoredValue == 1;
            }
            var cardNo = txtCardNo.Text.Trim();

            // Password checks run only when they are not switched off, and only when the current
            // member has no password yet. A member who already has one is never asked again here.
            string openMemberNoPassword = DataCacheManager.GetLineSystemSet("MEMBER", "openMemberNoPassword");
            if (string.IsNullOrEmpty(openMemberNoPassword) || openMemberNoPassword.Equals("0"))
            {
                if (string.IsNullOrEmpty(_member.Password))
                {
                    // A stored-value card, or a card with a positive base amount, cannot be opened
                    // without a password.
                    if ((isStoredValue || IsUse) && String.IsNullOrEmpty(txtPassword.Text.Trim()))
                    {
                        txtPassword.Focus();
                        return new Tuple<bool, string, Member>(false, "请输入密码", null);
                    }
                    // For any other card, the password is optional. Once either box has text, both
                    // must be filled, be 6 characters and match.
                    if (!string.IsNullOrEmpty(txtPassword.Text.Trim()) || !string.IsNullOrEmpty(txtRePassword.Text.Trim()))
                    {
                        if (String.IsNullOrEmpty(txtPassword.Text.Trim()))
                        {
                            txtPassword.Focus();
                            return new Tuple<bool, string, Member>(false, "请输入密码", null);
                        }
                        if (String.IsNullOrEmpty(txtRePassword.Text.Trim()))
                        {
                            txtRePassword.Focus();
                            return new Tuple<bool, string, Member>(false, "请输入确认密码", null);
                        }
                        if (!string.IsNullOrEmpty(txtPassword.Text.Trim()) && txtPassword.Text.Trim().Length != 6)
                        {
                            txtPassword.Focus();
                            return new Tuple<bool, string, Member>(false, "密码长度必须位6位", null);
                        }
                        if (txtPassword.Text.Trim() != txtRePassword.Text.Trim())
                        {
                            txtRePassword.Focus();
                            return new Tuple<bool, string, Member>(false, "两次密码输入不一致，请确认", null);
                        }
                    }
                }
            }
            // A new Member is used to carry only the card fields. The member's own details are not
            // copied into it.
            var memberCard = new Member();

            memberCard.CardNo = cardNo;
            memberCard.Description = txtDescription.Text.Trim();
            memberCard.CardTypeId = cardType.Id;
            memberCard.Mobile = txtMobile.Text;
            memberCard.CardFaceNo = txtCardFaceNo.Text;

            var passwordStr = txtPassword.Text.Trim();
            if (!String.IsNullOrEmpty(passwordStr))
            {
                // Only the DES-encrypted form of the password is stored on the returned object. An
                // empty box leaves Password unset.
                memberCard.Password = DesUtils.EncryptString(passwordStr);
            }
            //所有的卡都支持信用额度
            {
                // An empty credit box leaves CreditAmount at its default. Otherwise the trimmed
                // text is parsed with decimal.Parse.
                var txtCreditAmount_TEXT = txtCreditAmount.Text.Trim();
                if (!String.IsNullOrEmpty(txtCreditAmount_TEXT))
                {
                    memberCard.CreditAmount = decimal.Parse(txtCreditAmount_TEXT);
                }
            }
            return new Tuple<bool, string, Member>(true, "", memberCard);
        }

        public Tuple<bool, string, Member> GetMemberInfo()
        {
            // Validation comes first, and its failure message is passed back with null data.
            var isSuccess = BeforeGetMemberInfo();
            if (!isSuccess.Item1)
            {
                return new Tuple<bool, string, Member>(isSuccess.Item1, isSuccess.Item2, null);
            }


            var member = new Member();
            member.No = txtNo.Text.Trim();
            member.CardNo = txtCardNo.Text.Trim();
            member.CardFaceNo = txtCardFaceNo.Text.Trim();
            // A disabled card number box means edit mode, where the card number is taken from the
            // stored member rather than from the box.
            if (!txtCardNo.Enabled)
            {
                if (_member.DefaultCard != null)
                {
                    var memberCard = _member.DefaultCard;
                    if (memberCard != null)
                    {
                        // When the member has a default card, the number shown is built by
                        // MemberUtils from the face number, card number and mobile. Otherwise the
                        // member's own CardNo is used.
                        member.CardNo = MemberUtils.Instance.GetMemberCardNoShowForNoEncode(memberCard.CardFaceNo,
                            memberCard.CardNo, _member.Mobile);
                    }
                }
                else
                {
                    member.CardNo = _member.CardNo;
                }
            }
            member.Mobile = txtMobile.Text.Trim();
            member.Name = txtName.Text.Trim();
            
            member.Linkphone = txtLinkphone.Text.Trim();

            var selectedValue = cbxCardType.SelectedValue;
            if (selectedValue != null)
            {
                var shopCardType = selectedValue as MemberCardType;
                if (shopCardType != null)
                {
                    member.CardTypeId = shopCardType.Id;
                }
            }
            var selectedItem = cbxMemberLevel.SelectedItem;
            if (selectedItem != null)
            {
                var memberLevel = selectedItem as MemberLevel;
                if (memberLevel != null)
                {
                    member.MemberLevelNo = memberLevel.No;
                    member.MemberLevelId = memberLevel.Id;
                }
            }

            // The mapping matches the radio tags: 男 gives 1, 保密 gives 2, and otherwise (女 or
            // nothing checked) gives 0.
            member.Sex = chkSex1.Checked ? 1 : (chkSex2.Checked ? 2 : 0);
            var passwordStr = txtPassword.Text.Trim();
            if (!String.IsNullOrEmpty(passwordStr))
            {
                member.Password = DesUtils.EncryptString(passwordStr);
            }
            var selectItem = cbxMemberType.SelectedItem;
            if (selectItem != null)
            {
                var memberType = selectItem as MemberType;
                if (memberType != null)
                {
                    member.MemberTypeNo = memberType.No;
                }
            }
            // Unlike GetCardInfo, this reads the box's DecimalValue and does not parse the text.
            member.CreditAmount = txtCreditAmount.DecimalValue;
            var salesClerkTag = lblSalesClerk.Tag;
            if (salesClerkTag != null)
            {
                var worker = salesClerkTag as Worker;
                if (worker != null)
                {
                    member.SalesClerk = worker.No;
                }
            }
            // The tag holds either a Member, whose Id is used, or the plain id string that
            // Init(Member) stores. Any other tag type leaves ReferMemberId unset.
            var referMemberTag = lblReferMember.Tag;
            if (referMemberTag != null)
            {
                var referMember = referMemberTag as Member;
                if (referMember != null)
                {
                    member.ReferMemberId = referMember.Id;
                }
                else if (referMemberTag is string)
                {
                    member.ReferMemberId = (string)referMemberTag;
                }
            }
            member.CryTypeNo = cbxCryTypeNo.SelectedValue as string;
            member.CryNo = cbxCryNo.Text.Trim();
            // Checking 公历 gives IsSolar 1, and 农历 gives 0.
            member.IsSolar = chkSolar1.Checked ? 1 : 0;

            // The birthday is built only when a year is selected. Month and day are padded to two
            // digits, so year 1990, month "3" and day 5 produce "1990-03-05".
            if (cbxYear.SelectedValue != null)
            {
                var year = cbxYear.SelectedValue.ToString();
                var month = cbxMonth.SelectedValue as string;
                if (month.Length < 2)
                {
                    month = string.Format("0{0}", month);
                }
                var day = cbxDay.SelectedValue.ToString();
                if (day.Length < 2)
                {
                    day = string.Format("0{0}", day);
                }
                member.Birthday = string.Format("{0}-{1}-{2}", year, month, day);
            }
            member.Address = txtAddress.Text.Trim();
            member.Description = txtDescription.Text.Trim();

            return new Tuple<bool, string, Member>(true, "", member);
        }

        /// <summary>
        /// 新增时初始化界面
        /// </summary>
        /// <param name="mobile"></param>
        public void RefreshUi(String mobile = "")
        {
            // The operation is set before Init so that Init applies the point-of-sale level filter
            // for new members.
            _operation = Operation.新增会员;

            Init(mobile);
            txtName.Focus();

            // Setting ActiveControl as well as calling Focus makes the name box the starting field
            // even if the control is not shown yet.
            ActiveControl = txtName;
        }
        /**
         * 新增会员
         */
        private void Init(String mobile = "")
        {
            // Resets the screen to its add-member state. It restores the password rows and markers
            // that the edit and open-card modes hide or clear.
            lblPwd.Symbol = "*";
            lblRePwd.Symbol = "*";
            labelX16.Visible = false;
            lblReferMember.Visible = false;
            touchButtonX1.Visible = false;
            lblPwd.Visible = true;
            txtPassword.Visible = true;
            lblRePwd.Visible = true;
            txtRePassword.Visible = true;
            try
            {
                // Only direct children of panelMain are cleared. Boxes inside expandablePanel6,
                // such as the address and the description, are not children of panelMain, so this
                // loop leaves them unchanged.
                foreach (var item in panelMain.Controls)
                {
                    if (item is TextBoxX)
                    {
                        ((TextBoxX)item).Text = string.Empty;
                    }
                    else if (item is NumericTextBox)
                    {
                        ((NumericTextBox)item).Text = string.Empty;
                    }
                }

                txtMobile.Text = mobile;
                // Defaults for a new member are male, a solar birthday and zero credit, with no
                // sales clerk and no referrer tagged.
                chkSex1.Checked = true;
                chkSolar1.Checked = true;
                txtCreditAmount.Text = "0";
                lblSalesClerk.Text = "-";
                lblSalesClerk.Tag = null;

                lblReferMember.Text = "-";
                lblReferMember.Tag = null;
                //开启后并且是新增
                if (_operation == Operation.新增会员)
                {
                    SettingMemberLevel();
                }

                // Selects the first level of whatever list is now bound, which may be the filtered
                // list from SettingMemberLevel.
                if (cbxMemberLevel.Items.Count > 0)
                {
                    cbxMemberLevel.SelectedIndex = 0;
                }
                int index = -1;
                // FindString matches by prefix and returns -1 when nothing matches, so every
                // lookup here falls back to index 0.
                index = cbxMemberType.FindString("个人");
                cbxMemberType.SelectedIndex = index < 0 ? 0 : index;

                index = cbxCryTypeNo.FindString("身份证");
                cbxCryTypeNo.SelectedIndex = index < 0 ? 0 : index;

                // Picking a year and then a month rebinds the day list through
                // OnYearMonthSelectedIndexChanged. The day index is therefore set last, and index
                // 0 is day 1.
                index = cbxYear.FindString("1990");
                cbxYear.SelectedIndex = index < 0 ? 0 : index;

                index = cbxMonth.FindString("3");
                cbxMonth.SelectedIndex = index < 0 ? 0 : index;
                cbxDay.SelectedIndex = 0;
                btnRetryRead.Visible = false;

                // The physical-card box is ticked when it is forced, or when the user's last
                // choice saved by OnCbxEntityCheckedChanged was ticked.
                cbxEntity.Checked = forceMemberCardNo == "1" || Global.Instance.GlobalConfigBoolValue("vip_new_entity_card");
            }
            catch (Exception exception)
            {
                // A failure part way through is only logged, and the fields keep whatever values
                // they had reached.
                LOGGER.Error("修改会员异常:" + exception.Message);
            }
        }

        private void SettingMemberLevel()
        {
            // When posMemberLevelFlag is "1", new members may only get the levels listed in
            // memberLevelIds, a comma-separated id list.
            string posMemberLevelFlag = DataCacheManager.GetLineSystemSet("MEMBER", "posMemberLevelFlag");
            if (!string.IsNullOrEmpty(posMemberLevelFlag) && posMemberLevelFlag.Equals("1"))
            {
                var memberLevelIds = DataCacheManager.GetLineSystemSet("MEMBER", "memberLevelIds");
                if (!string.IsNullOrEmpty(memberLevelIds))
                {
                    var ids = memberLevelIds.Split(',').ToList();
                    var memberLevels = DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MEMBER_LEVEL);
                    if (ids != null && memberLevels != null)
                    {
                        List<MemberLevel> posMemberLevels = new List<MemberLevel>();
                        // Ids are matched in list order and unknown ids are skipped. If none
                        // match, the level combo keeps its current binding.
                        foreach (var id in ids)
                        {
                            MemberLevel level = memberLevels.FirstOrDefault(x => x.Id == id);
                            if (level != null)
                            {
                                posMemberLevels.Add(level);
                            }
                        }

                        if (posMemberLevels != null && posMemberLevels.Count > 0)
                        {
                            // The kept levels are ordered by Level, not by their order in the
                            // setting. For example, ids "b,a" where a has Level 1 and b has Level
                            // 2 bind as a, b.
                            var orderPosMemberLevels = posMemberLevels.OrderBy(x => x.Level).ToList();
                            if (orderPosMemberLevels != null && orderPosMemberLevels.Count > 0)
                            {
                                cbxMemberLevel.DataSource = orderPosMemberLevels;
                                cbxMemberLevel.DisplayMember = "name";
                                cbxMemberLevel.ValueMember = "id";
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// 修改会员时初始化界面
        /// </summary>
        /// <param name="member"></param>
        public void RefreshUi(Member member, Boolean openNewCard = false)
        {
            // The member is stored first, because Init(Member) and later GetCardInfo and
            // GetMemberInfo read it.
            _member = member;
            expandablePanel6.Expanded = true;
            // Clears the screen back to its add-mode defaults before loading the member. This runs
            // before _operation is reassigned below.
            Init("");
            if (openNewCard)
            {
                // Opening a new card loads the member with every personal field disabled and
                // re-enables only the card-related controls.
                _operation = Operation.会员开卡;
                var showMemberCardNo = false;
                Init(member, showMemberCardNo);
                cbxCardType.Enabled = true;
                cbxEntity.Enabled = true;
                txtCardNo.Enabled = true;
                txtCardFaceNo.Enabled = true;
                btnRetryRead.Visible = false;
                // A member who already has a password gets no password rows. This matches
                // GetCardInfo, which skips its password checks in that case.
                if (!String.IsNullOrEmpty(member.Password))
                {
                    lblPwd.Visible = false;
                    txtPassword.Visible = false;
                    lblRePwd.Visible = false;
                    txtRePassword.Visible = false;
                }
                touchButtonX2.Visible = false;
                touchButtonX1.Visible = false;
            }
            else
            {
                // Edit mode keeps the personal fields editable but locks the card type, card
                // numbers and member number. It shows the rewrite-card button for the existing
                // card.
                _operation = Operation.修改会员信息;
                Init(member);
                cbxCardType.Enabled = false;
                cbxEntity.Enabled = false;
                txtCardNo.Enabled = false;
                txtCardFaceNo.Enabled = false;
                txtNo.Enabled = false;
                btnRetryRead.Visible = true;
            }
        }

        private void Init(Member member, Boolean enable = true)
        {
            try
            {
                // A null member falls back to the blank add-mode layout.
                if (member == null)
                {
                    Init("");
                    return;
                }
                // Password markers are cleared because an existing member is not required to
                // re-enter a password.
                lblPwd.Symbol = "";
                lblRePwd.Symbol = "";

                //卡类型
                if (member.DefaultCard != null && !string.IsNullOrEmpty(member.DefaultCard.CardTypeName))
                {
                    // The card type is matched by name with a prefix search, and falls back to the
                    // first type when no name matches.
                    var cardTypeIndex = cbxCardType.FindString(member.DefaultCard.CardTypeName);
                    cbxCardType.SelectedIndex = cardTypeIndex < 0 ? 0 : cardTypeIndex;

                    var defaultCard = member.DefaultCard;
                    if (defaultCard != null)
                    {
                        txtCardNo.Text = defaultCard.CardNo;
                        txtCardFaceNo.Text = defaultCard.CardFaceNo;
                    }
                }

                //会员编码
                txtNo.Text = member.No;
                // In open-card mode enable is false, so each personal field below is shown
                // read-only.
                txtNo.Enabled = enable;

                //手机号
                txtMobile.Text = member.Mobile;
                txtMobile.Enabled = enable;

                //会员姓名
                txtName.Text = member.Name;
                txtName.Enabled = enable;

                //联系电话
                txtLinkphone.Text = member.Linkphone;
                txtLinkphone.Enabled = enable;

                //证件号码
                cbxCryNo.Text = member.CryNo;
                cbxCryNo.Enabled = enable;
                //家庭地址
                txtAddress.Text = member.Address;
                txtAddress.Enabled = enable;
                //备注说明
                txtDescription.Text = member.Description;
                txtDescription.Enabled = enable;

                chkSex0.Enabled = enable;
                chkSex1.Enabled = enable;
                chkSex2.Enabled = enable;
                //会员性别
                if (member.Sex == 0)
                {
                    chkSex0.Checked = true;
                }
                else if (member.Sex == 2)
                {
                    chkSex2.Checked = true;
                }
                else
                {
                    chkSex1.Checked = true;
                }

                chkSolar1.Enabled = enable;
                chkSolar0.Enabled = enable;

                //生日类型
                if (member.IsSolar == 1)
                {
                    chkSolar1.Checked = true;
                }
                else
                {
                    chkSolar0.Checked = true;
                }

                //信用额度
                if (member.DefaultCard != null)
                {
                    // The credit amount is shown rounded with ToRound. Without a default card, the
                    // box keeps the "0" set by the earlier reset.
                    txtCreditAmount.Text = member.DefaultCard.CreditAmount.ToRound().ToString();
                    txtCreditAmount.Enabled = enable;
                }

                //会员导购
                Worker worker = null;
                if (!string.IsNullOrEmpty(member.SalesClerk))
                {
                    // The sales clerk is found by number among all sales workers. When there is no
                    // match, the label keeps the "-" from the reset and has no tag.
                    worker = OrderUtils.GetAllSales().Find(x => x.No.Equals(member.SalesClerk));
                }

                if (worker != null)
                {
                    lblSalesClerk.Text = string.Format("{0}-{1}", worker.No, worker.Name);
                    lblSalesClerk.Tag = worker;
                }
                lblSalesClerk.Enabled = enable;

                lblReferMember.Text = member.ReferMemberId;
                // The referrer is stored as its raw id string. GetMemberInfo accepts a string tag
                // for exactly this case.
                lblReferMember.Tag = member.ReferMemberId;
                lblReferMember.Enabled = enable;

                //会员等级
                var index = cbxMemberLevel.FindString(member.MemberLevelName);
                cbxMemberLevel.SelectedIndex = index < 0 ? 0 : index;

                cbxMemberLevel.Enabled = enable;

                //会员类型
                var memberTypes = DataCacheManager.GetCacheList<MemberType>(DataCacheEnum.MEMBER_TYPE);
                // The member type is resolved from its number to a name, and the name is then
                // selected in the combo by prefix search.
                var memberType = memberTypes.Find(x => x.No.Equals(member.MemberTypeNo));
                if (memberType != null)
                {
                    index = cbxMemberType.FindString(memberType.Name);
                    cbxMemberType.SelectedIndex = index < 0 ? 0 : index;
                    cbxMemberType.Enabled = enable;
                }
                //证件类型
                if (_cryTypes != null)
                {
                    // The stored certificate code, for example "01", is mapped to its label, which
                    // is then selected by text.
                    var memberCry = _cryTypes.Find(x => x.Item1.Equals(member.CryTypeNo));
                    if (memberCry != null)
                    {
                        index = cbxCryTypeNo.FindString(memberCry.Item2);
                        cbxCryTypeNo.SelectedIndex = index < 0 ? 0 : index;
                        cbxCryTypeNo.Enabled = enable;
                    }
                }

                //会员生日
                var birthday = member.Birthday;
                try
                {
                    if (!string.IsNullOrEmpty(birthday))
                    {
                        // The parsed birthday is rewritten as yyyy-MM-dd so that splitting on "-"
                        // always gives year, month and day parts.
                        DateTime dt = DateTime.Parse(birthday);
                        birthday = dt.ToString("yyyy-MM-dd");
                        var birArr = birthday.Split("-".ToCharArray()[0]);
                        if (birArr.Length == 3)
                        {
                            index = cbxYear.FindString(birArr[0]);
                            cbxYear.SelectedIndex = index;
                            cbxYear.Enabled = enable;
                            // GetInt drops leading zeros so the value matches the unpadded items.
                            // For example, "03" becomes 3 and selects "3". Setting the year and
                            // month first rebuilds the day list before the day is chosen.
                            index = cbxMonth.FindString(StringUtils.GetInt(birArr[1]).ToString());
                            cbxMonth.SelectedIndex = index;
                            cbxMonth.Enabled = enable;
                            index = cbxDay.FindString(StringUtils.GetInt(birArr[2]).ToString());
                            cbxDay.SelectedIndex = index;
                            cbxDay.Enabled = enable;
                        }
                    }
                }
                catch (Exception)
                {
                    // A birthday that cannot be parsed is logged, and the date combos keep their
                    // reset values.
                    LOGGER.Error("修改会员-生日转换失败:" + birthday);
                }
            }
            catch (Exception exception)
            {
                LOGGER.Error("修改会员异常:" + exception.Message);
            }
            // Runs even after a failure above. It restores the remembered physical-card choice,
            // replacing the value Init("") set.
            cbxEntity.Checked = Global.Instance.GlobalConfigBoolValue("vip_new_entity_card");
        }

        #region 常见控件点击事件

        private void OnRetryReadNewCardTouchClick(Object sender, TouchButtonXEventArgs e)
        {
            // The card is rewritten only after the permission check for module M160 passes.
            Action<Tuple<decimal, decimal, List<string>, Worker>> permissionCallback = (args) =>
            {
                RetryReadNewCard();
            };
            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.M160,
                PermissionUtils.GetModulePermission(ModuleKeyCode.M160), null, permissionCallback);
        }
        private void RetryReadNewCard()
        {
            try
            {
                var member = _member;
                if (member == null) return;
                if (member.DefaultCard == null) return;
                // Rewriting is offered only for cards with CardMedium 3. Any other medium gets an
                // error dialog, and the medium is logged.
                if (member.DefaultCard.CardMedium == 3)
                {
                    var confirmResult = DialogForm.ShowConfirm(this, "操作提示", "确认要执行重新写卡操作吗？", isCenterScreen: true);
                    if (confirmResult)
                    {
                        // Keeps writing until the write succeeds or the user declines a retry.
                        // Each failure shows the device's reason and asks again.
                        while (true)
                        {
                            try
                            {
                                // Writes the default card's number together with the tenant id
                                // through whichever card device the factory returns. Item1 of the
                                // result reports success and Item2 holds the failure reason.
                                var result = CardDeviceFactory.GetCardDeviceApi().WriteCard(member.DefaultCard.CardNo, Global.Instance.Authc.TenantId);
                                if (result.Item1)
                                {

                                    NewDialogForm.ShowAlert(this, "重新写卡成功", "卡号：" + member.DefaultCard.CardNo);
                                    // A successful rewrite is recorded in the operation log and
                                    // the application log, with the store, operator, mobile and
                                    // card number.
                                    var message = string.Format(
                                        "门店:{0},[{1}]执行了[重新写卡]操作,会员手机号为[{2}],会员卡号为[{3}]",
                                        Global.Instance.Store.Name, Global.Instance.Worker.Name, member.Mobile,
                                        member.DefaultCard.CardNo);
                                    LogUtils.WriteLog(LogAction.Modify, ModuleKeyCode.M160,
                                            message);
                                    LOGGER.Info(message);
                                    break;
                                }
                                else
                                {
                                    if (
                                        DialogForm.ShowConfirm(this, "操作提示", string.Format ("会员卡[{0}]写卡失败，原因：{1} \r\n是否重试写卡?", member.DefaultCard.CardNo,result.Item2),
                                            isCenterScreen: true))
                                    {
                                        ShowToastNotify(this, "正在写卡。。。");
                                        LOGGER.Info("尝试重新写卡" + member.DefaultCard.CardNo);
                                    }
                                    else
                                    {
                                        LOGGER.Info(string.Format("会员卡[{0}]写卡失败，原因：{1}",member.DefaultCard.CardNo,result.Item2));
                                        break;
                                    }
                                }
                            }
                            catch (NotSupportedException ex)
                            {

                                // A device that does not support writing ends the loop with a
                                // toast showing the exception message.
                                ShowToastNotify(this, ex.Message);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    NewFailDialogForm.ShowAlert(this, "错误提示", "该卡不是IC卡，不能执行写卡操作！");
                    LOGGER.Info("会员卡不是IC卡，其卡介质为" + member.DefaultCard.CardMedium.ToString());
                }
            }
            catch (Exception exception)
            {
                // Any other exception ends the rewrite with a failure dialog.
                LOGGER.Error(exception, "重新写卡异常");
                NewFailDialogForm.ShowAlert(this, "重新写卡失败", "操作异常");
            }
        }
        private void OnSelectSaleTouchClick(Object sender, TouchButtonXEventArgs e)
        {
            // The sales-clerk picker opens only after the permission check for module M116 passes.
            Action<Tuple<decimal, decimal, List<string>, Worker>> permissionCallback = (args) =>
            {
                SelectSalesDialog();
            };
            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.M116, PermissionUtils.GetModulePermission(ModuleKeyCode.M116), null, permissionCallback);
        }

        private bool SelectSalesDialog()
        {
            var result = false;
            try
            {
                // Reuses an already open SelectSalesForm, found by its form name, instead of
                // creating a second one.
                SelectSalesForm frm = (SelectSalesForm)Application.OpenForms["SelectSalesForm"];
                if (frm == null)
                {
                    frm = new SelectSalesForm();
                }
                // When the picker confirms a Worker, the label shows "number-name" and the tag
                // keeps the worker for GetMemberInfo.
                Action<TransparentEventArgs> sureCallback = (args) =>
                {
                    if (args.Data is Worker)
                    {
                        var worker = args.Data as Worker;
                        lblSalesClerk.Text = string.Format("{0}-{1}", worker.No, worker.Name);
                        lblSalesClerk.Tag = worker;
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), frm, 0.8f, sureCallback);
                // The picker's list is loaded after the form has been handed to the transparent
                // overlay.
                frm.RefreshUi(null, 1);
            }
            catch (Exception e)
            {
                result = false;
                LOGGER.Error(e, "选导购发生异常");
            }
            return result;
        }

        private void OnSelectReferTouchClick(Object sender, TouchButtonXEventArgs e)
        {
        }

        #endregion

        private void OnYearMonthSelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the day list for the selected year and month, so February 1900 gives days 1
            // to 28.
            var year = StringUtils.GetInt(cbxYear.SelectedValue);
            var month = StringUtils.GetInt(cbxMonth.SelectedValue);
            // A month that cannot be read as a number (GetInt gives 0), or an empty month, leaves
            // the day list untouched.
            if (month == 0)
            {
                return;
            }
            var day = DateTime.DaysInMonth(year, month);
            var daySource = new List<int>();
            for (int i = 1; i <= day; i++)
            {
                daySource.Add(i);
            }
            cbxDay.DataSource = daySource;
        }
        private void OnCbxEntityCheckedChanged(object sender, System.EventArgs e)
        {
            // Updates the visible rows immediately. The choice is then saved in the background,
            // and Init reads it back as vip_new_entity_card.
            RefreshEntityUi();
            Task.Factory.StartNew(() =>
            {//记住选中
                String value = cbxEntity.Checked ? "1" : "0";
                ConfigUtils.SaveConfig("operate_remember", "vip_new_entity_card", value);
            });
        }
        /// <summary>
        /// 刷新实体介质UI
        /// </summary>
        private void RefreshEntityUi()
        {
            // The card number row is shown only for a physical card.
            txtCardNo.Visible = cbxEntity.Checked;
            lblCardNo.Visible = cbxEntity.Checked;
            // The card face number row is shown only for a physical card, and only when
            // openMemberWithNotPreCard is "1". That is the same setting that makes the face number
            // drive the member number in OnLoad.
            var visible = DataCacheManager.GetLineSystemSet("MEMBER", "openMemberWithNotPreCard") == "1" && cbxEntity.Checked;

            txtCardFaceNo.Visible = visible;
            lblCardFaceNo.Visible = visible;
        }

        #region 渲染控件颜色

        public void RenderingBackColor()
        {
            // Every colour is looked up by key in the membership group of the current theme, so
            // adding a themed element means adding its key here.
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
            expandablePanel6.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
            expandablePanel6.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
            expandablePanel6.TitleStyle.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "title_color");
            expandablePanel6.TitleStyle.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "title_color");

            //面板控件美化
            var controls = panelMain.Controls;
            // RenderingControls touches only direct children, so the two containers are passed in
            // separately. The nested radio panels are coloured explicitly below.
            RenderingControls(controls);

            controls = expandablePanel6.Controls;
            RenderingControls(controls);

            doubleBufferPanelX2.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
            doubleBufferPanelX2.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
            doubleBufferPanelX2.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");

            doubleBufferPanelX3.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
            doubleBufferPanelX3.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
            doubleBufferPanelX3.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");

            //按钮控件设置颜色
            touchButtonX1.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "font_white_color");
            touchButtonX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "btn_accept_color");
            touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "btn_accept_color2");

            touchButtonX2.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "font_white_color");
            touchButtonX2.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "btn_accept_color");
            touchButtonX2.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "btn_accept_color2");

            btnRetryRead.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "font_white_color");
            btnRetryRead.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "btn_accept_color");
            btnRetryRead.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "btn_accept_color2");
        }

        /// <summary>
        /// 渲染不可编辑颜色
        /// </summary>
        /// <param name="controls"></param>
        public void RenderingDisableColor(Control.ControlCollection controls)
        {
            //输入框控件设置颜色
            var disableFontColor = "#DCDCDC";
            // Paints text boxes and numeric boxes in the collection in the fixed grey #DCDCDC, the
            // same value as the Gainsboro used as their disabled back colour. Numeric boxes also
            // get this grey as their text colour.
            foreach (var item in controls)
            {
                var textBox = item as TextBoxX;
                if (textBox != null)
                {
                    textBox.BackColor = ColorTranslator.FromHtml(disableFontColor);
                    textBox.Border.BackColor = ColorTranslator.FromHtml(disableFontColor);
                    textBox.Border.BackColor2 = ColorTranslator.FromHtml(disableFontColor);
                    textBox.Border.BorderColor = ColorTranslator.FromHtml(disableFontColor);
                    textBox.Border.BorderColor2 = ColorTranslator.FromHtml(disableFontColor);

                    textBox.Border.TextColor = ColorTranslator.FromHtml(disableFontColor);
                }
                else
                {
                    var numericTextBox = item as NumericTextBox;
                    if (numericTextBox != null)
                    {
                        numericTextBox.BackColor = ColorTranslator.FromHtml(disableFontColor);
                        numericTextBox.Border.BackColor = ColorTranslator.FromHtml(disableFontColor);
                        numericTextBox.Border.BackColor2 = ColorTranslator.FromHtml(disableFontColor);
                        numericTextBox.Border.BorderColor = ColorTranslator.FromHtml(disableFontColor);
                        numericTextBox.Border.BorderColor2 = ColorTranslator.FromHtml(disableFontColor);

                        numericTextBox.Border.TextColor = ColorTranslator.FromHtml(disableFontColor);
                        numericTextBox.ForeColor = ColorTranslator.FromHtml(disableFontColor);
                    }
                }
            }
        }

        /**
         * 渲染控件颜色
         */
        public void RenderingControls(Control.ControlCollection controls)
        {
            // Only direct children are visited. Labels get the module background, text boxes get
            // the text background with theme borders, and numeric boxes get borders in the text
            // background colour plus a separate font colour.
            foreach (var item in controls)
            {
                var label = item as LabelX;
                if (label != null)
                {
                    label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
                    label.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
                    label.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "module_back_color");
                }
                else
                {
                    //输入框控件设置颜色
                    var textBox = item as TextBoxX;
                    if (textBox != null)
                    {
                        textBox.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");
                        textBox.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");
                        textBox.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");
                        textBox.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "border_color");
                        textBox.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "border_color");

                        textBox.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");
                    }
                    else
                    {
                        var numericTextBox = item as NumericTextBox;
                        if (numericTextBox != null)
                        {
                            numericTextBox.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");
                            numericTextBox.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");
                            numericTextBox.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");
                            numericTextBox.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");
                            numericTextBox.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");

                            numericTextBox.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.membership, "text_back_color");

                            numericTextBox.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                                 ThemeGroupEnum.membership, "text_font_color2");
                        }
                    }
                }
            }
        }
        #endregion

        private void OntxtNo_TextChanged(object sender, EventArgs e)
        {
            // Normalises the member number through SBCToDBC and writes it back into the box.
            var mobile = ConvertDBCAndSBC.SBCToDBC(txtNo.Text);
            txtNo.Text = mobile;
            if (mobile.Length > 0)
            {
                // Reassigning Text moves the caret, so it is put back at the end to let typing
                // continue.
                txtNo.SelectionStart = mobile.Length;
            }

            // Outside edit mode, with mirroring on, the card number follows the member number.
            if (memberCardEqualMemberNo == "1" && _operation != Operation.修改会员信息)
            {
                txtCardNo.Text = txtNo.Text;
            }
        }
    }
}
