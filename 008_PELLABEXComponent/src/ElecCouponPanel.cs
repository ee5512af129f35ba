 /*
  * A paged grid of ElecCouponControl cards. The grid is built once from the panel's size.
  * BindDataSource sorts the coupons with enabled ones first, works out the page count, loads the
  * requested page into the cards and hides the rest, and BindNextPageData steps between pages.
  * Card clicks are re-raised through the panel's own event with the card as sender.
  * RefereshCoupon, RefereshUi, GetSelectCoupons and CheckingCoupons walk Controls and cast each
  * child to ElecCouponControl, so the panel must contain only cards. A "coupon:refresh" message
  * triggers RefereshUi.
  */
 using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Core;
using System;
using PELLABEX.Common.EventsManager;
using System.Drawing;
using PELLABEX.Common.Utils;
using PELLABEX.Common;

namespace PELLABEX.Component
{
    public partial class ElecCouponPanel : BaseControl
    {
        /// <summary>
        /// 电子券原始数据
        /// </summary>
        private List<ElecCoupon> _elecCoupons;
        /// <summary>
        /// Set by BindDataSource; BindNextPageData uses it as the upper bound for "next".
        /// </summary>
        public int totalPage; 

        /// <summary>
        /// One grid cell is an item plus ItemSpace, for example 209 + 5 = 214 pixels wide.
        /// </summary>
        private int ItemWidth { get; set; } = 209;
        private int ItemHeight { get; set; } = 63;
        private int ItemSpace { get; set; } = 5;

        /// <summary>
        /// Filled by InitItems and reused by BindDataSource as the page size, Rows * Columns.
        /// </summary>
        private int Columns { get; set; }
        private int Rows { get; set; }
        private List<ElecCouponControl> _itemList = new List<ElecCouponControl>();

        /// <summary>
        /// One-based page number, set from the pageNum argument on every bind.
        /// </summary>
        public int currentPage = 1;

        public ElecCouponPanel()
        {
            this.InitializeComponent();

            this.VScroll = false;
            this.HScroll = false;

            // Removing the listener before registering it keeps repeated construction from adding
            // a second listener. Despite its name, the handler re-syncs coupon state and does not
            // change the theme.
            MsgEvent.RemoveListener("coupon:refresh", this.ThemeChangeEventNotify, this);
            MsgEvent.Receive("coupon:refresh", this.ThemeChangeEventNotify, this, false);
        }

