/*
 * Records goods a customer leaves at the store as a deposit order, built either from lines of a
 * finished sale or from goods entered by hand, chosen by _exchangeType. In order mode, the search
 * button finds sale orders, directly or through a member lookup. It then fills gridControl with
 * each product spec's quantity still open for deposit: sold, plus return lines, minus quantities
 * already held in earlier deposit orders. In the other mode, the search only picks a member, and
 * the goods come from gridDetail. The Accept button turns the chosen rows into DepositOrderItem
 * entries and saves one DepositOrder with the items as JSON. It then prints a ticket on a
 * background task and closes the dialog. The fields _orderObject, member and _isLoading carry
 * state between these handlers, so a search (or member pick) must come before Accept.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class DepositAddDialogForm : BaseForm
    {
        /// <summary>
        /// Static NLog logger shared by every instance of the form; some handlers log through the
        /// inherited LOGGER instead.
        /// </summary>
        private static Logger logger = NLogUtils.GetLogger();

        /// <summary>
        /// 确认寄存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnButtonAcceptClick(object sender, TouchButtonXEventArgs e)
        {
            // Guard against re-entry while a previous accept is still running; the flag is cleared
            // in the finally block, so every early return below also releases it.
            if (_isLoading)
                return;

            _isLoading = true;
            try
            {
                // In direct-entry mode, pressing Accept with text still in the goods search box
                // runs that goods search and stops, so pending input is never saved by accident.
                if (_exchangeType == ExchangeDepositType.Deposit && !string.IsNullOrWhiteSpace(txtSearchGoods.Text.Trim()))
                {
                    this.BtnSearchGoods_Click(null, null);
                    return;
                }

                // SaveBefore must pass before the confirmation prompt appears; a false result
                // aborts without any message from this method.
                if (!this.SaveBefore()) return;

                if (!DialogForm.ShowConfirm(this, "操作提示", "确认寄存？"))
                {
                    return;
                }

                // Sum of deposit quantities across all collected lines; it decides below whether
                // anything is saved at all.
                decimal totalQuantity = 0;

                List<DepositOrderItem> orderItems = new List<DepositOrderItem>();

                if (_exchangeType == ExchangeDepositType.Order)
                {
                    // Only orders in Finish or REVERSED status may be deposited against; this
                    // repeats the filter used by the search query.
                    if (_orderObject.OrderStatus != OrderStatus.Finish && _orderObject.OrderStatus != OrderStatus.REVERSED)
                    {
                        ShowToastNotify(this, "寄存失败，订单状态非法");
                        return;
                    }

                    // Only rows whose Checked cell is true are used; rows with no remaining
                    // quantity were made unselectable when the grid was filled.
                    foreach (GridRow gridRow in gridControl.PrimaryGrid.Rows)
                    {
                        if (Convert.ToBoolean(gridRow["Checked"].Value))
                        {
                            string id = Convert.ToString(gridRow["Id"].Value);
                            // The grid row Id is the Id of the first order item of each spec,
                            // because the search merges lines per spec into that first item; rows
                            // whose Id no longer matches an item of _orderObject are skipped.
                            if (_orderObject.Items.Exists(x => x.Id == id))
                            {
                                // Both quantities are rounded to three decimals, so a grid value
                                // of 1.23456 is stored as 1.235.
                                decimal saleQuantity = Convert.ToDecimal(gridRow["SaleQuantity"].Value).ToRound(3);
                                decimal depositQuantity = Convert.ToDecimal(gridRow["Quantity"].Value).ToRound(3);
                                totalQuantity += depositQuantity;
                                OrderItem oi = _orderObject.Items.Find(x => x.Id == id);

                                // Product fields come from the order item rather than the grid,
                                // and each line gets its own batch number from
                                // GenerateDepositBatchNo.
                                DepositOrderItem orderItem = new DepositOrderItem()
                                {
                                    BusinessNo = OrderUtils.Instance.GenerateDepositBatchNo(),
                                    ProductId = oi.ProductId,
                                    ProductNo = oi.BarCode,
                                    ProductName = oi.ProductName,
                                    SpecId = oi.SpecId,
                                    SpecName = oi.SpecName,
                                    SaleQuantity = saleQuantity,
                                    Quantity = depositQuantity
                                };
                                orderItems.Add(orderItem);
                            }
                        }
                    }
                }
                //直接录入商品
                else
                {
                    // Direct entry takes every row of gridDetail, with no Checked column, and uses
                    // the entered quantity as both SaleQuantity and Quantity.
                    foreach (GridRow gridRow in gridDetail.PrimaryGrid.Rows)
                    {
                        string id = Convert.ToString(gridRow["Id"].Value);
                        decimal depositQuantity = Convert.ToDecimal(gridRow["Quantity"].Value).ToRound(3);
                        string barCode = Convert.ToString(gridRow["BarCode"].Value);
                        string productName = Convert.ToString(gridRow["ProductName"].Value);
                        string productNo = Convert.ToString(gridRow["ProductNo"].Value);
                        string specId = Convert.ToString(gridRow["SpecId"].Value);
                        string specName = Convert.ToString(gridRow["SpecName"].Value);

                        totalQuantity += depositQuantity;

                        DepositOrderItem orderItem = new DepositOrderItem()
                        {
                            BusinessNo = OrderUtils.Instance.GenerateDepositBatchNo(),
                            ProductId = id,
                            ProductNo = productNo,
                            ProductName = productName,
                            SpecId = specId,
                            SpecName = specName,
                            SaleQuantity = depositQuantity,
                            Quantity = depositQuantity
                        };
                        orderItems.Add(orderItem);
                    }

                }
                // Both an empty item list and a zero total show the same prompt, so a grid whose
                // rows all hold 0 is treated like no input.
                if (orderItems.Count > 0)
                {
                    if (totalQuantity > 0)
                    {
                        // The deposit header is filled in two stages: member identity first, which
                        // differs per mode, then order, store, worker and item data.
                        DepositOrder first = new DepositOrder();
                        //查询寄存订单会员信息
                        if (_exchangeType == ExchangeDepositType.Order)
                        {
                            try
                            {
                                // Looks the member up by the order's mobile number. A failed or
                                // throwing lookup is only logged, and saving goes on without
                                // MemberId and CardNo from it.
                                Tuple<bool, string, Member> tuple = MemberApiFactory.GetMemberApi().QueryMemberInfo(MemberCardNoType.Mobile, _orderObject.MemberMobileNo);
                                if (tuple != null)
                                {
                                    if (tuple.Item1)
                                    {
                                        if (tuple.Item3 != null)
                                        {
                                            Member member = tuple.Item3;
                                            first.MemberId = member.Id;
                                            first.CardNo = member.CardNo;
                                        }
                                    }
                                    else
                                    {
                                        logger.Error("新建寄存-查询会员失败 手机号:[" + _orderObject.MemberMobileNo + "] message:" + tuple.Item2);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                logger.Error(ex, "新建寄存-查询会员失败 手机号:[" + _orderObject.MemberMobileNo + "]");
                            }
                        }
                        else
                        {
                            //人工录入判空
                            if (member != null)
                            {
                                first.MemberId = member.Id;
                                first.CardNo = member.CardNo;
                                // Direct entry has no sale order, so an OrderObject is created
                                // here with a new Id and an "N"-prefixed trade number. This gives
                                // the deposit an OrderId and TradeNo and supplies the member
                                // fields copied below.
                                this._orderObject = new OrderObject();
                                this._orderObject.Id = IdWorkerUtils.Instance.NextId();
                                this._orderObject.TradeNo = "N" + IdWorkerUtils.Instance.NextId();
                                this._orderObject.MemberName = member.Name;
                                this._orderObject.CardFaceNo = member.CardList.FirstOrDefault()?.CardFaceNo;
                                this._orderObject.MemberMobileNo = member.Mobile;
                                this._orderObject.MemberId = member.Id;
                            }
                            else
                            {
                                ShowToastNotify(this, "请输入会员");
                                txtValue.Focus();
                                return;
                            }
                        }

                        // Each save gets a fresh Id even when the deposit number below is reused.
                        first.Id = IdWorkerUtils.Instance.NextId();
                        first.TenantId = Global.Instance.Authc.TenantId;
                        first.OrderId = _orderObject.Id;
                        first.TradeNo = _orderObject.TradeNo;
                        DepositOrder _depositOrder = null;
                        // Looks for an earlier deposit order with the same trade number. If one
                        // exists its OrderNo is reused, so repeated deposits against one sale
                        // share one deposit number; otherwise a new number is generated.
                        using (IDatabase db = Global.Instance.OpenDataBase)
                        {
                            _depositOrder = db.FirstOrDefault<DepositOrder>(" where tradeNo = @0 ", _orderObject.TradeNo);
                        }
                        if (_depositOrder != null)
                        {
                            first.OrderNo = _depositOrder.OrderNo;
                        }
                        else
                        {
                            first.OrderNo = OrderUtils.Instance.GenerateDepositNo();
                        }
                        // The total is rounded again after summing. For example, lines of 1.235
                        // and 0.5 give 1.735.
                        totalQuantity = totalQuantity.ToRound(3);
                        first.TotalQuantity = totalQuantity;
                        first.StoreId = Global.Instance.Store.Id;
                        first.StoreNo = Global.Instance.Store.Code;
                        first.StoreName = Global.Instance.Store.Name;
                        // These member fields are taken from _orderObject, which means MemberId is
                        // overwritten by the order's value; of the looked-up member data only
                        // CardNo stays from above.
                        first.MemberName = _orderObject.MemberName;
                        first.CardfaceNo = _orderObject.CardFaceNo;
                        first.Mobile = _orderObject.MemberMobileNo;
                        first.MemberId = _orderObject.MemberId;
                        first.WorkerId = Global.Instance.Worker.Id;
                        first.WorkerNo = Global.Instance.Worker.No;
                        first.WorkerName = Global.Instance.Worker.Name;
                        first.PosNo = Global.Instance.Authc.PosNo;
                        // SetDate is the local time as text in year-month-day hour:minute:second
                        // form.
                        first.SetDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // Items are stored only as JSON in OrderJson; the search reads this JSON
                        // back to total what was already deposited per spec.
                        first.OrderJson = JsonUtils.Serialize(orderItems);

                        logger.Info("订单[{0}]  开始保存寄存订单[{1}]", _orderObject.TradeNo, first.OrderNo);

                        // The save runs under the global SyncLock and inside a transaction, so it
                        // does not interleave with other code using the same lock. Complete
                        // commits; an exception before it leaves the transaction uncommitted and
                        // falls to the outer catch.
                        lock (Global.Instance.SyncLock)
                        {
                            using (IDatabase db = Global.Instance.OpenDataBase)
                            {
                                using (ITransaction transaction = db.GetTransaction())
                                {
                                    db.Save(first);
                                    transaction.Complete();

                                    logger.Info("订单[{0}]  寄存订单[{1}]保存成功！", _orderObject.TradeNo, first.OrderNo);
                                }
                            }
                        }

                        // Flags that deposit data is waiting to be uploaded; code elsewhere reads
                        // this flag.
                        Global.Instance.UploadDepositData4Order = true;

                        ShowToastNotify(this, "寄存成功");
                        // Printing runs on a background task so the dialog can close at once.
                        // Items is attached to the header only here, after saving, for the ticket.
                        Task.Factory.StartNew(() =>
                        {
                            first.Items = orderItems;
                            PrintHelper.PrintDepositTicket(PrintTicketEnum.Deposit_Ticket_Print, "寄存单", first);
                        });
                        // The alert shows the deposit number before CloseForm closes both this
                        // dialog and its owner.
                        NewDialogForm.ShowAlert(this, "操作成功", "寄存单号:" + first.OrderNo);
                        this.CloseForm();
                    }
                    else
                    {
                        ShowToastNotify(this, "请输入商品寄存数量");
                    }
                }
                else
                {
                    ShowToastNotify(this, "请输入商品寄存数量");
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged and reported to the user with an error toast.
                this.LOGGER.Error(ex, "寄存处理异常");
                // The exception text is logged but not shown; the user sees only a fixed message.
                ShowToastNotify(this, "寄存处理异常");
            }
            finally
            {
                _isLoading = false;
            }
        }

        /// <summary>
        /// Runs the search. In order mode it resolves a keyword to sale orders, possibly through a
        /// member lookup, and fills the deposit grid; in direct-entry mode it only picks the
        /// member.
        /// </summary>
        private void OnButtonSearchClick(object sender, EventArgs e)
        {
            // The sender must be a ButtonX, because its Enabled and Text are reset in the finally
            // block.
            ButtonX btn = ((ButtonX)sender);
            try
            {
                // Clears the previously selected order and the grid, so a failed search never
                // leaves stale rows that Accept could save.
                this._orderObject = null;

                this.gridControl.PrimaryGrid.DataSource = null;
                string keyword = this.txtValue.Text;
                if (string.IsNullOrEmpty(keyword))
                {
                    ShowToastNotify(this, "请输入查询条件");
                    return;
                }

                if (_exchangeType == ExchangeDepositType.Order)
                {
                    // Order search, run either straight away or as a callback after a member was
                    // resolved. A non-blank argument, which is the member's mobile or member
                    // number, replaces the typed keyword.
                    Action<string> action = (_keyWord) =>
                    {
                        if (!string.IsNullOrWhiteSpace(_keyWord))
                        {
                            keyword = _keyWord;
                        }
                        int sale = (int)OrderStatus.Finish;
                        int back = (int)OrderStatus.REVERSED;
                        StringBuilder builder = new StringBuilder();
                        // The single @0 parameter is matched against mobile, card face number,
                        // member number and trade number at once, and the newest finished order
                        // comes first.
                        builder.Append(" where (memberMobileNo = @0 or cardFaceNo = @0 or memberNo = @0 or tradeNo=@0) ");
                        builder.Append(string.Format(" and (orderStatus = {0} or orderStatus = {1}) ", sale, back));
                        builder.Append(" order by finishDate DESC ");
                        List<DepositOrder> depositOrders = null;
                        List<OrderObject> orders = new List<OrderObject>();
                        // Shows the chosen _orderObject and builds the grid. It reads
                        // depositOrders, which _SetOrderObj fills, so _SetOrderObj must run first,
                        // as both call sites do.
                        Action action3 = () =>
                        {
                            if (this._orderObject != null)
                            {
                                if (_orderObject.OrderStatus == OrderStatus.Finish)
                                {
                                    lblTradeNo.Text = string.Format(lblTradeNo.Tag.ToString(), this._orderObject.TradeNo);
                                    lblFinished.Text = string.Format(lblFinished.Tag.ToString(), this._orderObject.FinishDate);
                                    lblCardNo.Text = string.Format(lblCardNo.Tag.ToString(), this._orderObject.MemberNo);
                                    lblMemberName.Text = string.Format(lblMemberName.Tag.ToString(), this._orderObject.MemberName);
                                    lblMobile.Text = string.Format(lblMobile.Tag.ToString(), this._orderObject.MemberMobileNo);

                                    List<OrderItem> orderItems = _orderObject.Items;
                                    // Merges order lines by SpecId into the first item of each
                                    // spec; that item is an element of _orderObject.Items and has
                                    // its Quantity changed in place. For example, lines of 2 and
                                    // 1.5 for one spec become one entry of 3.5.
                                    Dictionary<string, OrderItem> orderItemDic = new Dictionary<string, OrderItem>();
                                    foreach (OrderItem item in orderItems)
                                    {
                                        OrderItem tmpItem = item;
                                        if (orderItemDic.ContainsKey(item.SpecId))
                                        {
                                            tmpItem = orderItemDic[item.SpecId];
                                            tmpItem.Quantity = (tmpItem.Quantity + item.Quantity).ToRound(3);
                                        }
                                        orderItemDic[item.SpecId] = tmpItem;
                                    }


                                    //寄存记录
                                    List<OrderItem> depositResult = null;

                                    // Finds return orders (status QUT) whose orgTradeNo points at
                                    // this sale. This reassigns the captured builder, which is
                                    // harmless because the outer query has already run.
                                    builder = new StringBuilder();
                                    builder.Append(string.Format(" where orgTradeNo=@0 and orderStatus = {0} ", (int)OrderStatus.QUT));
                                    using (IDatabase db = Global.Instance.OpenDataBase)
                                    {
                                        orders = db.Query<OrderObject>(builder.ToString(), this._orderObject.TradeNo).ToList();
                                        if (orders.Count > 0)
                                        {
                                            // Builds a quoted IN list. For ids 7 and 9 the string
                                            // goes from ",'7','9'" to "'7','9'" and then
                                            // "('7','9')". The list has at least one entry here,
                                            // so Substring(1) always strips a leading comma.
                                            string orderIds = "";
                                            orders.ForEach(x =>
                                            {
                                                orderIds += ",'" + x.Id + "'";
                                            });
                                            orderIds = orderIds.Substring(1);
                                            orderIds = "(" + orderIds + ")";
                                            builder = new StringBuilder();
                                            builder.Append(string.Format(" where orderId in {0} ", orderIds));
                                            depositResult = db.Fetch<OrderItem>(builder.ToString());
                                        }
                                    }
                                    if (depositResult != null && depositResult.Count > 0)
                                    {
                                        foreach (OrderItem oi in depositResult)
                                        {
                                            // Each return line's quantity is added as stored to
                                            // the merged entry with the same spec.
                                            foreach (OrderItem oi2 in orderItemDic.Values)
                                            {
                                                if (oi.SpecId.Equals(oi2.SpecId))
                                                {
                                                    oi2.Quantity = oi2.Quantity + oi.Quantity;
                                                }
                                            }
                                        }
                                    }
                                    List<DepositOrderItem> beanList = new List<DepositOrderItem>();
                                    Dictionary<string, decimal> depositOrderItemDic = new Dictionary<string, decimal>();
                                    // Totals what earlier deposit orders for this trade number
                                    // already hold, per spec, by reading back their OrderJson.
                                    if (depositOrders != null && depositOrders.Count > 0)
                                    {
                                        foreach (DepositOrder depositOrder in depositOrders)
                                        {
                                            List<DepositOrderItem> orderItemJson = JsonUtils.Deserialize<List<DepositOrderItem>>(depositOrder.OrderJson);
                                            foreach (DepositOrderItem json in orderItemJson)
                                            {

                                                if (depositOrderItemDic.ContainsKey(json.SpecId))
                                                {
                                                    depositOrderItemDic[json.SpecId] = depositOrderItemDic[json.SpecId] + json.Quantity;
                                                }
                                                else
                                                {
                                                    depositOrderItemDic[json.SpecId] = json.Quantity;
                                                }
                                            }
                                        }
                                    }
                                    foreach (OrderItem oi2 in orderItemDic.Values)
                                    {
                                        // Specs whose net quantity is not above zero get no row at
                                        // all.
                                        if (oi2.Quantity > 0)
                                        {
                                            var bean = new DepositOrderItem()
                                            {
                                                Id = oi2.Id,
                                                ProductId = oi2.ProductId,
                                                ProductNo = oi2.BarCode,
                                                ProductName = oi2.ProductName,
                                                SpecId = oi2.SpecId,
                                                SpecName = oi2.SpecName,
                                                SaleQuantity = oi2.Quantity,
                                                DepositQuantity = 0,
                                            };
                                            if (depositOrderItemDic.ContainsKey(oi2.SpecId))
                                            {
                                                bean.DepositQuantity = depositOrderItemDic[oi2.SpecId];
                                            }
                                            // The open quantity is sold minus already deposited.
                                            // For example, 3.5 sold with 1 already deposited gives
                                            // a row defaulting to 2.5.
                                            bean.Quantity = (bean.SaleQuantity - bean.DepositQuantity).ToRound(3);
                                            beanList.Add(bean);
                                        }
                                    }
                                    // The grid is bound to a copy of the list.
                                    var data = ObjectUtils.Copy(beanList);
                                    gridControl.PrimaryGrid.DataSource = data;
                                    Activate();
                                    // Rows with nothing left to deposit are unchecked and locked,
                                    // so Accept cannot pick them.
                                    foreach (GridRow row in gridControl.PrimaryGrid.Rows)
                                    {
                                        if (Convert.ToDecimal(row["Quantity"].Value).ToRound(3) <= 0)
                                        {
                                            row["Checked"].Value = false;
                                            row["Checked"].AllowSelection = false;
                                        }
                                    }
                                }
                                else if (_orderObject.OrderStatus == OrderStatus.QUT)
                                {
                                    ShowToastNotify(this, "已退单不能寄存，请确认！");
                                    return;
                                }

                            }
                            else
                            {
                                ShowToastNotify(this, "没有查询到可寄存订单信息");
                            }
                        };


                        // At this point builder still holds the order query built above, since
                        // action3 has not run yet.
                        using (IDatabase db = Global.Instance.OpenDataBase)
                        {
                            orders = db.Query<OrderObject>(builder.ToString(), keyword).ToList();
                        }
                        if (orders.Count > 0)
                        {
                            // The newest matching order is chosen by default because of the
                            // finishDate DESC ordering.
                            _orderObject = orders[0];

                            // Loads only the order lines with stockFlag = 1 into _orderObject, not
                            // into the argument, and loads the deposit orders already saved for
                            // the trade number. Callers set _orderObject to the argument before
                            // calling it.
                            Action<OrderObject> _SetOrderObj = (order) =>
                            {
                                using (IDatabase db = Global.Instance.OpenDataBase)
                                {
                                    List<OrderItem> result = db.Fetch<OrderItem>("where orderId = @0 and stockFlag = 1", order.Id);
                                    _orderObject.Items = result;
                                    depositOrders = db.Fetch<DepositOrder>(" where tradeNo = @0 ", order.TradeNo).ToList();
                                }
                                if (_orderObject.Items == null || _orderObject.Items.Count == 0)
                                {
                                    ShowToastNotify(this, "订单" + _orderObject.TradeNo + "无可寄存商品");
                                }
                            };
                            //小票列表单据大于一个
                            if (orders.Count > 1)
                            {
                                // Reuses an already open order list dialog, found by form name,
                                // before creating a new one.
                                var orderListDialogForm = (OrderListDialogForm)Application.OpenForms["OrderListDialogForm"];
                                if (orderListDialogForm == null)
                                {
                                    orderListDialogForm = new OrderListDialogForm();
                                }

                                // Picking an order in the list loads and shows it; any other
                                // action from the overlay, such as closing it, resets the form
                                // through Init.
                                Action<TransparentEventArgs> action2 = args =>
                                {
                                    if (args.Action == TransparentAction.DataSourceChange)
                                    {
                                        OrderObject order = args.Data as OrderObject;
                                        if (order != null)
                                        {
                                            _orderObject = order;
                                            _SetOrderObj?.Invoke(order);
                                            action3?.Invoke();
                                        }
                                    }
                                    else
                                    {
                                        this.Init();
                                    }
                                };
                                using (IDatabase db = Global.Instance.OpenDataBase)
                                {
                                    // Items are loaded for every candidate order so that orders
                                    // with no stock lines can be removed before the list is shown.
                                    for (int i = 0; i < orders.Count; i++)
                                    {
                                        List<OrderItem> result = db.Fetch<OrderItem>("where orderId = @0 and stockFlag = 1 ", orders[i].Id);
                                        orders[i].Items = result;
                                    }
                                }
                                orders.RemoveAll(r => r.Items == null || r.Items.Count == 0);

                                if (orders?.Count > 0)
                                {
                                    // The overlay is shown first and the list is bound afterwards,
                                    // with the filtered orders.
                                    TransparentForm2.CreateInstrance().ShowForm(this, FindForm(), FindForm(), orderListDialogForm, args: action2);
                                    orderListDialogForm.BindDataSource(orders);
                                }
                                else
                                {
                                    this.ShowToastNotify(this, "该会员无可寄存商品");
                                    Init();
                                }
                            }
                            //小票列表单据等于1个
                            else
                            {
                                // With a single match, the order is loaded and shown without a
                                // selection dialog.
                                _SetOrderObj?.Invoke(this._orderObject);
                                action3?.Invoke();

                            }


                        }
                    };

                    // A keyword of exactly 22 characters runs the order query with the typed text
                    // directly; any other length first goes through a member search, whose result
                    // feeds back into the order query.
                    if (keyword.Length != 22)
                    {
                        // SearchLikeMember reports through three callbacks: a message, a single
                        // member (queried and then searched for orders), or a list of members
                        // (shown for selection and then searched).
                        MemberUtils.Instance.SearchLikeMember(keyword, msg =>
                        {
                            ShowToastNotify(this, msg);
                        }, (mobile, queryType, memberId) =>
                        {
                            this.QueryMemberInfo(mobile, queryType, memberId, action);
                        }, (memberList) =>
                        {
                            this.SelectMember(memberList, action);
                        });
                    }
                    else
                    {
                        action?.Invoke("");
                    }
                }
                else
                {
                    // In direct-entry mode no order callback is passed, so a successful lookup
                    // only sets the member field and the member labels used by Accept.
                    MemberUtils.Instance.SearchLikeMember(keyword, msg =>
                    {
                        ShowToastNotify(this, msg);
                    }, (mobile, queryType, memberId) =>
                    {
                        this.QueryMemberInfo(mobile, queryType, memberId);
                    }, (memberList) =>
                    {
                        this.SelectMember(memberList);
                    });
                }

            }
            catch (Exception ex)
            {
                // Search errors are only logged; the user sees no message.
                logger.Error(ex, "寄存查询销售订单异常：");
            }
            finally
            {
                // These reset steps always run, even after an early return for an empty keyword,
                // so the input box is cleared in every case.
                btn.Enabled = true;
                btn.Text = "查找F2";
                txtValue.Text = string.Empty;
            }
        }
        /// <summary>
        /// Drops the selected order and blanks the order and member labels. It does not clear the
        /// grid or the member field.
        /// </summary>
        private void Init()
        {
            this._orderObject = null;
            lblTradeNo.Text = string.Empty;
            lblFinished.Text = string.Empty;
            lblCardNo.Text = string.Empty;
            lblMemberName.Text = string.Empty;
            lblMobile.Text = string.Empty;
            txtValue.Focus();
        }
        /// <summary>
        /// Queries a member by the given value and type, stores it in the member field, shows its
        /// details and, when a callback is given, runs the order search with the member's mobile
        /// (or member number when there is no mobile).
        /// </summary>
        private void QueryMemberInfo(string value, MemberCardNoType memberCardNoType = MemberCardNoType.Mobile, string memberId = "", Action<string> action = null)
        {
            try
            {
                //value卡面号、珠海卡号、手机号
                Tuple<bool, string, Member> tuple = null;
                // The false argument and memberId are passed through unchanged to the member API.
                tuple = MemberApiFactory.GetMemberApi().QueryMemberInfo(memberCardNoType, value, false, memberId); ;
                if (tuple != null)
                {
                    if (tuple.Item1)
                    {
                        if (tuple.Item3 != null)
                        {
                            Member member = tuple.Item3;
                            // The member field is set before the labels, so Accept can use the
                            // member even if formatting a label later throws.
                            this.member = member;

                            if (member == null)
                            {
                                this.ShowToastNotify(this, "不存在该会员信息");
                                return;
                            }
                            this.lblCardNo.Text = string.Format(this.lblCardNo.Tag.ToString(), member.CardNo);
                            this.lblMemberName.Text = string.Format(this.lblMemberName.Tag.ToString(), member.Name);
                            this.lblMobile.Text = string.Format(this.lblMobile.Tag.ToString(), member.Mobile);

                            // Mobile is preferred as the follow-up keyword, with the member number
                            // used when the mobile is blank.
                            string keyword = string.IsNullOrWhiteSpace(member.Mobile) ? member.No : member.Mobile;
                            if (action != null)
                            {
                                action(keyword);
                            }
                            // After a successful lookup the search box is cleared and focus moves
                            // to goods search, ready for direct entry.
                            this.txtValue.Text = "";
                            this.txtSearchGoods.Focus();
                        }
                    }
                    else
                    {
                        // A failed lookup shows the API's message; exceptions are only logged.
                        ShowToastNotify(this, tuple.Item2);
                    }
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "查询会员异常");
            }
        }
        /// <summary>
        /// 调用会员选择界面
        /// </summary>
        public bool SelectMember(List<Member> member, Action<string> action = null)
        {
            bool result = false;
            try
            {
                // An already open selection form is reused when one is found by name.
                var selectMemberForm = (SelectMemberForm)Application.OpenForms["SelectMemberForm"];
                if (selectMemberForm == null)
                {
                    selectMemberForm = new SelectMemberForm();
                }

                Action<TransparentEventArgs> action2 = args =>
                {
                    if (args.Action == TransparentAction.CloseForm)
                    {
                        this.txtValue.Focus();
                    }
                    else if (args.Data is Member)
                    {
                        Member m = args.Data as Member;
                        // A member with a mobile is queried by mobile; otherwise the member number
                        // is used with the CARD_MEMBER type.
                        if (!string.IsNullOrWhiteSpace(m.Mobile))
                        {
                            this.QueryMemberInfo(m.Mobile, MemberCardNoType.Mobile, "", action);
                        }
                        else
                        {
                            this.QueryMemberInfo(m.No, MemberCardNoType.CARD_MEMBER, "", action);
                        }
                    }
                };

                // The overlay is shown first and the candidate list is loaded into the form
                // afterwards.
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), selectMemberForm, args: action2);
                selectMemberForm.RefreshUi(member);
            }
            catch (Exception ex)
            {
                result = false;
                base.LOGGER.Error(ex, "选择会员卡发生异常");
            }
            return result;
        }
        private void OnCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }
        /// <summary>
        /// Closes the owner form before this one, so a dialog opened from a host form also takes
        /// that host down.
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
    }
}
