/*
 * Saves a barcode scale's settings and its product list from this tab, checks the product grid,
 * and draws the grid's row separators. DoSave copies the form's values onto the scales in
 * itemDataSource and rebuilds the grid's products through GetProductList. It merges those products
 * with the pre-edit snapshot in _beforeitemProductList and rewrites the first scale's product rows
 * in one transaction. Pending removals in removeScaleItem and removeProducts are written and then
 * cleared, all database work runs under Global.Instance.SyncLock, and a successful save may arm
 * the AutoUploadScale delegate that later transfers products to the scale. A touch button opens a
 * product picker whose confirmed picks go to SelectProduct.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Service;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Template.Forms;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core.Order;
using System.Threading.Tasks;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 功能描述：BarcodeScaleParameter
    /// </summary>
    public partial class BarcodeScaleParameter : AbstractTabItem
    {

        #region Methods
        /// <summary>
        /// 生鲜无需保存按钮
        /// </summary>
        /// <param name="handTrans"></param>
        /// <param name="addTransScale"></param>
        /// <returns>1操作是否成功，2是否需要转换</returns>
        private Tuple<bool, bool> DoSave(bool handTrans = false, bool addTransScale = false)
        {
            txtkeyWords.Text = "";
            // The upload delegate is reset so that a failed or early-returning save leaves none
            // pending; only the end of a successful save sets it again.
            AutoUploadScale = null;
            try
            {
                // Queued scale removals are written first, so they persist even when a later check
                // stops the save.
                if (removeScaleItem.Any())
                {
                    DeleteScale(removeScaleItem);
                    removeScaleItem.Clear();
                }

                // Item1 of the result means the operation succeeded and Item2 means a transfer may
                // follow; an empty scale list gives (false, false).
                if (itemDataSource == null || !itemDataSource.Any())
                {
                    ShowToastNotify(this, "请先添加条码秤！");
                    return new Tuple<bool, bool>(false, false);
                }
                // Rebuilds the product list from the grid rows in display order; this also reloads
                // itemProductList as a side effect.
                productList = GetProductList();
                BarcodeScaleItem firstItem = itemDataSource.FirstOrDefault();

                // With addTransScale the snapshot list itself is moved to the first scale and
                // written over that scale's stored rows, so the stored rows match the snapshot
                // before the merge below.
                if (addTransScale)
                {
                    ShowToastNotify(this, "条码秤保存中");
                    this._beforeitemProductList.ForEach(x => { x.ScaleItemId = firstItem.Id; x.Ext2 = firstItem.GroupName; });
                    lock (PELLABEX.Common.Global.Instance.SyncLock)
                    {
                        using (var db = PELLABEX.Common.Global.Instance.OpenDataBase)
                        {
                            using (var trans = db.GetTransaction())
                            {
                                db.Delete<BarcodeScaleItemProduct>("where scaleItemId = @0", firstItem.Id);
                                db.InsertBatch(this._beforeitemProductList);
                                trans.Complete();
                            }
                        }
                    }
                    ShowToastNotify(this, "条码秤保存成功");
                }

                // The merge below assigns new Ids and codes, so it works on deep clones and leaves
                // _beforeitemProductList unchanged; both clones get the first scale's Id so the
                // match on SpecId and ScaleItemId compares like with like.
                var cloneBeforeit = _beforeitemProductList.DeepCloneByEmit();
                var cloneAfteritem = productList?.DeepCloneByEmit();
                cloneAfteritem?.ForEach(p => p.ScaleItemId = firstItem.Id);
                cloneBeforeit?.ForEach(
                    x => { x.ScaleItemId = firstItem.Id; x.Ext2 = firstItem.GroupName; }
                );
                // Every scale in the loop receives the same control values; only IpAddress differs
                // between the log lines.
                foreach (var item in this.itemDataSource)
                {
                    var brandName = cbxBrandName.SelectedValue as string;
                    var name = txtName.Text.Trim();
                    var labelNum = StringUtils.GetString(cbxLabelNum.SelectedValue);
                    item.TenantId = Global.Instance.Authc.TenantId;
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
                    // An interval under 5 seconds stops the save with (false, false); scales
                    // already handled in earlier iterations remain written.
                    if (item.AutoTransferTime < 5)
                    {
                        ShowToastNotify(this, "自动传输间隔时间不能小于5秒！");
                        return new Tuple<bool, bool>(false, false);
                    }


                    // The category text is logged only when FilterCategorys is non-blank and
                    // contains no "{}"; otherwise the log says no category is set.
                    string strLogText = string.Format("门店:[{0}],[{1}]执行了保存条码秤操作,条码秤<{2}>商品下传{3}",
                        Global.Instance.Store.Name,
                        Global.Instance.Worker.Name,
                        item.IpAddress,
                        (!string.IsNullOrWhiteSpace(item.FilterCategorys) && !item.FilterCategorys.Contains("{}")
                        ?
                        "分类为[" + txtCategory.Text.Trim() + "]" : "未设置分类"
                        ));
                    base.LOGGER.Info(strLogText);
                    LogUtils.WriteLog(LogAction.Set, (ModuleKeyCode)TemplateModuleKeyCode.BarcodeScaleParameter, strLogText);

                    // The placeholders are out of order: {3} takes the IP address and {2} the
                    // on/off word, matching the argument positions.
                    strLogText = string.Format("门店:{0},[{1}]执行了保存条码秤操作,条码秤<{3}>双倍价格传秤状态为{2}",
                        Global.Instance.Store.Name,
                        Global.Instance.Worker.Name,
                        chkDownDoublePrice.Checked ? "开启" : "关闭",
                        item.IpAddress
                        );
                    logger.Info(strLogText);
                    LogUtils.WriteLog(LogAction.Set, (ModuleKeyCode)TemplateModuleKeyCode.BarcodeScaleParameter, strLogText);

                    //保存
                    if (productList.Any())
                    {
                        //检查商品列表秤内码重复
                        var groups = productList.Where(x => !string.IsNullOrWhiteSpace(x.SteelyardCode))
                            .GroupBy(x => x.SteelyardCode)
                            .Where(x => x.Count() > 1);
                        // Blank codes are ignored. Only the first duplicated code is reported
                        // because of the break, with up to 8 row numbers taken from Ext3 and up to
                        // 3 names, followed by "..." past 3. Example: if rows 4 and 9 share a
                        // code, rows reads "4,9". The result (true, false) ends the save without a
                        // transfer, and the current scale's settings row is not written.
                        string warnMsg = string.Empty;
                        if (groups.Any())
                        {
                            foreach (var group in groups)
                            {
                                var products = group.ToList();
                                var first = group.FirstOrDefault();
                                var rows = string.Join(",", products.Take(8).Select(s => s.Ext3).ToArray());
                                var names = string.Join(",", products.Take(3).Select(s => s.Name).ToArray());
                                warnMsg = " 第[" + rows + "]行"
                                    + "\n商品[" + names + (products.Count > 3 ? "..." : "") + "]"
                                    + "\n的秤内码[" + first.SteelyardCode + "]存在重复 ";
                                break;
                            }
                            ShowToastNotify(this, warnMsg, 3000);
                            return new Tuple<bool, bool>(true, false);
                        }
                    }

                    // NPoco's Save inserts or updates the scale row depending on whether its key
                    // marks it as new.
                    lock (PELLABEX.Common.Global.Instance.SyncLock)
                    {
                        using (Database db = PELLABEX.Common.Global.Instance.OpenDataBase)
                        {
                            db.Save(item);
                        }
                    }
                }


                // Keeps a detached copy of the first scale as saved, so later edits to the live
                // item do not change it.
                this._compareVersion = itemDataSource.Any() ? itemDataSource.First().DeepCloneByEmit() : null;


                isModifySteelcodeList.Clear();
                List<BarcodeScaleItemProduct> products_modify = new List<BarcodeScaleItemProduct>();

                // Each grid product reuses the stored pre-edit record with the same SpecId rather
                // than the grid row. That record gets a fresh Id and the grid's HandCodeFlag and
                // SteelyardCode, and its SpecId is recorded when the code changed. Grid products
                // with no pre-edit match are not added. The Find check skips a record already
                // added for the same scale, barcode and SpecId. Example: a record for S1 with code
                // 10 whose grid code is 12 is added with code 12, and S1 goes into
                // isModifySteelcodeList.
                foreach (var product in cloneAfteritem)
                {
                    var _beforeitem = cloneBeforeit.Where(x => x.SpecId == product.SpecId && x.ScaleItemId == product.ScaleItemId).FirstOrDefault();

                    if (_beforeitem != null && products_modify.Find(x => x.ScaleItemId == _beforeitem.ScaleItemId && x.BarCode == _beforeitem.BarCode && x.SpecId == _beforeitem.SpecId) == null)
                    {
                        _beforeitem.Id = IdWorkerUtils.Instance.NextId();
                        _beforeitem.HandCodeFlag = product.HandCodeFlag;

                        if (_beforeitem.SteelyardCode != product.SteelyardCode)
                            isModifySteelcodeList.Add(_beforeitem.SpecId);

                        _beforeitem.SteelyardCode = product.SteelyardCode;

                        products_modify.Add(_beforeitem);
                    }
                }
                lock (PELLABEX.Common.Global.Instance.SyncLock)
                {
                    using (var db = PELLABEX.Common.Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            // The check compares counts only. When removeProducts has as many
                            // entries as the snapshot, every row of the scale is deleted.
                            // Otherwise only rows whose productId is listed are deleted.
                            if (removeProducts.Count() > 0)
                            {
                                if (removeProducts.Count == this._beforeitemProductList.Count)
                                {
                                    db.Delete<BarcodeScaleItemProduct>("where scaleItemId = @0 ", firstItem.Id);
                                }
                                else
                                {
                                    db.Delete<BarcodeScaleItemProduct>("where scaleItemId = @0 and productId in (@1);", firstItem.Id, removeProducts.ToArray());
                                }
                            }
                            // If no code changed and every snapshot record was matched, the
                            // productId filter is dropped and all of the scale's rows are
                            // replaced; productIds is still passed but unused. Example: 5 snapshot
                            // records, 5 matched and no code change delete all rows and insert 5.
                            if (cloneBeforeit != null && cloneBeforeit.Any())
                            {
                                var productIds = products_modify.Select(x => x.ProductId).ToArray();
                                string andProductId = " and productId in (@1) ";
                                if (isModifySteelcodeList.Count == 0 && products_modify.Count == cloneBeforeit.Count)
                                {
                                    andProductId = string.Empty;
                                }
                                db.Delete<BarcodeScaleItemProduct>($"where scaleItemId = @0 {andProductId}", firstItem.Id, productIds);
                                db.InsertBatch(products_modify);
                            }
                            else
                            {
                                // With no snapshot records, all of the scale's rows are deleted
                                // and none are inserted in this branch.
                                db.Delete<BarcodeScaleItemProduct>("where scaleItemId = @0", firstItem.Id);
                            }
                            // Without Complete, disposing the NPoco transaction rolls back every
                            // delete and insert above.
                            trans.Complete();

                        }
                    }

                    // Pending removals are cleared only after the commit, and the shared
                    // BarcodeScaleUtils flag records that scale data changed.
                    removeProducts.Clear();
                    BarcodeScaleUtils.HasUpdateBarcodeScanle = true;
                }

            }
            catch (Exception ex)
            {
                // An exception is logged and the save reports failure without arming the
                // auto-upload.
                this.LOGGER.Error(ex, "保存条码秤异常");
                return new Tuple<bool, bool>(false, false);
            }

            // The delegate is only stored here and the caller runs it. Hand transfers never arm
            // it, and running it clears maualSettingFlag so later saves do not arm it again until
            // the flag is set.
            if (maualSettingFlag && !handTrans)
            {
                AutoUploadScale = () =>
                {
                    maualSettingFlag = false;
                    // The task shows BarcodeSyncInfoForm on the UI thread through
                    // UIControlSafeInvoke; TransScaleProduct(true) runs in the continuation after
                    // that task ends.
                    Task.Factory.StartNew(() =>
                     {
                         this.UIControlSafeInvoke(() =>
                         {
                             var frm = new BarcodeSyncInfoForm(itemDataSource);
                             TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), frm);
                         }, false, true);
                     }).ContinueWith(_ =>
                     {
                         TransScaleProduct(true);
                     });
                };
            }

            // The save succeeded and the products may be transferred.
            return new Tuple<bool, bool>(true, true);
        }

        /// <summary>
        /// 获取UI列表里的商品排序后列表
        /// </summary>
        private List<BarcodeScaleItemProduct> GetProductList()
        {
            List<BarcodeScaleItemProduct> products = new List<BarcodeScaleItemProduct>();

            GridPanel panel = this.reportGrid.PrimaryGrid;

            int index = 0;
            // Stored rows of the first scale, used below to decide whether each product keeps its
            // transfer count.
            this.itemProductList = BarcodeScaleUtils.LoadItems(this.itemDataSource?.FirstOrDefault());
            foreach (GridRow row in panel.Rows)
            {
                // A 1-based grid position goes into Ext3, and the duplicate-code message reports
                // it as the row number.
                index++;

                string id = row.Cells["Id"].Value as string;
                string specId = row.Cells["SpecId"].Value as string;

                string steelyardCode = row.Cells["SteelyardCode"].Value as string;
                string steelyardCodeOld = row.Cells["SteelyardCodeOld"].Value as string;
                string barCode = row.Cells["BarCode"].Value as string;
                decimal salePrice = StringUtils.GetDecimal(row.Cells["SalePrice"].Value);
                decimal specialPrice = StringUtils.GetDecimal(row.Cells["SpecialPrice"].Value);
                string name = row.Cells["Name"].Value as string;
                decimal validDays = StringUtils.GetDecimal(row.Cells["ValidDays"].Value);
                string unitName = row.Cells["UnitName"].Value as string;
                int weightWay = StringUtils.GetInt(row.Cells["WeightWay"]?.Value);
                string shortName = row.Cells["ShortName"].Value as string;
                string transTime = row.Cells["TransTime"].Value as string;
                string updatePriceTime = row.Cells["UpdatePriceTime"].Value as string;
                string updateDescription = row.Cells["UpdateDescription"].Value as string;
                string transSuccessIp = row.Cells["TransSuccessIp"].Value as string;
                string transFailedIp = row.Cells["TransFailedIp"].Value as string;
                string failedDescription = row.Cells["FailedDescription"].Value as string;
                decimal transPrice = TryConvertUtil.ToDecimal(row.Cells["TransPrice"].Value, 0);

                BarcodeScaleItemProduct product = new BarcodeScaleItemProduct();
                // Every call creates new Ids, so the same product gets a different Id on each
                // save.
                product.Id = IdWorkerUtils.Instance.NextId();
                product.TenantId = Global.Instance.Authc.TenantId;
                product.ProductId = id;
                product.SpecId = specId;
                product.BarCode = barCode;
                product.Name = name;
                product.ShortName = shortName;
                product.ValidDays = validDays;
                product.UnitName = unitName;
                product.WeightWay = weightWay;
                product.TransPrice = transPrice;
                product.SteelyardCode = steelyardCode;
                // An empty or unparseable transfer time becomes the current time, and all values
                // are stored as yyyy-MM-dd HH:mm:ss.
                product.TransTime = TryConvertUtil.ToDateTime(transTime, DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                product.TransSuccessIp = transSuccessIp;
                product.TransFailedIp = transFailedIp;
                product.FailedDescription = failedDescription;
                product.UpdatePriceTime = updatePriceTime;
                product.UpdateDescription = updateDescription;
                product.HandCodeFlag = 0;
                // The grid does not carry the hand-code flag, so a value of 1 survives only
                // through the snapshot record with the same SpecId.
                var old = _beforeitemProductList.Find(f => f.SpecId == specId);
                if (old != null && old.HandCodeFlag == 1)
                {
                    product.HandCodeFlag = 1;
                }
                product.Ext3 = index.ToString();

                // TransCount is kept only when the stored record with the same SpecId equals the
                // new product under its Equals. Any mismatch, missing record or empty stored list
                // sets it to 0.
                if (itemProductList != null && itemProductList.Count > 0)
                {
                    var _oldProduct = itemProductList.FirstOrDefault(x => x.SpecId == specId);

                    if (_oldProduct == null)
                        product.TransCount = 0;
                    else if (_oldProduct.Equals(product))
                        product.TransCount = _oldProduct.TransCount;
                    else
                        product.TransCount = 0;
                }
                else
                    product.TransCount = 0;
                products.Add(product);
            }
            return products;
        }

        #endregion

        #region Events

        #region Event Handlers
        /// <summary>
        /// 绘制虚线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // The event can carry other row types; only a GridRow gets a separator.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle firstCellBounds = row.FirstVisibleCell.ContentBounds;
                Rectangle lastCellBounds = row.LastVisibleCell.ContentBounds;

                Pen p = new Pen(Color.DarkGray);

                p.DashStyle = DashStyle.Dot;

                // The dotted line runs from the first visible cell's left edge to the last cell's
                // right edge, below the content plus the post-detail height. Example: bottom 40
                // and height 4 draw at y = 44.
                e.Graphics.DrawLine(p,
                    new Point(firstCellBounds.Left, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight),
                    new Point(lastCellBounds.Right, lastCellBounds.Bottom + row.EffectivePostDetailRowHeight)
                );
                // A new pen is created and disposed on each row render.
                p.Dispose();
            }
        }

        #endregion

        #region Selection Events

        /// <summary>
        /// 选择商品
        /// </summary>
        private void OnSelectProductTouchClick(object sender, PELLABEX.Component.TouchButtonXEventArgs e)
        {
            // An open SelectWeightForm, found by its form name, is reused rather than creating a
            // second picker.
            SelectWeightForm frm = Application.OpenForms["SelectWeightForm"] as SelectWeightForm;
            if (frm == null)
            {
                frm = new SelectWeightForm();
            }

            // Only the Sure action is handled, and any other result of the picker is ignored.
            Action<TransparentEventArgs> action = args =>
            {
                switch (args.Action)
                {
                    case TransparentAction.Sure:
                        // With no scale data source, the snapshot is emptied, so the next save has
                        // no pre-edit records to merge with.
                        if (this.itemDataSource == null)
                            this._beforeitemProductList.Clear();
                        List<ProductExt> productList = args.Data as List<ProductExt>;
                        // Data that is null or not a List<ProductExt> ends the callback without
                        // selecting anything.
                        if (productList == null)
                            return;
                        if (productList != null)
                            SelectProduct(productList);
                        break;
                }
            };

            // Shows the picker over a light gray layer at 0.7 with the callback above attached.
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), frm, 0.7, action, layerColor: ColorTranslator.ToHtml(Color.LightGray));


            // The picker is refreshed after the ShowForm call returns.
            frm.RefreshUi(true);

        }

        #endregion
        #endregion

    }
}
