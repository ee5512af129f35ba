/*
 * Refreshes the order grid and the pay-code popup on the vice screen. RefreshRow finds the grid
 * row whose Tag is the OrderItem with the same Id and rewrites its cells, formatting numbers
 * through ModifyUiShow and ModifyUiShowForMoney. Those helpers depend on the Global.Instance
 * settings IsZeroIgnore and IsShowUnit. ShowPayScanCode stores the QR form it shows in
 * _payQRCodeForm, and ClosePayScanCode reads that field to close the form's owner.
 */
using DevComponents.DotNetBar; 
using DevComponents.DotNetBar.SuperGrid; 
using PELLABEX.Common; 
using PELLABEX.Core; 
using PELLABEX.Core.Order; 
using PELLABEX.Core.Utils; 
using System; 
using System.ComponentModel; 
using System.Drawing; 
using System.Linq; 
using System.Windows.Forms; 
using PELLABEX.Template.Forms; 
using System.Drawing.Imaging; 

namespace PELLABEX.Template
{
    public partial class ViceScreenForm : BaseForm
    {
        #region 界面展示

        private void RefreshRow(OrderItem orderItem)
        {
            GridPanel panel = gridControl.PrimaryGrid;
            GridRow row = null;
            // The scan is linear and stops at the first row whose Tag has a matching Id. Rows
            // without an OrderItem Tag are skipped, and if nothing matches the method returns
            // without changing anything.
            foreach (GridRow gridRow in this.gridControl.PrimaryGrid.Rows)
            {
                var gridItem = gridRow.Tag as OrderItem;
                if (gridItem != null && gridItem.Id.Equals(orderItem.Id))
                {
                    row = gridRow;
                    break;
                }
            }
            if (row == null)
            {
                return;
            }
            var name = string.Empty;
            if (Global.Instance.ShowBarcode())
            {
                name = "";
            }
            else
            {
                name = orderItem.DisplayName;
            }
            var quantity = orderItem.Quantity;

            var refund = orderItem.RefundQuantity;
            var give = orderItem.GiftQuantity;
            var unit = orderItem.ProductUnitName;
            var price = orderItem.Price;
            var amount = orderItem.ReceivableAmount;
            var discount = orderItem.DiscountAmount;

            row["name"].Value = name;
            row["quantity"].Value = ModifyUiShow(orderItem, "quantity");
            row["refund"].Value = refund;
            row["give"].Value = give;
            row["price"].Value = OrderUtils.ToRound(OrderUtils.ToRound(price, 4));
            row["unit"].Value = unit;
            row["amount"].Value = ModifyUiShowForMoney(amount);
            row["discount"].Value = discount;

            // Suit detail rows blank the price and discount cells. The amount cell shows "+" plus
            // the formatted SuitAmount only when SuitAmount is above zero; otherwise it is empty.
            if (orderItem.RowType == Entity.OrderRowType.SuitItemDetail)
            {
                row["quantity"].Value = ModifyUiShow(orderItem, "quantity");
                row["price"].Value = "";
                row["amount"].Value = orderItem.SuitAmount > 0 ? "+" + ModifyUiShow(orderItem.SuitAmount) : "";
                row["discount"].Value = "";
            }

            // The flavor cell holds only a 1 or 0 flag telling whether the item has any flavors,
            // not the flavors themselves.
            if (orderItem.Flavors != null && orderItem.Flavors.Count() > 0)
                row["flavor"].Value = 1;
            else
                row["flavor"].Value = 0;

            // IsTryActivated is a one-shot flag. It is reset before selecting, so only this
            // refresh makes the row active and the sole selected row.
            if (OrderUtils.IsTryActivated)
            {
                OrderUtils.IsTryActivated = false;
                panel.SetActiveRow(row);
                panel.ClearSelectedRows();
                panel.SetSelected(row, true);
            }

            // In a batch update, individual rows are not invalidated. The whole panel is
            // invalidated once, when the item marked IsLastOne is refreshed, so the batch repaints
            // a single time.
            if (orderItem.IsUpdateAllRow)
            {
                if (orderItem.IsLastOne)
                {
                    panel.InvalidateLayout();
                    panel.InvalidateRender();
                }
            }
            else
            {
                row.InvalidateRender();
                row.InvalidateLayout();
            }
        }

        public void ShowPayScanCode(Bitmap bitMapItem, string msg)
        {
            // The field stays null while the form is shown and bound, so a ClosePayScanCode call
            // in between finds nothing to close.
            _payQRCodeForm = null;
            var form = new ShowPayQRCodeForm();
            var delegateEvent = new Action<TransparentEventArgs>(args =>
            {
            });
            // The callback passed to ShowForm is empty, so closing the overlay triggers no extra
            // work here.
            TransparentForm.CreateInstrance().ShowForm(this, base.FindForm(), base.FindForm(), form, 0.9, delegateEvent, null, null, null, null);
            form.BindUi(bitMapItem, msg);
            this._payQRCodeForm = form;
        }

        public void ClosePayScanCode()
        {
            // This closes the QR form's Owner, the window hosting it, rather than the form itself.
            // It does nothing when no owner is set, and _payQRCodeForm is not cleared afterwards.
            if (_payQRCodeForm != null && _payQRCodeForm.Owner != null)
            {
                _payQRCodeForm.Owner.Close();
            }
        }

        protected string ModifyUiShow(OrderItem item,string cellName)
        {
            if (item == null || string.IsNullOrWhiteSpace(cellName))
            {
                return string.Empty;
            }
            var itemValue = string.Empty;
            // Only the "quantity" cell name produces text; any other name returns an empty string.
            if (cellName == "quantity")
            {
                // With zero-ignore off, the quantity is rounded to 3 places. When IsShowUnit is
                // on, the unit name follows the number with no space between them.
                if (!Global.Instance.IsZeroIgnore())
                {
                    if (Global.Instance.IsShowUnit())
                    {
                        itemValue = string.Format("{0}{1}", OrderUtils.ToRound(item.Quantity, 3), item.ProductUnitName);
                    }
                    else
                    {
                        itemValue = OrderUtils.ToRound(item.Quantity, 3).ToString();
                    }
                }
                else
                {
                    if (Global.Instance.IsShowUnit())
                    {
                        itemValue = string.Format("{0}{1}", OrderUtils.ToRound(item.Quantity), item.ProductUnitName);
                    }
                    else
                    {
                        itemValue = OrderUtils.ToRound(item.Quantity).ToString();
                    }
                }
            }

            return itemValue;
        }

        /// <summary>
        /// With zero-ignore off, the decimal is printed as is, with no rounding.
        /// </summary>
        protected string ModifyUiShow(decimal value)
        {
            if (Global.Instance.IsZeroIgnore())
            {
                return OrderUtils.ToRound(value).ToString();
            }
            return value.ToString();
        }

        /// <summary>
        /// Money uses the default ToRound when zero-ignore is on, and two decimal places otherwise.
        /// </summary>
        protected string ModifyUiShowForMoney(decimal value)
        {
            if (Global.Instance.IsZeroIgnore())
            {
                return OrderUtils.ToRound(value).ToString();
            }
            return OrderUtils.ToRound(value, 2).ToString();
        }

        private void SafeClearImage(PictureBox pb)
        {
            // The image is detached before disposal so the PictureBox never paints a disposed
            // bitmap; a null image is allowed.
            var old = pb.Image;
            pb.Image = null;
            old?.Dispose();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on an explicit dispose, and base.Dispose
            // is called in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
