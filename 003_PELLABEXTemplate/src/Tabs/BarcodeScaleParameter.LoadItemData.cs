/*
 * Fills the barcode scale product grid one page at a time from the scale item lists held in
 * fields. On a fresh load it first rebuilds the set of spec ids that already carry a scale code.
 * It then sorts the item list, narrows it by keywords, by a status and date filter, or not at all,
 * and pages the result. Each product left is joined to its scale item to build a grid row, whose
 * height grows with the number of transfer IP lines. The grid, count label and pager are updated
 * through UIControlSafeInvoke, and scale code autofill runs last; an empty item list resets the
 * pager and returns before the autofill.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;


namespace PELLABEX.Template.Tabs
{
    public partial class BarcodeScaleParameter : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// 手动搜索商品
        /// </summary>
        private static bool handSearch = false;

        /// <summary>
        /// search false means a fresh load and rebuilds originSteelyardCodeBySpecIds, while true
        /// keeps it. Of the three descending flags, only the one for the chosen orderByField is
        /// read. keywords take priority over filter, and start, end and status are used only in the
        /// filter branch.
        /// </summary>
        private void LoadItemData(bool search, string orderByField, bool updateOrderByDesc, bool styleeCodeByDesc, bool transOrderByDesc, string keywords, bool filter, DateTime start, DateTime end, int status)
        {
            List<ProductExt> enableProductList = null;
            //加载商品
            if (itemProductList != null && itemProductList.Count > 0)
            {
                var gridRowList = new List<GridRow>();

                //获取所有可称重打价签的商品
                var allSteylyardProductList = OrderUtils.GetPosCanSaleProduct(false);
                if (!search)
                {
                    this.originSteelyardCodeBySpecIds.Clear();
                    // Spec ids of weighable products (WeightFlag 1) that already have a non-blank
                    // scale code.
                    var originSteelyardCodeBySpecIds = allSteylyardProductList.FindAll(s => s.WeightFlag == 1 && !string.IsNullOrWhiteSpace(s.SteelyardCode))?.Select(s => s.SpecId).ToList();
                    if (originSteelyardCodeBySpecIds != null && originSteelyardCodeBySpecIds.Count > 0)
                    {
                        this.originSteelyardCodeBySpecIds.AddRange(originSteelyardCodeBySpecIds);
                    }

                    if (_beforeitemProductList != null && _beforeitemProductList.Count > 0)
                    {
                        // Scale items whose code was typed by hand (HandCodeFlag 1) also count as
                        // coded; the Contains check keeps their spec ids from being added twice.
                        foreach (var _product in _beforeitemProductList)
                        {
                            if (!this.originSteelyardCodeBySpecIds.Contains(_product.SpecId) && _product.HandCodeFlag == 1)
                            {
                                this.originSteelyardCodeBySpecIds.Add(_product.SpecId);
                            }
                        }
                    }
                }

                if (!string.IsNullOrWhiteSpace(orderByField))
                {
                    // Sorting replaces or reorders _beforeitemProductList itself, so the order
                    // carries over to later calls. It shows in the grid only in the filter and
                    // plain branches, which walk this list; the keyword branch follows the order
                    // of the sale product list instead.
                    if (orderByField == "updateTime")
                    {
                        if (!updateOrderByDesc)
                        {
                            _beforeitemProductList = _beforeitemProductList.OrderBy(o => o.UpdatePriceTime).ToList();
                            this.UpdatePriceTime.SortIndicator = SortIndicator.Ascending;
                        }
                        else
                        {
                            _beforeitemProductList = _beforeitemProductList.OrderByDescending(o => o.UpdatePriceTime).ToList();
                            this.UpdatePriceTime.SortIndicator = SortIndicator.Descending;
                        }
                    }
                    else if (orderByField == "steelyardCode")
                    {
                        if (!styleeCodeByDesc)
                        {
                            // Codes are compared after conversion with TryConvertUtil.ToInt rather
                            // than as text, so "9" comes before "10".
                            _beforeitemProductList.Sort((x, y) => TryConvertUtil.ToInt(x.SteelyardCode).CompareTo(TryConvertUtil.ToInt(y.SteelyardCode)));
                            this.SteelyardCode.SortIndicator = SortIndicator.Ascending;
                        }
                        else
                        {
                            _beforeitemProductList.Sort((x, y) => TryConvertUtil.ToInt(y.SteelyardCode).CompareTo(TryConvertUtil.ToInt(x.SteelyardCode)));
                            this.SteelyardCode.SortIndicator = SortIndicator.Descending;
                        }
                    }
                    else
                    {
                        // Any other non-blank field name sorts by transfer time; a blank name
                        // leaves the list order as it is.
                        if (!transOrderByDesc)
                        {
                            _beforeitemProductList = _beforeitemProductList.OrderBy(o => o.TransTime).ToList();
                            this.TransTime.SortIndicator = SortIndicator.Ascending;
                        }
                        else
                        {
                            _beforeitemProductList = _beforeitemProductList.OrderByDescending(o => o.TransTime).ToList();
                            this.TransTime.SortIndicator = SortIndicator.Descending;
                        }
                    }
                }

                // Holds the number of matches before paging and drives the page count; it stays 0
                // when the filter branch finds nothing.
                int totalCount = 0;
                if (!string.IsNullOrWhiteSpace(keywords))
                {
                    List<string> scaleItemSpecIds = _beforeitemProductList.Select(s => s.SpecId).ToList();

                    // Case-sensitive substring match on barcode, name, SubNo or Rem, limited to
                    // products in the scale list; Rem is also matched in lower case, so a
                    // lower-case keyword finds mixed-case Rem text.
                    enableProductList = allSteylyardProductList.FindAll(
                        x => scaleItemSpecIds.Contains(x.SpecId) && (
                            (x.BarCode ?? string.Empty).Contains(keywords)
                            || x.Name.Contains(keywords)
                            || (x.SubNo ?? string.Empty).Contains(keywords)
                            || (x.Rem ?? string.Empty).Contains(keywords)
                            || (x.Rem ?? string.Empty).ToLower().Contains(keywords)

                        )
                    ).ToList();

                    totalCount = enableProductList.Count();//所有数据
                    // Example: page 3 with 50 rows per page skips 100 matches and takes the next
                    // 50.
                    enableProductList = enableProductList.Skip((this.panelFilter.CurrentPage - 1) * this.panelFilter.RowsPerPage).Take(this.panelFilter.RowsPerPage)?.ToList();
                }
                else if (filter)
                {
                    enableProductList = new List<ProductExt>();
                    //上传状态
                    var itemProductList = BarcodeScaleParameter.handSearch ? _beforeitemProductList.FindAll(f => TryConvertUtil.ToDateTime(f.UpdatePriceTime, DateTime.Now) >= start && TryConvertUtil.ToDateTime(f.UpdatePriceTime, DateTime.Now) <= end) : _beforeitemProductList;
                    // Status 1 or 2 narrows the date-filtered list further. Any other status
                    // keeps the date-filtered list.
                    if (status == 1)
                    {
                        itemProductList = itemProductList.FindAll(f => !string.IsNullOrWhiteSpace(f.TransSuccessIp));
                    }
                    else if (status == 2)
                    {
                        itemProductList = itemProductList.FindAll(f => !string.IsNullOrWhiteSpace(f.TransFailedIp));
                    }

                    if (itemProductList != null && itemProductList.Any())
                    {
                        // Products are gathered in scale list order, which keeps the sort chosen
                        // above.
                        foreach (var specId in itemProductList.Select(f => f.SpecId))
                        {
                            var productExt = allSteylyardProductList.Find(f => f.SpecId == specId);
                            if (productExt != null)
                            {
                                enableProductList.Add(productExt);
                            }
                        }

                        totalCount = enableProductList.Count();//所有数据
                        enableProductList = enableProductList.Skip((this.panelFilter.CurrentPage - 1) * this.panelFilter.RowsPerPage).Take(this.panelFilter.RowsPerPage)?.ToList();
                    }
                }
                else
                {
                    // No keywords and no filter: every scale item whose spec id is on sale is
                    // shown, in scale list order.
                    var scaleItemSpecIds = _beforeitemProductList.Select(s => s.SpecId)
                       ;
                    enableProductList = new List<ProductExt>();
                    foreach (var specId in scaleItemSpecIds)
                    {
                        var productExt = allSteylyardProductList.Find(f => f.SpecId == specId);
                        if (productExt != null)
                        {
                            enableProductList.Add(productExt);
                        }
                    }
                    totalCount = enableProductList.Count();//所有数据
                    enableProductList = enableProductList.Skip((this.panelFilter.CurrentPage - 1) * this.panelFilter.RowsPerPage).Take(this.panelFilter.RowsPerPage)?.ToList();
                }
                if (enableProductList != null && enableProductList.Count() > 0)
                {
                    foreach (var productExt in enableProductList)
                    {
                        var steelyardCode = productExt.SteelyardCode;
                        // Looks up the first scale item by product id in the itemProductList
                        // field, not in the filtered list built above; with no match the row gets
                        // empty transfer columns.
                        var filterItem = itemProductList.FirstOrDefault(x => x.ProductId == productExt.Id);
                        // A hand-entered scale code overrides the product's own code in the first
                        // column; the product's code still goes into a later column.
                        if (filterItem != null && filterItem.HandCodeFlag == 1)
                        {
                            steelyardCode = filterItem.SteelyardCode;
                        }
                        var transTime = string.Empty;
                        if (filterItem != null)
                        {
                            transTime = filterItem.TransTime ?? "";
                        }
                        var updateDescription = filterItem?.UpdateDescription;
                        // A TransPrice of 0 is shown as empty text, and trailing newlines are
                        // trimmed from the IP and failure texts so they do not add a blank line.
                        GridRow grid = new GridRow(
                            steelyardCode,
                            productExt.BarCode,
                            productExt.Name,
                            productExt.SubNo,
                            productExt.ShortName,
                            productExt.SalePrice,
                            productExt.SpecialPrice,
                            productExt.ValidDays,
                            productExt.WeightWayName,
                            productExt.UnitName,
                            productExt.CategoryName,
                            productExt.ProductArea,
                            filterItem?.UpdatePriceTime,
                            updateDescription,
                            transTime,
                            filterItem?.TransPrice == 0 ? "" : filterItem?.TransPrice.ToString(),
                            filterItem?.TransSuccessIp?.TrimEnd('\n'),
                            filterItem?.TransFailedIp?.TrimEnd('\n'),
                            filterItem?.FailedDescription?.TrimEnd('\n'),
                            productExt.SpecId,
                            productExt.Id,
                            productExt.SteelyardCode,
                            productExt.WeightWay

                        );
                        // Each text line takes 22 pixels of row height.
                        int lineCount = 1;
                        var lineHeight = 22;
                        var successIpLines = 1;
                        var failedIpLines = 1;
                        if (!string.IsNullOrWhiteSpace(filterItem?.TransSuccessIp))
                        {
                            successIpLines = filterItem.TransSuccessIp.TrimEnd('\n').Split('\n').Length;
                        }
                        if (!string.IsNullOrWhiteSpace(filterItem?.TransFailedIp))
                        {
                            failedIpLines = filterItem.TransFailedIp.TrimEnd('\n').Split('\n').Length;
                        }
                        // The taller of the two IP lists sets the line count; for example
                        // "a\nb\nc\n" trims to three lines, giving a row 66 pixels high.
                        lineCount = (successIpLines > failedIpLines ? successIpLines : failedIpLines);
                        if (lineCount <= 0)
                        {
                            lineCount = 1;
                        }

                        // The update description sets the height only when neither IP list spans
                        // more than one line.
                        if (lineCount == 1 && !string.IsNullOrWhiteSpace(updateDescription))
                        {
                            lineCount = updateDescription.TrimEnd('\n').Split('\n').Length;
                        }
                        grid.RowHeight = lineHeight * lineCount;
                        gridRowList.Add(grid);
                    }
                }

                // The toast is closed before the grid is filled, on both the filled and the empty
                // path.
                this.CloseToastNotify(this);
                this.UIControlSafeInvoke(() =>
                {
                    reportGrid.PrimaryGrid.Rows.Clear();
                    reportGrid.PrimaryGrid.Rows.AddRange(gridRowList);
                    lblScaleProductCnt.Text = string.Format(lblScaleProductCnt.Tag.ToString(), reportGrid.PrimaryGrid.Rows.Count());
                    // Multiplying by 1m forces decimal division so the last part page counts: 101
                    // records at 50 per page gives 2.02, rounded up to 3 pages.
                    this.panelFilter.TotalPage = (int)Math.Ceiling(totalCount * 1m / this.panelFilter.RowsPerPage);
                    this.panelFilter.RecordCount = totalCount;
                    this.panelFilter.RowsPerPage = this.panelFilter.RowsPerPage;
                    this.panelFilter.CurrentPage = this.panelFilter.CurrentPage;
                }, false, true);
            }
            else
            {
                this.UIControlSafeInvoke(() =>
                {
                    // With no scale items the pager is reset to one page of 5000 rows and zero
                    // records, while the grid rows stay as they were.
                    panelFilter.RowsPerPage = 5000;
                    panelFilter.CurrentPage = 1;
                    this.panelFilter.TotalPage = 1;
                    this.panelFilter.RecordCount = 0;
                    lblScaleProductCnt.Text = string.Format(lblScaleProductCnt.Tag.ToString(), reportGrid.PrimaryGrid.Rows.Count());
                }, false, false);
                this.CloseToastNotify(this);
                return;
            }
            //补码
            this.UIControlSafeInvoke(() =>
            {
                // Runs only after the grid has been refilled; autofill is on if either checkbox is
                // ticked, and ticking the last-4 box passes 4 instead of 5 to FillSteelyardCode.
                bool autofill = this.chkAutoFillSteelyardCode.Checked || chkFillBarcodeTakeLast4.Checked;
                int take = this.chkFillBarcodeTakeLast4.Checked ? 4 : 5;
                this.FillSteelyardCode(autofill, take);
            }, false, true);
        }
    }
}
