namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 行打印模板
    /// </summary>
    public class PrintItemTemplate
    {


        /// <summary>
        ///项代号
        /// </summary>
        public PrintItemNameEnums ItemCode { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// 后缀
        /// </summary>
        public string Suffix { get; set; }

        /// <summary>
        /// 字体大小
        /// </summary>
        public PrintItemFontSize FontSize { get; set; } = PrintItemFontSize.Normal;

        /// <summary>
        /// 字体颜色
        /// </summary>
        public PrintItemFontColor FontColor { get; set; }

        /// <summary>
        /// 项宽
        /// </summary>
        public int Width { get; set; } = 32;

        /// <summary>
        /// 默认值
        /// </summary>
        public object DefaultValue { get; set; }

        /// <summary>
        /// 水平对齐方式
        /// </summary>
        public PrintItemAlign Align { get; set; }

        /// <summary>
        /// 新行
        /// </summary>
        public bool NewLine { get; set; } = true;

        /// <summary>
        /// 项类型
        /// </summary>
        public PrintItemType ItemType { get; set; }

        /// <summary>
        /// 值格式
        /// </summary>
        public string ValueFormat { get; set; } = string.Empty;

        /// <summary>
        /// 完成超出字数
        /// </summary>
        public PrintItemCutType CutType { get; set; } = PrintItemCutType.CutLeft;
        /// <summary>
        /// 是否为空时打印
        /// </summary>
        public bool IsPrintEmpty { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// Creates a template with the defaults: width 32, normal font, CutLeft, and NewLine on.
        /// </summary>
        public static PrintItemTemplate CreateItemTemplate(PrintItemNameEnums item, string title, PrintItemType printItemType)
        {
            return new PrintItemTemplate() { ItemCode = item, ItemType = printItemType, Title = title };
        }
        /// <summary>
        /// Creates a text item with the given title.
        /// </summary>
        public static PrintItemTemplate CreateItemTemplate(PrintItemNameEnums item, string title)
        {
            return new PrintItemTemplate() { ItemCode = item, ItemType = PrintItemType.Text, Title = title };
        }
        /// <summary>
        /// Creates a text item with an empty title, so no "title:" is printed.
        /// </summary>
        public static PrintItemTemplate CreateItemTemplate(PrintItemNameEnums item)
        {
            return new PrintItemTemplate() { ItemCode = item, ItemType = PrintItemType.Text, Title = string.Empty };
        }


    }
}
