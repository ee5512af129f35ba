/*
 * Builds the handover figures for the signed-in worker's open shift on this POS from the local
 * order tables, keeps them in fields and paints them as a scrollable ticket. RefreshUi clears the
 * inputs and calls LoadShiftInfo. LoadShiftInfo runs the queries, splits the pay rows into sale,
 * refund, takeout and recharge lists, and derives the per-pay-mode totals, the grand total and the
 * cash in hand. It then invalidates reportContainer, and PaintReport draws from those fields. The
 * print button and F2 run ShiftOver only to print, the accept button runs the full handover, and
 * closing the form also closes its owner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 交班确认: the shift figures that ShiftOver saves and prints, loaded from the local orders of
    /// the open shift, and the screen that shows them.
    /// </summary>
    public partial class ShiftOverForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private PELLABEX.Component.newTopControl newTopControl1;

        private readonly object _lock = new object();
        private bool clickOneParam = false;
        /// <summary>
        /// Null when no open shift is found; LoadShiftInfo then returns before computing any
        /// figure, so every list keeps what it held from an earlier load.
        /// </summary>
        private ShiftLog _shift;
        private ShiftOverTicket _shiftOverValues;
        /// <summary>
        /// Read from the line sales setting on each load; it enables the amount box and hides the
        /// cash block in PaintReport.
        /// </summary>
        private bool _shiftBlindFlag = false;
        private bool input_amount_for_shift_blind = false;
        /// <summary>
        /// Grand total over every pay mode plus the small-change deposits, rounded to two places.
        /// </summary>
        private decimal _amount = 0;
        /// <summary>
        /// Sum of the per-pay-mode row counts, so it counts pay rows rather than orders: an order
        /// paid with two pay modes counts twice.
        /// </summary>
        private int _saleCount = 0;
        private ShiftOverTicketCash _cashDetail = new ShiftOverTicketCash();
        private ShiftOverTicketPay _destory;
        private List<ShiftOverTicketPay> _payList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _returnPayList = new List<ShiftOverTicketPay>();
        /// <summary>
        /// One row per pay mode, summed over counter sales and refunds, takeout, card, PLUS and
        /// timed recharges; both the table and _amount come from it.
        /// </summary>
        private List<ShiftOverTicketPay> _shiftPayList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _orderPayList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _takeoutPayList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _cardPayList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _plusPayList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _giftCardSaleList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _timeRechargeList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _timesPayList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _timesReturnList = new List<ShiftOverTicketPay>();
        private List<ShiftOverTicketPay> _smallChangeAmountList = new List<ShiftOverTicketPay>();
        private List<Dictionary<string, object>> _saleProductList = new List<Dictionary<string, object>>();
        private List<Dictionary<string, object>> _productCategoryList = new List<Dictionary<string, object>>();
        private List<Dictionary<string, object>> _saleStyleList = new List<Dictionary<string, object>>();
        private List<Dictionary<string, object>> _orderDiscountList = new List<Dictionary<string, object>>();

        /// <summary>
        /// The print button and F2 share OnPrintTouchClick, and the top control's close runs the
        /// CloseForm override, which also closes the owner.
        /// </summary>
        public ShiftOverForm()
        {
            InitializeComponent();
            RenderingBackColor();
            btnPrint.TouchClick += OnPrintTouchClick;
            txtMemo.TextChanged += OnMemoTextChanged;
            txtMemo.ButtonCustomClick += OnTxtKeyBoardClick;
            newTopControl1.CloseClick += (o, e) => CloseForm();
        }

        /// <summary>打印(F2): prints the handover ticket as a preview, without handing over.</summary>
        private void OnPrintTouchClick(object sender, TouchButtonXEventArgs e)
        {
            ShiftOver(onlyPrint: true);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F2)
            {
                // The event args are null here, which OnPrintTouchClick never reads.
                OnPrintTouchClick(btnPrint, null);
                // Returning true marks F2 as handled, so the base key processing does not see it.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Called by the cashier menu once the dialog is shown.
        /// </summary>
        public void RefreshUi()
        {
            // These resets run on each open so the memo and blind amount from an earlier handover
            // do not carry over.
            clickOneParam = false;
            touchButtonX1.Enabled = true;
            txtMemo.Text = string.Empty;
            txtAmount.Text = string.Empty;
            LoadShiftInfo();
        }

        /// <summary>
        /// Loads the signed-in worker's open shift on this POS and every figure of the handover
        /// ticket from the local orders of that shift.
        /// </summary>
        private void LoadShiftInfo()
        {
            try
            {
                // The option and blind settings are read again on each load, so changed settings
                // apply at the next open.
                _shiftOverValues = JsonUtils.Deserialize<ShiftOverTicket>(Global.Instance.GlobalConfigStringValue("shiftover_option_parameter"));
                _shiftBlindFlag = DataCacheManager.GetLineSalesSetting("shift_blind_flag") == "1";
                input_amount_for_shift_blind = DataCacheManager.GetLineSalesSetting("input_amount_for_shift_blind") == "1";
                // The counted cash can only be typed in blind mode.
                txtAmount.Enabled = _shiftBlindFlag;

                string workerNo = Global.Instance.Worker?.No ?? string.Empty;
                string posNo = Global.Instance.Authc?.PosNo ?? string.Empty;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Takes the newest shift by start time whose status is not CHECKED. A missing
                    // worker or POS falls back to an empty string, which matches only rows that
                    // hold an empty value.
                    _shift = db.FirstOrDefault<ShiftLog>("where workerNo = @0 and posNo = @1 and status <> @2 order by startTime desc", workerNo, posNo, (int)EmShiftStatus.CHECKED);
                    if (_shift == null)
                    {
                        // The return still passes through the finally block, so the panel repaints
                        // with the fields as they were.
                        reportContainer.Invalidate();
                        return;
                    }
                    string shiftId = _shift.Id;

                    // Pays of finished (4) and refunded (2) sales per pay mode; Ext1 keeps the order
                    // status so refunds can be told apart, BusinessType 1 marks takeout orders.
                    var sqlOrderPay = @"select p.[no] as payModeNo, p.name as payModeName, sum(p.paidAmount) as amount, count(distinct p.orderId) as quantity,
                                        r.orderStatus as ext1, (case when r.orderSource = @1 then 0 else 1 end) as businessType
                                        from pos_order_pay p left join pos_order r on p.orderId = r.id
                                        where r.orderStatus in (2, 4) and r.shiftId = @0 and r.orderSource != @2 group by p.[no], r.orderStatus, businessType";
                    // Parameter @0 is the shift, @1 (收银台) marks the counter orders that get
                    // business type 0, and @2 (网店) leaves those orders out entirely. For example,
                    // a counter sale gives a 0 row and a sale from any other kept source gives a 1
                    // row.
                    var orderPays = db.Fetch<ShiftOverTicketPay>(sqlOrderPay, shiftId, (int)OrderSource.收银台, (int)OrderSource.网店);
                    _orderPayList = orderPays.FindAll(x => x.BusinessType == 0);
                    _takeoutPayList = orderPays.FindAll(x => x.BusinessType == 1);

                    var sqlCount = @"select count(1) as quantity from pos_order_pay p left join pos_order r on p.orderId = r.id
                                        where r.orderStatus in (2, 4) and r.shiftId = @0 and r.orderSource != @1 group by p.no";
                    // Each grouped row counts the pay rows of one pay mode, and the sum adds them
                    // over all pay modes.
                    _saleCount = db.Fetch<ShiftOverTicketPay>(sqlCount, shiftId, (int)OrderSource.网店).Sum(x => x.Quantity);

                    // 首单时间与尾单时间: the first and last finished order of the shift.
                    _shift.FirstDealTime = db.ExecuteScalar<string>("select min(finishDate) from pos_order where orderStatus in (2, 4) and shiftId = @0", shiftId);
                    // With no sale or refund in the shift, min and max return NULL, so both times
                    // stay empty.
                    _shift.EndDealTime = db.ExecuteScalar<string>("select max(finishDate) from pos_order where orderStatus in (2, 4) and shiftId = @0", shiftId);

                    var sqlTimeRecharge = @"select p.[no] as payModeNo, p.name as payModeName, sum(p.paidAmount) as amount, count(1) as quantity , r.rechargeStatus as ext1
                                        from pos_member_times_recharge_order_pay p
                                        left join pos_member_times_recharge_order r on p.orderId = r.id
                                        where r.payStatus in (1, 2, 4, 5) and r.rechargeStatus in ('1','3') and r.shiftId = @0 group by p.[no],r.[rechargeStatus]";
                    // Ext1 carries the recharge status: '1' rows are recharges and '3' rows are
                    // refunds, and they are split apart further down.
                    _timeRechargeList = db.Fetch<ShiftOverTicketPay>(sqlTimeRecharge, shiftId);

                    // Pays of the stored-value card recharges of the shift.
                    _cardPayList = db.Fetch<ShiftOverTicketPay>(@"select p.[no] as payModeNo, p.name as payModeName, sum(p.paidAmount) as amount, count(1) as quantity
                                        from pos_card_recharge_order_pay p left join pos_card_recharge_order r on p.orderId = r.id
                                        where r.rechargeStatus = 1 and r.shiftId = @0 group by p.[no]", shiftId);
                    // Pays of the PLUS memberships bought in the shift.
                    _plusPayList = db.Fetch<ShiftOverTicketPay>(@"select p.[no] as payModeNo, p.name as payModeName, sum(p.paidAmount) as amount, count(1) as quantity
                                        from pos_member_plus_recharge_order_pay p left join pos_member_plus_recharge_order r on p.orderId = r.id
                                        where p.status = 1 and r.shiftId = @0 group by p.[no]", shiftId);

                    var sqlSmallChange = @"select '01' as payModeNo, '存入人民币' as payModeName, sum(smallChangeAmount) as amount, count(1) as quantity
                                        from pos_order where orderStatus in (2, 4) and shiftId = @0 and orderSource = @1 and smallChangeAmount > 0";
                    // An aggregate without group by still returns one row when nothing matches,
                    // with count 0 and a NULL sum. The Quantity filter drops that row, leaving the
                    // list empty.
                    _smallChangeAmountList = db.Fetch<ShiftOverTicketPay>(sqlSmallChange, shiftId, (int)OrderSource.收银台).FindAll(x => x.Quantity > 0);

                    // Grouped per product and spec, leaving out rows whose row type is 3.
                    _saleProductList = db.Fetch<Dictionary<string, object>>(@"SELECT oi.productId, oi.displayName, oi.salePrice as price, SUM(oi.quantity) AS quantity, SUM(oi.totalReceivableAmount) AS totalReceivableAmount
                                        from pos_order_item oi left join pos_order r on oi.orderId = r.id where r.shiftId = @0 and oi.rowType<>3 group by oi.productId, oi.specId", shiftId);
                    _orderDiscountList = db.Fetch<Dictionary<string, object>>(@"SELECT ip.promotionType as type, count(distinct o.Id) as quantity, sum(ip.discountAmount) as amount
                                        from pos_order_item_promotion ip left join pos_order o on o.id = ip.orderId where o.shiftId = @0 group by ip.promotionType", shiftId);
                    _productCategoryList = db.Fetch<Dictionary<string, object>>(@"SELECT pc.name, oi.categoryid, sum(oi.quantity) as quantity, sum(oi.totalReceivableAmount) as amount
                                        from pos_order_item oi left join pos_product_category pc on oi.categoryId = pc.Id
                                        left join pos_order o on o.id = oi.orderId where o.shiftId = @0 and oi.rowType<>3 group by pc.id", shiftId);
                    // Two rows: finished sales (status 4) and refunds (status 2), each with its
                    // order count and receivable sum.
                    _saleStyleList = db.Fetch<Dictionary<string, object>>(@"SELECT '商品销售' as saleType, count(distinct o.Id) as quantity, sum(o.receivableAmount) as amount from pos_order o where o.orderStatus = 4 and o.shiftId = @0
                                        union all SELECT '商品退货' as saleType, count(o.Id) as quantity, sum(o.receivableAmount) as amount from pos_order o where o.orderStatus = 2 and o.shiftId = @0", shiftId);
                }

                // The sale rows of each pay mode and the refund rows (order status 2) apart.
                _payList = _orderPayList.FindAll(x => x.Ext1 != "2");
                // Only counter rows are split here; takeout rows stay together in _takeoutPayList.
                _returnPayList = _orderPayList.FindAll(x => x.Ext1 == "2");
                _timesPayList = _timeRechargeList.FindAll(x => x.Ext1 == "1");
                _timesReturnList = _timeRechargeList.FindAll(x => x.Ext1 == "3");

                // One total per pay mode over every business for the summary table.
                var all = new List<ShiftOverTicketPay>();
                // Counter rows go in both before and after the refund split, so refunds fold into
                // the pay-mode totals along with sales; timed recharge refunds do the same.
                all.AddRange(_orderPayList);
                all.AddRange(_takeoutPayList);
                all.AddRange(_cardPayList);
                all.AddRange(_plusPayList);
                all.AddRange(_timeRechargeList);
                all.AddRange(_giftCardSaleList);
                // For example, counter '01' at 100 over 3 orders plus card recharge '01' at 50
                // over 1 order give one '01' row with quantity 4 and amount 150. The name comes
                // from the first row of the group.
                _shiftPayList = all.GroupBy(x => x.PayModeNo).Select(g => new ShiftOverTicketPay
                {
                    PayModeNo = g.Key,
                    PayModeName = g.First().PayModeName,
                    Quantity = g.Sum(x => x.Quantity),
                    Amount = g.Sum(x => x.Amount)
                }).ToList();
                // The small-change deposits count in the total, as the printed handover adds them.
                _amount = OrderUtils.ToRound(_shiftPayList.Sum(x => x.Amount) + _smallChangeAmountList.Sum(x => x.Amount), 2);

                // Cash in hand: cash of sales less cash refunds, member small change, card, PLUS
                // and timed recharges and the imprest.
                _cashDetail = new ShiftOverTicketCash
                {
                    ConsumeCash = _orderPayList.FindAll(x => x.PayModeNo == "01" && x.Ext1 != "2").Sum(x => x.Amount),
                    ConsumeCashRefund = _orderPayList.FindAll(x => x.PayModeNo == "01" && x.Ext1 == "2").Sum(x => x.Amount),
                    SmallChangeAmount = _smallChangeAmountList.Sum(x => x.Amount),
                    CardRechargeCash = _cardPayList.FindAll(x => x.PayModeNo == "01").Sum(x => x.Amount),
                    PlusCashRecharge = _plusPayList.FindAll(x => x.PayModeNo == "01").Sum(x => x.Amount),
                    TimesCashRecharge = _timesPayList.FindAll(x => x.PayModeNo == "01").Sum(x => x.Amount),
                    TimesCashRefund = _timesReturnList.FindAll(x => x.PayModeNo == "01").Sum(x => x.Amount),
                    Imprest = _shift.Imprest
                };
                // The sum of every component, including the imprest. For example, cash sales of
                // 100, small change of 2, card recharge cash of 50 and an imprest of 200, with the
                // rest at 0, give 352.
                _cashDetail.TotalCash = _cashDetail.ConsumeCash + _cashDetail.ConsumeCashRefund + _cashDetail.SmallChangeAmount + _cashDetail.CardRechargeCash
                                        + _cashDetail.PlusCashRecharge + _cashDetail.TimesCashRecharge + _cashDetail.TimesCashRefund + _cashDetail.Imprest;
            }
            catch (Exception ex)
            {
                // Errors are only logged. Fields assigned before the failure keep their new
                // values, the rest keep their old ones, and the finally block still repaints.
                logger.Error(ex, "加载交班数据异常");
            }
            finally
            {
                reportContainer.Invalidate();
            }
        }

        /// <summary>
        /// Draws the handover ticket: shift header, pays per pay mode, cash in hand and the memo.
        /// </summary>
        private void PaintReport(PaintEventArgs e)
        {
            var g = e.Graphics;
            // Drawn in content coordinates, shifted by the (negative) scroll position.
            g.TranslateTransform(reportContainer.AutoScrollPosition.X, reportContainer.AutoScrollPosition.Y);
            float y = 0, top = 28, left = 12;
            // DisplayRectangle narrows when the vertical scrollbar appears, so the columns follow
            // the visible width.
            float rowWidth = reportContainer.DisplayRectangle.Width - left * 2;
            // The name, count and amount columns take 55%, 15% and 30% of the row; a 400-wide row
            // gives 220, 60 and 120.
            float[] cols = { rowWidth * 0.55f, rowWidth * 0.15f, rowWidth * 0.30f };
            using (var sfLeft = new StringFormat { LineAlignment = StringAlignment.Center })
            using (var sfCenter = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            using (var sfRight = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Far })
            using (var brush = new SolidBrush(Color.Black))
            {
                // y walks down the ticket: each row adds top (28), and the title adds top plus 10.
                g.DrawString("交班单", Constant.BIG_FONT_BOLD, brush, new RectangleF(left, y, rowWidth, top + 10), sfCenter);
                y += top + 10;
                DrawLine(g, left, y, rowWidth, true);
                foreach (var line in new[] {
                    "门店：" + Global.Instance.Store?.Name, "收银员：" + _shift.WorkerNo + " " + _shift.WorkerName,
                    "POS：" + _shift.PosNo, "开始时间：" + _shift.StartTime })
                {
                    g.DrawString(line, Constant.NORMAL_FONT, brush, new RectangleF(left, y, rowWidth, top), sfLeft);
                    y += top;
                }
                DrawLine(g, left, y, rowWidth, true);
                g.DrawString("收款方式", Constant.SMALL_FONT_BOLD, brush, new RectangleF(left, y, cols[0], top), sfLeft);
                g.DrawString("笔数", Constant.SMALL_FONT_BOLD, brush, new RectangleF(left + cols[0], y, cols[1], top), sfRight);
                g.DrawString("收款金额", Constant.SMALL_FONT_BOLD, brush, new RectangleF(left + cols[0] + cols[1], y, cols[2], top), sfRight);
                y += top;
                DrawLine(g, left, y, rowWidth, false);
                // An empty shift shows one 无数据 row ahead of the total.
                if (_shiftPayList.Count == 0)
                {
                    g.DrawString("无数据", Constant.NORMAL_FONT, brush, new RectangleF(left, y, rowWidth, top), sfCenter);
                    y += top;
                }
                foreach (var pay in _shiftPayList)
                {
                    g.DrawString(pay.PayModeName, Constant.NORMAL_FONT, brush, new RectangleF(left, y, cols[0], top), sfLeft);
                    g.DrawString(pay.Quantity.ToString(), Constant.NORMAL_FONT, brush, new RectangleF(left + cols[0], y, cols[1], top), sfRight);
                    // The 现金 row holds the small-change deposits too, as in the printed handover.
                    var payAmount = pay.Amount + (pay.PayModeNo == "01" ? _cashDetail.SmallChangeAmount : 0);
                    g.DrawString(OrderUtils.ToRound(payAmount, 2).ToString(), Constant.NORMAL_FONT, brush, new RectangleF(left + cols[0] + cols[1], y, cols[2], top), sfRight);
                    y += top;
                }
                DrawLine(g, left, y, rowWidth, false);
                g.DrawString("合计：", Constant.NORMAL_FONT_BOLD, brush, new RectangleF(left, y, cols[0], top), sfLeft);
                // _amount already includes the small change that the '01' row adds, so the total
                // and that row both carry it.
                g.DrawString(_amount.ToString(), Constant.NORMAL_FONT_BOLD, brush, new RectangleF(left + cols[0] + cols[1], y, cols[2], top), sfRight);
                y += top;
                DrawLine(g, left, y, rowWidth, true);
                // In blind handover the cash figures stay hidden from the cashier.
                if (!_shiftBlindFlag)
                {
                    foreach (var row in new[] {
                        Tuple.Create("消费现金", _cashDetail.ConsumeCash), Tuple.Create("消费退款现金", _cashDetail.ConsumeCashRefund),
                        Tuple.Create("零钱存入现金", _cashDetail.SmallChangeAmount), Tuple.Create("储值卡现金充值", _cashDetail.CardRechargeCash),
                        Tuple.Create("购买plus会员现金", _cashDetail.PlusCashRecharge), Tuple.Create("计次充值现金", _cashDetail.TimesCashRecharge),
                        Tuple.Create("计次退款现金", _cashDetail.TimesCashRefund), Tuple.Create("备用金", _cashDetail.Imprest),
                        Tuple.Create("现金合计", _cashDetail.TotalCash) })
                    {
                        g.DrawString(row.Item1, Constant.NORMAL_FONT, brush, new RectangleF(left, y, cols[0], top), sfLeft);
                        g.DrawString(OrderUtils.ToRound(row.Item2, 2).ToString(), Constant.NORMAL_FONT, brush, new RectangleF(left + cols[0] + cols[1], y, cols[2], top), sfRight);
                        y += top;
                    }
                    DrawLine(g, left, y, rowWidth, true);
                }
                if (!string.IsNullOrEmpty(txtMemo.Text))
                {
                    // The memo gets a box two rows high, and longer text wraps inside it.
                    g.DrawString("备注：" + txtMemo.Text, Constant.NORMAL_FONT, brush, new RectangleF(left, y, rowWidth, top * 2), sfLeft);
                    y += top * 2;
                }
            }
            // A new height may bring the scrollbar in and narrow the panel: draw once more then.
            if (reportContainer.AutoScrollMinSize.Height != (int)y)
            {
                // Width 0 leaves horizontal scrolling off. On the repaint the height already
                // matches, so the redraw happens only once and does not loop.
                reportContainer.AutoScrollMinSize = new Size(0, (int)y);
                reportContainer.Invalidate();
            }
        }

        /// <summary>
        /// Unlike print, this runs the full handover.
        /// </summary>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            ShiftOver();
        }

        /// <summary>
        /// Closes the dialog; after a handover (accepted) the owner hears of it first, so the
        /// cashier menu can follow the closed shift.
        /// </summary>
        private void CloseForm(bool accepted)
        {
            if (accepted)
            {
                // Accept is raised while this form and its owner are still open, before both
                // close.
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept));
            }
            CloseForm();
        }

        /// <summary>Closing the handover also closes the layer it was shown on.</summary>
        protected override void CloseForm()
        {
            // The owner closes first, then this form.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
        }
    }
}
