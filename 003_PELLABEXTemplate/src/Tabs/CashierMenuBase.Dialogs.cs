using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core.RFID;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The dialogs the cashier menu keys open on the order or its selected line, and the
    /// suspended-order, stocktake and loss-report steps.
    /// </summary>
    public partial class CashierMenuBase
    {
        private void ShowDialog(BaseForm form, Action<TransparentEventArgs> accept)
        {
            TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.8, accept);
        }

        /// <summary>
        /// Re-prices a line after its quantity or price changed and repaints the cart; what a
        /// promotion's limit leaves over goes on its own line, as 数量加 puts it.
        /// </summary>
        private void RepriceItem(OrderItem item)
        {
            OrderUtils.Calculate(item);
            var quantity = item.Quantity;
            var data = Promote(item);
            ContactProduct(item);
            if (data.Item2)
            {
                RefreshGrid(true);
                SelectRow(item);
            }
            else
            {
                UpdateGridRow(item, true, true, true);
            }
            if (data.Item3 != quantity && data.Item3 != 0)
            {
                var rowItem = OrderUtils.Instance.NewOrderItem(Order, item.ProductExt, OrderItemJoinType.Split);
                rowItem.Quantity = quantity - data.Item3;
                rowItem.SplitFlag = true;
                AddGridRow(item.ProductExt, rowItem);
            }
        }

        /// <summary>
        /// Runs the promotions for a line; the lines take the prices they gave them (the order's
        /// lines when a promotion touched others), as in AddGridRow.
        /// </summary>
        private Tuple<bool, bool, decimal> Promote(OrderItem item)
        {
            var data = PromotionEngine.Calculate(Order, item);
            (data.Item2 ? Order.Items : new List<OrderItem> { item }).ForEach(x => OrderUtils.Calculate(x));
            return data;
        }

        #region 明细

        protected void OpenQuantityDialog(OrderItem item)
        {
            if (item == null)
            {
                return;
            }
            var form = new QuantityDialogForm();
            ShowDialog(form, args =>
            {
                if (args.Data is decimal quantity && quantity > 0)
                {
                    item.Quantity = quantity;
                    RepriceItem(item);
                }
            });
            form.RefreshUi(item.Quantity, item.WeightFlag == 1 ? 3 : 0);
        }

        /// <summary>凑整: the cashier enters the amount wanted and the weight follows from the price.</summary>
        protected void OpenWeightRoundDialog(OrderItem item)
        {
            if (item == null || item.Price <= 0)
            {
                return;
            }
            var form = new QuantityDialogForm();
            ShowDialog(form, args =>
            {
                if (args.Data is decimal amount && amount > 0)
                {
                    item.Quantity = OrderUtils.ToRound(amount / item.Price, 3);
                    RepriceItem(item);
                }
            });
            form.RefreshUi(OrderUtils.ToRound(item.Amount, 2), 2, "金额");
        }

        protected void OpenDepositDialog(OrderItem item)
        {
            var form = (DepositAddDialogForm)Application.OpenForms["DepositAddDialogForm"] ?? new DepositAddDialogForm();
            ShowDialog(form, null);
            form.RefreshUi(Order.Member, item);
        }

        /// <summary>Applies a line discount: the percentage paid (80 = 80%) with its reason.</summary>
        protected void OpenDiscountDialog(OrderItem item, Tuple<decimal, decimal, List<string>, Worker> authz)
        {
            var form = (DiscountDialogForm)Application.OpenForms["DiscountDialogForm"] ?? new DiscountDialogForm();
            ShowDialog(form, args =>
            {
                if (args.Action == TransparentAction.ApplyDiscount && args.Data is Tuple<decimal, string> value)
                {
                    item.Promotions.RemoveAll(x => x.PromotionType == PromotionType.Ordinary);
                    var promotion = PromotionUtils.NewPromotion(item, PromotionType.Ordinary);
                    promotion.DiscountRate = value.Item1 / 100M;
                    promotion.Reason = value.Item2;
                    promotion.BargainPrice = OrderUtils.ToRound(item.SalePrice * promotion.DiscountRate, 4);
                    item.Promotions.Add(promotion);
                    RepriceItem(item);
                }
                else if (args.Action == TransparentAction.CancelDiscount)
                {
                    item.Promotions.RemoveAll(x => x.PromotionType == PromotionType.Ordinary);
                    item.Price = item.SalePrice;
                    RepriceItem(item);
                }
            });
            form.RefreshUi(item, authz);
        }

        /// <summary>Applies a negotiated price to a line.</summary>
        protected void OpenBargainDialog(OrderItem item, Tuple<decimal, decimal, List<string>, Worker> authz, BargainSource source)
        {
            var form = new QuantityDialogForm();
            ShowDialog(form, args =>
            {
                if (args.Data is decimal price && price > 0)
                {
                    item.Promotions.RemoveAll(x => x.PromotionType == PromotionType.AskBargain);
                    var promotion = PromotionUtils.NewPromotion(item, PromotionType.AskBargain);
                    promotion.BargainPrice = price;
                    promotion.ReceivableAmount = price * item.Quantity;
                    item.Promotions.Add(promotion);
                    item.Price = price;
                    item.BargainReason = source.Name();
                    RepriceItem(item);
                }
            });
            form.RefreshUi(item.Price, 2, "单价");
        }

        /// <summary>Gives the line away (or takes the gift back).</summary>
        protected void OpenGiftOrderItem(OrderItem item)
        {
            var form = new GiftDialogForm();
            ShowDialog(form, args =>
            {
                if (args.Action == TransparentAction.Gift && args.Data is Tuple<decimal, string> data)
                {
                    item.GiftQuantity = data.Item1;
                    item.GiftReason = data.Item2;
                    item.Price = 0;
                    RepriceItem(item);
                }
                else if (args.Action == TransparentAction.CancelGift)
                {
                    item.GiftQuantity = 0;
                    item.GiftReason = null;
                    item.Price = item.SalePrice;
                    RepriceItem(item);
                }
            });
            form.RefreshUi(item);
        }

        /// <summary>Changes the line to another spec of its product (isModify: the line is replaced).</summary>
        protected void SelectSpecDialog(OrderItem item, ProductExt product, bool isModify)
        {
            var form = new SelectSpecForm();
            ShowDialog(form, args =>
            {
                var spec = args.Data as ProductSpec;
                var chosen = spec == null ? null : OrderUtils.GetPosCanSaleProduct(false)?.Find(x => x.SpecId == spec.Id);
                if (chosen == null || chosen.SpecId == item?.SpecId)
                {
                    return;
                }
                if (isModify && item != null)
                {
                    Order.Items.Remove(item);
                    CurrentItem = null;
                }
                AddGridRow(chosen);
                RefreshGrid(true);
            });
            form.RefreshUi(product?.SpecId, product, isModify);
        }

        protected void SelectMakeDialog(OrderItem item)
        {
            var form = new SelectMakeForm();
            ShowDialog(form, args =>
            {
                if (args.Data is OrderItem changed)
                {
                    RepriceItem(changed);
                }
            });
            form.RefreshUi(item);
        }

        #endregion

        #region 会员与导购

        protected void ShowVipInfo()
        {
            RefreshMemberInfo(false);
            var member = Order.Member;
            if (member != null)
            {
                ShowToastNotify(this, string.Format("会员:{0} 卡号:{1} 积分:{2}", member.Name, member.CardNo, OrderUtils.ToRound(member.TotalPoint)));
            }
        }

        /// <summary>Looks a member up by mobile number, else by card number or keyword (the search text fills the box), and applies the member prices to the order.</summary>
        protected void LoadVip(Member member, MemberCard card, OrderItemJoinType joinType, decimal amount, int type)
        {
            if (member == null)
            {
                var form = new SearchVipMobileForm();
                ShowDialog(form, args =>
                {
                    var found = args.Data as Tuple<bool, string, Member>;
                    if (found != null && found.Item1 && found.Item3 != null)
                    {
                        LoadVip(found.Item3, found.Item3.DefaultCard, joinType, amount, type);
                    }
                    else if (found != null)
                    {
                        // Not a known mobile: the text is searched as a card number or keyword.
                        var memberApi = MemberApiFactory.GetMemberApi();
                        memberApi.SearchLikeMember(found.Item2, message => ShowToastNotify(this, message), (value, way, memberId) =>
                        {
                            var byCard = memberApi.QueryMemberInfo(way, value, false, memberId);
                            if (byCard.Item1)
                            {
                                LoadVip(byCard.Item3, byCard.Item3.DefaultCard, joinType, amount, type);
                            }
                            else
                            {
                                ShowToastNotify(this, byCard.Item2);
                            }
                        }, members => LoadVip(members[0], members[0].DefaultCard, joinType, amount, type));
                    }
                });
                form.RefreshUi(_txtSearchCode?.Text?.Trim());
                return;
            }
            // Without a chosen card the member pays and is recharged by its first card, as the
            // member page does for a member of one card.
            member.DefaultCard = card ?? member.DefaultCard ?? member.CardList?.FirstOrDefault();
            Order.Member = member;
            // the order is the member's (订单绑定会员), as the small-change and points pays ask
            OrderUtils.BindMember(Order);
            // the lines already rung up are re-priced at the member price, as a line rung up for a member is
            foreach (var item in Order.Items)
            {
                OrderUtils.Instance.ApplyVipDiscount(item, Order, true, null);
            }
            RefreshGrid(true);
            RefreshMemberInfo(false);
        }

        protected void ShowSalesInfo()
        {
            var code = CurrentItem?.SalesCode ?? _lblSalesMan?.Tag?.ToString();
            ShowToastNotify(this, string.Format("导购:{0}", code));
        }

        /// <summary>Sets the given salesperson, or lets the cashier pick one in the salesperson picker.</summary>
        protected void SelectSalesDialog(Worker worker, decimal amount, OrderItemJoinType joinType, int type)
        {
            if (worker != null)
            {
                SettingSaleMan(worker);
                return;
            }
            var form = (SelectSalesForm)Application.OpenForms["SelectSalesForm"] ?? new SelectSalesForm();
            ShowDialog(form, args =>
            {
                if (args.Data is Worker selected)
                {
                    SettingSaleMan(selected);
                }
            });
            form.RefreshUi(null);
        }

        /// <summary>
        /// Sets the salesperson: on the whole order when Constant.SalesType is 1, else on the
        /// selected line.
        /// </summary>
        protected void SettingSaleMan(Worker worker)
        {
            if (worker == null)
            {
                return;
            }
            if (Constant.SalesType == 1)
            {
                Order.SalesCode = worker.No;
                Order.SalesName = worker.Name;
                foreach (var item in Order.Items)
                {
                    item.SalesCode = worker.No;
                    item.SalesName = worker.Name;
                }
                if (_lblSalesMan != null)
                {
                    _lblSalesMan.Text = worker.Name;
                    _lblSalesMan.Tag = worker.No;
                }
            }
            else if (CurrentItem != null)
            {
                CurrentItem.SalesCode = worker.No;
                CurrentItem.SalesName = worker.Name;
                RefreshRow(CurrentItem);
            }
        }

        protected void OpenRechargeForm()
        {
            var form = new VipRechargeForm2();
            ShowDialog(form, args => RefreshMemberInfo(false));
            form.RefreshUi(Order.Member);
        }

        protected void OpenTimesCountProjectRechargeForm()
        {
            var form = new VipRechargeTimesForm();
            ShowDialog(form, args => RefreshMemberInfo(false));
            form.RefreshUi(Order.Member);
        }

        protected void OpenTimesCountProjectConsumeForm()
        {
            var form = new VipConsumeTimesForm();
            ShowDialog(form, args => RefreshMemberInfo(false));
            form.RefreshUi(Order.Member);
        }

        /// <summary>
        /// Joins the member panel's keys: a key's click shows MemberBuyInfoControl's view of its Tag
        /// for the order's member, in a Flyout under the key.
        /// </summary>
        protected void MemberBuyInfoClick(Control panel)
        {
            _memberBuyInfoPanel = panel;
            foreach (var key in panel.Controls.OfType<TouchButtonX>())
            {
                key.TouchClick -= OnMemberBuyInfoTouchClick;
                key.TouchClick += OnMemberBuyInfoTouchClick;
            }
            RefreshMemberInfo(false);
        }

        private Flyout _memberBuyInfoFlyout;

        private void OnMemberBuyInfoTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (Member == null)
            {
                return;
            }
            // One flyout for the keys: showing it again closes the view of the key pressed before.
            if (_memberBuyInfoFlyout == null)
            {
                _memberBuyInfoFlyout = new Flyout();
                _memberBuyInfoFlyout.DisplayMode = eFlyoutDisplayMode.Manual;
                _memberBuyInfoFlyout.Parent = this;
                _memberBuyInfoFlyout.CloseMode = eFlyoutCloseMode.ClickOutside | eFlyoutCloseMode.ParentFormDeactivate | eFlyoutCloseMode.ParentResize;
                _memberBuyInfoFlyout.DeepIntegration = true;
                _memberBuyInfoFlyout.TopMost = true;
                _memberBuyInfoFlyout.DropShadow = true;
                _memberBuyInfoFlyout.BorderColor = Color.White;
                _memberBuyInfoFlyout.BackColor = Color.White;
            }

            Control con = sender as Control;
            Point pot = con.PointToScreen(Point.Empty);
            MemberBuyInfoControl buyInfoControl = new MemberBuyInfoControl();
            Point poLocation = new Point(pot.X, pot.Y + con.Height);
            Rectangle poRect = new Rectangle(poLocation, new Size(330, 170));
            _memberBuyInfoFlyout.Content = buyInfoControl;
            _memberBuyInfoFlyout.Show(poRect, ePointerSide.Top, con.Width / 2, con);
            buyInfoControl.MemberBuyInfoClick(sender, Member);
        }

        #endregion

        #region 挂单 取单 退货

        /// <summary>挂单: saves the order as suspended and starts a new one.</summary>
        protected void Gd()
        {
            if (Order.Items.Count == 0)
            {
                ShowToastNotify(this, "购物车中没有商品");
                return;
            }
            var result = OrderUtils.Instance.OrderTempFinished(Order);
            if (result.Item1)
            {
                DestoryOrderObject(true, true);
                ShowToastNotify(this, "挂单成功");
            }
            else
            {
                DialogForm.ShowAlert(this, "提醒消息", "挂单失败", MessageBoxButtons.OK);
            }
        }

        /// <summary>取单: picks a suspended order and puts it back into the cart.</summary>
        protected void Qd()
        {
            if (Order.Items.Count > 0)
            {
                ShowToastNotify(this, "请先完成当前订单");
                return;
            }
            var form = new SelectTempOrderForm();
            ShowDialog(form, args =>
            {
                if (args.Action == TransparentAction.Activation && args.Data is string json)
                {
                    var order = JsonUtils.Deserialize<OrderObject>(json);
                    if (order != null)
                    {
                        // A recalled order leaves the held list, so it cannot be recalled twice.
                        lock (Global.Instance.SyncLock)
                        {
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                db.Delete<OrderTemp>("where orderId = @0", order.Id);
                            }
                        }
                        Order = order;
                        CurrentItem = null;
                        BindGrid(_gridControl, Order);
                        RefreshSummary();
                        RefreshMemberInfo(false);
                    }
                }
            });
            form.RefreshUi();
        }

        /// <summary>The number of suspended orders.</summary>
        protected int UpdateGdNum()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                return db.ExecuteScalar<int>("select count(1) from pos_order_temp");
            }
        }

        protected void Refund()
        {
            var form = new RefundDialogForm();
            ShowDialog(form, args =>
            {
                if (args.Data is OrderObject refundOrder)
                {
                    Order = refundOrder;
                    BindGrid(_gridControl, Order);
                    RefreshSummary();
                }
                else if (args.Action == TransparentAction.RefundClick)
                {
                    StartNotOrderRefund(args);
                }
            });
            // A saved refund closes the dialog alone (DialogResult OK): its overlay goes with it.
            form.FormClosed += (sender, e) => form.Owner?.Close();
            form.RefreshUi(Order);
        }

        protected void StartNotOrderRefund(TransparentEventArgs args)
        {
            DestoryOrderObject(true, true);
            Order.CashierAction = CashierAction.REFUND;
            TransparentEventArgs = args;
            TrainingModeChange("退货");
            // 无单退货 mode: its bar holds the key that leaves it (M612)
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.无单退货;
            SetOtherMenuSize();
            _panelOtherMenuControl.Visible = true;
        }

        /// <summary>
        /// 换货: the goods taken back from the old order go on the order as lines with a negative
        /// quantity at their old price (row cells: 0 line id, 4 quantity, 5 price, 9 spec id); the
        /// goods given in exchange are then rung up as usual.
        /// </summary>
        protected void OpenExchangeGoods()
        {
            var form = new ExchangeGoodsDialogForm();
            ShowDialog(form, args =>
            {
                var returned = args.Data as Tuple<Member, List<GridRow>>;
                if ((args.Action == TransparentAction.ExchangeGoods || args.Action == TransparentAction.Exchange) && returned != null)
                {
                    var products = OrderUtils.GetPosCanSaleProduct(false) ?? new List<ProductExt>();
                    foreach (var row in returned.Item2)
                    {
                        var product = products.Find(x => x.SpecId == Convert.ToString(row.Cells[9].Value));
                        if (product == null)
                        {
                            continue;
                        }
                        var item = OrderUtils.Instance.NewOrderItem(Order, product, OrderItemJoinType.按单换货);
                        item.Quantity = -TryConvertUtil.ToDecimal(row.Cells[4].Value);
                        item.OrgItemId = Convert.ToString(row.Cells[0].Value);
                        // a line of the sale (the form's OrgOrderObject) goes back at what was paid for it, else at the row's price
                        var sold = OrderUtils.Instance.OrgOrderObject?.Items.Find(x => x.Id == item.OrgItemId && x.Quantity != 0);
                        item.SalePrice = sold != null ? OrderUtils.ToRound(sold.ReceivableAmount / sold.Quantity, 2) : TryConvertUtil.ToDecimal(row.Cells[5].Value);
                        AddGridRow(product, item);
                    }
                    if (returned.Item1 != null)
                    {
                        Order.Member = returned.Item1;
                        RefreshMemberInfo(false);
                    }
                    Order.ExchangeGoods = true;
                    // the sale the lines come back from: the settled exchange books them on it
                    Order.OrgTradeNo = OrderUtils.Instance.OrgOrderObject?.TradeNo ?? Order.OrgTradeNo;
                    RefreshGrid(true);
                }
            });
            form.RefreshUi(Order.OrgTradeNo);
        }

        /// <summary>Opens the new-product form on the code and adds the product it creates.</summary>
        protected void CreateNewProduct(string code)
        {
            var form = (ProductCreateNewForm)Application.OpenForms["ProductCreateNewForm"] ?? new ProductCreateNewForm();
            ShowDialog(form, args =>
            {
                if (args.Data is ProductExt product)
                {
                    AddProduct(product, OrderItemJoinType.扫描条码);
                }
            });
            // A new form loads once its overlay shows it: it takes the code then.
            if (form.IsHandleCreated)
            {
                form.RefreshUi(code);
            }
            else
            {
                form.Shown += (s, e) => form.RefreshUi(code);
            }
        }

        /// <summary>Opens the cash drawer after the permission check.</summary>
        protected void OpenUncensoreForm()
        {
            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.M808, PermissionUtils.GetModulePermission(ModuleKeyCode.M808), Order, args =>
            {
                var result = PrintHelper.OpenCashBox(Order);
                ShowToastNotify(this, result.Item2);
                LogUtils.WriteLog(LogAction.XS, ModuleKeyCode.M808, string.Format("门店:{0},[{1}]执行了[开钱箱]操作", Global.Instance.Store?.Name, Global.Instance.Worker?.Name), "", Order.TradeNo, 0, "", "", "", "", Order);
            });
        }

        #endregion

        #region 快速盘点 报损

        /// <summary>
        /// 生成快速盘点单: the counted lines go to the back office as a stocktake ticket
        /// (inventory.check.add); on success the stocktake is done and its draft is dropped.
        /// </summary>
        protected void GenerateQuickInventory()
        {
            GenerateInventoryEnable = true;
            Dic = StockUtils.Instance.StockSummaryWarehouse(Order);
            var ticket = new Dictionary<string, object>
            {
                ["storeId"] = Global.Instance.Store?.Id,
                ["warehouseId"] = DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.Warehouse)?.FirstOrDefault()?.Id,
                ["setMan"] = Global.Instance.Worker?.No,
                ["description"] = "快速盘点",
                ["detailList"] = Order.Items.Select(x => new Dictionary<string, object>
                {
                    ["productId"] = x.ProductId,
                    ["productNo"] = x.BarCode,
                    ["productName"] = x.ProductName,
                    ["specId"] = x.SpecId,
                    ["specName"] = x.SpecName,
                    ["unitId"] = x.ProductUnitId,
                    ["unitName"] = x.ProductUnitName,
                    ["quantity"] = x.Quantity,
                    ["price"] = x.Price,
                    ["amount"] = OrderUtils.ToRound(x.Quantity * x.Price, 2),
                }).ToList(),
            };
            var result = StockUtils.Instance.InventoryCheckAdd(ticket);
            GenerateInventoryEnable = false;
            if (!result.Item1)
            {
                DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", result.Item2, result.Item3), MessageBoxButtons.OK);
                return;
            }
            object no = null;
            result.Item4?.TryGetValue("ticketNo", out no);
            InventoryOrderTicketNo = no?.ToString();
            Order.OrderStatus = OrderStatus.Completed;
            QuickInventoryUtils.Instance.ClearInventoryFile();
            DialogForm.ShowAlert(this, "操作提示", "盘点单生成成功\n\n单据编号：" + InventoryOrderTicketNo, MessageBoxButtons.OK);
        }

        /// <summary>Adds products to the stocktake, each line carrying its stock on hand.</summary>
        protected void AddQuickInventoryProduct(List<ProductExt> products, decimal quantity, bool select, bool rebuild)
        {
            var added = new List<OrderItem>();
            foreach (var product in products)
            {
                var item = OrderUtils.Instance.NewOrderItem(Order, product, OrderItemJoinType.系统自动添加);
                if (quantity != 0)
                {
                    item.Quantity = quantity;
                }
                OrderUtils.Calculate(item, false);
                var result = OrderUtils.Instance.GenerateQuickInventoryOrderItem(Order, product, item);
                if (result.Item1)
                {
                    Order.Items.AddRange(result.Item3);
                    added.AddRange(result.Item3);
                }
            }
            QuickInventoryUtils.Instance.QueryProductStockQuantity(added);
            if (rebuild)
            {
                RefreshGrid(true);
            }
        }

        protected void EditQuickInventoryOrderItem(OrderItem item, bool editSwitch)
        {
            OpenQuantityDialog(item);
        }

        protected void RemoveQuickInventoryOrderItem()
        {
            RemoveOrderItem();
        }

        protected void EditFrmLossOrderItem(OrderItem item, bool editSwitch)
        {
            OpenQuantityDialog(item);
        }

        protected void RemoveFrmLossOrderItem()
        {
            RemoveOrderItem();
        }

        /// <summary>Asks the loss reason and its remark; the form stores them on the loss report, which 报损 sends.</summary>
        protected void LossReason(OrderObject order)
        {
            var form = new FrmLossReason();
            ShowDialog(form, args =>
            {
                if (args.Action == TransparentAction.Submit)
                {
                    ShowToastNotify(this, "报损原因已保存");
                }
            });
            form.BindUi(order);
        }

        #endregion

        /// <summary>
        /// Writes the RFID tags of the order's RFID lines (the RFID_S EPCs of a line's Ext3), each
        /// tag as the refund writes its own; a line whose tags are all written is not written
        /// again. A failed write is tried again up to four times, then shown.
        /// </summary>
        protected void StartWriteRFID()
        {
            var failure = string.Empty;
            foreach (var item in Order.Items.Where(x => !string.IsNullOrWhiteSpace(x.Ext3) && x.Ext3.Contains(RFIDApi.Start) && !rfidSpecIds.Contains(x.SpecId)))
            {
                var written = true;
                foreach (var epc in item.Ext3.Split(',').Where(f => f.Contains(RFIDApi.Start)))
                {
                    var write = RFIDApi.Instance.WriteData_G2(epc, true, "0002", "00000000");
                    if (!write.Item1)
                    {
                        written = false;
                        failure = "RFID写卡异常：\n商品：" + item.ProductName + " 条码：" + item.BarCode + "\n" + write.Item2;
                        break;
                    }
                    LOGGER.Info(write.Item2);
                }
                if (written)
                {
                    rfidSpecIds.Add(item.SpecId);
                }
            }
            if (failure.Length > 0)
            {
                LOGGER.Error(failure);
                if (writeRfidCount <= 3)
                {
                    writeRfidCount++;
                    LOGGER.Error($"RFID标签写入失败，第{writeRfidCount}次重试写入");
                    StartWriteRFID();
                }
                else
                {
                    DialogForm.ShowAlert(this, "提醒消息", failure);
                }
            }
        }

        public bool ProductAdjustPrice()
        {
            if (CurrentItem == null)
            {
                ShowToastNotify(this, "您没有选择要操作的商品");
                return false;
            }
            return ProductAdjustPrice(CurrentItem.ProductExt);
        }
    }
}
