/*
 * Event handlers for a barcode-scale settings tab. They cover price adjustment of scale products,
 * choosing scales, searching and filtering the product grid, loading all weighed products, editing
 * a product's scale code in the grid, picking category filters, and saving behind a permission
 * check. The handlers share tab state: _beforeitemProductList holds the product entries behind the
 * grid rows, and originSteelyardCodeBySpecIds collects spec ids that carry a scale code. Scale
 * state is shared too: itemDataSource holds the chosen scales, removeScaleItem holds scales
 * dropped in the last selection, and _compareVersion is the snapshot HasScaleDataChanged compares
 * against. Each dialog is shown through TransparentFormExt with an accept callback and is filled
 * with data only after ShowForm returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Component.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Template.Forms;
using PELLABEX.Core.Order;
using NPoco;


namespace PELLABEX.Template.Tabs
{
    public partial class BarcodeScaleParameter : AbstractTabItem
    {
        /// <summary>
        /// On accept the dialog returns ProductExt entries carrying new prices. Each is matched by
        /// SpecId against a fresh store product list. If the spec already has a grid row, its price
        /// cells are updated in place; otherwise a new item entry and grid row are added and scale
        /// codes are refilled.
        /// </summary>
        private void BtnAdjustPriceTicket_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            AdjustTicketForm adjustForm = new AdjustTicketForm();
            Action<TransparentEventArgs> accept = (args) =>
            {
                var details = args.Data as List<ProductExt>;
                if (details != null)
                {
                    //调整商品再从数据库取一下商品，避免商品基础档案数据修改了数据库未更新（万一数据库没来得及更新导致取数不对）
                    var tupleResult = StoreProductUtils.Instance.GetStoreProductList(Global.Instance.Authc.StoreId);
                    var listProduct = tupleResult.Item3;
                    var adjustProductList = new List<ProductExt>();
                    var superGridPanel = reportGrid.PrimaryGrid;
                    // Item1 is the success flag; on failure nothing in the grid or lists has been
                    // touched yet.
                    if (tupleResult.Item1 == false)
                    {
                        this.ShowToastNotify(this, "获取商品失败");
                        return;
                    }
                    foreach (var detail in details)
                    {
                        var adjustProduct = listProduct.FirstOrDefault(x => x.SpecId == detail.SpecId); //从数据库取出来的商品
                        adjustProductList.Add(adjustProduct);
                    }
                    foreach (var detail in details)
                    {
                        var gridRows = new List<GridRow>();
                        var copySpecId = detail.SpecId;
                        // Decides between updating an existing row and appending a new one for
                        // this spec.
                        bool oldFlag = false;
                        var oldCopyProduct = listProduct.FirstOrDefault(x => x.SpecId == detail.SpecId); //商品验证
                        if (oldCopyProduct != null)
                        {
                            // Prices are set on the result of Copy, not on the entry found in
                            // listProduct.
                            var copyProduct = oldCopyProduct.Copy<ProductExt>();
                            copyProduct.SalePrice = detail.SalePrice;
                            // SpecialPrice is set from SalePrice too, so both price cells show the
                            // adjusted sale price.
                            copyProduct.SpecialPrice = detail.SalePrice;
                            // Rows are scanned by their SpecId cell; the scan stops at the first
                            // row whose spec matches.
                            foreach (GridRow oldRow in superGridPanel.Rows)
                            {
                                var oldSpecId = oldRow.Cells["SpecId"].Value as string;
                                if (copySpecId.Equals(oldSpecId))
                                {
                                    oldFlag = true;
                                    // Every entry with this spec gets the weigh mode, and the
                                    // price cells of the matched row are written once per such
                                    // entry.
                                    _beforeitemProductList.ForEach((x) =>
                                    {
                                        if (x.SpecId == oldSpecId)
                                        {
                                            x.WeightWay = copyProduct.WeightWay;
                                            oldRow.Cells["SalePrice"].Value = copyProduct.SalePrice;
                                            oldRow.Cells["SpecialPrice"].Value = copyProduct.SpecialPrice;
                                        }
                                    });
                                    break;
                                }
                            }
                            if (!oldFlag)
                            {
                                // A newly added product starts with TransPrice 0, HandCodeFlag 0
                                // (code not set by hand), an empty ScaleItemId and a fresh Id.
                                _beforeitemProductList.Add(new BarcodeScaleItemProduct()
                                {
                                    SteelyardCode = copyProduct.SteelyardCode,
                                    BarCode = copyProduct.BarCode,
                                    TransPrice = 0,
                                    ShortName = copyProduct.ShortName,
                                    ValidDays = copyProduct.ValidDays,
                                    UnitName = copyProduct.UnitName,
                                    SpecId = copyProduct.SpecId,
                                    ProductId = copyProduct.Id,
                                    WeightWay = copyProduct.WeightWay,
                                    Name = copyProduct.Name,
                                    Id = IdWorkerUtils.Instance.NextId(),
                                    HandCodeFlag = 0,
                                    TenantId = Global.Instance.Authc.TenantId,
                                    ScaleItemId = ""
                                });

                                // Together with the add below, the spec ends up in the set if it
                                // was there before or the product has a non-blank scale code; a
                                // blank code leaves the set as it was.
                                if (originSteelyardCodeBySpecIds.Contains(copyProduct.SpecId) && !string.IsNullOrWhiteSpace(copyProduct.SteelyardCode))
                                {
                                    originSteelyardCodeBySpecIds.Remove(copyProduct.SpecId);
                                }
                                // The count is taken before the new row is added, so one is added
                                // for the new row and the label shows N+1 for N existing rows.
                                lblScaleProductCnt.Text = string.Format(lblScaleProductCnt.Tag.ToString(), reportGrid.PrimaryGrid.Rows.Count + 1);
                                // The first cell reads the scale code from the entry just added.
                                // The seven empty strings fill the middle columns, and the
                                // trailing cells supply the SpecId, Id, SteelyardCode and
                                // WeightWay values other handlers read back by name.
                                var gridRow = new GridRow(
                                    _beforeitemProductList.FirstOrDefault(f => f.SpecId == copyProduct.SpecId).SteelyardCode,
                                    copyProduct.BarCode,
                                    copyProduct.Name,
                                    copyProduct.SubNo,
                                    copyProduct.ShortName,
                                    copyProduct.SalePrice,
                                    copyProduct.SpecialPrice,
                                    copyProduct.ValidDays,
                                    copyProduct.WeightWayName,
                                    copyProduct.UnitName,
                                    copyProduct.CategoryName,
                                    copyProduct.ProductArea,
                                    "", "", "", "", "", "", "",
                                    copyProduct.SpecId,
                                    copyProduct.Id,
                                    copyProduct.SteelyardCode,
                                    copyProduct.WeightWay);
                                if (!originSteelyardCodeBySpecIds.Contains(copyProduct.SpecId) && !string.IsNullOrWhiteSpace(copyProduct.SteelyardCode))
                                {
                                    originSteelyardCodeBySpecIds.Add(copyProduct.SpecId);
                                }
                                gridRows.Add(gridRow);
                                // gridRows is created anew for each detail, so this adds only the
                                // current row.
                                superGridPanel.Rows.AddRange(gridRows);
                                // The grid is shown as a single page of up to 5000 rows, counted
                                // from _beforeitemProductList.
                                panelFilter.RowsPerPage = 5000;
                                panelFilter.CurrentPage = 1;
                                panelFilter.TotalPage = 1;
                                panelFilter.RecordCount = _beforeitemProductList.Count;
                                // Codes are filled when either box is checked, with length 4 if
                                // take-last-4 is checked and 5 otherwise; for example, both
                                // checked gives fillFlag true and codeLength 4. This runs once per
                                // added product.
                                var fillFlag = chkAutoFillSteelyardCode.Checked || chkFillBarcodeTakeLast4.Checked;
                                var codeLength = chkFillBarcodeTakeLast4.Checked ? 4 : 5;
                                FillSteelyardCode(fillFlag, codeLength);
                            }
                        }
                        else
                        {
                            this.ShowToastNotify(this, $"[{detail.BarCode}]{detail.Name}不存在，请更新本地基础档案数据");
                        }
                    }
                }
            };
            // The accept callback runs when the dialog hands back data; RefreshUi fills the dialog
            // after it is shown.
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), adjustForm, 0.7, accept, null, null,
                System.Drawing.ColorTranslator.ToHtml(Color.LightGray));
            adjustForm.RefreshUi(true, null, true, false, false);
        }
        /// <summary>
        /// A returned list of scales replaces itemDataSource and is saved. The filter categories
        /// for the new list come from the first existing scale, or from _filterCategories when
        /// there was no list before. A single returned scale is only tested for connectivity.
        /// </summary>
        private void BtnAddMoreScale_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            ScaleListForm dialogForm = new ScaleListForm();

            Action<TransparentEventArgs> accept = (args) =>
            {
                var details = args.Data as List<BarcodeScaleItem>;
                if (details != null)
                {
                    // removeScaleItem is rebuilt from scratch so it reflects only this selection.
                    removeScaleItem.Clear();
                    if (itemDataSource != null)
                    {
                        if (itemDataSource.Count > 0)
                        {
                            for (int i = 0; i < details.Count; i++)
                            {
                                details[i].FilterCategorys = itemDataSource.FirstOrDefault().FilterCategorys;

                            }
                        }
                        // ToDictionary throws on two scales with the same Id.
                        var dic = details.ToDictionary(x => x.Id, x => x);



                        // Runs for every previous scale, kept or removed; those missing from the
                        // new selection are queued in removeScaleItem.
                        itemDataSource.ForEach(item =>
                        {
                            if (!dic.ContainsKey(item.Id))
                            {
                                removeScaleItem.Add(item);
                            }
                            // Each previous scale's items have their transfer result fields
                            // cleared and are written back, so they no longer show an earlier
                            // transfer outcome.
                            var items = PELLABEX.BarcodeScale.Utils.BarcodeScaleUtils.LoadItems(item);
                            if (items != null && items.Count > 0)
                            {

                                for (int i = 0; i < items.Count; i++)
                                {
                                    var x = items[i];
                                    x.TransFailedIp = "";
                                    x.FailedDescription = "";
                                    x.FailedDescription = "";
                                    x.FailedDescription = "";
                                    x.FailedDescription = "";
                                    x.TransSuccessIp = "";
                                }
                                logger.Info("修改条码秤重置传秤历史记录");
                                PELLABEX.BarcodeScale.Utils.BarcodeScaleUtils.UpdateBarcodeProduct(items);
                                // The current control values are copied onto each previous scale
                                // that has loaded items; scales without items skip this and the
                                // grid reload.
                                var brandName = cbxBrandName.SelectedValue as string;
                                var name = txtName.Text.Trim();
                                var labelNum = cbxLabelNum.SelectedValue.GetString();

                                item.Name = name;
                                item.BrandName = brandName;
                                item.LabelNum = labelNum;
                                item.EnableHotKey = cbxEnableHotKey.Checked ? 1 : 0;

                                item.EnableDownloadPromotionPrice = chkDowProPromoPrice.Checked ? 1 : 0;
                                item.EnableFillBarcodeTakeLast4 = chkFillBarcodeTakeLast4.Checked ? 1 : 0;
                                item.EnableFillScaleCode = chkAutoFillSteelyardCode.Checked ? 1 : 0;
                                item.EnabledAutoTransfer = cbxEnabledAutoTransfer.Checked ? 1 : 0;
                                item.AutoTransferTime = (int)lblAutoTransferTime.Value;
                                item.EnableDownloadDoublePrice = chkDownDoublePrice.Checked ? 1 : 0;

                                // The grid is reloaded once for each previous scale that had
                                // items.
                                LoadUiByItem(false, false, "updateTime", false, true, false);

                            }
                        });
                    }
                    else
                    {
                        // With no previous scales, the filter is serialized from the categories
                        // last chosen in the category dialog.
                        for (int i = 0; i < details.Count; i++)
                        {
                            details[i].FilterCategorys = JsonUtils.Serialize(_filterCategories);
                        }
                    }

                    itemDataSource = details;
                    // The save result is ignored. A non-empty removeScaleItem makes
                    // HasScaleDataChanged report a change, so in edit mode this goes through the
                    // permission check.
                    this.SaveWithPermission(false, true, res =>
                    {
                    });
                }
                else
                {
                    var detail = args.Data as BarcodeScaleItem;
                    if (detail != null)
                    {
                        // On a failed check the toast is shown on the dialog and nothing else
                        // changes.
                        if (!CheckScale(detail, dialogForm))
                        {
                            this.ShowToastNotify(dialogForm, "IP：" + detail.IpAddress + " 端口：" + detail.Port + " 连接异常！");
                            return;
                        }
                    }
                }
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), dialogForm, 0.7, accept, null, null,
               System.Drawing.ColorTranslator.ToHtml(Color.LightGray));
            // The dialog is bound to the current scales after it is shown.
            dialogForm.Binding(itemDataSource);
        }
        private void btnSearch_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Same reload as typing in the keyword box.
            LoadUiByItem(true, false, "updateTime", false, true, false);
        }
        private void txtkeyWords_TextChanged(object sender, EventArgs e)
        {
            // Every text change triggers a full reload.
            LoadUiByItem(true, false, "updateTime", false, true, false);
        }
        private void touchButtonX6_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The notice stays up for the 30000 given here, or until it is closed in the
            // continuation.
            this.ShowToastNotify(this, "加载全部称重商品中,请稍候。。。", 30000);
            // Weighed products are filtered from the cache on the calling thread before the task
            // starts.
            var products = DataCacheManager.GetCanSaleProduct()
                .FindAll(x => x.WeightFlag == 1);
            Task.Factory.StartNew(() =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    // SelectProduct is run through UIControlSafeInvoke because the task body runs
                    // off the UI thread.
                    SelectProduct(products);
                }, true, true);
            })
            .ContinueWith(res =>
            {
                this.CloseToastNotify(this);
                // The count is the number of weighed products found, not the number of rows added.
                this.ShowToastNotify(this, $"共加载{products.Count}条称重商品");
                this.UIControlSafeInvoke(() =>
                {
                    // The paging panel is reset to one page counted from _beforeitemProductList.
                    panelFilter.RowsPerPage = 5000;
                    panelFilter.CurrentPage = 1;
                    panelFilter.TotalPage = 1;
                    panelFilter.RecordCount = _beforeitemProductList.Count;
                }, false, true);
            });


        }
        /// <summary>
        /// The value of the cell that closed editing becomes the new scale code of the entry whose
        /// ProductId matches the row's Id cell. The entry is marked as set by hand, and the
        /// matching database row is updated under the global sync lock.
        /// </summary>
        private void reportGrid_CloseEdit(object sender, GridCloseEditEventArgs e)
        {
            var gridRow = e.GridPanel.ActiveRow as GridRow;
            if (gridRow != null)
            {
                var id = gridRow.Cells["Id"].Value;
                if (id != null)
                {
                    // The edited value is taken straight from the cell, so no lookup is needed for
                    // it.
                    var steelyardCode = e.GridCell.Value.ToString(); //修改后的值拿到就不用查库了

                    // Find returns the first entry with this product id only.
                    var itemProduct = _beforeitemProductList.Find(x => x.ProductId==id.ToString());
                    if (itemProduct != null)
                    {
                        itemProduct.SteelyardCode = steelyardCode;
                        itemProduct.HandCodeFlag = 1; //标记手动修改
                        //修改商品内码，需要需改内码标记
                        lock (Global.Instance.SyncLock)
                        {
                            using (var database = Global.Instance.OpenDataBase)
                            {
                                // The database row is located by product id together with the
                                // entry's ScaleItemId.
                                var scaleItem = database.FirstOrDefault<BarcodeScaleItem>(
                                    " where id = @0 ", itemProduct.ScaleItemId);

                                var item = database.FirstOrDefault<BarcodeScaleItemProduct>(
                              " where productId = @0 AND scaleItemId = @1 ", id.ToString(), itemProduct.ScaleItemId);
                                if (item != null)
                                {
                                    item.SteelyardCode = steelyardCode;
                                    item.HandCodeFlag = 1; //标记手动修改
                                    // The spec is recorded as carrying a scale code only when the
                                    // database row exists.
                                    if (!originSteelyardCodeBySpecIds.Contains(item.SpecId))
                                    {
                                        originSteelyardCodeBySpecIds.Add(item.SpecId);
                                    }
                                    if (scaleItem != null && item != null)
                                    {
                                        // Both rows are updated in one transaction. If an update
                                        // throws, Complete is never reached, so the transaction is
                                        // not committed, and the error is only logged.
                                        using (var transaction = database.GetTransaction())
                                        {
                                            try
                                            {
                                                database.Update(scaleItem);
                                                database.Update(item);
                                                transaction.Complete();
                                            }
                                            catch (Exception ex)
                                            {
                                                logger.Error(ex, "手动搜索修改秤内码异常");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        private void chkDownDoublePrice_CheckedChanged(object sender, EventArgs e)
        {
            // While maualSettingFlag is set, the checkbox is forced back to doublePriceFlag,
            // undoing a user toggle. Setting it raises this event again only if the value changed,
            // and the second pass changes nothing.
            if (maualSettingFlag)
            {
                chkDownDoublePrice.Checked = doublePriceFlag;
            }
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // handSearch is set before the reload so LoadUiByItem sees it; the second argument
            // true distinguishes this from the keyword search.
            handSearch = true;
            LoadUiByItem(false, true, "updateTime", false, true, false);
        }
        private void cmbTransStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A status change reruns the same filter, with null sender and args.
            btnFilter_Click(null, null);
        }
        private void touchButtonX8_Click(object sender, EventArgs e)
        {
            try
            {
                //分类信息写入barcodeItem的FilterCategorys字段的json格式字符串里
                var categoryForm = (PELLABEX.Template.Forms.SelectProductCategoryForm)System.Windows.Forms.Application.OpenForms["SelectProductCategoryForm"];
                if (categoryForm == null)
                {
                    categoryForm = new PELLABEX.Template.Forms.SelectProductCategoryForm();
                }
                Action<TransparentEventArgs> accept = (args) =>
                {
                    var details = args.Data as Dictionary<string, string>;
                    if (details != null)
                    {
                        // The chosen categories are kept for scales added later through the scale
                        // dialog.
                        _filterCategories = details;
                        if (itemDataSource != null)
                        {
                            if (itemDataSource.Count > 0)
                            {
                                try
                                {
                                    for (int i = 0; i < itemDataSource.Count; i++)
                                    {
                                        // Every scale gets the same serialized filter; a
                                        // serialization error is logged and leaves the remaining
                                        // scales unchanged.
                                        itemDataSource[i].FilterCategorys = JsonUtils.Serialize(details);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LOGGER.Error(ex, "传秤选择分类异常");
                                }
                            }
                        }
                        // The label shows the dictionary values joined by semicolons; for example,
                        // values Fruit and Meat give "Fruit;Meat".
                        txtCategory.Text = string.Join(";", details.Select(s => s.Value));
                    }
                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), categoryForm,
                    0.3, accept, null, null,
                    null);

                // The first scale's stored filter preselects the form; with no scales it is null.
                var filtersStr = itemDataSource?.FirstOrDefault()?.FilterCategorys;
                categoryForm.RefreshUi(filtersStr);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "设置商品分类显示/隐藏异常");
            }
        }
        /// <summary>
        /// Outside edit mode, accept runs at once with zeros and nulls. In edit mode, the
        /// authorization check for the BarcodeScale module decides whether accept or cancel runs.
        /// </summary>
        private void CheckEditPermission(Action<Tuple<decimal, decimal, List<string>, Worker>> accept, Action cancel = null)
        {
            if (!_isEdit)
            {
                accept?.Invoke(new Tuple<decimal, decimal, List<string>, Worker>(0, 0, null, null));
                return;
            }
            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.BarcodeScale,
                PermissionUtils.GetModulePermission(ModuleKeyCode.BarcodeScale), null,
                accept, cancel);
        }
        /// <summary>
        /// Permission is required only in edit mode with scales present and changed data; otherwise
        /// DoSave runs directly. If the check is cancelled, neither DoSave nor completed runs.
        /// </summary>
        private void SaveWithPermission(bool handTrans, bool addTransScale, Action<Tuple<bool, bool>> completed = null)
        {
            if (_isEdit && itemDataSource != null && itemDataSource.Any() && HasScaleDataChanged())
            {
                Action<Tuple<decimal, decimal, List<string>, Worker>> action = (args) =>
                {
                    completed?.Invoke(DoSave(handTrans, addTransScale));
                };
                CheckEditPermission(action);
            }
            else
            {
                completed?.Invoke(DoSave(handTrans, addTransScale));
            }
        }
        /// <summary>
        /// The checks run in order: no scales gives false, any removed scale gives true, and a
        /// missing snapshot gives false. The snapshot is then compared field by field with the
        /// controls, and null fields are read as the controls' default values.
        /// </summary>
        private bool HasScaleDataChanged()
        {
            if (itemDataSource == null || !itemDataSource.Any())
            {
                return false;
            }
            if (removeScaleItem.Any())
            {
                return true;
            }
            var scale = itemDataSource.FirstOrDefault();
            if (scale == null || _compareVersion == null)
            {
                return false;
            }
            var brandName = cbxBrandName.SelectedValue as string;
            var name = txtName.Text.Trim();
            var labelNum = cbxLabelNum.SelectedValue.GetString();
            if ((_compareVersion.Name ?? "") != name)
            {
                return true;
            }
            // A null brand matches a combo value of "None", and a null label number matches "0",
            // so neither counts as a change.
            if ((_compareVersion.BrandName ?? "None") != brandName)
            {
                return true;
            }
            if ((_compareVersion.LabelNum ?? "0") != labelNum)
            {
                return true;
            }
            // Flags count as set only when equal to 1; for example, EnableHotKey 2 with the box
            // unchecked gives false != false, so no change.
            if (_compareVersion.EnableHotKey == 1 != cbxEnableHotKey.Checked ||
                _compareVersion.EnableFillScaleCode == 1 != chkAutoFillSteelyardCode.Checked ||
                _compareVersion.EnableFillBarcodeTakeLast4 == 1 != chkFillBarcodeTakeLast4.Checked ||
                _compareVersion.EnableDownloadPromotionPrice == 1 != chkDowProPromoPrice.Checked ||
                _compareVersion.EnableDownloadDoublePrice == 1 != chkDownDoublePrice.Checked ||
                _compareVersion.EnabledAutoTransfer == 1 != cbxEnabledAutoTransfer.Checked ||
                _compareVersion.AutoTransferTime != (int) lblAutoTransferTime.Value)
            {
                return true;
            }
            // Null filter text in the record or on the scale is read as empty; the current filter
            // comes from the scale, not from the UI.
            return (_compareVersion.FilterCategorys ?? "") != (scale.FilterCategorys ?? "");
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base class
            // cleanup.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
