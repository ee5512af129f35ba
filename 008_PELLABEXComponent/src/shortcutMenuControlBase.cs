/*
 * Base user control for shortcut menus, giving subclasses a helper that splits a tile label into
 * two lines of similar width, and a method that sets a tile's notification badge from database
 * counts. RefreshUi and GetLastShortcutMenu are virtual hooks that do nothing or return an empty
 * list here. ShowNotificationMark opens the database on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Entity;
using PELLABEX.Core;

namespace PELLABEX.Component
{
    [System.ComponentModel.ToolboxItem(true)]
    public class shortcutMenuControlBase : PELLABEX.Core.BaseControl
    {
          /// <summary>
        /// 按钮文本换行样式文本内容额外高度
        /// </summary>
        protected const int TextWrapPadding = 4;

        private System.ComponentModel.IContainer components;

        ///<summary>
        ///左侧菜单显示数量
        ///</summary>
        public int LeftShortcutMaxCount { get; set; }

        /// <summary>
        /// Empty by default; subclasses override it to redraw their menu.
        /// </summary>
        public virtual void RefreshUi() { }

        public shortcutMenuControlBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 菜单指定宽度自动换行
        /// </summary>
        /// <param name="text"></param>
        /// <param name="contentWidth"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        protected static string AutoBreakText(string text, int contentWidth, System.Drawing.Font font)
        {
            // Returns the input unchanged for null or empty text, a non-positive width or a
            // missing font.
            if (string.IsNullOrEmpty(text) || contentWidth <= 0 || font == null)
            {
                return text;
            }
            if (System.Windows.Forms.TextRenderer.MeasureText(text, font).Width <= contentWidth)
            {
                return text;
            }
            int breakPoint = -1;
            int widthDifference = int.MaxValue;
            // Tries every split index from 1 to Length-1 and keeps the one where both halves fit
            // and their widths differ least. For example, halves measuring 20/20 at i=2 beat 30/10
            // at i=3, since 0 < 20. Because the comparison is strict, the earliest of equal splits
            // wins.
            for (int i = 1; i < text.Length; i++)
            {
                string firstLine = text.Substring(0, i);
                string secondLine = text.Substring(i);
                if (System.Windows.Forms.TextRenderer.MeasureText(firstLine, font).Width <= contentWidth
                    && System.Windows.Forms.TextRenderer.MeasureText(secondLine, font).Width <= contentWidth)
                {
                    int currentDifference = Math.Abs(
                        System.Windows.Forms.TextRenderer.MeasureText(firstLine, font).Width -
                        System.Windows.Forms.TextRenderer.MeasureText(secondLine, font).Width);
                    if (currentDifference < widthDifference)
                    {
                        widthDifference = currentDifference;
                        breakPoint = i;
                    }
                }
            }
            // No split fits both halves, so breakPoint is still -1 and the text is returned
            // unwrapped even though it overflows.
            if (breakPoint <= 0)
            {
                return text;
            }
            // Only one newline is ever inserted, so the result has at most two lines.
            return text.Substring(0, breakPoint) + "\n" + text.Substring(breakPoint);
        }

        /// <summary>
        /// Returns an empty list by default; subclasses supply the actual modules.
        /// </summary>
        public virtual List<Module> GetLastShortcutMenu() { return new List<Module>(); }

        public string ShowNotificationMark(Module entity, MetroTileItem item, string keycode, System.Drawing.Color color)
        {
            // Both keycodes share one badge showing the row count of pos_order_temp. The returned
            // keycode is replaced by the combined label.
            if (keycode == "挂单" || keycode == "取单")
            {
                int count = 0;
                using (var db = Global.Instance.OpenDataBase)
                {
                    count = db.FirstOrDefault<int>("select count(1) from pos_order_temp");
                }
                item.NotificationMarkColor = System.Drawing.Color.Red;
                item.NotificationMarkPosition = eNotificationMarkPosition.TopLeft;
                // A zero count clears the badge text instead of showing 0.
                item.NotificationMarkText = count == 0 ? "" : count.ToString();
                item.NotificationMarkSize = 15;
                keycode = "挂单/取单";
            }
            else if (keycode == "异常订单")
            {
                int count = 0;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The badge total adds exception orders whose pay log has a payStatus other
                    // than 1 or 2 and a QuoteStatus of 0, plus recharge exceptions whose recharge
                    // order has a rechargeStatus of 0.
                    count = db.ExecuteScalar<int>("select count(1) from pos_order_exception e inner join pos_online_pay_log o on o.tradeNo = e.tradeNo where o.payStatus<>1 and o.payStatus<>2 and o.QuoteStatus = 0");
                    count += db.ExecuteScalar<int>("select count(1) from pos_recharge_order_exception e left join pos_card_recharge_order r on r.tradeNo = e.tradeNo where r.rechargeStatus=0;");
                }
                // Publishes the total under Constant.OrderExceptionCount so other listeners get
                // the same count the badge shows.
                EventsManager.MsgEvent.Send(Constant.OrderExceptionCount, count, null);
                item.NotificationMarkColor = System.Drawing.Color.Red;
                item.NotificationMarkPosition = eNotificationMarkPosition.BottomRight;
                item.NotificationMarkText = count == 0 ? "" : count.ToString();
                item.NotificationMarkSize = 15;
            }
            // For any other keycode, the item is left untouched and the keycode is returned
            // unchanged.
            return keycode;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "shortcutMenuControlBase";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }
    }
}
