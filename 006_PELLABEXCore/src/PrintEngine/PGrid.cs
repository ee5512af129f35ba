/*
 * Holds laid-out print output as a grid: a PGrid owns a list of PRow rows, each PRow owns a list
 * of PCell cells. Each cell carries its text, font size, color, widths, alignment and a content
 * kind that decides how it is rendered. PRow.AddCell builds cells and picks their kind from which
 * inputs are present. PCell derives its point size, color and display width from its own settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 打印表格信息
    /// </summary>
    [Serializable]
    public class PGrid
    {

        /// <summary>
        /// 行集合
        /// </summary>
        protected List<PRow> rows = new List<PRow>();

        private bool deepen = true;
        public PGrid()
        {

        }

        #region 属性
        public List<PRow> Rl { get => rows; set => rows = value; }
        public bool Deepen { get => deepen; set => deepen = value; }
        #endregion
    }

    /// <summary>
    /// 打印行
    /// </summary>
    [Serializable]
    public class PRow
    {
        private int rs = 30;
        /// <summary>
        /// 行高
        /// </summary>
        public int Rs
        {
            get
            {
                // Heights under 10, including 0 and negatives, read back as the default 30; the
                // stored value itself is kept.
                if (rs < 10)
                    return 30;
                return rs;
            }
            set { rs = value; }
        }

        /// <summary>
        /// 行内的单元格集合
        /// </summary>
        private List<PCell> cells = new List<PCell>();

        public List<PCell> Cl { get => cells; set => cells = value; }
        /// <summary>
        /// Adds a plain text cell; Iw stays 0 and the barcode and QR fields stay unset.
        /// </summary>
        public void AddCell(string text, PrintItemFontSize FontSize, PrintItemFontColor fontColor, int byteNum, int horizontalAlign)
        {
            Cl.Add(new PCell()
            {
                Txt = text,
                Fst = FontSize,
                Fc = fontColor,
                Bn = byteNum,
                Img = string.Empty,
                Hl = (PrintItemAlign)horizontalAlign,
                CellType = PCellType.Text,
            });
        }
        public void AddCell(string text, PrintItemFontSize FontSize, PrintItemFontColor fontColor, int byteNum, int itemWidth, int horizontalAlign, string imgPath, string barCode, string qrCode)
        {
            // The kind comes from the first non-blank input in this order: image path, barcode, QR
            // code, then text starting with PGridUtil.ESCCODEFLAG; otherwise plain text. Example:
            // an image path together with a barcode gives an Image cell.
            var celType = PCellType.Text;
            if (!string.IsNullOrWhiteSpace(imgPath))
            {
                celType = PCellType.Image;
            }
            else if (!string.IsNullOrWhiteSpace(barCode))
            {
                celType = PCellType.BarCode;
            }
            else if (!string.IsNullOrWhiteSpace(qrCode))
            {
                celType = PCellType.QRCode;
            }
            else if (!string.IsNullOrWhiteSpace(text) && text.StartsWith(PGridUtil.ESCCODEFLAG))
            {
                celType = PCellType.PrintEsc;
            }
            Cl.Add(new PCell()
            {
                Txt = text,
                Fst = FontSize,
                Fc = fontColor,
                Bn = byteNum,
                Iw = itemWidth,
                Img = imgPath,
                Barcode = barCode,
                QRCode = qrCode,
                Hl = (PrintItemAlign)horizontalAlign,
                CellType = celType
            });
        }
        public void ClearCell(PCell cell)
        {
            Cl.Clear();
        }
    }

    /// <summary>
    /// 打印单元格
    /// </summary>
    [Serializable]
    public class PCell
    {

        private string _text = string.Empty;
        private decimal _fontSize = 9;
        public PrintItemFontSize Fst { get; set; } = PrintItemFontSize.Normal;
        public string Txt
        {
            get
            {
                // An empty text is replaced by the result of PadBRight to Bn with spaces and
                // stored, so a blank cell still reads with its width.
                if (string.IsNullOrEmpty(_text))
                    _text = Common.Utils.StringExpand.PadBRight(_text, this.Bn, ' ');
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        public PCellType CellType { get; set; }

        public string Img { get; set; }
        public string Barcode { get; set; }
        public string BarcodeValue { get => this.Barcode; }
        public string QRCode { get; set; }
        public PrintItemAlign Hl { get; set; }

        /// <summary>
        /// 字体大小
        /// </summary>
        public decimal Fs
        {
            get
            {
                // Only the combined height-and-width sizes change the point size (18, 28, 36);
                // Normal and the width-only sizes give 9.
                if (this.Fst == PrintItemFontSize.DoubleHeightWidth)
                {
                    _fontSize = 18;
                }
                else if (this.Fst == PrintItemFontSize.ThreeHeightWidth)
                {
                    _fontSize = 28;
                }
                else if (this.Fst == PrintItemFontSize.FourHeightWidth)
                {
                    _fontSize = 36;
                }
                else
                {
                    _fontSize = 9;
                }
                return _fontSize;
            }
        }
        /// <summary>
        /// 字体颜色
        /// </summary>
        private PrintItemFontColor _fontColor;
        public PrintItemFontColor Fc { get => _fontColor; set => _fontColor = value; }
        /// <summary>
        /// 获取字体颜色
        /// </summary>
        /// <returns></returns>
        public Color GetFontColor()
        {
            // Black is the result for any color other than Red.
            Color c = Color.Black;
            switch (_fontColor)
            {
                case PrintItemFontColor.Black:
                    c = Color.Black;
                    break;
                case PrintItemFontColor.Red:
                    c = Color.Red;
                    break;
            }
            return c;
        }

        /// <summary>
        /// 内容宽度
        /// </summary>
        public int Bn { get; set; }
        /// <summary>
        /// 打印项宽度
        /// </summary>
        public int Iw { get; set; }

        /// <summary>
        /// 获取电脑端 grid ,byteNum显示的宽度
        /// </summary>
        /// <returns></returns>
        public int GetCellTextBn()
        {
            // Measures the raw _text rather than Txt, so an empty cell's padding is not counted,
            // then scales by the font's width factor. Example: text measuring 5 gives 10 at
            // DoubleWidth and 20 at FourHeightWidth.
            var bn = Common.Utils.StringExpand.BLength(_text);
            switch (this.Fst)
            {
                case PrintItemFontSize.DoubleHeightWidth:
                case PrintItemFontSize.DoubleWidth:
                    bn *= 2;
                    break;
                case PrintItemFontSize.ThreeHeightWidth:
                case PrintItemFontSize.ThreeWidth:
                    bn *= 3;
                    break;
                case PrintItemFontSize.FourHeightWidth:
                    bn *= 4;
                    break;
            }
            return bn;
        }
    }

    /// <summary>
    /// Attribute with no members; it only marks the element it is applied to.
    /// </summary>
    public class ManualCreate : Attribute
    {
        public ManualCreate()
        {
        }
    }
}
