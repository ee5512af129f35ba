namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 标签参数: label size and gaps in millimetres, paddings, barcode size and the print options.
    /// </summary>
    public class PrinterControl
    {
        public LabelTypeEnum LabelType { get; set; }

        public decimal BqWidth { get; set; }

        public decimal BqHeight { get; set; }

        public decimal BarcodeLineWidth { get; set; }

        public decimal BarcodeHeight { get; set; }

        /// <summary>
        /// 列间距
        /// </summary>
        public decimal LabelColumnLength { get; set; }

        /// <summary>
        /// 每行标签数
        /// </summary>
        public int LabelColumnNum { get; set; }

        /// <summary>
        /// 行间距
        /// </summary>
        public decimal LabelRowLength { get; set; }

        public int TopPadding { get; set; }

        public int LeftPadding { get; set; }

        /// <summary>
        /// 是否打印边框
        /// </summary>
        public bool PrintBorder { get; set; }

        /// <summary>
        /// 商品名称多行打印
        /// </summary>
        public bool ProductNameNewLine { get; set; }

        /// <summary>
        /// 价格小数位数
        /// </summary>
        public int DigmCount { get; set; }
    }
}
