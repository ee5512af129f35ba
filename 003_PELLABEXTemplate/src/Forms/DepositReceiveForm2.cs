/*
 * Looks up a deposit order from one typed key, shows its items in the grid with the order header
 * in the side labels, and posts a pick-up for the rows the user checks. A search classifies the
 * key, runs the remote query on a background task, and marshals the result back with
 * UIControlSafeInvoke. If the results span several deposit numbers, a picker form opens and its
 * callback reloads a single order. The header comes from the local database through DepositOrder
 * into the shared _order field, which the accept path later copies into the pick-up request. After
 * a successful pick-up the same order is reloaded so the received quantities refresh.
 */
using System;
using System.Text;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NPoco;
using NPoco.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using NLog;
using Application = System.Windows.Forms.Application;

namespace PELLABEX.Template.Forms
{
    public partial class DepositReceiveForm2 : BaseForm
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// InitializeGrid must run after InitializeComponent, because it changes the PrimaryGrid
        /// that the designer code creates.
        /// </summary>
        public DepositReceiveForm2()
        {
            InitializeComponent();
            Name = "DepositReceiveForm2";
            InitializeGrid();
        }

        /// <summary>
        /// Header of the order now on screen. DepositOrder nulls it and then fills it from the
        /// local database, and OnButtonAcceptClick reads its ids, member and card fields, so accept
        /// relies on a header having been loaded first.
        /// </summary>
        DepositOrder _order;
        
        /// <summary>
        /// Focuses the number box and clears it before searching. With the text empty, the search
        /// stops at its empty-key check and only shows the prompt toast.
        /// </summary>
        public void RefreshUi(string tradeNo = "")
        {
            txtTradeNo.Focus();
            ActiveControl = this.txtTradeNo;
            this.ButtonRefund.Visible = true;
            txtTradeNo.Text = String.Empty;
            OnButtonSearchClick(ButtonSearch, EventArgs.Empty);
        }
        
        /// <summary>
        /// Row height and cell font are set here rather than in the designer, overriding its
        /// defaults for every grid row.
        /// </summary>
        private void InitializeGrid()
        {
            var primaryGrid = this.gridControl.PrimaryGrid;
            primaryGrid.DefaultRowHeight = 35;
            primaryGrid.DefaultVisualStyles.CellStyles.Default.Font = Constant.NORMAL_FONT;
        }

