/*
 * Lists the current store's online-payment log records and lets the operator verify one record,
 * either confirming a payment or settling a pending refund, and then hands the result back to the
 * caller. BindUi stores the caller's context (business type, expected amount, pay-type code,
 * refund flag, trade number) and runs the query. The query binds the rows to the grid, and
 * PostRenderRow decides which rows show a red operate label. A cell click or F2 sends an eligible
 * row to DoCheck, which re-checks amount and status, branches on pay status and pay-type code, and
 * updates the log. Refund results and confirmed payments are reported through OnAcceptButtonClick,
 * after which the form closes. The _isOpera flag blocks a second refund call while one is in
 * progress, and closing the form only hides it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.PayApi;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 在线支付核销
    /// </summary>
    public partial class OnlinePayCheckForm : BaseForm
    {
        /// <summary>
        /// Business type used in the query filter as its integer value. BindUi sets it, and
        /// OnQueryTouchClick overwrites it with Refund when the form is in refund mode.
        /// </summary>
        private OnLinePayBusTypeEnum _busType;
        
        /// <summary>
        /// 支付方式编码
        /// </summary>
        private string _payType = string.Empty;

        /// <summary>
        /// 商户订单号
        /// </summary>
        private string _tradeNo = string.Empty;

        /// <summary>
        /// 支付金额
        /// </summary>
        private decimal _amount;

        /// <summary>
        /// 退款标识
        /// </summary>
        private bool _isRefund;

        /// <summary>
        /// 避免重复操作标识 
        /// </summary>
        private bool _isOpera = false;

        /// <summary>
        /// 父级界面 用于叠加显示方式
        /// </summary>
        private object _baseForm;

        /// <summary>
        /// 操作面板显示
        /// </summary>
        public OnlinePayCheckForm(object baseForm)
        {
            // InitializeComponent must run first, because it creates newTopControl1 and every
            // other control the constructor and OnLoad use.
            InitializeComponent();
            // The caller's form or control. The Escape key gives focus back to it; any object that
            // is neither a BaseControl nor a BaseForm is ignored there.
            _baseForm = baseForm;

            // Starting title; BindUi may replace it for refund mode or for pay-type code "02".
            this.newTopControl1.Title = "在线支付核销";

            // The title bar's close button goes through CloseForm, so an owner form is closed as
            // well.
            this.newTopControl1.CloseClick += new EventHandler(OnTopCloseClick);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the form only gets base loading: no theme colours and no event
            // handlers.
            if (base.DesignMode) return;

            // Replaces the designer's fixed colours with colours from the current theme before any
            // rows are drawn.
            RenderingBackColor(false);

            // The keyboard button on the keyword box opens the on-screen keyboard, and its command
            // keys can start a search.
            txtKeyword.ButtonCustomClick += OnTxtKeyBoardClick;
            txtKeyword.CommandKeyDown += OnTxtValueCommandKeyDown;
            // Removing each handler before adding it leaves exactly one subscription if OnLoad
            // runs again, so rows are not marked twice and a click does not start DoCheck twice.
            this.reportGrid1.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid1.PostRenderRow += OnReportGridPostRenderRow;
            this.reportGrid1.CellClick -= OnOrderGridCellClick;
            this.reportGrid1.CellClick += OnOrderGridCellClick;
        }

        /// <summary>
        /// 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridButtonControl_GridButtonTouchClick(object sender, WaimaiOperateEventArgs e)
        {
        }

        /// <summary>
        /// 操作界面的数据
        /// </summary>
        public void BindUi(OnLinePayBusTypeEnum busType, decimal amount, string payType, bool isRefund = false, string tradeNo = "")
        {
            // Entry point used by the caller. It must be called before any row is verified,
            // because DoCheck compares amounts against _amount.
            LOGGER.Info("进入核销");

            // These fields are read later by the query, by row rendering and by DoCheck, so they
            // must be set before OnQueryTouchClick runs at the end of this method.
            _payType = payType;
            _busType = busType;
            _amount = amount;
            _tradeNo = tradeNo;
            _isRefund = isRefund;

            // In refund mode the search panel is hidden and the grid fills the content area. The
            // query then filters on _tradeNo instead of on the keyword box.
            if (_isRefund)
            {
                this.panelTop.Visible = false;
                // Dock = Fill, set a few lines below, takes over layout, so this location only
                // applies until the dock is applied.
                this.reportGrid1.Location = this.panelTop.Location;
                this.newTopControl1.Title = "订单退款状态查询";
                this.reportGrid1.Dock = DockStyle.Fill;
            }
            else if(payType == "02")
            {
                this.newTopControl1.Title = "储值卡支付核销";
            }

            // Runs the search at once with null event args; the handler does not read its
            // arguments.
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// 绘制列表每行下拉线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // PostRenderRow runs each time a row is painted, so everything below must give the
            // same result when it runs again for the same row.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                //绘制下边横线线
                Rectangle firstCellRect = row.FirstVisibleCell.ContentBounds;
                // The dotted line is drawn at the last visible cell's bottom plus the post-detail
                // row height. Example: content bottom 120 and post-detail height 0 give a line at
                // y = 120, from the first visible cell's left edge to the last one's right edge.
                Rectangle lastCellRect = row.LastVisibleCell.ContentBounds;
                Pen penRight = new Pen(Color.DarkGray);
                penRight.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(penRight, new Point(firstCellRect.Left, lastCellRect.Bottom + row.EffectivePostDetailRowHeight), new Point(lastCellRect.Right, lastCellRect.Bottom + row.EffectivePostDetailRowHeight));
                // The pen is created and disposed on every paint, so repeated repaints do not keep
                // GDI handles.
                penRight.Dispose();
            }

            // Reads cell values as strings. Enum columns are compared by value (Names), so any of a
            // value's names matches.
            string existsOrderFlag = StringUtils.GetString(row["existsOrderFlag"].Value);
            // These values are read from the grid cells, not from the data item, so they reflect
            // any cell values rewritten earlier, such as payStatus further down.
            string payStatus = StringUtils.GetString(row["payStatus"].Value);
            string quoteStatus = StringUtils.GetString(row["quoteStatus"].Value);
            string payTypeName = StringUtils.GetString(row["payTypeName"].Value);
            // busType comes from the hidden column bound to BusType. It holds the enum, so
            // comparisons go by its value.
            string busType = StringUtils.GetString(row["busType"].Value);

            //将未使用、订单不存在或交易为支付失败的记录标记为可核销
            if (quoteStatus.Names(OnlinePayQuoteStatusEnum.NotUse)
                && (string.IsNullOrWhiteSpace(existsOrderFlag)
                    || payTypeName == "储值卡"
                    || payTypeName == "积分付款"
                    || ((_isRefund || busType.Names(OnLinePayBusTypeEnum.SingleConsumer) || busType.Names(OnLinePayBusTypeEnum.OriginalSingle))//单品消费由于前面可能已经部分支付，不需要订单不存在这一条件
                        && payStatus.Names(OnLinePayPayStatusEnum.PayFail))))
            {
                // A row gets an operate label only when quoteStatus names NotUse and one of these
                // holds: existsOrderFlag is blank (the left join found no pos_order with that
                // tradeNo), payTypeName equals "储值卡" or "积分付款", or payStatus names PayFail while
                // the form is in refund mode or busType names SingleConsumer or OriginalSingle.
                // Example: NotUse, existsOrderFlag "T1", busType Consumer, not refund gives no
                // label, so the operate cell is hidden below. The label reads 退款 in refund mode
                // and 核销 otherwise.
                row["operate"].Value = _isRefund ? "退款" : "核销";
                // Red is set for the default, selected, hover and selected-hover states, so
                // selecting or hovering over the row keeps the label red.
                row["operate"].CellStyles.Default.TextColor = Color.Red;
                row["operate"].CellStyles.Selected.TextColor = Color.Red;
                row["operate"].CellStyles.SelectedMouseOver.TextColor = Color.Red;
                row["operate"].CellStyles.MouseOver.TextColor = Color.Red;

                // If the payStatus text does not parse, TryParse leaves newPayStatus at the enum's
                // default value, and that default is written into the cell.
                OnLinePayPayStatusEnum newPayStatus;
                Enum.TryParse(payStatus ,out newPayStatus);
                // A PayFail cell is shown as WaitConfirm. The click handler reads this cell, so
                // after painting, a failed row passes its "not PayFail" check. Example: a PayFail,
                // NotUse, SingleConsumer row paints as WaitConfirm with label 核销, and clicking it
                // reaches DoCheck.
                row["payStatus"].Value = payStatus.Names(OnLinePayPayStatusEnum.PayFail) ? OnLinePayPayStatusEnum.WaitConfirm : newPayStatus;

                if (_isRefund)
                {
                    // In refund mode the pay-type and pay-status column headers are renamed. This
                    // happens when an eligible row is painted, so the headers stay unchanged if no
                    // row qualifies.
                    this.reportGrid1.PrimaryGrid.Columns["payTypeName"].HeaderText = "退款方式";
                    this.reportGrid1.PrimaryGrid.Columns["payStatus"].HeaderText = "退款状态";
                }
                // Returning here keeps the operate cell visible; only rows that fail the test
                // reach the hide step.
                return;
            }

            // Rows that do not qualify lose their operate cell, so clicking or pressing F2 on them
            // finds an empty operate value.
            row["operate"].Visible = false;
        }

        /// <summary>
        /// 列表按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOrderGridCellClick(object sender, GridCellClickEventArgs e)
        {
            // Only clicks on the operate column do anything; clicks on other cells just select the
            // row.
            if (e.GridCell.GridColumn.Name == "operate")
            {
                GridRow row = e.GridCell.GridRow;

                // These are cell values as painted, so payStatus may already read WaitConfirm
                // instead of PayFail.
                string payStatus = StringUtils.GetString(row["payStatus"].Value);
                string quoteStatus = StringUtils.GetString(row["quoteStatus"].Value);
                string operateType = StringUtils.GetString(row["operate"].Value);
                string payTypeName = StringUtils.GetString(row["payTypeName"].Value);

                // Because && binds tighter than ||, this reads as: (NotUse and not PayFail and a
                // non-empty label) or refund mode or a payTypeName containing 积分 or (储值卡 and
                // NotUse). In every case the row's data item must be an OnLinePayLog. Refund mode
                // alone lets any row through, even one whose label is hidden.
                if ((quoteStatus.Names(OnlinePayQuoteStatusEnum.NotUse)
                    && (!payStatus.Names(OnLinePayPayStatusEnum.PayFail) && !string.IsNullOrWhiteSpace(operateType))
                    || _isRefund
                    || payTypeName.Contains("积分")//积分直接放开操作
                    || (payTypeName == "储值卡" && quoteStatus.Names(OnlinePayQuoteStatusEnum.NotUse)))//储值卡存在未使用的支付流水也直接放开操作
                    && row.DataItem is OnLinePayLog)
                {
                    // The bound log object and its grid row are passed on. The row lets refund
                    // branches mark it finished and check whether the other rows are done.
                    DoCheck((row.DataItem as OnLinePayLog), row);
                }
            }
        }

        /// <summary>
        /// 执行核销
        /// </summary>
        /// <param name="state"></param>
        private void DoCheck(OnLinePayLog payLog, GridRow row)
        {
            // Every failure inside is caught below, which also clears _isOpera so later refund
            // attempts are not blocked.
            try
            {
                // A PayFail record is rejected here unless the form is in refund mode or the
                // record's pay-type code is "02". The check reads the data item's PayStatus, not
                // the painted cell.
                if (payLog.PayStatus == OnLinePayPayStatusEnum.PayFail && !_isRefund && payLog.PayTypeNo != "02")
                {
                    PELLABEX.Component.DialogForm.ShowAlert(this, "操作提示", "核销失败！该笔支付没有成功！", MessageBoxButtons.OK);
                    return;
                }

                // Outside refund mode the record amount must equal the expected amount exactly.
                // Example: expected 58.00 against a record of 58.00 passes, because decimal
                // equality ignores trailing zeros; 58.50 is rejected with both amounts in the
                // message.
                if (payLog.PayAmount != _amount && !_isRefund)
                {
                    PELLABEX.Component.DialogForm.ShowAlert(this, "操作提示", string.Format("核销失败！金额不一致！待核销金额为{0}元，选择的记录金额为{1}元", _amount, payLog.PayAmount), MessageBoxButtons.OK);
                    return;
                }

                // Defaults to usable. Only paid, unused Consumer records are checked against
                // stored sale-order payments.
                bool isCanQuote = true;
                if (payLog.PayStatus == OnLinePayPayStatusEnum.Paid
                    && payLog.QuoteStatus == OnlinePayQuoteStatusEnum.NotUse
                    && payLog.BusType == OnLinePayBusTypeEnum.Consumer)
                {
                    //可以进行核销,判断该支付流水是否被占用，处理设备重启操作未知的情况
                    isCanQuote = ValidSalseOrderPayQuote(payLog);
                }

                // The lookup found the payment already used by an order and has now marked the log
                // as quoted, so the operator must search again to see the new status.
                if (!isCanQuote)
                {
                    PELLABEX.Component.DialogForm.ShowAlert(this, "操作提示", "支付单的使用状态有更新，请重新查询搜索", MessageBoxButtons.OK);
                    return;
                }

                LOGGER.Info("订单[{0}]开始核销", payLog.TradeNo);

                ShowToastNotify(this, "开始核销", eToastPosition.MiddleCenter);
                // Stays null unless a payment re-query succeeds. A null value at the end means no
                // accept event and no close; refund branches close the form themselves.
                ScanPayResult sacnResult = null;

                switch (payLog.PayStatus)
                {
                    // An unpaid record is queried again, and a success result is reported as
                    // verified.
                    case OnLinePayPayStatusEnum.UnPaid:
                        #region 待支付

                        sacnResult = PayReQuery(payLog, sacnResult); //重新查询
                        break;
                    #endregion
                    case OnLinePayPayStatusEnum.Paid:
                        #region 支付成功
                        // For this group of pay-type codes a paid record is queried again. Any
                        // paid code not listed here and not "02" leaves the result null, so
                        // nothing more happens.
                        if (payLog.PayTypeNo == "05" 
                            || payLog.PayTypeNo == "12" 
                            || payLog.PayTypeNo == "09" 
                            || payLog.PayTypeNo == "13"
                            || payLog.PayTypeNo == "04")
                        {
                            sacnResult = PayReQuery(payLog, sacnResult); //重新查询
                        }
                        else if(payLog.PayTypeNo == "02")
                        {
                            // The result tuple is read as Item1 = success and Item3 = result; a
                            // null tuple does nothing.
                            var queryResult = OnLinePayLogUtils.ReQueryPayStatus(payLog, null);
                            if (queryResult != null)
                            {
                                if (queryResult.Item1)
                                {
                                    sacnResult = queryResult.Item3;
                                    // The log's voucher number is copied into the result for the
                                    // caller.
                                    sacnResult.VoucherNo = payLog.VoucheNo;
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", "核销失败！未查询到支付成功结果！", MessageBoxButtons.OK);
                                }
                            }
                        }
                        break;
                    #endregion
                    // Failed and waiting records take the same path: refund settlement in refund
                    // mode, otherwise a re-query for codes "02" and "08" only.
                    case OnLinePayPayStatusEnum.PayFail:
                    case OnLinePayPayStatusEnum.WaitConfirm:

                        #region 退款
                         QueryRefundOrderResult res = null;
                        // Refund mode dispatches on the pay-type code. Codes not listed below do
                        // nothing.
                        if (_isRefund)
                        {
                            switch (payLog.PayTypeNo)
                            {
                                //退款
                                #region 聚好付
                                case "04":
                                // These five codes share one refund-status query through JHFApi.
                                case "05":
                                case "09":
                                case "12":
                                case "13":
                                    {
                                        // While another refund call is in progress, a second
                                        // request returns without doing anything or showing any
                                        // message.
                                        if (_isOpera)
                                        {
                                            return;
                                        }
                                        _isOpera = true;
                                        ShowToastNotify(this, "聚好付退款结果查询中。。。", eToastPosition.MiddleCenter);
                                        // The refund number is the trade number with underscores
                                        // removed. Example: "ab_12_3" becomes "ab123".
                                        string refundNo = payLog.TradeNo.Replace("_","");
                                        var result = JHFApi.QueryRefundOrder(refundNo);

                                        // The flag is cleared before the result is examined, so
                                        // every exit below leaves it cleared.
                                        _isOpera = false;
                                        if (result.Item1)
                                        {
                                            // An Item4 of 3 is handled as still processing: a
                                            // toast is shown and the method returns without
                                            // touching the log or the row.
                                            if (result.Item4 == 3)
                                            {
                                                ShowToastNotify(this, "聚好付退款中，请稍候再试!", eToastPosition.MiddleCenter);
                                                return;
                                            }
                                            res = result.Item3;
                                            LOGGER.Info("核销聚好付退款查询成功,退款订单ID为[" + refundNo + "],退款查询结果:<" + JsonUtils.Serialize(res) + ">");
                                            // A successful query marks the log Paid and stores the
                                            // message, using resp_msg, then result_msg, then an
                                            // empty string, along with out_refund_no.
                                            OnLinePayLogUtils.UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.Paid, res.resp_msg ?? res.result_msg ?? "", res.out_refund_no, "", "", "");
                                            ShowToastNotify(this, "聚好付退款查询成功!", eToastPosition.MiddleCenter);
                                            // The form closes only when every other row in the
                                            // grid also reads Paid. Otherwise the operator stays
                                            // on the list to settle the remaining rows.
                                            if (CheckAllRefundStatus(row))
                                            {
                                                // The caller gets the tag "jhfRefundSuccess" with no
                                                // payload.
                                                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AfterClose, "jhfRefundSuccess", null));
                                                CloseForm();
                                            }
                                        }
                                        else
                                        {
                                            // On failure Item2 is shown as the message and the log
                                            // is not changed.
                                            ShowToastNotify(this, result.Item2, eToastPosition.MiddleCenter);
                                        }
                                    } break; 
                                #endregion
                                // Refund parameters come from the JSON in the log's Description. A
                                // blank Description makes this case do nothing and show nothing.
                                case "02":
                                    {
                                        if (!string.IsNullOrWhiteSpace(payLog.Description))
                                        {
                                            if (_isOpera)
                                            {
                                                return;
                                            }
                                            _isOpera = true;
                                            ShowToastNotify(this, "储值卡退款核销中。。。", eToastPosition.MiddleCenter);

                                            var refundParam = JsonUtils.Deserialize<MemberCardRefundParam>(payLog.Description);
                                            // JSON that does not give a parameter object clears
                                            // the busy flag and shows a failure toast; no refund
                                            // call is made.
                                            if (refundParam == null)
                                            {
                                                _isOpera = false;
                                                ShowToastNotify(this, "核销失败!", eToastPosition.MiddleCenter);
                                                return;
                                            }

                                            if (refundParam != null)
                                            {

                                                // Retries the member refund with the stored refund
                                                // number, original trade number, reason, total
                                                // amount, point value and market refund number.
                                                var memberCardRefundResultTuple = PELLABEX.Core.MemberApi.MemberApiFactory.GetMemberApi()
                                                .MemberRefund(refundParam.RefundTradeNo,
                                                refundParam.TradeNo, refundParam.Reason, refundParam.TotalAmount, refundParam.PointValue, refundParam.MarketRefundNo);

                                                _isOpera = false;
                                                if (memberCardRefundResultTuple.Item1)
                                                {
                                                    var memberCardRefundResult = memberCardRefundResultTuple.Item3;
                                                    if (memberCardRefundResult != null)
                                                    {
                                                        // On success the log is marked Paid with the
                                                        // returned status and voucher number. If Item1 is
                                                        // true but Item3 is null, nothing is updated and the
                                                        // form stays open.
                                                        OnLinePayLogUtils.UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.Paid, memberCardRefundResult.Status.ToString(), memberCardRefundResult.VoucherNo, "", "", "");
                                                        LOGGER.Info("重新尝试对订单[{0}]退款[{1}]积分[{2}]成功", payLog.TradeNo, payLog.PayAmount, payLog.Point);
                                                        ShowToastNotify(this, "会员卡金额积分退款成功", eToastPosition.MiddleCenter);

                                                        if (CheckAllRefundStatus(row))
                                                        {
                                                            // The caller gets the tag "02" with the refund
                                                            // response as payload.
                                                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AfterClose, "02", memberCardRefundResult));
                                                            CloseForm();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // On failure the log is set to PayFail with the
                                                    // error text and no voucher, so the row can be tried
                                                    // again after a new search.
                                                    OnLinePayLogUtils.UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.PayFail, memberCardRefundResultTuple.Item2, null, "", "", "");
                                                    LOGGER.Error(string.Format("重新尝试对订单[{0}]退款[{1}]退积分失败，原因{2}", payLog.TradeNo, payLog.PayAmount, memberCardRefundResultTuple.Item2));
                                                    NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("会员卡退款失败：{0}", memberCardRefundResultTuple.Item2));
                                                }
                                            }
                                        }
                                        break;
                                    }
                                // Same pattern as the case above, but it calls the gift-card
                                // refund, which takes no point value.
                                case "10":
                                    {
                                        if (!string.IsNullOrWhiteSpace(payLog.Description))
                                        {
                                            if (_isOpera)
                                            {
                                                return;
                                            }
                                            _isOpera = true;
                                            ShowToastNotify(this, "礼品卡退款核销中。。。", eToastPosition.MiddleCenter);

                                            // Parameters come from Description, deserialised as
                                            // BaseRefundParameter.
                                            var refundParam = JsonUtils.Deserialize<BaseRefundParameter>(payLog.Description);
                                            if (refundParam == null)
                                            {
                                                _isOpera = false;
                                                ShowToastNotify(this, "核销失败!", eToastPosition.MiddleCenter);
                                                return;
                                            }

                                            if (refundParam != null)
                                            {

                                                var memberCardRefundResultTuple = MemberUtils.Instance
                                                .GiftCardRefund(refundParam.RefundTradeNo,
                                                refundParam.TradeNo, refundParam.Reason, refundParam.TotalAmount, refundParam.MarketRefundNo);

                                                _isOpera = false;
                                                if (memberCardRefundResultTuple.Item1)
                                                {
                                                    var giftCardTradeRefundResponse = memberCardRefundResultTuple.Item3;
                                                    if (giftCardTradeRefundResponse != null)
                                                    {
                                                        // On success the log is marked Paid with the
                                                        // gift-card response's status and voucher number.
                                                        OnLinePayLogUtils.UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.Paid, giftCardTradeRefundResponse.Status.ToString(), giftCardTradeRefundResponse.VoucherNo, "", "", "");
                                                        LOGGER.Info("订单[{0}]礼品卡退款[{1}]成功", payLog.PayNo, payLog.PayAmount);
                                                        ShowToastNotify(this, "礼品卡金额退款成功", eToastPosition.MiddleCenter);

                                                        if (CheckAllRefundStatus(row))
                                                        {
                                                            // The caller gets the tag "10" with the gift-card
                                                            // response.
                                                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AfterClose, "10", giftCardTradeRefundResponse));
                                                            CloseForm();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // On failure the log is set to PayFail with the
                                                    // error text and an error dialog names the reason.
                                                    OnLinePayLogUtils.UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.PayFail, memberCardRefundResultTuple.Item2, null, "", "", "");
                                                    LOGGER.Error(string.Format("重新尝试对订单[{0}]礼品卡退款[{1}]失败，原因{2}", payLog.TradeNo, payLog.PayAmount, memberCardRefundResultTuple.Item2));
                                                    NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("礼品卡金额退款失败：{0}", memberCardRefundResultTuple.Item2));
                                                }
                                            }
                                        }
                                        break;
                                    }
                                // Member-point refund. It also passes the member id and voucher
                                // number from the stored parameters.
                                case "08":
                                    {
                                        if (!string.IsNullOrWhiteSpace(payLog.Description))
                                        {
                                            if (_isOpera)
                                            {
                                                return;
                                            }
                                            _isOpera = true;
                                            ShowToastNotify(this, "积分支付退款核销中。。。", eToastPosition.MiddleCenter);

                                            // Parameters come from Description, deserialised as
                                            // MemberPointRefundParam.
                                            var refundParam = JsonUtils.Deserialize<MemberPointRefundParam>(payLog.Description);
                                            if (refundParam == null)
                                            {
                                                ShowToastNotify(this, "核销失败!", eToastPosition.MiddleCenter);
                                                _isOpera = false;
                                                return;
                                            }

                                            if (refundParam != null)
                                            {

                                                var memberCardRefundResultTuple = MemberUtils.Instance
                                                .MemberPointPayRefund(refundParam.RefundTradeNo,
                                                refundParam.TradeNo, refundParam.Reason, refundParam.TotalAmount, refundParam.PointValue,
                                                refundParam.MemberId, refundParam.VoucherNo);

                                                _isOpera = false;
                                                if (memberCardRefundResultTuple.Item1)
                                                {
                                                    var memberPointRefundResponse = memberCardRefundResultTuple.Item3;
                                                    if (memberPointRefundResponse != null)
                                                    {
                                                        // On success the log is marked Paid with the
                                                        // point-refund status and voucher number.
                                                        OnLinePayLogUtils.UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.Paid, memberPointRefundResponse.Status.ToString(), memberPointRefundResponse.VoucherNo, "", "", "");
                                                        LOGGER.Info("订单[{0}]退款[{1}]积分[{2}]成功", payLog.PayNo, payLog.PayAmount);
                                                        ShowToastNotify(this, "会员积分支付退款成功", eToastPosition.MiddleCenter);

                                                        if (CheckAllRefundStatus(row))
                                                        {
                                                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AfterClose, "10", memberPointRefundResponse));
                                                            CloseForm();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // On failure the log is set to PayFail with the
                                                    // error text.
                                                    OnLinePayLogUtils.UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.PayFail, memberCardRefundResultTuple.Item2, null, "", "", "");
                                                    LOGGER.Error(string.Format("重新尝试对订单[{0}]退款[{1}]退积分失败，原因{2}", payLog.TradeNo, payLog.PayAmount, memberCardRefundResultTuple.Item2));
                                                    NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("会员积分支付退款失败：{0}", memberCardRefundResultTuple.Item2));
                                                }
                                            }
                                        }
                                        break;
                                    }
                                // Member small-change refund. It sends the refund number, reason,
                                // change amount, member id and voucher number, but not the
                                // original trade number.
                                case "11":
                                    {
                                        if (!string.IsNullOrWhiteSpace(payLog.Description))
                                        {
                                            if (_isOpera)
                                            {
                                                return;
                                            }
                                            _isOpera = true;
                                            ShowToastNotify(this, "会员零钱退款核销中。。。", eToastPosition.MiddleCenter);

                                            // Parameters come from Description, deserialised as
                                            // MemberSmallChangeRefundParam.
                                            var refundParam = JsonUtils.Deserialize<MemberSmallChangeRefundParam>(payLog.Description);
                                            if (refundParam == null)
                                            {
                                                ShowToastNotify(this, "核销失败!", eToastPosition.MiddleCenter);
                                                _isOpera = false;
                                                return;
                                            }

                                            if (refundParam != null)
                                            {

                                                var memberCardRefundResultTuple = MemberUtils.Instance
                                                .MemberChangeSmallAmountRefund(refundParam.RefundTradeNo,
                                                refundParam.Reason, refundParam.RefundChangeAmount,
                                                refundParam.MemberId, refundParam.VoucherNo);

                                                _isOpera = false;
                                                if (memberCardRefundResultTuple.Item1)
                                                {
                                                    var memberChangeSmallAmountRefundResponse = memberCardRefundResultTuple.Item3;
                                                    if (memberChangeSmallAmountRefundResponse != null)
                                                    {
                                                        // On success the log is marked Paid with the
                                                        // returned status and voucher number.
                                                        OnLinePayLogUtils.UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.Paid, memberChangeSmallAmountRefundResponse.Status.ToString(), memberChangeSmallAmountRefundResponse.VoucherNo, "", "", "");
                                                        LOGGER.Info("订单[{0}]会员零钱退款[{1}]成功", payLog.TradeNo, payLog.PayAmount);
                                                        ShowToastNotify(this, "会员零钱金额退款成功", eToastPosition.MiddleCenter);
                                                        if (CheckAllRefundStatus(row))
                                                        {
                                                            // The caller gets the tag "11" with the small-change
                                                            // refund response.
                                                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AfterClose, "11", memberChangeSmallAmountRefundResponse));
                                                            CloseForm();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // On failure the log is set to PayFail with the
                                                    // error text.
                                                    OnLinePayLogUtils.UpdatePayLogPayStatus(payLog.Id, OnLinePayPayStatusEnum.PayFail, memberCardRefundResultTuple.Item2, null, "", "", "");
                                                    LOGGER.Error(string.Format("重新尝试对订单[{0}]会员零钱退款[{1}]失败，原因{2}", payLog.TradeNo, payLog.PayAmount, memberCardRefundResultTuple.Item2));
                                                    NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("会员零钱退款失败：{0}", memberCardRefundResultTuple.Item2));
                                                }
                                            }
                                        }
                                        break;
                                    }
                            }
                        }
                        else if (payLog.PayTypeNo == "02" || payLog.PayTypeNo == "08")
                        {
                            // Outside refund mode, a failed or waiting record with code "02" or
                            // "08" is queried again. On success the log is marked as quoted, and
                            // the result then goes through the shared success step below.
                            var queryResult = OnLinePayLogUtils.ReQueryPayStatus(payLog, null);
                            if (queryResult.Item1)
                            {
                                sacnResult = queryResult.Item3;
                                // The global SyncLock keeps this write from interleaving with
                                // other code that takes the same lock around the database.
                                lock (Global.Instance.SyncLock)
                                {
                                    using (NPoco.Database database = Global.Instance.OpenDataBase)
                                    {
                                        using (NPoco.ITransaction transaction = database.GetTransaction())
                                        {
                                            // The record is read fresh by id, so the save does not
                                            // overwrite newer columns with the grid's copy. A
                                            // missing row is skipped and the transaction still
                                            // completes.
                                            OnLinePayLog t = database.FirstOrDefault<OnLinePayLog>("where id = @0", payLog.Id);
                                            if (t != null)
                                            {
                                                t.QuoteStatus = OnlinePayQuoteStatusEnum.Quote;
                                                database.Save(t);
                                            }
                                            // With NPoco, a transaction left uncompleted is rolled
                                            // back when it is disposed, so without this call the
                                            // Quote status would not be saved.
                                            transaction.Complete();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "核销失败！未查询到支付成功结果！", MessageBoxButtons.OK);
                            }
                        }
                        break;
                    #endregion
                    // Any other status does nothing, and the result stays null.
                    default:
                        break;
                }

                // Only payment re-queries reach this point with a result. It reports "success"
                // with the result to the caller and then closes the form and its owner.
                if (sacnResult != null)
                {
                    LOGGER.Info("订单[{0}]核销成功", payLog.TradeNo);

                    //调用回调

                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AfterClose, "success", sacnResult));

                    CloseForm();
                }
            }
            catch (Exception ex)
            {
                // Clearing the flag here keeps an exception in a refund call from blocking every
                // later refund on this form.
                _isOpera = false;
                ShowToastNotify(this, "核销异常," + ex.Message, eToastPosition.MiddleCenter);

                LOGGER.Error(ex, string.Format("订单[{0}]核销异常,{1}", payLog.TradeNo, ex.Message));

                // The exception is also passed to the global bug report after the toast and the
                // log entry.
                Global.Instance.BugReport(ex, "核销异常");
            }
        }

        /// <summary>
        /// 核销重新支付查询
        /// payLog支付记录
        /// scanPayResult 支付成功结果
        /// </summary>
        /// <returns></returns>
        private ScanPayResult PayReQuery(OnLinePayLog payLog, ScanPayResult scanPayResult)
        {
            // Returns the value passed in unchanged when the query returns null or reports
            // failure, and shows an alert only on a reported failure. Callers pass null, so a
            // failure gives null.
            var queryResult = OnLinePayLogUtils.ReQueryPayStatus(payLog, null);
            if (queryResult != null)
            {
                if (queryResult.Item1)
                {
                    scanPayResult = queryResult.Item3;
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "核销失败！未查询到支付成功结果！", MessageBoxButtons.OK);
                }
            }
            return scanPayResult;
        }

        /// <summary>
        /// 检查所有记录退款是否成功
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool CheckAllRefundStatus(GridRow row)
        {
            // The row just settled is marked Paid and Quote with its label hidden before the scan,
            // so a repaint cannot offer it again.
            row["payStatus"].Value = OnLinePayPayStatusEnum.Paid;
            row["quoteStatus"].Value = OnlinePayQuoteStatusEnum.Quote;
            row["operate"].Visible = false;

            // Rows is walked as GridElement values, and anything that is not a GridRow is skipped.
            foreach (GridElement element in this.reportGrid1.PrimaryGrid.Rows)
            {
                GridRow rows = element as GridRow;
                if (rows != null && !rows.Equals(row))
                {
                    // Compares each other row's payStatus text with Paid. Example: three rows, one
                    // just settled and the others Paid, gives true; one other row at WaitConfirm
                    // gives false and the form stays open.
                    if (!rows["payStatus"].Value.ToString().Names(OnLinePayPayStatusEnum.Paid))
                    {
                        return false;
                    }
                }
            }

            // A grid with only the settled row returns true, so the form closes after one refund.
            return true;
        }

        /// <summary>
        /// 验证pos销售订单是否被其他单据引用
        /// </summary>
        /// <param name="payLog"></param>
        /// <returns></returns>
        private bool ValidSalseOrderPayQuote(OnLinePayLog payLog)
        {
            // Starts as false and becomes true only when no stored order payment matches.
            bool isCanQuote = false;
            OrderPay orderPay = null;
            using (NPoco.Database database = Global.Instance.OpenDataBase)
            {
                // Looks for a sale-order payment with the same trade number, pay-type code and
                // voucher number. The connection is released before any update.
                orderPay = database.FirstOrDefault<OrderPay>("where tradeNo = @0 and no = @1 and voucherNo = @2", payLog.TradeNo, payLog.PayTypeNo, payLog.VoucheNo);
            }
            // A match means the payment is already used. The log is tied to that order's trade and
            // pay numbers and marked Quote, and false is returned so DoCheck stops.
            if (orderPay != null)
            {
                //被门店销售订单使用,绑定下,不进行核销
                OnLinePayLogUtils.UpdatePayLogQuoteStatus(payLog.PayNo, payLog.VoucheNo, OnlinePayQuoteStatusEnum.Quote, orderPay.TradeNo, orderPay.PayNo);
            }
            else
            {
                //未被使用
                isCanQuote = true;
            }
            return isCanQuote;
        }


        #region 方法区

        /// <summary>
        /// Closes the owner form first, then this one. Because OnFormClosing cancels closing, this
        /// form is only hidden.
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
        /// 执行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, PELLABEX.Component.TouchButtonXEventArgs e)
        {
            // Records whether the query failed, so the finally block shows exactly one toast for
            // either outcome.
            bool isError = false;

            try
            {
                List<object> args = new List<object>();
                // The left join fills existsOrderFlag with the matching pos_order tradeNo, or with
                // '' when none exists. PostRenderRow relies on that blank value.
                StringBuilder sbWhere = new StringBuilder(" select IFNULL(o.tradeNo,'') existsOrderFlag,log.* from pos_online_pay_log log"
                    + " left join pos_order o on o.tradeno=log.tradeNo "
                    + " where log.storeId = @0 ");
                // The store id is parameter @0. Later placeholders take args.Count before each
                // Add, so each @n matches its list position. Example: in refund mode the trade
                // filter becomes "@1" with args[1] = "%" + _tradeNo + "%".
                args.Add(Global.Instance.Store.Id);

                string keyWord = this.txtKeyword.Text.Trim();

                if (_isRefund)
                {
                    // Refund mode forces the Refund business type and filters by _tradeNo,
                    // ignoring the keyword box. An empty _tradeNo gives "%%", which matches every
                    // trade number.
                    _busType = OnLinePayBusTypeEnum.Refund;
                    sbWhere.Append(" and log.tradeNo like @" + args.Count);
                    args.Add("%" + _tradeNo + "%");
                }
                else if (!string.IsNullOrEmpty(keyWord))
                {
                    // A keyword matches any trade number that contains it; an empty keyword adds
                    // no filter.
                    sbWhere.Append(" and log.tradeNo like @" + args.Count);
                    args.Add("%" + keyWord + "%");
                }

                // The business type goes into the SQL text as its integer value, not as a
                // parameter.
                sbWhere.Append(string.Format(" and log.busType = '{0}' ", (int)_busType));

                if (!string.IsNullOrWhiteSpace(_payType))
                {
                    // Any code in this group brings in the whole group, so a record paid under a
                    // sibling code is also listed. Other non-blank codes must match exactly.
                    if (_payType == "04" || _payType == "05" || _payType == "12" || _payType == "13" || _payType == "09")
                    {
                        sbWhere.Append(" and log.payTypeNo in ('04','05','09','12','13') ");
                    }
                    else
                    {
                        sbWhere.Append(" and log.payTypeNo = @" + args.Count + " ");
                        args.Add(_payType);
                    }
                }

                // Newest records come first, up to 2000 rows.
                sbWhere.Append(" order by log.createDate desc limit 0,2000");

                List<OnLinePayLogExt> list = null;

                using (NPoco.Database database = Global.Instance.OpenDataBase)
                {
                    list = database.Fetch<OnLinePayLogExt>(sbWhere.ToString(), args.ToArray());
                }

                // Binding the list causes rows to be painted, which runs PostRenderRow and sets
                // the operate labels.
                this.reportGrid1.PrimaryGrid.DataSource = list;
            }
            catch (Exception ex)
            {
                // Errors are logged, and only the toast in finally tells the operator.
                LOGGER.Error(ex, "查询异常");
                isError = true;
            }
            finally
            {
                if (isError)
                {
                    ShowToastNotify(this, "查询异常", eToastPosition.MiddleCenter);
                }
                else
                {
                    ShowToastNotify(this, "查询成功", eToastPosition.MiddleCenter);
                }
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base handler runs first, then closing is cancelled and the form hidden, so the
            // same instance can be shown again with its fields intact.
            base.OnFormClosing(e);

            this.Visible = false;
            
            e.Cancel = true;

        }

        /// <summary>
        /// 关键字搜索框回车事件
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object Sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the search. Return also reaches DoCmdKey through
            // ProcessCmdKey.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(Sender, null);
            }
        }
        #endregion

        #region 重写方法

        /// <summary>
        /// 截键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every command key goes through DoCmdKey first, and normal processing still runs
            // afterwards.
            DoCmdKey(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 处理截取和传送的按键
        /// </summary>
        /// <param name="keyData"></param>
        protected void DoCmdKey(Keys keyData)
        {
            GridPanel primaryGrid = this.reportGrid1.PrimaryGrid;
            // The row with keyboard focus, or null when no row is active.
            GridRow activeRow = this.reportGrid1.PrimaryGrid.ActiveRow as GridRow;

            //编辑状态中方向键不进行传递
            if (activeRow != null && ((activeRow)).Cells[4].IsEditorCell)
            {
                // Cells[4] is the payStatus column in designer order. While that cell is being
                // edited, keys are left to the grid and no handling below runs.
                return;
            }

            // Focus returns to the keyword box on every handled key, before the key-specific
            // action.
            base.ActiveControl = this.txtKeyword;

            this.txtKeyword.Focus();

            //回退键
            if (keyData == Keys.Escape)
            {
                // Escape gives focus back to the caller, trying BaseControl first and BaseForm
                // second, then closes this form and its owner.
                if (_baseForm != null)
                {
                    BaseControl baseControl = _baseForm as BaseControl;
                    if (baseControl != null)
                    {
                        baseControl.Focus();
                    }
                    else
                    {
                        BaseForm baseFrom = _baseForm as BaseForm;
                        if(baseFrom != null)
                        {
                            baseFrom.Activate();
                        }
                    }
                }
                CloseForm();
                return;
            }

            //上
            if (keyData == Keys.Up)
            {
                // Without a window handle no row navigation is done.
                if (this.IsHandleCreated)
                {
                    //上一行
                    if (activeRow != null)
                    {
                        // Up moves the index back one row unless it is already 0. Example: at row
                        // 0 the index stays 0 and the same row is selected again.
                        int index = activeRow.RowIndex;
                        if (keyData == Keys.Up && activeRow.RowIndex > 0)
                        {
                            index = index - 1;
                        }
                        else if (keyData == Keys.Down && activeRow.RowIndex + 1 < primaryGrid.Rows.Count)
                        {
                            index = index + 1;
                        }

                        // The old row is deselected, the target row selected, scrolled into view
                        // and made active.
                        GridRow lastRow = this.reportGrid1.PrimaryGrid.Rows[index] as GridRow;
                        primaryGrid.SetSelected(activeRow, false);
                        primaryGrid.SetSelected(lastRow, true);
                        lastRow.ScrollToBottom();
                        primaryGrid.SetActiveRow(lastRow);
                    }
                    else if (primaryGrid.Rows.Count > 0)
                    {
                        // With no active row, the first row is selected and made active.
                        GridRow newFirstRow = primaryGrid.Rows.FirstOrDefault() as GridRow;
                        primaryGrid.SetSelected(newFirstRow, true);
                        primaryGrid.SetActiveRow(newFirstRow);
                    }
                }
            }
            //下
            else if (keyData == Keys.Down)
            {
                if (this.IsHandleCreated)
                {
                    //下一行
                    if (activeRow != null)
                    {
                        // Down moves the index forward one row while it stays below Rows.Count.
                        // Example: with 5 rows and RowIndex 4, 4 + 1 < 5 is false, so the index
                        // stays at 4.
                        int index = activeRow.RowIndex;
                        if (keyData == Keys.Up && activeRow.RowIndex > 0)
                        {
                            index = index - 1;
                        }
                        else if (keyData == Keys.Down && activeRow.RowIndex + 1 < primaryGrid.Rows.Count)
                        {
                            index = index + 1;
                        }

                        // Same reselect-and-scroll steps as for Up.
                        GridRow lastRow = this.reportGrid1.PrimaryGrid.Rows[index] as GridRow;
                        primaryGrid.SetSelected(activeRow, false);
                        primaryGrid.SetSelected(lastRow, true);
                        lastRow.ScrollToBottom();
                        primaryGrid.SetActiveRow(lastRow);
                    }
                    else if (primaryGrid.Rows.Count > 0)
                    {
                        GridRow newFirstRow = primaryGrid.Rows.FirstOrDefault() as GridRow;
                        primaryGrid.SetSelected(newFirstRow, true);
                        primaryGrid.SetActiveRow(newFirstRow);
                    }
                }
            }
            //查询
            else if (keyData == Keys.Return)
            {
                //查询
                OnQueryTouchClick(null, null);
            }
            else if (keyData == Keys.F2)
            {
                //核销
                GridRow currentRow = this.reportGrid1.ActiveRow as GridRow;
                // F2 with no active row does nothing.
                if (currentRow == null)
                {
                    return;
                }

                // F2 uses the same cell values as a click, but a narrower test: the 积分 and 储值卡
                // exceptions do not apply here, and the data item must be an OnLinePayLogExt.
                string payStatus = StringUtils.GetString(currentRow["payStatus"].Value);
                string quoteStatus = StringUtils.GetString(currentRow["quoteStatus"].Value);
                string operateType = StringUtils.GetString(currentRow["operate"].Value);

                if (quoteStatus.Names(OnlinePayQuoteStatusEnum.NotUse)
                    && (!payStatus.Names(OnLinePayPayStatusEnum.PayFail) && !string.IsNullOrWhiteSpace(operateType))
                    || _isRefund)
                {
                    OnLinePayLogExt payLog = currentRow.DataItem as OnLinePayLogExt;
                    if (payLog != null)
                    {
                        // Goes through the same DoCheck as a click on the operate cell.
                        DoCheck(payLog, currentRow);//直接执行核销动作
                    }
                }
            }
        }

        #endregion

        #region 切换背景色
        /// <summary>
        ///  切换背景色
        /// </summary>
        /// <param name="showBorder"></param>
        public void RenderingBackColor(bool showBorder = false)
        {
            //背景色
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_trans_color");
            
            //标题栏
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "top_back_color");
            // Every colour comes from the skin for the current theme under the password_form
            // group, keyed by name.
            this.newTopControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "top_back_color");

            //面板背景色
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_color");
            // Both panels drop their borders so the themed background fills edge to edge.
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            this.panelTop.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_color");
            //关键词面板背景色
            this.panelTop.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_color");
            this.panelTop.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_color");

            this.panelContent.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_color");
            //主体面板背景色
            this.panelContent.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_color");
            this.panelContent.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "back_color");
            this.panelContent.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            //关键词输入框
            this.txtKeyword.Border.Border = DevComponents.DotNetBar.eStyleBorderType.None;
            // The keyword box background and all of its border colours use the same module colour.
            this.txtKeyword.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            this.txtKeyword.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            this.txtKeyword.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            this.txtKeyword.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            this.txtKeyword.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            this.txtKeyword.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            this.txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtKeyword.Border.CornerDiameter = 4;

            // The search button takes its background from the accept-button key.
            this.btnQuery.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "btn_accept_color");

            //主布局
            this.reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            
            //列表主布局样式
            //默认样式
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            // The grid panel background follows the module colour, replacing the designer's white.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");

            // Header lines and the panel border are removed, and the row-header width is set to 0,
            // which hides the row-index column the designer turned on.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = LinePattern.None;
            this.reportGrid1.PrimaryGrid.RowHeaderWidth = 0;

            //默认样式颜色
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;
            // Header text becomes white 12-point in every header state, replacing the designer's
            // bold 10-point font.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F);

            //滑过样式颜色
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);

            //选择样式颜色
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 12F);

            //激活选则样式颜色
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);

            //表格title
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            // The empty area of the header row uses the title colour in every state, so it matches
            // the column headers.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "title_color");

            //表格单元格样式
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F);
            // Hover, selected and selected-hover cells share the grid selection colour; default
            // cells keep the module colour.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);

            //表格行样式
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "module_back_color");

            // Row backgrounds follow the same split: module colour by default, selection colour
            // when hovered or selected.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "grid_select_color");

            //查询按钮
            this.btnQuery.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "font_white_color");
            this.btnQuery.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "btn_accept_color");
            // The button's second gradient colour uses its own key, so the skin can give the
            // button a gradient.
            this.btnQuery.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "btn_accept_color2");
            this.btnQuery.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.password_form, "btn_accept_color");
        }

        #endregion

        #region 系统按键
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Only a TextBoxX sender is handled; any other sender is ignored.
            TextBoxX txtControl = sender as TextBoxX;
            if (txtControl != null)
            {
                // Reuses an open form registered under that name, or creates a new keyboard form
                // if none is found.
                var fromBoard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];     //要查找的窗体实例化对象
                if (fromBoard == null) //检测窗体是否处于已经打开得到状态
                {
                    fromBoard = new FullKeyboardInputForm();
                }

                // The keyboard button toggles: if the keyboard is already visible, it is closed
                // and nothing else happens.
                if (fromBoard.VisibleStatus)
                {
                    fromBoard.CloseFullKeyboard();
                    return;
                }
                // The callback replaces the whole text of the box with whatever the keyboard
                // returns.
                Action<String> callback = args => 
                { 
                    txtControl.Text = args; 
                };

                // Opens the keyboard over this form, aimed at the box, starting from its current
                // text.
                fromBoard.ShowFullKeyboard(this, txtControl, callback, txtControl.Text);
            }

        }
        #endregion

        /// <summary>
        /// 按钮区的关闭事件
        /// </summary>
        private void OnTopCloseClick(object sender, System.EventArgs e)
        {
            // The close button behaves like Escape without the focus hand-back.
            CloseForm();
        }
    }
}
