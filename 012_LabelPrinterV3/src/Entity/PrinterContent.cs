using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Entity;

namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 标签元素: one control of the design panel. Text may hold "#名称#" placeholders filled in
    /// when printing; position and size are in pixels.
    /// </summary>
    public class PrinterContent
    {
        /// <summary>
        /// 控件名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 控件类型名
        /// </summary>
        public string Type { get; set; }

        public string Text { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>
        /// 旋转角度
        /// </summary>
        public string Rotation { get; set; }

        public FontEntity Font { get; set; }

        /// <summary>
        /// 横向放大倍数
        /// </summary>
        public int X_multiplication { get; set; } = 1;

        /// <summary>
        /// 纵向放大倍数
        /// </summary>
        public int Y_multiplication { get; set; } = 1;

        public HorizontalAlignment Align { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }
}
