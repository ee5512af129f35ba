/*
 * Shows a list of electronic coupons in a paged panel and lets the user filter it by coupon number
 * while typing. RefreshUi must be called after construction to bind the list and decide the mode:
 * with an order, the accept button and coupon clicks raise OnAcceptButtonClick; without one, the
 * accept button is hidden and Return just closes. Paging by the two labels or the Up/Down keys
 * goes through couponPanel.BindNextPageData and then rewrites lblPage. Theme colours are applied
 * at start and again on each theme-change message, and closing the form also closes its owner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

using DevComponents.DotNetBar;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    public partial class ElecCouponForm : BaseForm
    {
        /// <summary>
        /// 统一放置电子优惠卷面板
        /// </summary>
        private OrderObject _orderObject;
        private Member _member;
        /// <summary>
        /// Holds the full, unfiltered list; each search filters from this list again, so an earlier
        /// filter never narrows a later one.
        /// </summary>
        public List<ElecCoupon> _elecCoupons;

        public ElecCouponForm()
        {
            this.InitializeComponent();
            Name = "ElecCouponForm";
            // Removing before adding leaves exactly one subscription of each handler.
            labelPrev.TouchClick -= OnPagingTouchClick;
            labelPrev.TouchClick += OnPagingTouchClick;
            labelNext.TouchClick -= OnPagingTouchClick;
            labelNext.TouchClick += OnPagingTouchClick;
            newTopControl1.CloseClick -= OnCloseClick;
            newTopControl1.CloseClick += OnCloseClick;

            // Must run after InitializeComponent, because it overwrites the designer's colours on
            // controls that already exist.
            RenderingBackColor();

            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);

            // Focus starts in the search box, so typed text filters at once.
            ActiveControl = this.txtEelcNo;
        }

        /// <summary>
        /// Each colour is looked up by key in the ElecCoupBackColor group of the current theme. The
        /// cancel button also gets a single-line border here.
        /// </summary>
        public void RenderingBackColor()
        {
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ElecCoupBackColor, "top_back_color");
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ElecCoupBackColor, "font_white_color");
            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ElecCoupBackColor, "btn_accept_color");
            btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ElecCoupBackColor, "btn_accept_color2");

            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ElecCoupBackColor, "btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ElecCoupBackColor, "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ElecCoupBackColor, "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ElecCoupBackColor, "btn_cancel_border_color");
            btnCancel.Style.Border = eBorderType.SingleLine;

        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 优惠卷面板--上下点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPagingTouchClick(object sender, EventArgs e)
        {
            // Both paging labels share this handler, and the label's Tag ("prev" or "next") is
            // passed to the panel as the direction. The page text fills lblPage.Tag's two
            // placeholders: for example, currentPage 2 and totalPage 5 fill {0} with 2 and {1}
            // with 5.
            TouchLabelX clickObj = sender as TouchLabelX;
            if (clickObj != null)
            {
                couponPanel.Focus();
                var flag = clickObj.Tag as string;
                couponPanel.BindNextPageData(flag);
                couponPanel.Invalidate();
                this.lblPage.Text = string.Format(this.lblPage.Tag.ToString(), this.couponPanel.currentPage, this.couponPanel.totalPage);
            }
        }

        /// <summary>
        /// Binds page 1 of the given list. For example, with orderObject null the fourth argument
        /// is true, btnAccept is hidden and coupon clicks are left unwired.
        /// </summary>
        public void RefreshUi(OrderObject orderObject, Member member, List<ElecCoupon> elecCoupons)
        {
            _orderObject = orderObject;
            _member = member;
            _elecCoupons = elecCoupons;
            if (elecCoupons != null && elecCoupons.Count > 0)
            {
                labelNext.Enabled = true;
            }
             //是否显示右边的"+"符号
            couponPanel.BindDataSource(elecCoupons, 1, false, _orderObject == null);
            // Detaching first stops a repeated RefreshUi call from adding the handler twice.
            this.couponPanel.OnElecCouponTouchClick -= OnElecCouponTouchClick;

            if (orderObject != null)
            {
                //订单 挂单点击电子卷触发
                this.couponPanel.OnElecCouponTouchClick += OnElecCouponTouchClick;
            }
            else
            {
                //不带出订单,则不需要显示对这订单做任何操作的按钮
                btnAccept.Visible = false;
            }
            this.lblPage.Text = string.Format(this.lblPage.Tag.ToString(), this.couponPanel.currentPage, this.couponPanel.totalPage);
        }

        /// <summary>
        /// 优惠卷双击事件--传入需要使用优惠卷
        /// </summary>
        private void OnElecCouponTouchClick(object sender, EventArgs e)
        {
            // Only clicks from an ElecCouponControl confirm, and the clicked control itself is the
            // payload. The accept button instead sends an order-and-list tuple.
            if (sender is ElecCouponControl)
            {
                    //触发确认按钮
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Confirm, (string)null, sender));
            }
            this.txtEelcNo.Focus();
        }

        /// <summary>
        /// 快捷键支持
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Focus is forced back to the search box on every command key. base.ProcessCmdKey is
            // still returned, so these keys are not marked as handled here.
            ActiveControl = this.txtEelcNo;
            switch (keyData)
            {
                case Keys.Escape:
                    CloseForm();
                    break;
                case Keys.Return:
                    // With no order, Return behaves like Escape; with an order, it acts as the
                    // accept button.
                    if (this._orderObject == null)
                    {
                        CloseForm();
                    }
                    else
                    {
                        OnAcceptTouchClick(null, null);
                    }
                    break;
                case Keys.Down:
                    couponPanel.BindNextPageData("next");
                    this.lblPage.Text = string.Format(this.lblPage.Tag.ToString(), this.couponPanel.currentPage, this.couponPanel.totalPage);
                    break;
                case Keys.Up:
                    couponPanel.BindNextPageData("prev");
                    this.lblPage.Text = string.Format(this.lblPage.Tag.ToString(), this.couponPanel.currentPage, this.couponPanel.totalPage);
                    break; ;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Coupons are gathered from the panel's current child controls, not from _elecCoupons,
            // and children that are not ElecCouponControl are skipped. The confirm payload is
            // Tuple(order, coupons), and the form closes right after it is raised.
            List<ElecCoupon> elecCoupons = new List<ElecCoupon>();
            foreach (var control in couponPanel.Controls)
            {
                var elecControl = control as ElecCouponControl;
                if (elecControl != null)
                {
                    elecCoupons.Add(elecControl._coupon);
                }
            }
            Tuple<OrderObject, List<ElecCoupon>> tuple = Tuple.Create(_orderObject, elecCoupons);
            //触发确认按钮
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Confirm, "", tuple));
            OnCloseClick(this, e);
        }

        private void OnBtnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            OnCloseClick(this, EventArgs.Empty);
        }

        protected void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Also reached by Escape and the header's close button; the owner is closed before this
        /// form.
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 根据电子券编码搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEelcNo_TextChanged(object sender, EventArgs e)
        {
            // Non-blank text is trimmed and matched as a substring of CouponNo. For example,
            // typing " 12 " matches "A1234". The match is case-sensitive, and if _elecCoupons is
            // null an empty list is bound.
            if (!string.IsNullOrWhiteSpace(txtEelcNo.Text.Trim()))
            {
                if (_elecCoupons != null && _elecCoupons.Count > 0)
                {
                    labelNext.Enabled = true;
                }
                var data = _elecCoupons == null ? new List<ElecCoupon>() : _elecCoupons.FindAll(x => x.CouponNo.Contains(txtEelcNo.Text.Trim()));
                couponPanel.BindDataSource(data, 1, false, _orderObject == null);
            }
            else
            {
                // Blank text rebinds the whole list, which may itself be null. Every change
                // rebinds from page 1.
                couponPanel.BindDataSource(_elecCoupons, 1, false, _orderObject == null);
            }
            this.lblPage.Text = string.Format(this.lblPage.Tag.ToString(), this.couponPanel.currentPage, this.couponPanel.totalPage);
        }
    }
}
