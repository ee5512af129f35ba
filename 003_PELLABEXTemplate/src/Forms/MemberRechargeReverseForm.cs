/*
 * Reverses a mistaken stored-value card recharge from the cashier screen. It pages through paid,
 * completed recharge orders matching the loaded member's default card, lets the cashier tick one
 * order, and takes a corrected amount, gift amount, pay mode and salesperson. BtnSave_TouchClick
 * checks the ticked row, reads the original order and pay record from the local database, asks for
 * confirmation and then picks a route: electronic-card or "0405" cases go through DoRechargeEvent
 * or DoRechargeReverseEx, and the rest go through DoRechargeReverse. DoRechargeReverse calls the
 * remote reversal on a background task; on success SaveOrderInfo marks the original refunded and
 * stores a new order and pay record in one transaction, then refreshes the member, clears the
 * inputs and prints a ticket. _member must be loaded before searching or saving, because both read
 * it directly.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using NPoco;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 储值错充
    /// </summary>
    public partial class MemberRechargeReverseForm : AbstractTabItem
    {
        /// <summary>
        /// Filled from the ticked row's cardNo cell on each save and used to find that card in
        /// _member.CardList.
        /// </summary>
        private string _cardNo = string.Empty;

        //专用记录当前会员数据
        private Member _member;

        //实收金额
        private decimal actualAmount;

        //记录赠送金额总金额
        private decimal aAmount;

        //赠送金额
        private decimal giftAmount;

        /// <summary>
        /// 记录赠金 包含面值
        /// </summary>
        private decimal aGiftAmount;

        /// <summary>
        /// 记录总金额，总金额=实际充值+赠送金额
        /// </summary>
        private decimal aTotalAmount;

        private Dictionary<decimal, string> giftDetail = new Dictionary<decimal, string>();

        /// <summary>
        /// Multiplied by 100 and sent as GiftPoint in the recharge request built on save.
        /// </summary>
        private decimal _giftPoint;
        /// <summary>
        /// Decides whether the gift amount box is editable (see ControlState) and becomes FreeFlag
        /// 1 or 0 in the recharge request.
        /// </summary>
        private bool _freeRecharge;
        /// <summary>
        /// Its Id is sent as SchemeId; null sends no scheme.
        /// </summary>
        private MemberCardRechargeSchemeResponse _scheme;
        private object _isLock = new object();

        //禁止重复提示支付超时
        private bool isComplate = true;

        // 是否加载中
        private bool _isLoading;
        /// <summary>
        /// These three are cleared at the start of every save attempt and set only after all checks
        /// pass, just before the confirm dialog, so nothing from an earlier attempt carries over.
        /// </summary>
        private MemberCard _memberCard;
        private PayMode _payMode;
        private string _onlinePayLogId = string.Empty;

        #region Controls


        #endregion

        #region Constructors

        /// <summary>
        /// The search button, the F2 key and pager page changes all end up in LoadRechargeData, so
        /// the grid always reflects the current order-number filter and pager position.
        /// </summary>
        public MemberRechargeReverseForm()
        {
            InitializeComponent();
            this.reportTopControl1.Title = "储值错冲";
            this.reportTopControl1.BackToClick += new EventHandler(this.BackToTouchClick);
            this.btnChooseCashier.TouchClick += new TouchButtonX.EventHandler(this.OnSelectSalesTouchClick);
            this.btnSave.TouchClick += new TouchButtonX.EventHandler(this.BtnSave_TouchClick);
            this.ButtonSearch.Click += ButtonSearch_Click;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            this.gridControl.RowActivating += GridControl_RowActivating;
            this.gridControl.PostRenderRow += GridControl_PostRenderRow;
            rechargePayModeControl1.IsMergeScanPay = true;
            this.txtAmount.OnValueChanged += new NumericTextBox.EventHandler(this.txtAmount_OnValueChanged);
            this.txtGiftAmount.OnValueChanged += new NumericTextBox.EventHandler(this.txtGiftAmount_OnValueChanged);
        }

        /// <summary>
        /// Re-ticks the active row after each render, so the row the cashier activated stays
        /// ticked. Saving needs the active row to be ticked.
        /// </summary>
        private void GridControl_PostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            if (this.gridControl.ActiveRow != null)
            {
                this.gridControl.ActiveRow.Checked = true;
            }
        }

        /// <summary>
        /// Unticks every row and then ticks the row being activated, so at most one order is
        /// selected. Focus moves to the amount box for the corrected value.
        /// </summary>
        private void GridControl_RowActivating(object sender, GridRowActivatingEventArgs e)
        {
            foreach (GridElement element in this.gridControl.PrimaryGrid.Rows)
            {
                GridRow row = element as GridRow;
                if (row != null)
                {
                    row.Checked = false;
                }
            }
            e.NewActiveRow.Checked = true;
            this.txtAmount.Focus();
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            this.LoadRechargeData(this.txtRechareOrderNo.Text.Trim());
        }

        /// <summary>
        /// F2 runs the same search as the button, and the key is still passed on to the base
        /// handling afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F2)
            {
                this.LoadRechargeData(this.txtRechareOrderNo.Text.Trim());
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The pager has already moved to the new page; LoadRechargeData reads that page back, so
        /// only the filter text needs to be passed here.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            this.LoadRechargeData(this.txtRechareOrderNo.Text);
        }

        /// <summary>
        /// Pages completed recharge orders (payStatus 1 and rechargeStatus 1). Because of the inner
        /// join with the pay table, an order with several pay rows shows once per pay row. Rows are
        /// sorted newest first and then by pay line number.
        /// </summary>
        public void LoadRechargeData(string tradeNo = "")
        {
            List<object> transList;
            var currentPage = this.pagerControl1.CurrentPage;
            var rowsPerPage = this.pagerControl1.RowsPerPage;
            var pGrid = this.gridControl.PrimaryGrid;
            try
            {
                StringBuilder strSql = new StringBuilder(@"select o.tradeNo,o.voucherNo,o.aftAmount,o.chargeAmount, o.finishDate,o.storeNo, o.memberName, o.cardNo, o.cardFaceNo, o.mobile, o.totalChargeAmount, o.actualAmount,o.giftAmount, p.name as payName, o.workerName, o.salesName, o.description 
                                                    from pos_card_recharge_order o inner join pos_card_recharge_order_pay p on o.id = p.orderId ");
                strSql.Append(string.Format(@" where o.payStatus = 1 and o.rechargeStatus = 1 "));
                List<object> sqlArgs = new List<object>();
                // Placeholders are numbered by sqlArgs.Count before each argument is added. With
                // the text "123" and a default card, the voucher filter uses @0 = "%123%" and the
                // card filter uses @1. With empty text, the card filter takes @0.
                if (!string.IsNullOrEmpty(tradeNo))
                {
                    strSql.Append(string.Format(" and o.voucherNo like @{0}", sqlArgs.Count));
                    sqlArgs.Add("%" + tradeNo + "%");
                }

                // The default card number is matched as a substring against card number, face
                // number, mobile and member name, all through one reused parameter.
                if (this._member.DefaultCard != null)
                {
                    string otherCardCondition = this._member.DefaultCard.CardNo;
                    strSql.Append(string.Format(" and (o.cardNo like @{0} or o.cardFaceNo like @{0} or o.mobile like @{0} or o.memberName like @{0})", sqlArgs.Count));
                    sqlArgs.Add("%" + otherCardCondition + "%");
                }

                strSql.Append(" order by o.finishDate desc, p.orderNo");
                Page<Dictionary<string, object>> pageResult = null;
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // NPoco's Page wraps the SQL in a paged query and returns each row as a
                    // dictionary keyed by the column aliases above.
                    pageResult = db.Page<Dictionary<string, object>>(currentPage, rowsPerPage, strSql.ToString(), sqlArgs.ToArray());
                }
                if (pageResult != null)
                {
                    transList = new List<object>();
                    // Builds one anonymous object per row. Some source columns are renamed here:
                    // aftAmount becomes orgGiftAmount, chargeAmount becomes orgPoint, and payName
                    // fills both payTypeName and orgOfflineFlag.
                    pageResult.Items.ForEach(x =>
                    {
                        // The property names in this projection are what the grid columns bind to.
                        var models = new
                        {
                            groupNo = this._member.DefaultCard?.GroupNo,
                            tradeNo = x["tradeNo"],
                            voucherNo = x["voucherNo"],
                            finishDate = x["finishDate"],
                            memberName = x["memberName"],
                            cardNo = x["cardNo"],
                            mobile = x["mobile"],
                            totalChargeAmount = x["totalChargeAmount"],
                            actualAmount = x["actualAmount"],
                            payTypeName = x["payName"],
                            workerName = x["workerName"],
                            salesName = x["salesName"],
                            description = x["description"],
                            giftAmount = x["giftAmount"],
                            orgGiftAmount = x["aftAmount"],
                            orgPoint = x["chargeAmount"],
                            orgOfflineFlag = x["payName"]
                        };
                        transList.Add(models);
                    });
                    pGrid.DataSource = transList;
                    // The pager is updated from the query result, so its page count and record
                    // total match what was actually returned.
                    pagerControl1.TotalPage = System.Convert.ToInt32(pageResult.TotalPages);
                    pagerControl1.CurrentPage = System.Convert.ToInt32(pageResult.CurrentPage);
                    pagerControl1.RecordCount = System.Convert.ToInt32(pageResult.TotalItems);
                    pagerControl1.RowsPerPage = System.Convert.ToInt32(pageResult.ItemsPerPage);
                }
            }
            catch (Exception ex)
            {
                // On any query failure the grid is emptied rather than left showing stale rows,
                // the error is logged and the cashier is alerted.
                pGrid.DataSource = null;
                base.LOGGER.Error(ex, "查询储值卡充值流水异常");
                DialogForm.ShowAlert(this, "操作提示", "查询储值卡充值流水异常", MessageBoxButtons.OK, null, null);
            }
        }
        #endregion

        #region TouchClick

        /// <summary>
        /// 保存错冲按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSave_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            _memberCard = null;
            _onlinePayLogId = "";
            _payMode = null;
            var activeRow = this.gridControl.PrimaryGrid.ActiveRow as GridRow;
            // The active row must also be ticked; an active but unticked row does not count as a
            // selection.
            if (activeRow == null || !activeRow.Checked)
            {
                this.ShowToastNotify(this, "请选择一项充值单");
                return;
            }


            if (this.rechargePayModeControl1.SelectedItem == null)
            {
                this.ShowToastNotify(this, "请填写支付方式");
                return;
            }

            // A blank salesperson gets an empty Tag, so the later Tag.ToString() calls in
            // DoRechargeReverse and SaveOrderInfo read an empty code instead of a null Tag.
            if (string.IsNullOrWhiteSpace(this.txtSaleMan.Text))
            {
                this.txtSaleMan.Tag = "";
            }
            // This local value hides the actualAmount field; everything below uses the entered
            // amount.
            var actualAmount = this.txtAmount.DecimalValue;
            _cardNo = activeRow.GetCell("cardNo").Value.ToString();
            // The card must be in the member's card list with an exact number match; otherwise the
            // save stops with a toast.
            var memberCard = _member.CardList.Find(x => x.CardNo == _cardNo);
            if (memberCard == null)
            {
                this.ShowToastNotify(this, "当前充值单的卡状态异常或卡不存在：" + _cardNo);
                return;
            }
            GridRow row = this.gridControl.ActiveRow as GridRow;
            string voucherNo = row.GetCell("RechargeNo").Value.ToString();
            string transId = row.GetCell("tradeNo").Value.ToString();
            var giftAmount = this.txtGiftAmount.DecimalValue;
            PayMode payMode = this.rechargePayModeControl1.SelectedItem.Tag as PayMode;
            var payTypeName = payMode.Name;
            var payTypeNo = payMode.No;

            CardRechargeOrderPay payResult = null;
            CardRechargeOrder orderResult = null;
            using (Database db = Global.Instance.OpenDataBase)
            {
                // Both rows are looked up by the grid's trade number, and the first match is
                // taken. If either is missing, the method returns without a message.
                payResult = db.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", transId);
                orderResult = db.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", transId);
            }
            if (payResult == null || orderResult == null)
            {
                return;
            }
            var curShiftId = Global.Instance.Shift.Id;
            // The correction is allowed if either the pay record or the order belongs to the
            // current shift. It is refused only when neither does.
            if (curShiftId != payResult.ShiftId && curShiftId != orderResult.ShiftId)
            { // 如果跨班次 则不允许
                this.ShowToastNotify(this, "不允许错充处理其他班次的充值！");
                return;
            }
            // For example, an original with actual 0 and gift 0 sums to 0 and is refused.
            if (orderResult.ActualAmount + orderResult.GiftAmount <= 0)
            {
                this.ShowToastNotify(this, "原交易充值金额为0，不可操作！");
                return;
            }


            // CheckDoRecharge must approve before confirming when the new pay mode is "0405" with
            // a positive amount, or when the original was paid with "04" or "05".
            if ((payMode.No == "0405" && actualAmount > 0) || (payResult.No == "04" || payResult.No == "05")) //充电子卡
            {
                if (!CheckDoRecharge(actualAmount, giftAmount, orderResult, memberCard, payResult, payMode))
                {
                    return;
                }
            }
            _memberCard = memberCard;
            _payMode = payMode;
            // ControlState runs whatever the answer is, to set the gift box's editable state
            // again.
            var isSave = DialogForm.ShowConfirm(this, "操作提示", "", RechargeReverseConfirm_Paint, true);
            ControlState();
            if (isSave)
            {
                try
                {
                    // New "0405" payments with a positive amount take this branch. The action
                    // wraps DoRechargeReverseEx and uses the model's name and number when a model
                    // is given, otherwise the selected pay mode's.
                    if (actualAmount > 0 && payMode.No == "0405")
                    {
                        Action<string, PayMode, bool, MemberCard> action = (ordId, model, isRefundFirst, curMemberCard) =>
                        {
                            DoRechargeReverseEx(actualAmount, voucherNo, giftAmount, model != null ? model.Name : payTypeName, model != null ? model.No : payTypeNo, orderResult, payResult, ordId, isRefundFirst, curMemberCard);
                        };
                        // If the original was paid with "04" or "05" and had a positive actual
                        // amount, the action runs at once with isRefundFirst true and no recharge
                        // request is sent.
                        if (payResult.No == "04" || payResult.No == "05") //充电子卡
                        {
                            if (orderResult.ActualAmount > 0)
                            {
                                action(null, null, true, memberCard);
                                return;
                            }
                        }

                        // Amounts are sent in fen via Convert.ToInt32, which rounds half to even.
                        // For example, 12.34 becomes 1234, and 12.345 (1234.5) becomes 1234.
                        // DoRechargeEvent receives the action as well.
                        DoRechargeEvent(new MemberCardRechargeRequest()
                        {
                            CardNo = memberCard.CardNo, //我们只允许对储值后立即退货
                            RechargeAmount = Convert.ToInt32(actualAmount * 100),//储值金额，以分为单位，必须为正值
                            ActualAmount = Convert.ToInt32(actualAmount * 100),//实际支付，以分为单位，必须为正值
                            GiftAmount = Convert.ToInt32(giftAmount * 100),//赠送金额，以分为单位，赠送金额，不能为负值
                            GiftPoint = Convert.ToInt32(_giftPoint * 100),//赠送积分，可以为负数
                            SchemeId = this._scheme == null ? null : this._scheme.Id,//储值方案
                            Description = this.txtDescription.Text.Trim(),//储值　备注
                            PayTypeNo = payTypeNo,
                            PayTypeName = payTypeName,
                            FreeFlag = this._freeRecharge ? 1 : 0
                        }, memberCard, action, actualAmount, false);

                    }
                    else
                    {
                        // For other pay modes, an original "04"/"05" payment with a positive
                        // actual amount goes to the action with isRefundFirst false. Everything
                        // else goes to the remote reversal.
                        if (payResult.No == "04" || payResult.No == "05") //充电子卡
                        {
                            if (orderResult.ActualAmount > 0)
                            {
                                Action<string, PayMode, bool, MemberCard> action = (ordId, model, isRefundFirst, curMemberCard) =>
                                {
                                    DoRechargeReverseEx(actualAmount, voucherNo, giftAmount, model != null ? model.Name : payTypeName, model != null ? model.No : payTypeNo, orderResult, payResult, ordId, isRefundFirst, curMemberCard);
                                };
                                action(null, null, false, memberCard);
                                return;
                            }
                        }

                        //调用错冲RPC
                        DoRechargeReverse(actualAmount, voucherNo, giftAmount, payTypeName, payTypeNo, orderResult, payResult);
                    }
                }
                catch (Exception ex)
                {
                    // Failures here are only logged; the cashier gets no message from this
                    // handler.
                    LOGGER.Error(ex, "保存错充处理后新的充值订单发生异常！");
                }
            }
        }

        /// <summary>
        /// The gift amount is editable and white only for a free recharge; otherwise it is
        /// read-only and grey. The change is marshalled through UIControlSafeInvoke.
        /// </summary>
        private void ControlState()
        {
            this.UIControlSafeInvoke(() =>
            {
                this.txtGiftAmount.ReadOnly = !_freeRecharge;
                this.txtGiftAmount.BackColor = _freeRecharge ? System.Drawing.Color.White : System.Drawing.Color.LightGray;
            });
        }

        /// <summary>
        /// 执行储值错冲
        /// </summary>
        private void DoRechargeReverse(decimal actualAmount, string voucherNo, decimal giftAmount, string payTypeName, string payTypeNo, CardRechargeOrder orderResult, CardRechargeOrderPay payResult)
        {
            // The remote reversal runs on a thread-pool task. Amounts are passed as decimal
            // strings in yuan, not in fen as the recharge request uses.
            Task.Factory.StartNew(() =>
            {
                return MemberUtils.Instance.MemberCardErrorRecharge(voucherNo, actualAmount.ToString(), giftAmount.ToString(),
                     payTypeNo, payTypeName, this.txtSaleMan.Tag.ToString(), this.txtSaleMan.Text, this.txtDescription.Text);
            }).ContinueWith((res) =>
            {
                // The notification is closed on every outcome before the result is checked.
                this.CloseToastNotify(this);
                // A faulted call is logged and the cashier sees a message. No order is saved.
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, "会员卡错冲异常");
                    ShowToastNotify(this, "会员卡错冲异常");
                }
                else
                {
                    // The tuple holds success in Item1, a message in Item2 and the returned data
                    // in Item3. A success with null data saves nothing and shows nothing.
                    var result = res.Result;

                    //如果成功
                    if (result.Item1 == true)
                    {
                        var data = result.Item3;
                        if (data != null)
                        {
                            SaveOrderInfo(orderResult, payResult, data, payTypeName, payTypeNo);
                        }
                    }
                    else
                    {
                        // On failure the message returned by the call is shown as is.
                        ShowToastNotify(this, result.Item2);
                    }
                }
            });
        }

        /// <summary>
        /// 储值错冲后，储存订单
        /// </summary>
        private void SaveOrderInfo(CardRechargeOrder orderResult, CardRechargeOrderPay payResult, Dictionary<string, object> data, string payTypeName, string payTypeNo)
        {
            // Saves the new order and pay record after a successful remote reversal, marks the
            // original refunded, then refreshes, clears and prints.
            try
            {
                CardRechargeOrder order = new CardRechargeOrder();
                CardRechargeOrderPay pay = new CardRechargeOrderPay();
                // The new records start as copies of the originals, so fields not set below keep
                // the original values. The original is then marked Refund in memory and saved in
                // the transaction below. If either original is null, blank objects are used.
                if (orderResult != null && payResult != null)
                {
                    order = ObjectUtils.Copy<CardRechargeOrder>(orderResult);
                    pay = ObjectUtils.Copy<CardRechargeOrderPay>(payResult);
                    orderResult.RechargeStatus = RechargeStatusEnum.Refund;
                }

                // The new order gets a new id and local trade number, and its voucher number comes
                // from the remote result.
                order.Id = IdWorkerUtils.Instance.NextId();
                order.TenantId = Global.Instance.Authc.TenantId;
                order.TradeNo = OrderUtils.Instance.GenerateRechargeNo();
                order.VoucherNo = data["tradeNo"].ToString();
                order.RechargeStatus = RechargeStatusEnum.Done;
                order.PreAmount = DecimalUtils.Fen2Yuan(data["preAmount"]);//原储值金额  原储值余额  退还时
                // Charge and actual amounts both take the entered amount. The total adds the gift,
                // so 100 plus 20 gives 120.
                order.ChargeAmount = this.txtAmount.DecimalValue;
                order.ActualAmount = this.txtAmount.DecimalValue;//实际储值金额
                order.TotalChargeAmount = this.txtAmount.DecimalValue + this.txtGiftAmount.DecimalValue;//总储值
                order.GiftAmount = this.txtGiftAmount.DecimalValue;//赠送
                order.AftAmount = DecimalUtils.Fen2Yuan(data["aftAmount"]);//现有储值余额
                order.PrePoint = DecimalUtils.Fen2Yuan(data["prePoint"]);//原积分
                order.GiftPoint = DecimalUtils.Fen2Yuan(data["giftPoint"]);//赠送积分
                order.AftPoint = DecimalUtils.Fen2Yuan(data["aftPoint"]);//现有积分
                order.FinishDate = DateTimeUtils.GetNowFormat();
                order.CreateUser = Global.Instance.Worker.No;
                order.CreateDate = DateTimeUtils.GetNowFormat();
                order.ModifyUser = Global.Instance.Worker.No;
                order.ModifyDate = DateTimeUtils.GetNowFormat();
                // The card, member and contact details come from the loaded member's default card.
                order.CardNo = this._member.DefaultCard.CardNo;
                order.MemberId = this._member.Id;
                order.MemberName = this._member.Name;
                order.Mobile = this._member.Mobile;
                order.PayStatus = OrderPaymentStatus.Payed;
                // Tag is a string here because BtnSave sets it to empty when the salesperson is
                // blank.
                order.SalesCode = this.txtSaleMan.Tag.ToString();
                order.SalesName = this.txtSaleMan.Text.ToString();
                order.WorkerNo = Global.Instance.Worker.No;
                order.WorkerName = Global.Instance.Worker.Name;
                order.StoreId = Global.Instance.Store.Id;
                order.StoreName = Global.Instance.Store.Name;
                order.PosNo = Global.Instance.Authc.PosNo;
                // This overrides the finish time set above, so the stored value uses this format.
                order.FinishDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                order.ShiftId = Global.Instance.Shift.Id;
                order.ShiftNo = Global.Instance.Shift.No;
                order.ShiftName = Global.Instance.Shift.Name;
                order.StoreNo = Global.Instance.Store.Code;

                // One pay line (OrderNo 1) is linked to the new order through both TradeNo and
                // OrderId and carries the entered amount in every amount field.
                pay.Id = IdWorkerUtils.Instance.NextId();
                pay.TenantId = Global.Instance.Authc.TenantId;
                pay.TradeNo = order.TradeNo;
                pay.OrderId = order.Id;
                pay.Amount = this.txtAmount.DecimalValue;
                pay.InputAmount = this.txtAmount.DecimalValue;
                pay.PaidAmount = this.txtAmount.DecimalValue;
                pay.FinishDate = DateTimeUtils.GetNowFormat();
                pay.CreateUser = Global.Instance.Worker.No;
                pay.CreateDate = DateTimeUtils.GetNowFormat();
                pay.ModifyUser = Global.Instance.Worker.No;
                pay.ModifyDate = DateTimeUtils.GetNowFormat();
                pay.OrderNo = 1;
                pay.No = payTypeNo;
                pay.Name = payTypeName;
                pay.Status = 1;
                pay.IncomeFlag = 1;
                pay.PointFlag = 0;
                pay.ShiftId = Global.Instance.Shift.Id;
                pay.ShiftNo = Global.Instance.Shift.No;
                pay.ShiftName = Global.Instance.Shift.Name;

                //保存储值订单
                lock (Global.Instance.SyncLock)
                {
                    // The global SyncLock serializes this write with other code holding the same
                    // lock. In NPoco, a transaction disposed without Complete is rolled back, so
                    // the status change and the new records commit together or not at all.
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction transaction = db.GetTransaction())
                        {
                            // When the remote result has no trade number, only the original's
                            // status is saved and no new order or pay record is written.
                            if (string.IsNullOrEmpty(data["tradeNo"].ToString()))
                            {
                                if (orderResult != null)
                                {
                                    db.Save(orderResult);//储值使用状态
                                }
                            }
                            else
                            {
                                if (orderResult != null)
                                {
                                    db.Save(orderResult);//储值使用状态
                                }
                                db.Save(order);//储值错冲信息
                                db.Save(pay);
                            }
                            transaction.Complete();
                        }
                    }
                }

                this.LOGGER.Info("收银员:" + Global.Instance.Worker.No + "已经成功保存错充处理后的新订单，新的订单号为：" + order.TradeNo);

                //拉取会员信息
                this.QueryMember(true);

                this.ShowToastNotify(this, "错冲打印中...");
                // The print values are captured here, before the inputs are cleared below. The
                // remote pre and post balances go through TryConvertUtil and then Fen2Yuan.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                    {
                        { "memberName", this._member.Name },
                        { "phone", this._member.Mobile },
                        { "cardNo" , data["cardNo"].ToString() },
                        { "remark", this.txtDescription.Text },
                        { "amount", this.txtAmount.DecimalValue },
                        { "giftAmount", this.txtGiftAmount.DecimalValue },
                        { "preAmount", DecimalUtils.Fen2Yuan(TryConvertUtil.ToDecimal(data["preAmount"])) },
                        { "aftAmount", DecimalUtils.Fen2Yuan(TryConvertUtil.ToDecimal(data["aftAmount"])) },
                        {"orderNo",data["tradeNo"].ToString() }
                    };

                // Inputs are cleared on the UI thread, the salesperson Tag is reset to empty and
                // the gift box state is reapplied.
                this.UIControlSafeInvoke(() =>
                {
                    this.txtAmount.Clear();
                    this.txtDescription.Clear();
                    this.txtGiftAmount.Clear();
                    this.txtRechareOrderNo.Clear();
                    this.txtRechargeAmount.Clear();
                    this.txtSaleMan.Clear();
                    this.txtSaleMan.Tag = "";
                    this.ControlState();
                }, true, true);

                // Printing uses the parameters captured earlier, so the cleared boxes do not
                // affect the ticket.
                PrintHelper.PrintVipRechargeErrorTicket(PrintTicketEnum.VipRechargeReversalStat, parameters);
            }
            catch (Exception ex)
            {
                // An exception thrown after the transaction commits, for example during refresh or
                // printing, leaves the saved records in place. The alert is shown through the UI
                // thread.
                LOGGER.Error(ex, "保存错充处理后新的充值订单发生异常！");
                this.UIControlSafeInvoke(() => NewFailDialogForm.ShowAlert(this, "操作提示", "保存错充处理后新的充值订单发生异常！"), true, true);
            }
        }
        #endregion
    }
}
