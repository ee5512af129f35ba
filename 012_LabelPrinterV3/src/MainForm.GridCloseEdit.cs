/*
 * Handles the end of a cell edit in the product grid by turning a typed barcode or product name
 * into a row of product data. The handler loads the selected store's product list, matches the
 * trimmed entry exactly, and then takes one of three paths. No match clears the row, one match
 * fills it, and several matches open SelectGoodsForm while the grid has focus, with its accept
 * handler wired here. A single match goes through GetStockQuantity and CalculatePromotionProducts,
 * then a ZHEKOU cache override, then a SpecId duplicate check against the other rows, and only
 * then are the cells written and the product stored in the row's Tag. The row Tag is the shared
 * marker of a filled row, and the form fields nowActiveRowIndex and EnterNextRowAction are written
 * here and read outside this handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Entity;
using PELLABEX.Component;
using LabelPrinterV3.Utils;
using PELLABEX.Core.Utils;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Entity.Promotion;
using PELLABEX.Common.Utils;
using Newtonsoft.Json;
using PELLABEX.Template;
using PELLABEX.Common;
using DevComponents.DotNetBar.SuperGrid;


namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        #region 方法
        #region 商品名称或者条码改变方法
        /// <summary>
        /// Runs when a product grid cell leaves edit mode. The BarCode and Name columns look the
        /// product up and fill the whole row. PrintNum only prepares the move to the next row.
        /// </summary>
        private void GridProduct_CloseEdit(object sender, GridCloseEditEventArgs e)
        {
            // The begin and end log lines bracket each call. The end line sits after the
            // try/catch, so every early return inside the switch skips it. A caught exception
            // still reaches it, because the catch only logs.
            logger.Info("GridProduct_CloseEdit---》begin");
            try
            {
                // The cell is captured in a local so the deferred reopen queued in the not-found
                // paths still targets this same cell after the handler has returned.
                GridCell gridCell = e.GridCell;
                // The row is taken from the edited cell itself. The duplicate check further down
                // instead reads the grid's ActiveRow property to find the product the row held
                // before.
                var activeRow = e.GridCell.GridRow;
                // A cell without a row has nothing to fill.
                if (activeRow == null)
                    return;
                // Logs the column name before branching, so each edit's path through the switch
                // can be traced from the log.
                logger.Info($"GridProduct_CloseEdit-name--》<{gridCell.GridColumn.Name}>");
                // Dispatch is by the column's Name string. Renaming one of these columns stops its
                // case from matching, and the edit then falls to default and changes nothing.
                switch (gridCell.GridColumn.Name)
                {
                    // Each close of a PrintNum edit replaces any earlier stored action, so only
                    // the latest row's move is kept. The closure reads activeRow.RowIndex when it
                    // runs, not when it is stored, so the target follows the row's position at
                    // that moment.
                    case "PrintNum":
                        // Only stored here; nothing in this handler runs it. When it runs, it
                        // moves to the next row's PrintNum cell, or appends a blank row if there
                        // is no next row.
                        EnterNextRowAction = new Action(() =>
                        {
                            //焦点到下一行去，如果下一行没数据，则添加一个
                            var rowIndex = activeRow.RowIndex + 1;
                            // The grid is read when the action runs, so rows added or removed
                            // since the edit closed are taken into account.
                            var grid = gridProduct.PrimaryGrid;
                            // Example: with three rows and the edited row at RowIndex 2, rowIndex
                            // is 3. Count 3 is not greater than 3, so row stays null and a blank
                            // row is added instead of moving on.
                            var row = grid.Rows.Count > rowIndex ? grid.Rows[rowIndex] as GridRow : null;
                            // A next row that is missing, is not a GridRow, or has no product in
                            // Tag counts as absent. In that case a blank row is added instead of
                            // moving focus.
                            if (row == null || row.Tag == null)
                            {
                                // Nothing after this call runs in this branch. This code itself
                                // begins no edit on the appended row.
                                AddEmptyRow();
                                return;
                            }
                            // Set before BeginEdit so the index points at the row now being
                            // edited.
                            nowActiveRowIndex = rowIndex;
                            // The PrintNum cell is looked up by column name. The null check skips
                            // BeginEdit when the lookup yields nothing.
                            var cell = row.Cells["PrintNum"];
                            if (cell != null)
                                cell.BeginEdit(true);

                        });
                        // Apart from storing the action, closing a PrintNum edit leaves the typed
                        // count as it is, with no lookup and no change to Tag.
                        break;
                    // Barcode path: load the store's products, match the trimmed barcode, then
                    // clear, fill or open the picker depending on the number of matches.
                    case "BarCode":
                        #region 处理条码
                        // Trimming means spaces around the entry do not affect the match: " ABC123
                        // " is looked up as "ABC123".
                        var barCode = e.GridCell.Value.ToString().Trim();//条码
                        //获取商品资料
                        var productMessageArray = StoreProductUtils.Instance.GetStoreProductList(selectedStoreId);
                        // Item1 reports whether the store's product list could be loaded. On
                        // failure the row is left untouched and the user only sees the toast.
                        if (productMessageArray.Item1 == false)
                        {
                            ShowToastNotify(this, "获取商品失败");
                            // Returning here also leaves the typed text in the cell and skips the
                            // end log line.
                            return;
                        }
                        // Item3 is the store's full product list. Item2 of the returned tuple is
                        // not read by this handler.
                        var productArray = productMessageArray.Item3;
                        // For non-blank input FindAll returns a list, possibly empty, never null.
                        // So null here means only that the entry was blank.
                        List<ProductExt> productItemArray = null;
                        // An empty entry leaves the list null. That takes the clearing branch
                        // below with no "not found" toast, so blanking a barcode empties the row
                        // quietly.
                        if (!string.IsNullOrEmpty(barCode))
                        {
                            // Exact, case-sensitive match on the trimmed input. Several products
                            // can share one barcode, and then more than one entry comes back.
                            productItemArray = productArray.FindAll(delegate (PELLABEX.Entity.ProductExt x)
                            {
                                // A product whose BarCode is null never equals a non-empty trimmed
                                // entry, so such products cannot be found by barcode.
                                if (x.BarCode == barCode)
                                    return true;
                                return false;
                            });
                        }
                        // The grid's PrimaryGrid, used below for the row-count guard, the previous
                        // product in ActiveRow and the duplicate scan.
                        var item = gridProduct.PrimaryGrid;
                        //提示正确
                        if (productItemArray == null || productItemArray.Count == 0)
                        {
                            // Clears every product cell and drops the Tag, so the row counts as
                            // empty again. ValidDays and PrintNum are not in this list and keep
                            // their previous values.
                            activeRow.Cells["BarCode"].Value = string.Empty;
                            activeRow.Cells["Name"].Value = string.Empty;
                            activeRow.Cells["SubNo"].Value = string.Empty;
                            activeRow.Cells["SpecName"].Value = string.Empty;
                            activeRow.Cells["SpecCode"].Value = string.Empty;
                            activeRow.Cells["UnitName"].Value = string.Empty;
                            activeRow.Cells["ShortName"].Value = string.Empty;
                            activeRow.Cells["PlusPrice"].Value = string.Empty;
                            activeRow.Cells["StockQuantity"].Value = string.Empty;
                            activeRow.Cells["ValidStartDate"].Value = string.Empty;
                            activeRow.Cells["BrandName"].Value = string.Empty;
                            activeRow.Cells["SupplierNo"].Value = string.Empty;
                            activeRow.Cells["SupplierName"].Value = string.Empty;
                            activeRow.Cells["ProductArea"].Value = string.Empty;
                            activeRow.Cells["ExtProperty1"].Value = string.Empty;
                            activeRow.Cells["ExtProperty2"].Value = string.Empty;
                            activeRow.Cells["ExtProperty3"].Value = string.Empty;
                            activeRow.Cells["ExtProperty4"].Value = string.Empty;
                            activeRow.Cells["SalePrice"].Value = string.Empty;
                            activeRow.Cells["VipPrice"].Value = string.Empty;
                            activeRow.Cells["VipPrice2"].Value = string.Empty;
                            activeRow.Cells["VipPrice3"].Value = string.Empty;
                            activeRow.Cells["VipPrice4"].Value = string.Empty;
                            activeRow.Cells["BatchPrice"].Value = string.Empty;
                            activeRow.Cells["BatchPrice2"].Value = string.Empty;
                            activeRow.Cells["BatchPrice3"].Value = string.Empty;
                            activeRow.Cells["BatchPrice4"].Value = string.Empty;
                            activeRow.Cells["BatchPrice5"].Value = string.Empty;
                            activeRow.Cells["BatchPrice6"].Value = string.Empty;
                            activeRow.Cells["SpecialPrice"].Value = string.Empty;
                            activeRow.Cells["SpecialPriceLimitDateDesc"].Value = string.Empty;
                            activeRow.Cells["UnitName"].Value = string.Empty;
                            // With Tag null, duplicate scans made from other rows skip this row,
                            // and the advance step at the end of this case cannot treat it as
                            // filled.
                            activeRow.Tag = null;
                            // Uses the typed text, not the list, to decide on the toast, so a
                            // blank entry clears the row without any message.
                            if (!string.IsNullOrEmpty(barCode))
                            {
                                // The toast quotes the trimmed barcode that failed to match.
                                ShowToastNotify(this, $"[{barCode}]商品不存在");
                                // The cell is reopened from a background task through
                                // UIControlSafeInvoke, not directly. BeginEdit then runs after
                                // this close-edit handler has returned, not while the grid is
                                // still closing the current edit.
                                Task.Run(new Action(() =>
                                {
                                    this.UIControlSafeInvoke(delegate ()
                                    {
                                        // The same barcode cell is reopened. Its value was blanked
                                        // above, so editing resumes on an empty barcode.
                                        gridCell.BeginEdit(true);
                                    });
                                }));
                            }

                            // Returning here keeps the advance step below from running, so focus
                            // stays on this row for the retry.
                            return;
                        }
                        // Filters the matches again with the same barcode test, so this list holds
                        // the same products as productItemArray.
                        var productMatchArray = productItemArray.FindAll(delegate (PELLABEX.Entity.ProductExt x)
                        {
                            // Same exact comparison as the first filter.
                            if (x.BarCode == barCode)
                                return true;
                            return false;
                        });
                        // Only when exactly one product matched is the working list replaced. With
                        // several matches productItemArray keeps them all and goes to the picker
                        // branch.
                        if (productMatchArray != null && productMatchArray.Count == 1)
                        {
                            // The single match is put into a new one-item list, and that new list
                            // is what the stock and promotion helpers receive.
                            productItemArray = new List<ProductExt>()
                            {
                                productMatchArray.FirstOrDefault()
                            };
                        }
                        // Exactly one match fills the row directly. More than one match falls to
                        // the picker below, but only while the grid has focus.
                        if (productItemArray != null && productItemArray.Count == 1)
                        {
                            // Both helpers get the list before the ZHEKOU lookup below. Any
                            // PlusPrice or validity dates they set on the product are therefore
                            // overwritten when a cache entry with the same SpecId exists.
                            GetStockQuantity(productItemArray);
                            CalculatePromotionProducts(productItemArray, selectedStoreId);
                            // Checked again after the two calls above because they receive the
                            // list itself. An empty list must return here before the [0] index
                            // below.
                            if (productItemArray.IsNullOrEmpty())
                                return;
                            // productItem is the object held in the list. The promotion override
                            // below changes this object, and this same object is later stored in
                            // Tag.
                            PELLABEX.Entity.ProductExt productItem = productItemArray[0];
                            // The fill happens only when the grid reports at least one row.
                            // Otherwise control passes to the advance step with the row's Tag
                            // unchanged.
                            if (item.Rows != null && item.Rows.Count > 0)
                            {
                                //促销 特价
                                var productPlus = DataCacheManager.GetCacheList<ProductPlus>(DataCacheEnum.ZHEKOU).Find(x =>
                                {
                                    // Match is by SpecId only. Find returns the first entry or
                                    // null, and null leaves the product's own promotion fields as
                                    // they are.
                                    if (x.SpecId == productItem.SpecId)
                                        return true;
                                    else return false;
                                });
                                // Only the first promotion entry with the same SpecId is applied.
                                // It overrides the promotion price and validity dates on the
                                // product object that is then stored in Tag.
                                if (productPlus != null)
                                {
                                    productItem.PlusPrice = productPlus.PlusPrice;
                                    productItem.PlusFlag = true;
                                    productItem.ValidStartDate = productPlus.ValidStartDate;
                                    // The end date is copied along with the start date because
                                    // both are joined into the ValidStartDate cell during the
                                    // fill.
                                    productItem.ValidendDate = productPlus.ValidendDate;
                                }
                                // This is the product the active row held before this edit. Tag is
                                // only replaced further down, so the duplicate check compares
                                // against the old product, not the new one.
                                var curProduct = item.ActiveRow.Tag as PELLABEX.Entity.ProductExt;
                                //判断是否重复添加
                                foreach (GridRow child in item.Rows)
                                {
                                    // The edited row is skipped, so a product never counts as a
                                    // duplicate of itself.
                                    if (child.Equals(activeRow))
                                        continue;
                                    // Rows without a product in Tag, including blank and cleared
                                    // rows, take no part in the duplicate check.
                                    var childProduct = child.Tag as PELLABEX.Entity.ProductExt;
                                    if (childProduct == null)
                                        continue;
                                    // Duplicates are judged by SpecId, not barcode. A row holding
                                    // SpecId 7 blocks any other row from taking a product with
                                    // SpecId 7, even when it comes under a different barcode.
                                    if (childProduct.SpecId == productItem.SpecId)
                                    {
                                        // Reached only when another row already holds the same
                                        // SpecId. If the active row held that SpecId before this
                                        // edit too, the method returns at once and the row's cells
                                        // are not rewritten.
                                        if (curProduct != null && curProduct.SpecId == childProduct.SpecId)
                                            return;//未改变条码
                                        else
                                        {
                                            //已存在
                                            ShowToastNotify(this, $"[{productItem.BarCode}]{productItem.Name}已存在");
                                            // Unlike the not-found path, this reopens the cell
                                            // right away inside the handler. The row's cells and
                                            // Tag keep their previous contents.
                                            gridCell.BeginEdit(true);
                                            // Returning skips the fill and the advance step, so
                                            // the duplicate product is never written to this row.
                                            return;
                                        }
                                    }
                                }

                                #region 更新row赋值
                                // From here every product cell is written. Tag is assigned only
                                // after the last cell, so the row counts as filled only if the
                                // whole fill succeeds.
                                activeRow.Cells["BarCode"].Value = productItem.BarCode;
                                activeRow.Cells["Name"].Value = productItem.Name;
                                activeRow.Cells["SubNo"].Value = productItem.SubNo;
                                activeRow.Cells["SpecName"].Value = productItem.SpecName;
                                activeRow.Cells["SpecCode"].Value = productItem.SpecCode;
                                activeRow.Cells["UnitName"].Value = productItem.UnitName;
                                activeRow.Cells["ShortName"].Value = productItem.ShortName;
                                // Stock is shown as the product carries it after GetStockQuantity
                                // and CalculatePromotionProducts have run.
                                activeRow.Cells["StockQuantity"].Value = productItem.StockQuantity;
                                // This first PlusPrice value is replaced by the rounded one
                                // written in both branches below, so only that later value stays.
                                activeRow.Cells["PlusPrice"].Value = productItem.PlusPrice;
                                // Start and end are joined into one cell as "start-end". Either
                                // part may be blank if the product has no promotion dates.
                                activeRow.Cells["ValidStartDate"].Value = productItem.ValidStartDate + "-" + productItem.ValidendDate;
                                // ValidDays comes from the product as is. It is the one column the
                                // fill writes that the not-found path never clears.
                                activeRow.Cells["ValidDays"].Value = productItem.ValidDays;
                                activeRow.Cells["BrandName"].Value = productItem.BrandName;
                                activeRow.Cells["SupplierNo"].Value = productItem.SupplierNo;
                                activeRow.Cells["SupplierName"].Value = productItem.SupplierName;
                                activeRow.Cells["ProductArea"].Value = productItem.ProductArea;
                                activeRow.Cells["ExtProperty1"].Value = productItem.ExtProperty1;
                                activeRow.Cells["ExtProperty2"].Value = productItem.ExtProperty2;
                                activeRow.Cells["ExtProperty3"].Value = productItem.ExtProperty3;
                                activeRow.Cells["ExtProperty4"].Value = productItem.ExtProperty4;
                                activeRow.Cells["SpecialPriceLimitDateDesc"].Value = productItem.SpecialPriceLimitDateDesc;
                                //更新数据
                                var printStockNum = productItem.StockQuantity > 0 ? productItem.StockQuantity : 1;
                                // PrintNum defaults to the stock quantity, with a floor of 1.
                                // Stock 12 gives 12, while stock 0 or -3 gives 1.
                                activeRow.Cells["PrintNum"].Value = printStockNum;
                                // WeightFlag and WeightWay are converted to ints and each compared
                                // with 1 in the half-weight test below.
                                var weightFlag = StringUtils.GetInt(productItem.WeightFlag);
                                var weightWay = StringUtils.GetInt(productItem.WeightWay);
                                // Half-weight prices apply only when the checkbox is ticked and
                                // both WeightFlag and WeightWay read as 1. Each price is halved,
                                // then rounded to two decimals, so a SalePrice of 25.80 shows as
                                // 12.90. The unit cell then takes the unit chosen in cmbUnit
                                // instead of the product's own unit.
                                if (cbxWeightJinPrice.Checked && weightFlag == 1 && weightWay == 1)
                                {
                                    //半斤价格
                                    activeRow.Cells["SalePrice"].Value = DecimalUtils.ToRound((productItem.SalePrice / 2), 2);
                                    // Each price column is halved independently, and all are
                                    // rounded to two decimals in the same way as SalePrice.
                                    activeRow.Cells["VipPrice"].Value = DecimalUtils.ToRound((productItem.VipPrice / 2), 2);
                                    activeRow.Cells["VipPrice2"].Value = DecimalUtils.ToRound((productItem.VipPrice2 / 2), 2);
                                    activeRow.Cells["VipPrice3"].Value = DecimalUtils.ToRound((productItem.VipPrice3 / 2), 2);
                                    activeRow.Cells["VipPrice4"].Value = DecimalUtils.ToRound((productItem.VipPrice4 / 2), 2);
                                    activeRow.Cells["BatchPrice"].Value = DecimalUtils.ToRound((productItem.BatchPrice / 2), 2);
                                    activeRow.Cells["BatchPrice2"].Value = DecimalUtils.ToRound((productItem.BatchPrice2 / 2), 2);
                                    activeRow.Cells["BatchPrice3"].Value = DecimalUtils.ToRound((productItem.BatchPrice3 / 2), 2);
                                    activeRow.Cells["BatchPrice4"].Value = DecimalUtils.ToRound((productItem.BatchPrice4 / 2), 2);
                                    activeRow.Cells["BatchPrice5"].Value = DecimalUtils.ToRound((productItem.BatchPrice5 / 2), 2);
                                    activeRow.Cells["BatchPrice6"].Value = DecimalUtils.ToRound((productItem.BatchPrice6 / 2), 2);
                                    // SpecialPrice follows the same halving as the other prices
                                    // when half-weight applies.
                                    activeRow.Cells["SpecialPrice"].Value = DecimalUtils.ToRound((productItem.SpecialPrice / 2), 2);
                                    //单位
                                    activeRow.Cells["UnitName"].Value = cmbUnit.SelectedValue.ToString();
                                    //促销价
                                    activeRow.Cells["PlusPrice"].Value = DecimalUtils.ToRound((productItem.PlusPrice / 2), 2);
                                }
                                else
                                {
                                    // Without half-weight, prices are still rounded to two
                                    // decimals before display.
                                    activeRow.Cells["SalePrice"].Value = DecimalUtils.ToRound(productItem.SalePrice, 2);
                                    // Each price column gets the same two-decimal rounding, with
                                    // no other change.
                                    activeRow.Cells["VipPrice"].Value = DecimalUtils.ToRound(productItem.VipPrice, 2);
                                    activeRow.Cells["VipPrice2"].Value = DecimalUtils.ToRound(productItem.VipPrice2, 2);
                                    activeRow.Cells["VipPrice3"].Value = DecimalUtils.ToRound(productItem.VipPrice3, 2);
                                    activeRow.Cells["VipPrice4"].Value = DecimalUtils.ToRound(productItem.VipPrice4, 2);
                                    activeRow.Cells["BatchPrice"].Value = DecimalUtils.ToRound(productItem.BatchPrice, 2);
                                    activeRow.Cells["BatchPrice2"].Value = DecimalUtils.ToRound(productItem.BatchPrice2, 2);
                                    activeRow.Cells["BatchPrice3"].Value = DecimalUtils.ToRound(productItem.BatchPrice3, 2);
                                    activeRow.Cells["BatchPrice4"].Value = DecimalUtils.ToRound(productItem.BatchPrice4, 2);
                                    activeRow.Cells["BatchPrice5"].Value = DecimalUtils.ToRound(productItem.BatchPrice5, 2);
                                    activeRow.Cells["BatchPrice6"].Value = DecimalUtils.ToRound(productItem.BatchPrice6, 2);
                                    // SpecialPrice is rounded like the other prices in this
                                    // branch.
                                    activeRow.Cells["SpecialPrice"].Value = DecimalUtils.ToRound(productItem.SpecialPrice, 2);
                                    //单位
                                    activeRow.Cells["UnitName"].Value = productItem.UnitName;
                                    //促销价
                                    activeRow.Cells["PlusPrice"].Value = DecimalUtils.ToRound(productItem.PlusPrice, 2);
                                }

                                // Tag is set last and marks the row as filled. The duplicate loop,
                                // the PrintNum next-row action and the advance step after this
                                // block all read Tag, not the cell text. A row whose cells are
                                // filled but whose Tag is null counts as empty.
                                activeRow.Tag = productItem;
                                #endregion
                            }
                        }
                        else if (gridProduct.Focused)
                        {
                            //弹出明细，让其选择确定
                            var selectGoodsForm = new SelectGoodsForm()
                            {
                                WeightJinPrice = cbxWeightJinPrice.Checked,
                            };
                            // Opened modelessly with Show, so this handler carries on straight
                            // away. The row keeps whatever Tag it had before, old product or null,
                            // until a choice is accepted.
                            selectGoodsForm.SelectGoodsAccept += SelectGoodsForm_SelectGoodsAccept;
                            // The accept handler is attached before the form is shown, so a choice
                            // made at any time after opening reaches
                            // SelectGoodsForm_SelectGoodsAccept.
                            selectGoodsForm.Show(this);
                            // The picker opens prefiltered by the typed barcode, with the same
                            // half-weight setting as the grid.
                            selectGoodsForm.RefreshUi(selectedStoreId, false, string.Empty, true, false, barCode);
                            // Records which grid row the picker was opened for.
                            nowActiveRowIndex = activeRow.Index;
                        }
                        // Advances only when the row holds a product and the grid has focus.
                        // Closing an edit while focus is elsewhere does not move to another row.
                        if (activeRow.Tag != null && gridProduct.Focused)
                        {

                            // With "select next row" ticked, a new blank row is appended.
                            // Otherwise the cursor moves to this row's PrintNum cell.
                            if (cbxSelectNextRow.Checked)
                            {
                                // In this branch the handler starts no edit itself. It only asks
                                // for a new blank row.
                                AddEmptyRow();
                            }
                            else
                            {
                                // Moves editing to this row's PrintNum cell, which the fill has
                                // just set from stock. The null check skips BeginEdit if no cell
                                // is found.
                                var cell = activeRow.Cells["PrintNum"];
                                if (cell != null) cell.BeginEdit(true);
                            }

                        }
                        #endregion
                        // Leaving the switch normally lets the end log line run.
                        break;
                    // Name path: the same steps as the barcode path, but the lookup key is the
                    // trimmed product name.
                    case "Name":
                        #region 处理名称
                        // Same flow as the barcode case, but matched on the exact, case-sensitive
                        // product name. Several products may share a name and then go to the
                        // picker.
                        var productName = e.GridCell.Value.ToString().Trim();//名称
                        //获取商品资料
                        var productNameMessageArray = StoreProductUtils.Instance.GetStoreProductList(selectedStoreId);
                        // A failed product load stops here as in the barcode path, leaving the
                        // typed name in the cell.
                        if (productNameMessageArray.Item1 == false)
                        {
                            ShowToastNotify(this, "获取商品失败");
                            return;
                        }
                        // Item3 again holds the full product list for the selected store.
                        var productNamesArray = productNameMessageArray.Item3;
                        // Null only when the name entry is blank, since FindAll on non-blank input
                        // returns a list.
                        List<ProductExt> productNameItemArray = null;
                        if (!string.IsNullOrEmpty(productName))
                        {
                            productNameItemArray = productNamesArray.FindAll(delegate (ProductExt x)
                            {
                                // Products whose Name is null never match a non-empty entry.
                                if (x.Name == productName)
                                    return true;
                                return false;
                            });
                        }
                        // PrimaryGrid is used for the row-count guard, the previous product in
                        // ActiveRow and the duplicate scan, just as in the barcode path.
                        var itemProduct = gridProduct.PrimaryGrid;
                        //提示正确
                        if (productNameItemArray == null || productNameItemArray.Count == 0)
                        {
                            // A name that matches nothing also blanks the barcode, so a row that
                            // held a product loses it entirely.
                            activeRow.Cells["BarCode"].Value = string.Empty;
                            activeRow.Cells["Name"].Value = string.Empty;
                            activeRow.Cells["SubNo"].Value = string.Empty;
                            activeRow.Cells["SpecName"].Value = string.Empty;
                            activeRow.Cells["SpecCode"].Value = string.Empty;
                            activeRow.Cells["UnitName"].Value = string.Empty;
                            activeRow.Cells["ShortName"].Value = string.Empty;
                            activeRow.Cells["StockQuantity"].Value = string.Empty;
                            activeRow.Cells["PlusPrice"].Value = string.Empty;
                            activeRow.Cells["ValidStartDate"].Value = string.Empty;
                            activeRow.Cells["BrandName"].Value = string.Empty;
                            activeRow.Cells["SupplierNo"].Value = string.Empty;
                            activeRow.Cells["SupplierName"].Value = string.Empty;
                            activeRow.Cells["ProductArea"].Value = string.Empty;
                            activeRow.Cells["ExtProperty1"].Value = string.Empty;
                            activeRow.Cells["ExtProperty2"].Value = string.Empty;
                            activeRow.Cells["ExtProperty3"].Value = string.Empty;
                            activeRow.Cells["ExtProperty4"].Value = string.Empty;
                            activeRow.Cells["SalePrice"].Value = string.Empty;
                            activeRow.Cells["VipPrice"].Value = string.Empty;
                            activeRow.Cells["VipPrice2"].Value = string.Empty;
                            activeRow.Cells["VipPrice3"].Value = string.Empty;
                            activeRow.Cells["VipPrice4"].Value = string.Empty;
                            activeRow.Cells["BatchPrice"].Value = string.Empty;
                            activeRow.Cells["BatchPrice2"].Value = string.Empty;
                            activeRow.Cells["BatchPrice3"].Value = string.Empty;
                            activeRow.Cells["BatchPrice4"].Value = string.Empty;
                            activeRow.Cells["BatchPrice5"].Value = string.Empty;
                            activeRow.Cells["BatchPrice6"].Value = string.Empty;
                            activeRow.Cells["SpecialPrice"].Value = string.Empty;
                            activeRow.Cells["SpecialPriceLimitDateDesc"].Value = string.Empty;
                            activeRow.Cells["UnitName"].Value = string.Empty;
                            // Clearing Tag makes the row count as empty for the duplicate scans
                            // and the PrintNum next-row action.
                            activeRow.Tag = null;
                            // A blank name clears the row with no message.
                            if (!string.IsNullOrEmpty(productName))
                            {
                                // The toast quotes the trimmed name that failed to match.
                                ShowToastNotify(this, $"[{productName}]商品不存在");
                                // The reopen is queued on a background task and marshalled back
                                // through UIControlSafeInvoke, as in the barcode path.
                                Task.Run(new Action(() =>
                                {
                                    this.UIControlSafeInvoke(delegate ()
                                    {
                                        // Reopens the Name cell, which was blanked above.
                                        gridCell.BeginEdit(true);
                                    });
                                }));
                            }

                            // break rather than return here, so the closing log line below still
                            // runs.
                            break;
                        }
                        // Same second pass as the barcode path, this time with the name test, so
                        // it holds the same products as productNameItemArray.
                        var productNameMatchArray = productNameItemArray.FindAll(delegate (ProductExt x)
                        {
                            if (x.Name == productName)
                                return true;
                            return false;
                        });
                        // Exactly one name match is wrapped in a new one-item list. Several
                        // matches are kept for the picker.
                        if (productNameMatchArray != null && productNameMatchArray.Count == 1)
                        {
                            productNameItemArray = new List<ProductExt>()
                            {
                                productNameMatchArray.FirstOrDefault()
                            };
                        }
                        // One match fills the row. Zero matches cannot reach here, because that
                        // case already broke out above.
                        if (productNameItemArray != null && productNameItemArray.Count == 1)
                        {
                            // As in the barcode path, both helpers run before the ZHEKOU override,
                            // which then wins for PlusPrice and the validity dates.
                            GetStockQuantity(productNameItemArray);
                            CalculatePromotionProducts(productNameItemArray, selectedStoreId);
                            // Guards the [0] index below in case the helpers leave the list empty.
                            if (productNameItemArray.IsNullOrEmpty())
                                return;
                            // The same object is later stored in Tag, so any override applied
                            // below is carried into it.
                            PELLABEX.Entity.ProductExt productItem = productNameItemArray[0];
                            // With no rows in the grid, the fill is skipped and Tag keeps its
                            // previous value.
                            if (itemProduct.Rows != null && itemProduct.Rows.Count > 0)
                            {
                                //促销 特价
                                var productPlus = DataCacheManager.GetCacheList<ProductPlus>(DataCacheEnum.ZHEKOU).Find(x =>
                                {
                                    // Promotion entries are matched on SpecId, the same key the
                                    // duplicate check uses.
                                    if (x.SpecId == productItem.SpecId)
                                        return true;
                                    else return false;
                                });
                                // Without a cache entry the product keeps the PlusPrice and dates
                                // it already had.
                                if (productPlus != null)
                                {
                                    productItem.PlusPrice = productPlus.PlusPrice;
                                    productItem.PlusFlag = true;
                                    productItem.ValidStartDate = productPlus.ValidStartDate;
                                    productItem.ValidendDate = productPlus.ValidendDate;
                                }
                                // The product the row held before this edit, read from the grid's
                                // ActiveRow before Tag is replaced.
                                var curProduct = itemProduct.ActiveRow.Tag as PELLABEX.Entity.ProductExt;
                                //判断是否重复添加
                                foreach (GridRow child in itemProduct.Rows)
                                {
                                    // The edited row is left out of its own duplicate check.
                                    if (child.Equals(activeRow))
                                        continue;
                                    var childProduct = child.Tag as PELLABEX.Entity.ProductExt;
                                    // Rows with no product in Tag are ignored.
                                    if (childProduct == null)
                                        continue;
                                    // Any other row with the same SpecId counts as a duplicate,
                                    // whatever its name.
                                    if (childProduct.SpecId == productItem.SpecId)
                                    {
                                        // Example: rows A and B both hold SpecId 7, and B's name
                                        // is retyped to the same product. curProduct is 7, so the
                                        // handler returns silently without rewriting B.
                                        if (curProduct != null && curProduct.SpecId == childProduct.SpecId)
                                            return;//未改变商品
                                        else
                                        {
                                            //已存在
                                            ShowToastNotify(this, $"[{productItem.BarCode}]{productItem.Name}已存在");
                                            // The Name cell is reopened at once so another name
                                            // can be entered. The row keeps its previous contents.
                                            gridCell.BeginEdit(true);
                                            // Returning skips both the fill and the advance step.
                                            return;
                                        }
                                    }
                                }

                                #region 更新row赋值
                                // The fill mirrors the barcode path cell for cell. A column added
                                // to or removed from one path must be changed in the other as
                                // well.
                                activeRow.Cells["BarCode"].Value = productItem.BarCode;
                                activeRow.Cells["Name"].Value = productItem.Name;
                                activeRow.Cells["SubNo"].Value = productItem.SubNo;
                                activeRow.Cells["SpecName"].Value = productItem.SpecName;
                                activeRow.Cells["SpecCode"].Value = productItem.SpecCode;
                                activeRow.Cells["UnitName"].Value = productItem.UnitName;
                                activeRow.Cells["ShortName"].Value = productItem.ShortName;
                                activeRow.Cells["StockQuantity"].Value = productItem.StockQuantity;
                                activeRow.Cells["PlusPrice"].Value = productItem.PlusPrice;
                                // Start and end dates are joined with "-" into one cell, as in the
                                // barcode path.
                                activeRow.Cells["ValidStartDate"].Value = productItem.ValidStartDate + "-" + productItem.ValidendDate;
                                activeRow.Cells["ValidDays"].Value = productItem.ValidDays;
                                activeRow.Cells["BrandName"].Value = productItem.BrandName;
                                activeRow.Cells["SupplierNo"].Value = productItem.SupplierNo;
                                activeRow.Cells["SupplierName"].Value = productItem.SupplierName;
                                activeRow.Cells["ProductArea"].Value = productItem.ProductArea;
                                activeRow.Cells["ExtProperty1"].Value = productItem.ExtProperty1;
                                activeRow.Cells["ExtProperty2"].Value = productItem.ExtProperty2;
                                activeRow.Cells["ExtProperty3"].Value = productItem.ExtProperty3;
                                activeRow.Cells["ExtProperty4"].Value = productItem.ExtProperty4;
                                activeRow.Cells["SpecialPriceLimitDateDesc"].Value = productItem.SpecialPriceLimitDateDesc;
                                //更新数据
                                var printStockNum = productItem.StockQuantity > 0 ? productItem.StockQuantity : 1;
                                // Stock above zero becomes the print count. Otherwise the count is
                                // 1.
                                activeRow.Cells["PrintNum"].Value = printStockNum;
                                var weightFlag = StringUtils.GetInt(productItem.WeightFlag);
                                var weightWay = StringUtils.GetInt(productItem.WeightWay);
                                // Half-weight pricing needs the checkbox ticked and both flags
                                // equal to 1. Example: a promotion PlusPrice of 10.00 from the
                                // cache is shown as 5.00.
                                if (cbxWeightJinPrice.Checked && weightFlag == 1 && weightWay == 1)
                                {
                                    //半斤价格
                                    activeRow.Cells["SalePrice"].Value = DecimalUtils.ToRound((productItem.SalePrice / 2), 2);
                                    // Every price below is halved and then rounded to two
                                    // decimals.
                                    activeRow.Cells["VipPrice"].Value = DecimalUtils.ToRound((productItem.VipPrice / 2), 2);
                                    activeRow.Cells["VipPrice2"].Value = DecimalUtils.ToRound((productItem.VipPrice2 / 2), 2);
                                    activeRow.Cells["VipPrice3"].Value = DecimalUtils.ToRound((productItem.VipPrice3 / 2), 2);
                                    activeRow.Cells["VipPrice4"].Value = DecimalUtils.ToRound((productItem.VipPrice4 / 2), 2);
                                    activeRow.Cells["BatchPrice"].Value = DecimalUtils.ToRound((productItem.BatchPrice / 2), 2);
                                    activeRow.Cells["BatchPrice2"].Value = DecimalUtils.ToRound((productItem.BatchPrice2 / 2), 2);
                                    activeRow.Cells["BatchPrice3"].Value = DecimalUtils.ToRound((productItem.BatchPrice3 / 2), 2);
                                    activeRow.Cells["BatchPrice4"].Value = DecimalUtils.ToRound((productItem.BatchPrice4 / 2), 2);
                                    activeRow.Cells["BatchPrice5"].Value = DecimalUtils.ToRound((productItem.BatchPrice5 / 2), 2);
                                    activeRow.Cells["BatchPrice6"].Value = DecimalUtils.ToRound((productItem.BatchPrice6 / 2), 2);
                                    activeRow.Cells["SpecialPrice"].Value = DecimalUtils.ToRound((productItem.SpecialPrice / 2), 2);
                                    //单位
                                    activeRow.Cells["UnitName"].Value = cmbUnit.SelectedValue.ToString();
                                    //促销价
                                    activeRow.Cells["PlusPrice"].Value = DecimalUtils.ToRound((productItem.PlusPrice / 2), 2);
                                }
                                else
                                {
                                    // Prices are rounded to two decimals without halving.
                                    activeRow.Cells["SalePrice"].Value = DecimalUtils.ToRound(productItem.SalePrice, 2);
                                    activeRow.Cells["VipPrice"].Value = DecimalUtils.ToRound(productItem.VipPrice, 2);
                                    activeRow.Cells["VipPrice2"].Value = DecimalUtils.ToRound(productItem.VipPrice2, 2);
                                    activeRow.Cells["VipPrice3"].Value = DecimalUtils.ToRound(productItem.VipPrice3, 2);
                                    activeRow.Cells["VipPrice4"].Value = DecimalUtils.ToRound(productItem.VipPrice4, 2);
                                    activeRow.Cells["BatchPrice"].Value = DecimalUtils.ToRound(productItem.BatchPrice, 2);
                                    activeRow.Cells["BatchPrice2"].Value = DecimalUtils.ToRound(productItem.BatchPrice2, 2);
                                    activeRow.Cells["BatchPrice3"].Value = DecimalUtils.ToRound(productItem.BatchPrice3, 2);
                                    activeRow.Cells["BatchPrice4"].Value = DecimalUtils.ToRound(productItem.BatchPrice4, 2);
                                    activeRow.Cells["BatchPrice5"].Value = DecimalUtils.ToRound(productItem.BatchPrice5, 2);
                                    activeRow.Cells["BatchPrice6"].Value = DecimalUtils.ToRound(productItem.BatchPrice6, 2);
                                    // SpecialPrice is rounded like the other price columns.
                                    activeRow.Cells["SpecialPrice"].Value = DecimalUtils.ToRound(productItem.SpecialPrice, 2);
                                    //单位
                                    activeRow.Cells["UnitName"].Value = productItem.UnitName;
                                    //促销价
                                    activeRow.Cells["PlusPrice"].Value = DecimalUtils.ToRound(productItem.PlusPrice, 2);
                                }

                                // Tag is written last, after every cell, which marks the row as
                                // filled for the advance step and for later duplicate scans.
                                activeRow.Tag = productItem;
                                #endregion
                            }
                        }
                        else if (gridProduct.Focused)
                        {
                            //弹出明细，让其选择确定
                            var selectGoodsForm = new SelectGoodsForm()
                            {
                                WeightJinPrice = cbxWeightJinPrice.Checked,
                            };
                            // Accepting a choice in the picker is handled by
                            // SelectGoodsForm_SelectGoodsAccept, the same handler the barcode path
                            // attaches.
                            selectGoodsForm.SelectGoodsAccept += SelectGoodsForm_SelectGoodsAccept;
                            // Show is modeless, so the code below runs before any choice is made.
                            selectGoodsForm.Show(this);
                            // The picker opens prefiltered by the typed name.
                            selectGoodsForm.RefreshUi(selectedStoreId, false, string.Empty, true, false, productName);
                            // Stores the row index, the same field the PrintNum next-row action
                            // writes when it moves on.
                            nowActiveRowIndex = activeRow.Index;
                        }
                        // After the picker branch the row may still hold its old Tag. In that case
                        // this step also runs if the grid still reports focus.
                        if (activeRow.Tag != null && gridProduct.Focused)
                        {

                            // A ticked checkbox appends a blank row. Otherwise editing moves to
                            // this row's PrintNum cell.
                            if (cbxSelectNextRow.Checked)
                            {
                                // No edit is begun here. Only the blank row is appended.
                                AddEmptyRow();
                            }
                            else
                            {
                                // The cell is looked up by column name and skipped if none is
                                // found.
                                var cell = activeRow.Cells["PrintNum"];
                                if (cell != null) cell.BeginEdit(true);
                            }

                        }
                        #endregion
                        // Normal exit from the Name case, so the end log line runs.
                        break;
                    // Every other column closes its edit with no lookup and no change to the row.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed. A failure part-way through the fill
                // leaves the row with the cells already written and the Tag it had before.
                logger.Error(ex, "closeEdit发生异常");
            }
            // Reached after a normal break or after a caught exception, but not after any return
            // inside the switch.
            logger.Info("GridProduct_CloseEdit---》end");
        }
        #endregion
        #endregion
    }
}
