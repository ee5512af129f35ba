/*
 * Handles the reference, audit and print actions of a wholesale outbound tab, plus its disposal.
 * The reference button opens a ticket picker in a transparent overlay. The chosen sheet's details
 * are fetched and matched against the local product cache to build grid rows. Those rows replace
 * the grid, each row's qty cell goes through the edit handler, and the header fields are locked
 * and filled from the sheet. Auditing needs a connection, an unaudited ticket and the user's
 * confirmation. The handlers share the _aduq, _ticket, isRef and wholesaleDetails fields.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Wholesale;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using static PELLABEX.Common.Global;
using Image = System.Drawing.Image;
using DevComponents.DotNetBar.Controls;
namespace PELLABEX.Template.Stock
{
    public partial class WholesaleAddParameter : AbstractTabItem
    {
        private void txtRefNo_ButtonCustomClick(object sender, EventArgs e)
        {
            // In the Q mode the toast explains that a sheet cannot be imported, so the method
            // stops before any form is opened.
            if (_aduq == ADUQEnum.Q)
            {
                this.ShowToastNotify(this, "查看状态不能引入批发单");
                return;
            }
            // An already open picker is looked up by name in Application.OpenForms and reused, so
            // repeated clicks do not stack picker instances. A new picker is created only when
            // none is open.
            WholesaleRefrenceTicketForm wholesaleRefrenceTicketForm = (WholesaleRefrenceTicketForm)Application.OpenForms["WholesaleRefrenceTicketForm"];
            if (wholesaleRefrenceTicketForm == null)
            {
                wholesaleRefrenceTicketForm = new WholesaleRefrenceTicketForm();
            }
            // The overlay invokes this callback with the picked item. If args.Data is not a
            // WholeSaleResponse, nothing is changed.
            Action<TransparentEventArgs> onTicketSelected = delegate (TransparentEventArgs args)
            {
                WholeSaleResponse wholesaleSheet = args.Data as WholeSaleResponse;
                if (wholesaleSheet != null)
                {
                    this.txtRefNo.Text = wholesaleSheet.no;
                    // Text shows the sheet number to the user, while Tag keeps the sheet id for
                    // later use.
                    this.txtRefNo.Tag = wholesaleSheet.id;
                    this.ShowToastNotify(this, "加载中...", 10000, false);
                    // The tuple carries a success flag, a message and the detail data. The message
                    // and data are both used in the failure alert below.
                    Tuple<bool, string, WholeSaleDetailResponse> wholesaleDetails = WholesableUtils.GetWholesaleDetails(new WholesaleOrderParam
                    {
                        orderId = wholesaleSheet.id
                    });
                    // On success the loading toast is closed here. If the detail data or list
                    // is null, nothing else happens.
                    if (wholesaleDetails.Item1)
                    {
                        this.CloseToastNotify(this);
                        WholeSaleDetailResponse data = wholesaleDetails.Item3;
                        if (data != null)
                        {
                            // If the product cache is null, no detail line produces a row. The
                            // grid is still cleared and the header is still locked below, so the
                            // grid ends up empty.
                            List<ProductExt> cacheList = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.DATA_STORE_PRODUCT, false);
                            List<WholesaleDetail> dataDetail = data.dataDetail;
                            if (dataDetail != null)
                            {
                                this.wholesaleDetails = dataDetail;
                                List<GridRow> rows = new List<GridRow>();
                                foreach (WholesaleDetail detail in dataDetail)
                                {
                                    long specId = detail.specId;
                                    long productId = detail.productId;
                                    if (cacheList != null)
                                    {
                                        // Cached product ids are strings, so the numeric productId
                                        // is compared through ToString; productId 1024 matches Id
                                        // "1024".
                                        ProductExt productExt = cacheList.FirstOrDefault((ProductExt x) => x.Id.Equals(productId.ToString()));
                                        if (productExt != null && productExt.SpecList != null)
                                        {
                                            // Both dates apply only to products with a positive
                                            // ValidDays. With ValidDays 30, production is today
                                            // and expiry is 30 days after today, both written as
                                            // yyyy-MM-dd; otherwise both are empty strings.
                                            string productionDate = productExt.ValidDays > 0m ? DateTime.Now.ToString("yyyy-MM-dd") : "";
                                            string expireDate = productExt.ValidDays > 0m ? DateTime.Now.AddDays(TryConvertUtil.ToInt(productExt.ValidDays)).ToString("yyyy-MM-dd") : "";
                                            // A line whose spec id is missing from the product's
                                            // SpecList is skipped without logging. Only a missing
                                            // product or a null SpecList reaches the error log
                                            // below.
                                            ProductSpec productSpec = productExt.SpecList.FirstOrDefault((ProductSpec x) => x.Id.Equals(specId.ToString()));
                                            if (productSpec != null)
                                            {
                                                // The value order must match the grid's column
                                                // order. Positions 15 and 16 hold the production and
                                                // expiry dates, and the last value is the spec id.
                                                GridRow item = new GridRow(new object[]
                                                {
                                                    detail.productNo,
                                                    "",
                                                    detail.subNo,
                                                    detail.customerBarCode,
                                                    detail.productName,
                                                    detail.specName,
                                                    detail.unitName,
                                                    productExt.CategoryName,
                                                    detail.qty,
                                                    detail.outQuantity,
                                                    detail.giftOutQuantity,
                                                    detail.price,
                                                    detail.amount,
                                                    detail.saleTax,
                                                    detail.saleTaxAmount,
                                                    productionDate,
                                                    expireDate,
                                                    detail.salePrice,
                                                    detail.saleAmount,
                                                    detail.basePrice,
                                                    detail.baseAmount,
                                                    detail.discount,
                                                    detail.warehouseStorageNo,
                                                    detail.warehouseStorageName,
                                                    detail.warehouseStockQuantity,
                                                    detail.memo,
                                                    detail.purchaseSpec,
                                                    detail.specId
                                                });
                                                // For products with no positive ValidDays, the two
                                                // date cells are hidden, emptied, made read-only and
                                                // painted plain white. This keeps those cells from
                                                // being edited or shown.
                                                if (productExt.ValidDays <= decimal.Zero)
                                                {
                                                    int[] dateColumns = new int[]
                                                    {
                                                        15,
                                                        16
                                                    };
                                                    for (int j = 0; j < dateColumns.Length; j++)
                                                    {
                                                        int index = dateColumns[j];
                                                        item.Cells[index].Visible = false;
                                                        item.Cells[index].Value = "";
                                                        item.Cells[index].AllowEdit = false;
                                                        item.Cells[index].CellStyles.Default.Background.Color1 = (item.Cells[index].CellStyles.Default.Background.Color2 = Color.White);
                                                    }
                                                }
                                                rows.Add(item);
                                            }
                                        }
                                        else
                                        {
                                            // The log entry fires when the product is absent from
                                            // the cache or has a null SpecList. That line is then
                                            // left out of the grid.
                                            this.LOGGER.Error("引用单据，加载批发出库明细，发生本地不存在的商品barcode<{0}>", detail.productNo);
                                        }
                                    }
                                }
                                // The flag is set before the grid is replaced and before the edit
                                // handler is invoked on each row.
                                this.isRef = true;
                                GridPanel primaryGrid = this.superGridControl1.PrimaryGrid;
                                // Clearing first means the imported lines replace, rather than
                                // append to, any lines already in the grid.
                                primaryGrid.Rows.Clear();
                                primaryGrid.Rows.AddRange(rows);
                                foreach (GridElement element in primaryGrid.Rows)
                                {
                                    GridRow gridRow = element as GridRow;
                                    if (gridRow != null)
                                    {
                                        // The end-edit handler is called directly with a synthetic
                                        // event on each row's qty cell, with a null sender. This
                                        // reruns the same per-row processing an edit of the
                                        // quantity would trigger.
                                        this.superGridControl1_EndEdit(null, new GridEditEventArgs(null, gridRow.Cells["qty"], null));
                                    }
                                }
                                // Header fields taken from the referenced sheet are disabled so
                                // they stay consistent with it; the warehouse combo is left
                                // enabled.
                                this.txtNo.Enabled = false;
                                this.txtNoPayedAmount.Enabled = false;
                                this.txtPayedAmount.Enabled = false;
                                this.txtDiscountAmount.Enabled = false;
                                this.txtConfirmUser.Enabled = false;
                                this.txtUnpaidAmount.Enabled = false;
                                this.txtPrePayAmount.Enabled = false;
                                this.txtCreditline.Enabled = false;
                                this.txtRouteName.Enabled = false;
                                this.txtValidCreditline.Enabled = false;
                                this.txtPayWay.Enabled = false;
                                this.txtSetMan.Enabled = false;
                                this.dtConfirmDate.Enabled = false;
                                this.dtSetDate.Enabled = false;
                                this.dtDeliverDate.Enabled = false;
                                this.cmbCustomer.Enabled = false;
                                this.cmbSalesmanChosen.Enabled = false;
                                this.cmbSaleStore.Enabled = false;
                                this.cmbPost.Enabled = false;
                                // The customer and deliverer selections are set only when the
                                // sheet supplies them. Otherwise the current selections stay.
                                if (data.customer != null)
                                {
                                    this.cmbCustomer.SelectedValue = data.customer.id;
                                }
                                if (data.deliverWorker != null)
                                {
                                    this.cmbPost.SelectedValue = data.deliverWorker.Id.ToString();
                                }
                                // The warehouse combo's source is replaced only by a non-empty
                                // list, so an empty or null list keeps the current options.
                                if (data.warehouseList != null && data.warehouseList.Count > 0)
                                {
                                    this.cmbWarehouse.DataSource = data.warehouseList;
                                }
                                // The sheet's deal date is written as text in yyyy-MM-dd form into
                                // the pay limit date control.
                                this.dataPayLimitDate.Text = data.dealDate.ToString("yyyy-MM-dd");
                                // The full row refresh runs after every row and header value is in
                                // place.
                                this.RefreshAllRow();
                                return;
                            }
                        }
                    }
                    else
                    {
                        this.CloseToastNotify(this);
                        // The failure alert shows the message in angle brackets followed by the
                        // data item. The loading toast is closed first, so the alert is not hidden
                        // behind it.
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", wholesaleDetails.Item2, wholesaleDetails.Item3), MessageBoxButtons.OK, null, null);
                        return;
                    }
                }
            };
            // The picker is shown through the overlay with 0.7 as its size argument and the
            // callback above. RefreshUi is called afterwards with the current ticket id, customer
            // and store, each null when absent.
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), wholesaleRefrenceTicketForm, 0.7, onTicketSelected, null, null, ColorTranslator.ToHtml(Color.LightGray));
            wholesaleRefrenceTicketForm.RefreshUi(this._ticket?.id, this.cmbCustomer.SelectedValue?.ToString(), this.cmbSaleStore.SelectedValue?.ToString());
        }
        private void labelX5_Click(object sender, EventArgs e)
        {
        }
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
        }
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // Auditing calls the server, so it is refused while offline, before the button is
            // touched.
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "请检查网络");
                return;
            }
            // The button is disabled for the whole operation to block a second submission. Each
            // early exit below re-enables it, except a successful audit and the case of no loaded
            // ticket.
            this.btnAudit.Enabled = false;
            try
            {
                if (this._ticket != null)
                {
                    // Status 0 is the only state accepted for auditing, as the toast states.
                    if (this._ticket.status != 0)
                    {
                        this.ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                        this.btnAudit.Enabled = true;
                        return;
                    }
                    // Declining the confirmation re-enables the button without sending anything.
                    if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要审核批发出库单<{0}>?", this._ticket.no), null, true))
                    {
                        // The request carries the ticket id and the logged-in worker's number. The
                        // result tuple's flag and message decide which dialog follows.
                        var result = WholesableUtils.WholesaleSellAudit(new WholesaleCustomerDetailParam
                        {
                            orderId = this._ticket.id,
                            workerNo = Global.Instance.Worker.No
                        });
                        if (result.Item1)
                        {
                            // After a successful audit the button stays disabled, the success
                            // dialog names the ticket, and BackToTouchClick is invoked.
                            this.btnAudit.Enabled = false;
                            NewDialogForm.ShowAlert(this, "操作成功", string.Format("单据<{0}>审核成功!", new object[]
                            {
                            this._ticket.no
                            }));
                            this.BackToTouchClick(null, null);
                            return;
                        }
                        // On failure the server's message is shown and the button is re-enabled so
                        // the user can retry.
                        NewFailDialogForm.ShowAlert(this, "操作失败", result.Item2);
                        this.btnAudit.Enabled = true;
                        return;
                    }
                    else
                    {
                        this.btnAudit.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception raised during the audit is swallowed here; the only recovery is
                // re-enabling the button.
                this.btnAudit.Enabled = true;
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing also requires a connection, and the current ticket's id is passed to Print.
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "请检查网络");
                return;
            }
            this.Print(this._ticket.id);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose. The
            // base class disposal runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
