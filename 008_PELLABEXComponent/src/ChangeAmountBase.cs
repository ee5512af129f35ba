using DevComponents.DotNetBar;
using PELLABEX.Core;
using System;
using System.Drawing;

namespace PELLABEX.Component
{
    /// <summary>
    /// The checkout panel that shows what was due, what was paid and the change after a sale. The
    /// till hands it the amounts through SetAmount and the reprint through Print; the panel can be
    /// dragged, but only inside MoveRegion.
    /// </summary>
    public class ChangeAmountBase : BaseControl
    {
        /// <summary>
        /// Shows a finished sale: maling (rounding off), amount due, finish time and trade number.
        /// </summary>
        public Action<decimal, decimal, string, string> SetAmount;

        /// <summary>
        /// Reprints the ticket of the sale shown.
        /// </summary>
        public Action Print;

        /// <summary>
        /// The farthest right (X) and bottom (Y) edge the panel may be dragged to.
        /// </summary>
        public Point MoveRegion { get; set; }

        protected decimal malingAmount;

        protected decimal needPayAmount;

        protected bool moving;

        protected int left;

        protected int top;

        protected int width;

        protected int height;

        protected LabelX NeedPayAmountLabel { get; private set; }

        protected LabelX RealPayAmountLabel { get; private set; }

        protected LabelX ChangeLabel { get; private set; }

        protected LabelX PayNameLabel { get; private set; }

        protected LabelX TradeNoLabel { get; private set; }

        /// <summary>
        /// Hands the base the labels of the panel.
        /// </summary>
        protected void InitControl(LabelX needPayAmount, LabelX realPayAmount, LabelX change, LabelX payName, LabelX tradeNo)
        {
            NeedPayAmountLabel = needPayAmount;
            RealPayAmountLabel = realPayAmount;
            ChangeLabel = change;
            PayNameLabel = payName;
            TradeNoLabel = tradeNo;
        }
    }
}
