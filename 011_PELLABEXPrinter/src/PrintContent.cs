using System.Text;

namespace PELLABEX.Printer
{
    /// <summary>
    /// One row of a receipt: its text or command bytes, how it is formatted, and for image rows
    /// the image file.
    /// </summary>
    public class PrintContent
    {
        public RowFormat Format { get; set; }

        public StringBuilder Content { get; set; }

        public string BitmapFile { get; set; }

        public FontStyle FontStyle { get; set; }

        public AlignStyle AlignStyle { get; set; }
    }
}
