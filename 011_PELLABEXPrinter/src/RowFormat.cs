namespace PELLABEX.Printer
{
    /// <summary>
    /// Kind of a receipt row. Txt and 字符 are plain text like Normal, BarCode is Barcode,
    /// QRcode is QRCode and Image is Bitmap, so rows built under either name print the same.
    /// </summary>
    public enum RowFormat
    {
        None = 0,
        Normal = 1,
        Txt = Normal,
        字符 = Normal,
        Table = 2,
        OneContent = 3,
        CenterBegin = 4,
        CenterContent = 5,
        CenterEnd = 6,
        Barcode = 7,
        BarCode = Barcode,
        QRCode = 8,
        QRcode = QRCode,
        Bitmap = 9,
        Image = Bitmap,
        /// <summary>
        /// An image row whose file is deleted after printing.
        /// </summary>
        Bitmap2 = 10,
    }
}