        /// <summary>
        /// Fills exactly one of five query fields from the key and leaves the others empty. The
        /// search button, the Enter key in the text box and RefreshUi all arrive here.
        /// </summary>
        private void OnButtonSearchClick(object sender, EventArgs e)
        {
            var key = txtTradeNo.Text;
            if (String.IsNullOrEmpty(key))
            {
                ShowToastNotify(this, "请输入查询条件");
                return;
            }

            var depositNo = "";
            var tradeNo = "";
            var mobile = "";
            var cardNo = "";
            var cardFaceNo = "";
            bool isOrderNO = false;

            // A 15-character key starting with "9", such as "900000000000001", is taken as a
            // deposit number.
            if (key.StartsWith("9") && key.Length == 15)
            {
                isOrderNO = true;
                depositNo = key;
            }

            // A 19-character key starting with "1" is taken as a trade number. The two length
            // tests cannot both match, so at most one of these fields is set.
            if (key.StartsWith("1") && key.Length == 19)
            {
                isOrderNO = true;
                tradeNo = key;
            }

            // Any other key goes to MemberUtils for the tenant. An Unknown result leaves all five
            // fields empty, and the remote query still runs with them.
            if (!isOrderNO)
            {
                var way = MemberCardNoType.Unknown;
                way = MemberUtils.JudgeCardWay(Global.Instance.Authc.TenantId, key);
                switch (way)
                {
                    case MemberCardNoType.Unknown:
                        break;
                    case MemberCardNoType.CardFaceNo:
                        cardFaceNo = key;
                        break;
                    case MemberCardNoType.CellPhone:
                        mobile = key;
                        break;
                    case MemberCardNoType.CardNo:
                        cardNo = key;
                        break;
                }
            }

            // Clears the grid before the query starts, so rows from a previous order are not shown
            // while the new result is pending.
            this.gridControl.PrimaryGrid.DataSource = null;
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "查询中...");
                return DepositOrderUtils.Instance.DepositOrderInfo(depositNo, tradeNo, mobile, cardNo, cardFaceNo, 1, 10, 1);
            }).ContinueWith(res =>
            {
                // A thrown exception in the background query only gives a toast; the grid stays
                // empty.
                if (res.IsFaulted)
                {
                    ShowToastNotify(this, "查询异常");
                    return;
                }
                var response = res.Result;
                if (response.Item1)
                {
                    this.UIControlSafeInvoke(() =>
                    {
                        // Collects the distinct deposit numbers among the returned items. For
                        // example, items under A, A, B give two numbers and open the picker, while
                        // items under A, A give one and are bound directly.
                        var items = response.Item4.ListData;
                        var orders = new List<string>();
                        foreach (DepositOrderItem it in items)
                        {
                            if (orders.IndexOf(it.DepositNo) < 0)
                            {
                                orders.Add(it.DepositNo);
                            }
                        }
                        //判断是否有多个寄存订单
                        if (orders.Count > 1)
                        {
                            this.OpenDepositOrderForm(depositNo, tradeNo, mobile, cardNo, cardFaceNo);
                        }
                        else if (orders.Count == 1)
                        {
                            // The header is read locally for the first item's deposit number,
                            // while the grid is bound to the remote items themselves.
                            DepositOrder(items[0].DepositNo);
                            this.gridControl.PrimaryGrid.DataSource = items;
                        }
                        else
                        {
                            ShowToastNotify(this, "查询信息不存在");
                        }

                    });
                }
                else
                {
                    this.UIControlSafeInvoke(() =>
                    {
                        // A failed response is shown as "<Item2>Item3", the same format used by
                        // the other remote calls in this form.
                        DialogForm.ShowAlert(this, "操作提示",
                            string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                    });
                }
            });
        }

        private void OpenDepositOrderForm(string depositNo, string tradeNo, string mobile, string cardNo, string cardFaceNo)
        {
            try
            {
                // Reuses a DepositOrderForm that is already open under that name, otherwise
                // creates one. The callback passed to ShowForm reloads this form with the deposit
                // number the picker returns in args.Data.
                var form = (DepositOrderForm)Application.OpenForms["DepositOrderForm"];
                if (form == null)
                    form = new DepositOrderForm();

                TransparentForm.CreateInstrance()
                    .ShowForm(this, this.FindForm(), this.FindForm().Owner, form, 0.3, args =>
                     {
                         this.DepositOrderInfo(args.Data.ToString());
                     });
                // The picker receives the same five query fields this form built, so it repeats
                // the search that returned several orders.
                form.RefreshUi(depositNo, tradeNo, mobile, cardNo, cardFaceNo);
            }
            catch (Exception exception)
            {
                this.LOGGER.Error(exception, "打开会员卡管理异常");
            }
        }

        /// <summary>
        /// Reloads one order by deposit number alone, with the other query fields empty. It is used
        /// after a picker choice and after a successful pick-up.
        /// </summary>
        private void DepositOrderInfo(string depositNo)
        {
            if (string.IsNullOrEmpty(depositNo))
            {
                logger.Error("查询指定寄存单信息 depositNo单号不能为空");
                return;
            }

            this.gridControl.PrimaryGrid.DataSource = null;
            Task.Factory.StartNew(() =>
            {
                return DepositOrderUtils.Instance.DepositOrderInfo(depositNo, "", "", "", "", 1, 10, 1);
            }).ContinueWith(res =>
            {
                if (res.IsFaulted)
                {
                    ShowToastNotify(this, "查询异常");
                    return;
                }

                var response = res.Result;
                if (response.Item1)
                {
                    this.UIControlSafeInvoke(() =>
                    {
                        // The header is loaded even when no items come back. In that case the grid
                        // stays cleared from the earlier DataSource reset.
                        DepositOrder(depositNo);
                        var items = response.Item4.ListData;
                        if (items.Count > 0)
                        {
                            this.gridControl.PrimaryGrid.DataSource = items;
                        }

                    });
                }
                else
                {
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "操作提示",
                            string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                    });
                }
            });
        }

        //获取订单信息
        private void DepositOrder(string depositNo)
        {
            try
            {
                var sb = new StringBuilder();
                // NPoco binds @0 to depositNo and supplies the SELECT for DepositOrder, so only
                // the where clause is written here.
                sb.Append(" where orderNo = @0 ");
                _order = null;
                using (IDatabase db = Global.Instance.OpenDataBase)
                {
                    // First() throws when no local row matches. The catch logs it, _order stays
                    // empty and the labels keep their previous values.
                    _order = db.Query<DepositOrder>(sb.ToString(), depositNo).First();
                }

                if (_order != null)
                {
                    // Each label's Tag holds a "{0}" format and Text is rebuilt from it, so
                    // repeated loads replace the value instead of appending to it.
                    this.lblDepositNo.Text = string.Format(this.lblDepositNo.Tag.ToString(), _order.OrderNo);
                    this.lblFinished.Text = string.Format(this.lblFinished.Tag.ToString(), _order.SetDate);
                    this.lblCardNo.Text = string.Format(this.lblCardNo.Tag.ToString(), _order.CardNo);
                    this.lblCardFaceNo.Text = string.Format(this.lblCardFaceNo.Tag.ToString(), _order.CardfaceNo);
                    this.lblMemberName.Text = string.Format(this.lblMemberName.Tag.ToString(), _order.MemberName);
                    this.lblMobile.Text = string.Format(this.lblMobile.Tag.ToString(), _order.Mobile);
                }
            }
            catch (Exception e)
            {
                logger.Error(e, "查询销售流水异常");
            }
        }

        /// <summary>
        /// Clamps an edited pick-up quantity to what is still left. With 5 deposited and 2
        /// received, an entry of 4 or 0 is reset to 3, while an entry of 2 is kept.
        /// </summary>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            var cell = e.GridCell;
            var row = cell.GridRow;
            GridColumn column = e.GridCell.GridColumn;
            var columnName = column.Name;
            switch (columnName)
            {
                case "Quantity":
                    var saleQuantity = StringUtils.GetDecimal(row["SaleQuantity"].Value);
                    var depositQuantity = StringUtils.GetDecimal(row["DepositQuantity"].Value);
                    var receiveQuantity = StringUtils.GetDecimal(row["ReceiveQuantity"].Value);
                    var quantity = StringUtils.GetDecimal(row["Quantity"].Value);
                    var remainQuantity = OrderUtils.ToRound((depositQuantity - receiveQuantity));

                    // Setting the cell value here changes Quantity again, but the replacement lies
                    // within range, so a second pass leaves it unchanged.
                    if (quantity <= decimal.Zero || quantity > depositQuantity - receiveQuantity)
                    {
                        e.GridCell.Value = remainQuantity;
                    }
                    break;
            }
        }

        /// <summary>
        /// Only ticks every row; quantities stay as they are, so SaveBefore still checks each row's
        /// amount.
        /// </summary>
        private void OnButtonCheckedAllClick(object sender, TouchButtonXEventArgs e)
        {
            foreach (GridRow row in gridControl.PrimaryGrid.Rows)
            {
                row["Checked"].Value = true;
            }
        }

        /// <summary>
        /// Checks only the ticked rows and stops at the first bad one, so the toast names a single
        /// product. It returns true only when at least one row is ticked and every ticked row
        /// passes.
        /// </summary>
        private bool SaveBefore()
        {
            ButtonAccept.Focus();
            bool isCheck = false;
            foreach (GridRow row in this.gridControl.PrimaryGrid.Rows)
            {
                if (Convert.ToBoolean(row["Checked"].Value))
                {
                    isCheck = true;
                    var name = row["ProductName"].Value.ToString();
                    var saleQuantity = StringUtils.GetDecimal(row["SaleQuantity"].Value);
                    var depositQuantity = StringUtils.GetDecimal(row["DepositQuantity"].Value);
                    var receiveQuantity = StringUtils.GetDecimal(row["ReceiveQuantity"].Value);
                    var quantity = StringUtils.GetDecimal(row["Quantity"].Value);
                    // Received plus requested may not exceed the deposited amount. With 5
                    // deposited, 2 received and 4 requested, 6 is greater than 5, so the toast
                    // reports 3 remaining.
                    if ((quantity + receiveQuantity) > depositQuantity)
                    {
                        var remainQty = OrderUtils.ToRound((depositQuantity - receiveQuantity));
                        ShowToastNotify(this, "商品[" + name + "]剩余可取货数量[" + remainQty.ToString() + "]");
                        return false;
                    }

                    if (quantity <= decimal.Zero)
                    {
                        ShowToastNotify(this, "商品[" + name + "]取货数量非法");
                        return false;
                    }
                }
            }

            if (!isCheck)
            {
                ShowToastNotify(this, "请选择要取货的商品");
                return false;
            }
            return true;
        }

        private void OnButtonAcceptClick(object sender, TouchButtonXEventArgs e)
        {
            if (!SaveBefore())
            {
                return;
            }
            try
            {
                if (!DialogForm.ShowConfirm(this, "操作提示", "确认取货？", null))
                {
                    return;
                }

                // One pick number and one timestamp are shared by the header and every item of
                // this pick-up.
                var pickNo = OrderUtils.Instance.GenerateDepositNo();
                var setDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                decimal orderQuantity = 0;
                List<DepositOrderItem> items = new List<DepositOrderItem>();

                // Each ticked row becomes an item that carries the loaded order's ids, the current
                // store and worker from Global, and the product and spec ids from the hidden grid
                // columns.
                foreach (GridRow row in this.gridControl.PrimaryGrid.Rows)
                {
                    if (Convert.ToBoolean(row["Checked"].Value))
                    {
                        decimal quantity = Convert.ToDecimal(row["Quantity"].Value);
                        orderQuantity += quantity;
                        var depositOrderItem = new DepositOrderItem();
                        depositOrderItem.ClientOrderId = _order.OrderId;
                        depositOrderItem.ClientTradeNo = _order.TradeNo;
                        depositOrderItem.DepositNo = _order.OrderNo;
                        depositOrderItem.HappendTime = setDateTime;
                        depositOrderItem.MemberId = _order.MemberId;
                        depositOrderItem.MemberName = _order.MemberName;
                        depositOrderItem.StoreId = Global.Instance.Store.Id;
                        depositOrderItem.StoreNo = Global.Instance.Store.Code;
                        depositOrderItem.StoreName = Global.Instance.Store.Name;
                        depositOrderItem.WorkerId = Global.Instance.Worker.Id;
                        depositOrderItem.WorkerNo = Global.Instance.Worker.No;
                        depositOrderItem.WorkerName = Global.Instance.Worker.Name;
                        depositOrderItem.ProductId = row["ProductId"].Value.ToString();
                        depositOrderItem.ProductNo = row["ProductNo"].Value.ToString();
                        depositOrderItem.ProductName = row["ProductName"].Value.ToString();
                        depositOrderItem.SpecId = row["SpecId"].Value.ToString();
                        depositOrderItem.SpecName = row["SpecName"].Value.ToString();
                        depositOrderItem.Quantity = quantity;
                        items.Add(depositOrderItem);
                    }
                }

                if (items.Count == 0)
                {
                    ShowToastNotify(this, "请输入商品取货数量");
                    return;
                }

                // Summed over ticked rows; for example 1.5 and 2 give 3.5 before rounding into
                // TotalQuantity.
                if(orderQuantity == decimal.Zero)
                {
                    ShowToastNotify(this, "请输入商品取货数量");
                    return;
                }

                // A new header is built instead of sending _order, so only the listed fields plus
                // the new PickNo, total, items and time reach the remote call.
                var order = new DepositOrder();
                order.TenantId = Global.Instance.Authc.TenantId;
                order.OrderId = _order.OrderId;
                order.TradeNo = _order.TradeNo;
                order.OrderNo = _order.OrderNo;
                order.PickNo = pickNo;

                orderQuantity = OrderUtils.ToRound(orderQuantity);
                order.TotalQuantity = orderQuantity;
                order.MemberId = _order.MemberId;
                order.MemberName = _order.MemberName;
                order.Mobile = _order.Mobile;
                order.CardNo = _order.CardNo;
                order.CardfaceNo = _order.CardfaceNo;
                order.SetDate = setDateTime;
                order.Items = items;
                this.DepositReceive(order);
            }
            catch (Exception ex)
            {
                // Any exception while building the request is logged and the pick-up is not sent.
                this.LOGGER.Error(ex, "退货处理异常");
            }
        }

        /// <summary>
        /// 寄存取货
        /// </summary>
        public void DepositReceive(DepositOrder order)
        {
            // Sends the pick-up on a background task. Success needs both Item1 from the call and a
            // status of "1" in the returned data; otherwise the alert shows the data's msg or
            // Item3.
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "处理中...");
                return DepositOrderUtils.Instance.DepositOrderReceive(order);
            }).ContinueWith(res =>
            {
                if (res.IsFaulted)
                {
                    ShowToastNotify(this, "取货异常");
                    return;
                }
                var response = res.Result;
                if (response.Item1)
                {
                    var data = response.Item4;
                    this.UIControlSafeInvoke(() =>
                    {
                        if (data["status"].ToString().Equals("1"))
                        {
                            ShowToastNotify(this, "取货成功");
                            // Printing runs on its own task, so the reload below does not wait for
                            // the ticket.
                            Task.Factory.StartNew(action: () =>
                            {
                                PrintHelper.PrintDepositTicket(PrintTicketEnum.DepositOrder, "取货单",order);
                            });
                            // Reloads the same order so the grid shows the updated received
                            // quantities and cleared ticks.
                            this.DepositOrderInfo(order.OrderNo);
                            
                        }
                        else
                        {
                            DialogForm.ShowAlert(this, "操作提示",
                                string.Format("<{0}>{1}", response.Item2, data["msg"].ToString()), MessageBoxButtons.OK);
                        }
                    });
                }
                else
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "操作提示",
                            string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                    });
            });
        }

        //输入单号查询
        private void OnTxtTradeNoEnterClick(object sender, EnterEventArg e)
        {
            // Enter in the number box runs the same search as the button.
            OnButtonSearchClick(this.ButtonSearch, EventArgs.Empty);
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closes the owner form, when one is set, before closing this one.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null) Owner.Close();
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
