/*
 * A card that renders one ElecCoupon. Init stores the coupon, and RefereshUi picks the background
 * from Enable and Selected and fills the labels from the discount type, name, range text and
 * number. Unless the card is built with onlyShow, a click on the panel or on any TouchLabelX in it
 * toggles Selected on an enabled coupon and raises OnElecCouponTouchClick. The card does not
 * repaint itself after a toggle, so a handler has to call RefereshUi.
 */
using System;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Core;
using PELLABEX.Common.Utils;
using PELLABEX.Common;

namespace PELLABEX.Component
{
    public partial class ElecCouponControl : BaseControl
    {
        public ElecCoupon _coupon;
        /// <summary>
        /// Static, so one hook is shared by every card; OnCouponClick consults it before anything
        /// else.
        /// </summary>
        public static System.Func<bool> RemarkClick;
        public event EventHandler OnElecCouponTouchClick;

        public ElecCouponControl(bool onlyShow = false)
        {
            InitializeComponent();
            if (!onlyShow)
            {
                //绑定
                foreach (Control item in this.panel_container.Controls)
                {
                    TouchLabelX labeltemp = item as TouchLabelX;
                    if (labeltemp != null)
                    {
                        // Removing the handler first keeps it from being attached twice.
                        labeltemp.TouchClick -= OnCouponClick;
                        labeltemp.TouchClick += OnCouponClick;
                    }
                }
                this.panel_container.Click -= OnCouponClick;
                this.panel_container.Click += OnCouponClick;
            }
            this.panel_container.Parent = this;

        }


        private void OnCouponClick(object sender, EventArgs e)
        {
            // 备注中心单独避免冲突
            if (RemarkClick != null)
            {
                // If the hook returns true, the click is consumed: there is no toggle and no
                // event. The hook is cleared either way, so it intercepts a single click across
                // all cards.
                bool eated = RemarkClick();
                RemarkClick = null;
                if (eated)
                {
                    return;
                }

            }
            // A disabled coupon is not toggled, but the event is still raised.
            if (this._coupon.Enable)
            {
                this._coupon.Selected = !this._coupon.Selected;

            }

            if (this.OnElecCouponTouchClick != null)
            {
                this.OnElecCouponTouchClick(this, e);
            }
        }


        public void Init(ElecCoupon coupon)
        {
            // A null coupon leaves the previous coupon, Tag and display unchanged.
            if (coupon != null)
            {
                this._coupon = coupon;

                this.Tag = coupon;

                RefereshUi();
            }
        }

        public void RefereshUi()
        {
            // Disabled takes priority over selected when choosing the background.
            if (_coupon.Enable)
            {
                if (_coupon.Selected)
                {
                    this.panel_container.Style.BackgroundImage = Properties.Resources.coupone_bg_check;
                }
                else
                {
                    this.panel_container.Style.BackgroundImage = Properties.Resources.coupone_bg;
                }
            }
            else
            {
                this.panel_container.Style.BackgroundImage = Properties.Resources.coupon_bg_disable;
            }

            if (_coupon.DiscountType == 1)//代金券
            {
                decimal amount = DecimalUtils.ToRound(_coupon.DiscountValue);
                this.lbltitle.Text = "￥" + amount.ToString();
                this.lblDiscountType.Text = "代金券";
            }
            else if (_coupon.DiscountType == 2)
            {
                // A type 2 value holds the discount times ten, so a value of 85 becomes 8.5 before
                // ToRound.
                decimal value = DecimalUtils.ToRound(_coupon.DiscountValue / 10);
                this.lbltitle.Text = value.ToString() + "折";
                this.lblDiscountType.Text = "折扣券";
            }
            else
            {
                this.lbltitle.Text = "";
                this.lblDiscountType.Text = "商品券";
            }

            string tip = _coupon.FitRangeDes ?? "";
            // Range text longer than 10 characters is cut, so a 12-character text shows its first
            // 10 characters plus an ellipsis.
            string subtip = tip.Length > 10 ? tip.Substring(0, 10) + "..." : tip;


            this.lblcontent.Text = _coupon.CouponName ?? "";
            this.lblScope.Text = subtip;
            this.lblCouponNo.Text = _coupon.CouponNo;


            this.lbltitle.Invalidate();
            this.lblcontent.Invalidate();
        }
    }

}
