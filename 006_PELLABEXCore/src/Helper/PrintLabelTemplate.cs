using System.Collections.Generic;
using System.Drawing;

namespace PELLABEX.Core.Helper
{
    /// <summary>
    /// 标签模板: the label's size and margins and the texts laid out on it, for the TSC driver.
    /// </summary>
    public class PrintLabelTemplate
    {
        public LabelControl Control { get; set; } = new LabelControl();

        public List<PrinterContent> ContentList { get; set; } = new List<PrinterContent>();
    }

    /// <summary>
    /// 标签尺寸: size in millimetres, margins in millimetres.
    /// </summary>
    public class LabelControl
    {
        public decimal BqWidth { get; set; }

        public decimal BqHeight { get; set; }

        public int LeftPadding { get; set; }

        public int TopPadding { get; set; }

        /// <summary>
        /// 标签间距
        /// </summary>
        public decimal LabelRowLength { get; set; }

        /// <summary>
        /// 长文本换行
        /// </summary>
        public bool BreakRow { get; set; }
    }

    /// <summary>
    /// 标签上的一项: its text ("#名称#" marks a value filled in when printing), position and size
    /// in pixels, and font.
    /// </summary>
    public class PrinterContent
    {
        public string Text { get; set; }

        public bool PrintFlag { get; set; } = true;

        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public PrinterFont Font { get; set; } = new PrinterFont();
    }

    /// <summary>
    /// 标签文字字体
    /// </summary>
    public class PrinterFont
    {
        public string FamilyName { get; set; } = "宋体";

        /// <summary>
        /// 字号(磅)
        /// </summary>
        public float EmSize { get; set; } = 9;

        public FontStyle Style { get; set; } = FontStyle.Regular;
    }
}
