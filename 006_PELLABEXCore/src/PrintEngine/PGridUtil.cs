/*
 * Turns print templates and their values into a PGrid. GetPrintGrid calls StartEditRow, then
 * AddPrtItem for each template, then EndEditRow. AddPrtItem formats each value into one or more
 * fixed-width strings with GetPrtItemValue and places them as cells on the pending rows in
 * _currentRows. Consecutive items share those rows until a template with NewLine set moves them
 * into the grid. _currentRows is instance state, so StartEditRow must run first, and building two
 * grids at once on one instance mixes their rows.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace PELLABEX.Core.PrintEngine
{
    public class PGridUtil
    {
        public const string ESCCODEFLAG = "ESC_Code:";
        protected PRow CopyPrintRowStyle(PRow prtRow)
        {
            // Makes a row with the same cells and styles as prtRow, each cell's text replaced by
            // Bn spaces, so extra wrapped lines keep the earlier columns' widths.
            var row = Common.Utils.ObjectUtils.DeepCloneByEmit(prtRow);
            row.Cl.ForEach(cell => cell.Txt = Common.Utils.StringExpand.PadBLeft(string.Empty, cell.Bn, ' '));
            return row;
        }

        /// <summary>
        /// listValue is read by the same index as listPrintItem, so it needs at least as many
        /// entries.
        /// </summary>
        public PGrid GetPrintGrid(List<PrintItemTemplate> listPrintItem, List<object> listValue)
        {
            PGrid grid = new PGrid();
            this.StartEditRow();
            for (int i = 0; i < listPrintItem.Count; i++)
            {
                var detailInfo = listPrintItem[i];
                this.AddPrtItem(grid, detailInfo, listValue[i]);
            }
            this.EndEditRow(grid);
            return grid;
        }

        /// <summary>
        /// Returns the printable lines for one item. Text-like types can yield several lines
        /// through wrapping. Barcode, QR and escape items return one raw string with no title,
        /// affixes, cutting or padding.
        /// </summary>
        public List<string> GetPrtItemValue(PrintItemType dataType, string title, string dataFormat,
            string prefix, string suffix, int byteLen,
            PrintItemFontSize fontSize, PrintItemAlign align, PrintItemCutType overCut, object value)
        {
            List<string> result = new List<string>();
            string printContent = string.Empty;
            // The title is written as "title:", and the Spacing alignment later splits on that
            // colon.
            if (!string.IsNullOrWhiteSpace(title))
                printContent += title + ":";

            string itemValue = string.Empty;
            switch (dataType)
            {
                case PrintItemType.Text:
                    itemValue = value == null ? "" : value.ToString();
                    break;
                case PrintItemType.Number:
                    // A null number prints as zero; the literal "--" passes through unformatted.
                    if (value == null)
                        value = 0;
                    if (value.ToString() == "--")
                    {
                        itemValue = value.ToString();
                    }
                    else
                    {
                        if (Common.Utils.TryConvertUtil.ToDecimal(value) == decimal.MinValue)
                            itemValue = "-";
                        if (string.IsNullOrWhiteSpace(dataFormat))
                        {
                            dataFormat = "#,##0.00";
                            // The default format keeps two decimals, except for the one title
                            // compared here, which gets three.
                            if (title == "总数量")
                                dataFormat = "#,##0.000";
                        }
                        // dataFormat is spliced into a composite format; for example
                        // "{0:#,##0.00}" turns 1234.5 into "1,234.50" under a culture using those
                        // separators.
                        itemValue = string.Format("{0:" + dataFormat + "}", value);
                        if (string.IsNullOrEmpty(itemValue))
                            itemValue = "0";
                        // A custom format with no required integer digit, such as "#,###.00",
                        // renders zero as ".00"; this restores the leading zero.
                        if (itemValue.Equals(".00"))
                            itemValue = "0.00";
                    }
                    break;
                case PrintItemType.DateTime:
                    if (string.IsNullOrWhiteSpace(dataFormat))
                        dataFormat = "yyyy-MM-dd HH:mm:ss";
                    // Values that do not convert to a date after DateTime.MinValue print blank
                    // rather than as the minimum date.
                    if (value == null || DateTime.Compare(Common.Utils.TryConvertUtil.ToDateTime(value, DateTime.MinValue), DateTime.MinValue) <= 0)
                        itemValue = "";
                    else
                        itemValue = string.Format("{0:" + dataFormat + "}", value);
                    break;
                case PrintItemType.SplitLineType:
                    itemValue = value == null ? "" : value.ToString();
                    break;
                case PrintItemType.Image:
                    itemValue = string.Empty;
                    break;
                case PrintItemType.Barcode://微信支付的条码
                    itemValue = value == null ? "" : value.ToString();
                    result.Add(itemValue);
                    return result;
                case PrintItemType.QrCode:
                    itemValue = value == null ? "" : value.ToString();
                    result.Add(itemValue);
                    return result;
                case PrintItemType.PrintEsc:
                    // The ESCCODEFLAG prefix is what later makes PRow.AddCell give the cell the
                    // PrintEsc kind.
                    itemValue = ESCCODEFLAG + value.ToString();
                    result.Add(itemValue);
                    return result;

            }

            // An empty value also drops the prefix and suffix, leaving only the title part.
            if (!string.IsNullOrEmpty(itemValue))
                printContent += prefix + itemValue + suffix;

            // Width counts single-width units, so wide fonts fit fewer characters; integer
            // division rounds down, e.g. width 32 gives 16 at double width and 10 at triple width.
            switch (fontSize)
            {
                case PrintItemFontSize.DoubleWidth:
                case PrintItemFontSize.DoubleHeightWidth:
                    byteLen /= 2;
                    break;
                case PrintItemFontSize.ThreeWidth:
                case PrintItemFontSize.ThreeHeightWidth:
                    byteLen /= 3;
                    break;
                case PrintItemFontSize.FourHeightWidth:
                    byteLen /= 4;
                    break;
            }
            switch (overCut)
            {
                case PrintItemCutType.CutLeft:
                    result.Add(Common.Utils.StringExpand.CutBLeftString(printContent, byteLen));
                    break;
                case PrintItemCutType.CutRight:
                    result.Add(Common.Utils.StringExpand.CutBRightString(printContent, byteLen));
                    break;
                case PrintItemCutType.ChangeLine:
                    // A "\r\n" pair counts as one line break, as does a lone '\r' or '\n'.
                    string[] val = printContent.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    foreach (var stringValue in val)
                    {
                        // Each line is cut into byteLen-sized pieces on its own, so one value can
                        // return many strings, each becoming its own printed row.
                        result.AddRange(Common.Utils.StringExpand.CutBRightStringArray(stringValue, byteLen));
                    }
                    break;
                case PrintItemCutType.ShowOmit:
                    result.Add(Common.Utils.StringExpand.FillRightOmit(printContent, byteLen));
                    break;
                default:
                    result.Add(Common.Utils.StringExpand.CutBRightString(printContent, byteLen));
                    break;
            }

            //剩余空间处理 和对齐
            var padChar = ' ';
            padChar = ' ';
            // Only the last line is padded and aligned; earlier lines are kept as the cutting
            // helpers returned them.
            var lastString = result[result.Count - 1];
            switch (align)
            {
                case PrintItemAlign.Left:
                    lastString = Common.Utils.StringExpand.PadBRight(lastString, byteLen, padChar);
                    break;
                case PrintItemAlign.Center:
                    lastString = Common.Utils.StringExpand.PadBSide(lastString, byteLen, padChar);
                    break;
                case PrintItemAlign.Right:
                    lastString = Common.Utils.StringExpand.PadBLeft(lastString, byteLen, padChar);
                    break;
                case PrintItemAlign.Spacing:
                    // Spacing keeps the title at the left and pushes the value to the right edge;
                    // a line with no colon is left unpadded.
                    var splits = lastString.Split(new char[] { ':' });
                    if (splits.Length > 1)
                    {
                        splits[0] += ":";
                        // The padding is byteLen minus the value's length. For example, with
                        // byteLen 32 and a 5-byte value, the title part is padded to 27.
                        lastString = Common.Utils.StringExpand.PadBRight(splits[0], byteLen - Common.Utils.StringUtils.GetStringLen(splits[1]), padChar) + splits[1];
                    }
                    break;
                default:
                    lastString = Common.Utils.StringExpand.PadBRight(lastString, byteLen, padChar);
                    break;
            }
            result[result.Count - 1] = lastString;
            return result;
        }



        /// <summary>
        /// Overload that takes every layout setting from the template, passing Width as byteLen.
        /// </summary>
        public List<string> GetPrtItemValue(PrintItemTemplate item, object value)
        {
            return GetPrtItemValue(item.ItemType, item.Title, item.ValueFormat, item.Prefix, item.Suffix, item.Width,
                item.FontSize, item.Align, item.CutType, value);
        }

        #region --------------------previous：格式化模板内输出信息--------------link-------
        /// <summary>
        /// Pending rows of the current printed line: index 0 is the first line, and higher indexes
        /// hold wrapped continuation lines.
        /// </summary>
        private List<PRow> _currentRows { get; set; }

        /// <summary>
        /// Must run before the first AddPrtItem; it discards any pending rows not yet flushed.
        /// </summary>
        public void StartEditRow()
        {
            this._currentRows = new List<PRow>();
        }
        /// <summary>
        /// 判断打印内容值是否为空
        /// </summary>
        /// <param name="itemValue"></param>
        /// <param name="itemCode"></param>
        /// <param name="dataType"></param>
        /// <param name="picPath"></param>
        /// <returns></returns>
        public bool IsEmpty(object itemValue, string itemCode, PrintItemType dataType, string picPath)
        {
            // An item whose code is "Custom", in any letter case, is never treated as empty,
            // whatever its value.
            if (itemCode.Equals("Custom", StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            var isEmpty = true;
            switch (dataType)
            {
                case PrintItemType.Text:
                    isEmpty = itemValue == null || string.IsNullOrWhiteSpace(itemValue.ToString());
                    break;
                case PrintItemType.Number:

                    // "--" is a shown placeholder, while zero counts as empty, so zero amounts are
                    // skipped unless IsPrintEmpty is set.
                    if (itemValue.ToString() == "--")
                    {
                        isEmpty = false;
                    }
                    else
                    {
                        //此处判断为empty
                        isEmpty = Common.Utils.TryConvertUtil.ToDecimal(itemValue) == decimal.Zero;
                    }

                    break;
                case PrintItemType.DateTime:
                    if (itemValue == null || DateTime.Compare(Common.Utils.TryConvertUtil.ToDateTime(itemValue, DateTime.MinValue), DateTime.MinValue) <= 0)
                        isEmpty = true;
                    else
                        isEmpty = string.IsNullOrWhiteSpace(itemValue.ToString());
                    break;
                case PrintItemType.SplitLineType:
                    isEmpty = itemValue == null || string.IsNullOrWhiteSpace(itemValue.ToString());
                    break;
                case PrintItemType.Image:
                    // Images are judged by their path, not by the value object.
                    isEmpty = string.IsNullOrWhiteSpace(picPath);
                    break;
                case PrintItemType.Barcode:
                    isEmpty = itemValue == null || string.IsNullOrWhiteSpace(itemValue.ToString());
                    break;
                case PrintItemType.QrCode:
                    isEmpty = itemValue == null || string.IsNullOrWhiteSpace(itemValue.ToString());
                    break;

            }
            return isEmpty;
        }
        /// <summary>
        /// 判断item模板中是否为空
        /// </summary>
        /// <param name="itemValue"></param>
        /// <param name="detailInfo"></param>
        /// <returns></returns>
        public bool IsEmpty(object itemValue, PrintItemTemplate detailInfo)
        {
            var dataType = detailInfo.ItemType;
            var picPath = string.Empty;
            // For images, the value's string form is used as the picture path.
            if (dataType == PrintItemType.Image)
            {
                //图片路径
                picPath = itemValue.ToString();
            }
            return this.IsEmpty(itemValue, detailInfo.ItemCode.ToString(), dataType, picPath);
        }
        public void AddPrtItem(PGrid prtGrid, PrintItemTemplate detailInfo, object itemValue)
        {

            try
            {
                // Empty values are skipped unless the template asks to print them, in which case
                // the title and padding still print.
                if (!detailInfo.IsPrintEmpty)
                {
                    if (this.IsEmpty(itemValue, detailInfo))
                    {
                        return;
                    }
                }
                // A CutPaper item is changed to PrintEsc on the template object itself, so later
                // uses of that template see the changed type.
                if (this.IsPrintEsc(detailInfo))
                {
                    //指定打印类型为EscCode
                    detailInfo.ItemType = PrintItemType.PrintEsc;
                }
                var result = this.GetPrtItemValue(detailInfo, itemValue);
                string barCode = string.Empty;
                string qrCode = string.Empty;
                // The barcode text comes from the formatted result, which for barcodes is the raw
                // value string; the QR text is taken from the value directly.
                if (detailInfo.ItemType == PrintItemType.Barcode)
                {
                    barCode = result[0];
                }
                else if (detailInfo.ItemType == PrintItemType.QrCode)
                {
                    qrCode = itemValue.ToString();
                }
                var backPicPath = string.Empty;
                // GetPrtItemValue gives images empty text; the picture path goes into the cell
                // separately.
                if (detailInfo.ItemType == PrintItemType.Image)
                    backPicPath = itemValue.ToString();
                this.CreatePrintRowAndCell(detailInfo.FontSize, detailInfo.FontColor, detailInfo.Width, detailInfo.Width, backPicPath, detailInfo.Align, result, barCode, qrCode);
                // Without NewLine the rows stay pending, and the next item's cells are added
                // beside this one on the same rows.
                if (detailInfo.NewLine)
                {
                    //处理行高
                    int minRowSpacing = 30;
                    // Every pending row gets spacing 30 before it is moved; clearing afterwards
                    // starts the next line empty.
                    _currentRows.ForEach(row =>
                    {
                        row.Rs = minRowSpacing;
                    });
                    prtGrid.Rl.AddRange(_currentRows);
                    //行完成后，处理rowspacing
                    _currentRows.Clear();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 判断打印模板内的值是否为EscCode
        /// </summary>
        /// <param name="detailInfo"></param>
        /// <returns></returns>
        private bool IsPrintEsc(PrintItemTemplate detailInfo)
        {
            return detailInfo.ItemCode.ToString() == "CutPaper" ? true : false;
        }
        private void CreatePrintRowAndCell(PrintItemFontSize fontSize, PrintItemFontColor fontColor, int byteWidth, int itemWidth, string picPath,
         PrintItemAlign itemAlign, List<string> listValue, string barCode = "", string qrCode = "")
        {
            // Ensures row 0 exists, so the first line always has a row to go on.
            if (_currentRows.Count == 0)
                _currentRows.Add(new PRow());
            string str;
            for (int i = 0; i < listValue.Count; i++)
            {
                str = listValue[i];
                if (i == 0)
                {
                    // The first line becomes a new cell on every pending row, but only row 0 gets
                    // the text and picture. str and picPath are blanked after the first row, so
                    // rows left by an earlier wrapped item get a blank cell that Txt pads to
                    // width. Example: if the previous item wrapped to 3 rows, this item's cell
                    // goes on all 3, with text only on row 0.
                    _currentRows.ForEach(r =>
                    {
                        r.AddCell(str, fontSize, fontColor, byteWidth, itemWidth, (int)itemAlign, picPath, barCode, qrCode);
                        str = string.Empty;
                        picPath = string.Empty;
                    });
                }
                else
                {
                    // A continuation line with no row yet gets a blank copy of row 0, keeping
                    // earlier columns aligned. The line then replaces the text of the row's last
                    // cell, which is this item's cell.
                    if (_currentRows.Count <= i)
                    {
                        _currentRows.Add(this.CopyPrintRowStyle(_currentRows[0]));
                    }
                    _currentRows[i].Cl[_currentRows[i].Cl.Count - 1].Txt = str;
                }
            }

        }

        public void EndEditRow(PGrid prtGrid)
        {
            // Flushes rows left pending when the last item had no NewLine; these rows keep their
            // own Rs rather than being set to 30.
            if (_currentRows.Count > 0)
            {
                prtGrid.Rl.AddRange(_currentRows);
                _currentRows.Clear();
            }
        }
        #endregion

    }
}
