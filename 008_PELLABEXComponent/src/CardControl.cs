/*
 * Shows one electronic coupon as a card. Init stores the result of ObjectUtils.Copy in _coupon,
 * keeps the passed object in Tag and puts its FitRangeDes on the top label. A touch on that label
 * flips _coupon.Selected when the coupon is enabled, then raises OnElecCouponTouchClick, so
 * listeners see the new selection state.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace PELLABEX.Component
{
    public partial class CardControl : BaseControl
    {
        public ElecCoupon _coupon;
        public event EventHandler OnElecCouponTouchClick;
        public CardControl()
        {
            InitializeComponent();
            // Detaching before attaching keeps the handler from being subscribed twice.
            lblcontent.TouchClick -= OnCouponClick;
            lblcontent.TouchClick += OnCouponClick;
        }
        void OnCouponClick(object sender, EventArgs e)
        {
            if (_coupon.Enable)
            {
                // A disabled coupon keeps its Selected value, but the event below is still raised.
                _coupon.Selected = _coupon.Selected ? false : true;
            }
            OnElecCouponTouchClick?.Invoke(this, e);
        }
        public void Init(ElecCoupon coupon)
        {
            if (coupon != null)
            {
                _coupon = ObjectUtils.Copy(coupon);
                Tag = coupon;
                lblcontent.Text = coupon.FitRangeDes;
                RefereshUi();
            }
        }
        public void RefereshUi()
        {
            lblcontent.Invalidate();
        }
        Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.卡片区_电子卡券, key);
        }
    }
}
