/*
 * Looks up an order by the number typed into txtValue, lists its non-weighed items in gridControl,
 * and keeps the rows chosen for exchange in exchangeGoods. OnButtonSearchClick fills _orderObject,
 * the grid and exchangeGoods. OnButtonCheckedAllClick changes which rows are checked and keeps
 * exchangeGoods in step, and SaveBefore checks that selection. CalculatePay turns a refund order's
 * items into negative payments drawn from the matching original items' payment shares, then merges
 * them per original payment.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
	public partial class ExchangeGoodsDialogForm : BaseForm
	{
		private void InitializeGrid()
		{
			GridPanel primaryGrid = gridControl.PrimaryGrid;
			primaryGrid.DefaultRowHeight = 35;
			((GridElement)primaryGrid).GridPanel.DefaultVisualStyles.CellStyles.Default.Font = Constant.NORMAL_FONT;
		}

		private void OnCloseClick(object sender, EventArgs e)
		{
			this.CloseForm();
		}

		protected override void CloseForm()
		{
			if (base.Owner != null)
			{
				base.Owner.Close();
			}
			base.Close();
		}

		private void OnButtonSearchClick(object sender, EventArgs e)
		{
			// Stops early if the form is already torn down, so no control is touched after
			// disposal.
			if (base.IsDisposed || !base.IsHandleCreated)
			{
				return;
			}

			ButtonX buttonX = (ButtonX)sender;
			try
			{
				((Control)buttonX).Enabled = false;
				((Control)buttonX).Text = "搜...";
				string text = ((Control)txtValue).Text.Trim();
				// An empty entry returns quietly; the finally block still restores the button.
				if (string.IsNullOrEmpty(text)) { return; }
				if (text.Length < 6)
				{
					base.ShowToastNotify(this, "退货单号至少输入6位！");
					return;
				}
				// The grid, exchangeGoods and the text box are cleared before the result is
				// checked, so a failed or rejected lookup leaves them empty.
				_orderObject = OrderUtils.Instance.BuilderOrderObject(null, text);
				exchangeGoods.Clear();
				((CustomCollection<GridElement>)((GridContainer)gridControl.PrimaryGrid).Rows).Clear();
				((Control)txtValue).Text = "";
				if (_orderObject != null)
				{
					if (_orderObject.OrderSource == OrderSource.Micropay || _orderObject.OrderSource == OrderSource.GcbTaobao)
					{
						base.ShowToastNotify(this, $"当前为{_orderObject.OrderSource.Name()}订单，暂不支持换货操作");
					}
					else if (_orderObject.OrderStatus == OrderStatus.Paid)
					{
						// Items with row type SoldWeight are left out, and only a copy of the rest
						// feeds the grid.
						List<OrderItem> source = ObjectUtils.Copy(_orderObject.Items.FindAll((OrderItem x) => x.RowType != OrderRowType.SoldWeight));
						int index = 0;
						source?.ForEach(delegate (OrderItem x)
						{
							// The order of the values fixes the cell positions used elsewhere:
							// cell 0 holds the item Id, which OnButtonCheckedAllClick matches on,
							// and cell 4 holds the quantity, which SaveBefore sums. Because index
							// starts at 0 and ++index runs first, rows are numbered 1, 2, 3.
							var gridRow = new GridRow(new object[10]
							{
								x.Id,
								++index,
								x.BarCode,
								x.DisplayName,
								x.Quantity,
								TryConvertUtil.ToDecimal(x.Price),
								TryConvertUtil.ToDecimal(x.ReceivableAmount),
								_scaningFlag,
								x.ProductId,
								x.SpecId
							});
							((CustomCollection<GridElement>)((GridContainer)gridControl.PrimaryGrid).Rows).Add((GridElement)(object)gridRow);
							// When _scaningFlag is set, every row is also selected for exchange as
							// it is added.
							if (_scaningFlag)
							{
								exchangeGoods.Add(gridRow);
							}
						});
						BindDetailGrid();
						if (((CustomCollection<GridElement>)((GridContainer)gridControl.PrimaryGrid).Rows).Count > 0)
						{
							gridControl.PrimaryGrid.SetActiveRow((GridContainer)(((CustomCollection<GridElement>)((GridContainer)gridControl.PrimaryGrid).Rows).FirstOrDefault() as GridRow));
						}
						// Orders with any other status fall through with an empty grid and no
						// message.
						return;
					}
					else if (_orderObject.OrderStatus == OrderStatus.Refund)
					{
						base.ShowToastNotify(this, "已退单不能再次进行退单，请确认！");
					}
				}
				else
				{
					base.ShowToastNotify(this, "找不到该订单");
				}
			}
			catch (Exception ex)
			{
				base.LOGGER.Error(ex, "查询订单发生异常");
				// The error is logged and the user sees no message; the finally block still
				// re-enables the button.
				return;
			}
			finally
			{
				((Control)buttonX).Enabled = true;
				((Control)buttonX).Text = "查找F2";
			}
		}

		private void OnButtonCheckedAllClick(object sender, TouchButtonXEventArgs e)
		{
			foreach (GridRow row in ((CustomCollection<GridElement>)((GridContainer)gridControl.PrimaryGrid).Rows))
			{
				// Each row's check is inverted on its own, not set to one value for all rows. For
				// example, rows checked and unchecked become unchecked and checked.
				bool isChecked = !TryConvertUtil.ToBool(row["Checked"].Value);
				row["Checked"].Value = isChecked;
				// Rows are matched on the string form of cell 0, the item Id, so a row is never
				// added to exchangeGoods twice.
				GridRow gridRow = exchangeGoods.Find((GridRow f) => ((object)((CustomCollection<GridCell>)(object)f.Cells)[0].Value).ToString() == ((object)((CustomCollection<GridCell>)(object)row.Cells)[0].Value).ToString());
				if (isChecked)
				{
					if (gridRow == null)
					{
						exchangeGoods.Add(row);
					}
				}
				else if (gridRow != null)
				{
					exchangeGoods.Remove(gridRow);
				}
			}
			this.BindDetailGrid();
		}

		private bool SaveBefore()
		{
			if (exchangeGoods.Count == 0)
			{
				base.ShowToastNotify(this, "请选择要退货的商品");
				return false;
			}
			// Sums cell 4, the quantity, of the selected rows. A selection whose quantities total
			// zero or less is rejected.
			if (exchangeGoods.Sum((GridRow x) => TryConvertUtil.ToDecimal(((CustomCollection<GridCell>)(object)x.Cells)[4].Value)) <= 0)
			{
				base.ShowToastNotify(this, "没有需要退货的商品");
				return false;
			}
			return true;
		}

		private List<OrderPay> CalculatePay(OrderObject refundOrderObject, OrderObject orgOrderObject)
		{
			List<OrderPay> refundPayList = new List<OrderPay>();
			foreach (OrderItem item in refundOrderObject.Items)
			{
				if (item.RowType != OrderRowType.SoldWeight)
				{
					// Negates the refund item's total receivable amount to get the amount still to
					// hand back. For example, -30 gives 30.
					decimal itemAmount = 0m - item.TotalReceivableAmonut;
					OrderItem orderItem = orgOrderObject.Items.FirstOrDefault((OrderItem x) => x.Id == item.OrgItemId);
					if (orderItem != null && orderItem.ItemPayList != null && orderItem.ItemPayList.Count > 0)
					{
						bool isLast = false;
						// When the whole original quantity has been refunded, every payment
						// returns its full unrefunded share. This holds whatever remains in itemAmount,
						// so residues from rounding are cleared too.
						if (orderItem.Quantity == orderItem.RefundQuantity)
						{
							isLast = true;
						}
						foreach (OrderItemPay itemPay in orderItem.ItemPayList)
						{
							// For example, with 30 to refund and shares of 20 and 50 that are
							// unrefunded, the first share gives 20, leaving 10. The second gives
							// 10, which brings the total to 0 and breaks out of the loop.
							decimal canRefundAmount = itemPay.ShareAmount - itemPay.RefundAmount;
							if (canRefundAmount == 0)
							{
								continue;
							}
							decimal refundAmount = itemAmount;
							if (canRefundAmount < itemAmount)
							{
								refundAmount = canRefundAmount;
							}
							if (isLast)
							{
								refundAmount = canRefundAmount;
							}
							itemAmount -= refundAmount;
							OrderPay orderPay = new OrderPay
							{
								Id = IdWorkerUtils.Instance.NextId(),
								OrgPayId = itemPay.PayId,
								No = itemPay.No,
								Name = itemPay.Name,
								CouponId = itemPay.CouponId,
								CouponNo = itemPay.CouponNo,
								SourceSign = itemPay.SourceSign,
								CouponName = itemPay.CouponName,
								FaceAmount = itemPay.FaceAmount,
								CouponLeastCost = itemPay.ShareCouponLeastCost
							};
							OrderItemPay orderItemPay = new OrderItemPay
							{
								Id = IdWorkerUtils.Instance.NextId(),
								TenantId = item.TenantId,
								OrderId = item.OrderId,
								TradeNo = item.TradeNo,
								ItemId = item.Id,
								No = itemPay.No,
								Name = itemPay.Name,
								ProductId = item.ProductId,
								SpecId = item.SpecId,
								CouponId = orderPay.CouponId,
								CouponNo = orderPay.CouponNo,
								SourceSign = orderPay.SourceSign,
								CouponName = orderPay.CouponName,
								FaceAmount = orderPay.FaceAmount,
								ShareAmount = 0m - refundAmount,
								ShareCouponLeastCost = orderPay.CouponLeastCost,
								RefundAmount = 0m
							};
							orderPay.PaidAmount += 0m - refundAmount;
							refundPayList.Find((OrderPay x) => x.No == itemPay.No);
							orderItemPay.PayId = orderPay.Id;
							refundPayList.Add(orderPay);
							item.ItemPayList.Add(orderItemPay);
							// Writes the refunded part back onto the original item's payment, so a
							// later call sees less left to refund.
							itemPay.RefundAmount += refundAmount;
							if (!isLast && itemAmount <= 0)
							{
								break;
							}
						}
					}
				}
			}
			List<OrderPay> result = new List<OrderPay>();
			// Lines from the same original payment are merged into one: it is a clone of the
			// first, with the sum of all their PaidAmounts. Items with no matching original item
			// or no payments add nothing, and they can leave the result empty.
			foreach (IGrouping<string, OrderPay> payGroup in from x in refundPayList
														  group x by x.OrgPayId)
			{
				List<OrderPay> source = payGroup.ToList();
				OrderPay mergedPay = ObjectUtils.DeepCloneByEmit(source.FirstOrDefault());
				mergedPay.PaidAmount = source.Sum((OrderPay x) => x.PaidAmount);
				result.Add(mergedPay);
			}
			return result;
		}
	}
}
