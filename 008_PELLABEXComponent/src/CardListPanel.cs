/*
 * Shows a list of electronic coupons as a grid of ElecCouponControl tiles and keeps their state in
 * step with callers. BindDataSource rebuilds the tiles from a copied list. RefereshCoupon and
 * RefereshUi then change each tile's coupon in place and redraw it. GetSelectCoupons reads the
 * selection back. Clicks on any tile, and matches found by CheckingCoupons, are passed on through
 * OnElecCouponTouchClick. The other methods assume that every child control is an
 * ElecCouponControl, which BindDataSource ensures.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Entity;
using System.ComponentModel;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.Utils;
using PELLABEX.Common;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace PELLABEX.Component
{
    public class CardListPanel : BaseControl
    {
        private IContainer components = null;
          

        //列表每项的默认宽度，px
        private int _itemWidth=250;       

        //默认高度，px
        private int _itemHeight = 56;

        public CardListPanel()
        {
            InitializeComponent();

            this.VScroll = false;
            this.HScroll = false;

        }

        public override void ApplyTheme()
        {
            base.ApplyTheme();

            //控件背景色
            this.BackColor = this.GetThemeColor("right_ticket_container_back_color");
        }

        private System.Drawing.Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Left_Right_Panel, key);
        }       

        public void BindDataSource(List<ElecCoupon> elecCoupons)
        {
            // Works on a copy, so later changes to tile coupons do not reach the caller's list.
            List<ElecCoupon> temp = ObjectUtils.Copy<List<ElecCoupon>>(elecCoupons);

            // Copies the child controls out before clearing, so each old tile can still be
            // disposed once it has left the panel.
            Control[] oldItems = new Control[this.Controls.Count];
            this.Controls.CopyTo(oldItems, 0);

            this.Controls.Clear();

            foreach (Control old in oldItems)
            {
                old.Dispose();
            }

            int width = this.Width;

            int height = this.Height;

            int row = 0;

            int col = 0;

            // Places tiles left to right and wraps when the next one would pass the panel width.
            // With 250x56 tiles and a panel 600 wide, tiles land at (0,10) and (260,10), and the
            // third wraps to (0,66). With the default width of 292, the second tile already wraps
            // to (0,66).
            foreach (ElecCoupon t in temp)
            {
                ElecCouponControl item = new ElecCouponControl(false);

                _itemWidth = item.Size.Width;

                _itemHeight = item.Size.Height;

                int i = col * _itemWidth;

                int j = row * _itemHeight;                

                if (col * _itemWidth + _itemWidth <= width)
                {
                    // Only tiles after the first in a row get a 10px gap to their left.
                    if (col > 0)
                    {
                        i += 10;
                    }
                }
                else
                {
                    row++;

                    col = 0;

                    i = 0;

                    j = row * _itemHeight;

                }
                col++;

                // Every row is shifted down 10px from the top edge.
                j = j + 10;                

                item.Location = new Point(i, j);

                item.Init(t);

                item.OnElecCouponTouchClick += OnCouponClick;
                
                this.Controls.Add(item);
            }
        }

        public event EventHandler OnElecCouponTouchClick;


        private void OnCouponClick(object sender, EventArgs e)
        {
            OnElecCouponTouchClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Sets Enable and Reason on each tile from the unusable map, keyed by coupon number.
        /// Coupons absent from the map become enabled with an empty reason. The coupon matching
        /// unSelectCoupon, if given, is also deselected. Each tile is redrawn afterwards.
        /// </summary>
        public void RefereshCoupon(Dictionary<String, String> unusable, ElecCoupon unSelectCoupon = null)
        {

            foreach (ElecCouponControl item in this.Controls)
            {
                if (item._coupon != null)
                {

                    //刷新是否可用状态
                    var temp = item._coupon;

                    if (unSelectCoupon != null)
                    {
                        if (item._coupon.CouponNo.Equals(unSelectCoupon.CouponNo))
                        {
                            temp.Selected = false;
                        }
                    }

                    if (unusable.ContainsKey(item._coupon.CouponNo))
                    {
                        temp.Enable = false;

                        temp.Reason = unusable[item._coupon.CouponNo];
                    }
                    else
                    {
                        temp.Enable = true;

                        temp.Reason = "";
                    }
                }
                item.RefereshUi();
            }
        }

        /// <summary>
        /// Copies Selected, Enable and Reason from each given coupon onto the tile whose coupon has
        /// the same number. A null or empty list changes nothing.
        /// </summary>
        public void RefereshUi(List<ElecCoupon> coupons)
        {
            if (coupons != null && coupons.Count > 0)
            {
                var uiElements = this.Controls;

                foreach (var it in coupons)
                {
                    foreach (ElecCouponControl item in uiElements)
                    { 

                        var temp = item._coupon;

                        if (temp.CouponNo.Equals(it.CouponNo))
                        {
                            temp.Selected = it.Selected;

                            temp.Enable = it.Enable;

                            temp.Reason = it.Reason;
                        }
                        item.RefereshUi();
                    }
                }
                
            }
        }


        /// <summary>
        /// Returns the tiles' own coupon objects, not copies, so changing them changes the shown
        /// state.
        /// </summary>
        public List<ElecCoupon> GetSelectCoupons()
        {

            List<ElecCoupon> selected = new List<ElecCoupon>();

            foreach (ElecCouponControl item in this.Controls)
            {
                if (item._coupon.Selected)
                {
                    selected.Add(item._coupon);
                }
            }

            return selected;
        }


        /// <summary>
        /// Matches tiles by the coupon held in their Tag and fires the click event for each
        /// unselected match. Returns null when at least one match was found. Returns false with a
        /// message when none was found or an exception was caught.
        /// </summary>
        public Tuple<bool,String> CheckingCoupons(String couponNo)
        { 
            Tuple<bool, String> result=null;

            try
            {

                List<ElecCouponControl> selected = new List<ElecCouponControl>();

                foreach (ElecCouponControl item in this.Controls)
                {
                    var tag= item.Tag as ElecCoupon;

                    if (tag!=null&&couponNo.Equals(tag.CouponNo)&&!tag.Selected)
                    {
                        selected.Add(item);
                    }
                }

                if (selected.Count>0)
                {
                    foreach (var item in selected)
                    { 
                        this.OnCouponClick(item,new EventArgs());
                    }
                }else
                {
                    result = new Tuple<bool, String>(false,"优惠券不存在");
                }
            }catch(Exception ex)
            {
                result = new Tuple<bool, string>(false, "操作失败");

                LOGGER.Error(ex, $"选中优惠券[{couponNo}]异常");
            }

            return result;
        }

        /// <summary>
        /// Disposes the designer container before the base class releases the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: sets the font, margin and default size of 292x238 that the first
        /// BindDataSource layout uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ElecCouponPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ElecCouponPanel";
            this.Size = new System.Drawing.Size(292, 238);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
