/*
 * Shows one member's profile and default card as a column of labels and recolours the panel from
 * the current theme. On load it resets the labels to placeholders, applies the theme colours and
 * subscribes to theme-change messages, so the colours are reapplied whenever the theme switches.
 * Each data label keeps a format string with one {0} slot in its Tag, which InitUi fills with "-"
 * or an empty string and RefreshUi fills with member values. RefreshUi always resets first, so
 * fields the new member cannot supply fall back to placeholders instead of keeping the previous
 * member's values.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class VipInfo2Control : BaseControl
    {
        public VipInfo2Control()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // InitUi replaces the designer Text with text built from the Tag formats, so the name
            // label shows "姓名：" with an empty value instead of a dash.
            InitUi();
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// 接收换肤消息事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Only the colours are reapplied here. The plus badge image chosen by theme in
            // RefreshUi stays as it is until the next RefreshUi call.
            RenderingBackColor();
        }

        /// <summary>
        /// 初始化会员信息显示
        /// </summary>
        public void InitUi()
        {
            // The name is cleared to an empty value, not "-". The image and the 214-pixel width
            // are restored because RefreshUi may have added a badge and narrowed the label.
            lblName.Text = string.Format(lblName.Tag.ToString(), string.Empty);
            lblName.Image = null;
            lblName.Size = new Size(214, 27);
            lblAmount.Text = string.Format(lblAmount.Tag.ToString(), "-");
            lblBirthday.Text = string.Format(lblBirthday.Tag.ToString(), "-");
            lblCardNo.Text = string.Format(lblCardNo.Tag.ToString(), "-");
            lblCardStatus.Text = string.Format(lblCardStatus.Tag.ToString(), "-");
            lblMemberLevel.Text = string.Format(lblMemberLevel.Tag.ToString(), "-");
            lblMobile.Text = string.Format(lblMobile.Tag.ToString(), "-");
            lblPoint.Text = string.Format(lblPoint.Tag.ToString(), "-");
            lblSex.Text = string.Format(lblSex.Tag.ToString(), "-");
        }

        /// <summary>
        /// Set only by a non-null RefreshUi call. A later null call returns before this assignment,
        /// so the previous member stays here while the labels show placeholders.
        /// </summary>
        private Member _member;

        /// <summary>
        /// 刷新会员信息
        /// </summary>
        /// <param name="member"></param>
        public void RefreshUi(Member member)
        {
            // Resetting first means a null member leaves every data label at its placeholder. A
            // member without a default card shows "-" for card number, status and balance.
            InitUi();
            if (member == null)
                return;
            this._member = member;
            lblName.Text = string.Format(lblName.Tag.ToString(), member.Name);
            // The badge needs IsPlus equal to 1 and the date check against the current time to
            // pass. The label then shrinks from 214 to 167 pixels wide and carries the image on
            // its right.
            if (_member.IsPlus == 1 && OrderUtils.Instance.CheckPlusMemberDate(_member, DateTime.Now))
            {
                lblName.Image = (Global.Instance.Theme == ThemeEnum.Theme_Red  ? Properties.Resources.plus1
                    : Properties.Resources.plus);
                lblName.ImagePosition = eImagePosition.Right;
                lblName.Size = new Size(167, 27);
            }
            lblBirthday.Text = string.Format(lblBirthday.Tag.ToString(), member.Birthday);
            lblMemberLevel.Text = string.Format(lblMemberLevel.Tag.ToString(), member.MemberLevelName);
            lblMobile.Text = string.Format(lblMobile.Tag.ToString(), member.Mobile);
            lblSex.Text = string.Format(lblSex.Tag.ToString(), member.SexDesc);
            // Points here, and the balance below, are rounded to two decimal places with
            // OrderUtils.ToRound before formatting.
            lblPoint.Text = string.Format(lblPoint.Tag.ToString(), OrderUtils.ToRound(member.TotalPoint, 2));
            var card = member.DefaultCard;
            if (card != null)
            {
                // The shown card number is built by MemberUtils from the face number, the card
                // number and the member's mobile.
                lblCardNo.Text = string.Format(lblCardNo.Tag.ToString(), MemberUtils.Instance.GetMemberCardNoShow(card.CardFaceNo, card.CardNo, member.Mobile, null));
                lblCardStatus.Text = string.Format(lblCardStatus.Tag.ToString(), card.StatusDesc);
                lblAmount.Text = string.Format(lblAmount.Tag.ToString(), OrderUtils.ToRound(card.TotalAmount, 2));
            }
            // The icon is grey when OpenId is null or empty. InitUi does not reset it, so a null
            // refresh keeps the last icon.
            if (string.IsNullOrEmpty(member.OpenId))
            {
                lblIcon.BackgroundImage = Properties.Resources.微会员_置灰;
            }
            else
            {
                lblIcon.BackgroundImage = Properties.Resources.微会员;
            }
        }

        /// <summary>
        /// 渲染背景颜色
        /// </summary>
        public void RenderingBackColor()
        {
            // The canvas and both gradient colours take the same module_back_color, which gives
            // the panel a flat fill.
            doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "module_back_color");
            doubleBufferPanelX1.Style.BackColor1.Color= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "module_back_color");
            doubleBufferPanelX1.Style.BackColor2.Color= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "module_back_color");

            doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member,"module_back_color");
            doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "module_back_color");
            doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "module_back_color");
            labelX1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "title_color");
            labelX1.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "title_color");
            labelX1.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "title_color");
           
            // Only TouchButtonX children are restyled; labels and the line keep their designer
            // colours.
            foreach (var item in doubleBufferPanelX1.Controls)
            {
                var btn = item as TouchButtonX;
                if (btn != null)
                {
                    btn.BackColor = Color.Transparent;
                    btn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member,"module_back_color");
                    btn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member,"btn_accept_color");
                    btn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member,"border_color");
                    btn.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "module_back_color");
                    btn.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "module_back_color");
                    btn.Style.ForeColor.Color= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Group_Member, "font_color");
                }
            }
        }
    }
}