        public override void ApplyTheme()
        {
            base.ApplyTheme();
           
            this.BackColor = GetThemeColor("right_ticket_container_back_color");
        }

        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, key);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RefereshUi();
        }

        private void InitItems(bool onlyShow = false)
        {
            // Integer division sets the grid from the current size. With the default 214x238, 238
            // / 68 gives 3 rows and 214 / 214 gives 1 column. A panel narrower than 214 pixels
            // gets no cards.
            Rows = this.Height / (ItemHeight + ItemSpace);
            Columns = this.Width / (ItemWidth + ItemSpace);

            int x = 0;
            // The grid starts 10 pixels down; x returns to 0 at the start of each row.
            int y = 10;
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    ElecCouponControl couponControl = new ElecCouponControl(onlyShow);
                    couponControl.Location = new Point(x, y);
                    this.Controls.Add(couponControl);
                    x += ItemWidth + ItemSpace;

                    // Forwards each card's click to the panel's OnElecCouponTouchClick.
                    couponControl.OnElecCouponTouchClick += OnCouponClick;
                    _itemList.Add(couponControl);
                }
                y += ItemHeight + ItemSpace;
                x = 0;
            }
        }

        public void BindDataSource(List<ElecCoupon> elecCoupons, int pageNum = 1,bool payCoupon=false, bool onlyShow = false)
        {
            // payCoupon disposes the cards and rebuilds them, which is the only way a new onlyShow
            // value or a new panel size takes effect. Otherwise the existing cards are reused.
            if (payCoupon)
            {
                foreach (ElecCouponControl oldControl in _itemList)
                {
                    this.Controls.Remove(oldControl);
                    oldControl.Dispose();
                }
                _itemList = new List<ElecCouponControl>();
            }
            if (_itemList.Count == 0)
            {
                InitItems(onlyShow);
            }

            if (elecCoupons == null)
            {
                _elecCoupons = new List<ElecCoupon>();
            }
            else
            {
                _elecCoupons = elecCoupons;
            }

            // Puts true before false, and LINQ ordering is stable, so coupons keep their incoming
            // order within each group. This assigns a new list, so the caller's list is not
            // reordered.
            _elecCoupons = _elecCoupons.OrderByDescending(x => x.Enable).ToList();
            // Integer division rounds up the page count: 7 coupons with 3 per page gives 6 / 3 + 1
            // = 3. An empty list gives -1 / 3 + 1 = 1, because the division truncates toward zero.
            totalPage = (_elecCoupons.Count - 1) / (Rows * Columns) + 1;

            // pageNum is not clamped. A page beyond the data yields an empty slice and hides every
            // card.
            currentPage = pageNum;

            // Page 2 with 3 cards per page skips 3 coupons and takes the next 3.
            List<ElecCoupon> tempList = _elecCoupons.Skip((pageNum - 1) * Rows * Columns).Take(Rows * Columns).ToList();


            for (int i = 0; i < _itemList.Count; i++)
            {
                ElecCouponControl control = _itemList[i];

                // Hidden cards keep their previous coupon in _coupon, and methods that walk
                // Controls still see it. Their Tag is cleared.
                if (tempList.Count > i)
                {
                    ElecCoupon coupon = tempList[i];
                    control.Visible = true;
                    control.Tag = coupon;
                    control.Init(coupon);
                }


                else
                {
                    control.Visible = false;
                    control.Tag = null;
                }

            }
        }

        /// <summary>
        /// 切换上下页
        /// </summary>
        /// <param name="action"></param>
        public void BindNextPageData(string action)
        {
            switch (action)
            {
                //上一页
                case "prev":
                    if (currentPage > 1)
                    {
                        // Rebinds without payCoupon, so the same cards are reused and the already
                        // sorted list is sorted again.
                        this.BindDataSource(_elecCoupons, currentPage - 1);
                    }
                    else
                    {
                        this.ShowToastNotify(this, $"当前为第一页");
                    }
                    break;

                case "next":

                    if (currentPage < totalPage)
                    {
                        this.BindDataSource(_elecCoupons, currentPage + 1);
                    }
                    else
                    {
                        this.ShowToastNotify(this, $"当前为最后一页");
                    }
                    break;
            }
        }


        /// <summary>
        /// 点击事件
        /// </summary>
        public event EventHandler OnElecCouponTouchClick;

        private void OnCouponClick(object sender, EventArgs e)
        {
            if (this.OnElecCouponTouchClick != null)
            {
                // The sender is the card, not the panel, so handlers can read its _coupon or Tag.
                this.OnElecCouponTouchClick(sender, e);
            }
        }

        /// <summary>
        /// 刷新选中状态
        /// </summary>
        public void RefereshCoupon()
        {
            // Hidden cards that held a coupon earlier also pass the null check below and are
            // repainted.
            foreach (var control in this.Controls)
            {
                // tiles left without a coupon (fewer coupons than tiles) have nothing to show
                if (((ElecCouponControl)control)._coupon != null)
                {
                    ((ElecCouponControl)control).RefereshUi();
                }
            }
        }

        /// <summary>
        /// 刷新反向选中状态
        /// </summary>
        public void RefereshUi()
        {
            // Copies Selected, Enable and Reason from the matching entries in _elecCoupons into
            // each card's coupon, matching on CouponNo, and then repaints. Because of the nested
            // loops, every card with a coupon is repainted once per tracked coupon, not only the
            // card that matched.
            if (_elecCoupons != null && _elecCoupons.Count > 0)
            {
                ControlCollection controls = this.Controls;
                List<string> couponNoList = new List<string>();
                // Includes hidden cards, since they keep their last coupon.
                foreach (ElecCouponControl item in controls)
                {
                    if (item._coupon != null)
                    {
                        couponNoList.Add(item._coupon.CouponNo);
                    }
                }
                List<ElecCoupon> trackedCoupon = _elecCoupons.FindAll(x => couponNoList.Contains(x.CouponNo));
                if (trackedCoupon != null && trackedCoupon.Count > 0)
                {
                    foreach (ElecCoupon coupon in trackedCoupon)
                    {
                        foreach (ElecCouponControl control in controls)
                        {
                            ElecCoupon couponInPanel = control._coupon;
                            if (couponInPanel != null)
                            {
                                //同一张券的状态刷新
                                if (couponInPanel.CouponNo.Equals(coupon.CouponNo))
                                {
                                    couponInPanel.Selected = coupon.Selected; //状态刷新
                                    couponInPanel.Enable = coupon.Enable;
                                    couponInPanel.Reason = coupon.Reason;
                                }
                                control.RefereshUi();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 获取已选电子券
        /// </summary>
        /// <returns></returns>
        public List<ElecCoupon> GetSelectCoupons()
        {
            // Reads the cards rather than _elecCoupons. It returns selected coupons held by
            // visible cards and by hidden cards that keep an earlier coupon, and it misses
            // selected coupons from other pages that no card holds.
            List<ElecCoupon> couponList = new List<ElecCoupon>();
            ControlCollection controls = this.Controls;
            if (controls != null)
            {
                foreach (ElecCouponControl item in controls)
                {
                    if (item._coupon != null && item._coupon.Selected)
                    {
                        couponList.Add(item._coupon);
                    }
                }
            }
           
            return couponList;
        }

        /// <summary>
        /// 在当前面板找电子券
        /// </summary>
        /// <param name="couponNo"></param>
        public Tuple<bool,string> CheckingCoupons(string couponNo)
        {
            // Stays null when a match was found, so null means the click was forwarded.
            Tuple<bool, string> result = null;
            try
            {
                ElecCoupon coupon = null;
                List<ElecCouponControl> toCheckList = new List<ElecCouponControl>();
                foreach (ElecCouponControl item in this.Controls)
                {
                    // Reads Tag instead of _coupon, so hidden cards, whose Tag is cleared, are
                    // skipped here.
                    coupon = item.Tag as ElecCoupon;
                    if (coupon != null)
                    {
                        // A coupon that is already selected does not match, so it also produces
                        // the "not found" result below.
                        if (couponNo.Equals(coupon.CouponNo) && !coupon.Selected)
                        {
                            toCheckList.Add(item);
                        }
                    }
                }
                if (toCheckList.Count > 0)
                {
                    foreach (ElecCouponControl item in toCheckList)
                    {
                        // Calls the panel's forwarder, which only raises the panel event. The
                        // card's own handler, which toggles Selected, is not run, so any selection
                        // has to come from the event's subscribers.
                        OnCouponClick(item, new System.EventArgs());
                    }
                }
                else
                {
                    result = new Tuple<bool, string>(false, "优惠券不存在");
                }
            }
            catch (Exception ex)
            {
                // A null couponNo ends up here, because couponNo.Equals throws before any match is
                // tried.
                result = new Tuple<bool, string>(false, "操作失败");
                LOGGER.Error(ex, $"选中优惠券[{couponNo}]异常");
            }
            return result;
        }
    }
}
