/*
 * Checks PrinterUtils.BuilderBitmapByFile by drawing small 24-bit bitmaps, saving them as
 * temporary BMP files and comparing the returned bytes. The expected arrays fix the layout: ESC 3
 * 0 first, then for each band of 24 rows ESC * 33 with the width as low and high byte. Three bytes
 * follow per column, with the top row in the most significant bit, and a line feed ends the band.
 * A pixel prints black only when its red channel is 0.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using PELLABEX.Printer;
using Xunit;

namespace PELLABEX.Tests.Printer
{
    public class EscPosBitmapTests
    {
        private static string SaveBmp(int width, int height, Action<Bitmap> draw)
        {
            // A GUID in the name keeps runs from sharing a file, and Convert deletes the file in
            // finally.
            string file = Path.Combine(Path.GetTempPath(), "escpos_" + Guid.NewGuid().ToString("N") + ".bmp");
            using (var bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                // A new 24-bit bitmap is all black, so it is cleared to white before the dots are
                // set.
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.White);
                draw(bmp);
                bmp.Save(file, ImageFormat.Bmp);
            }
            return file;
        }

        private static byte[] Convert(int width, int height, Action<Bitmap> draw)
        {
            string file = SaveBmp(width, height, draw);
            try { return PrinterUtils.BuilderBitmapByFile(file); }
            finally { File.Delete(file); }
        }

        [Fact]
        public void Image_row_sets_zero_line_spacing_then_one_24_dot_band_per_24_rows_with_a_line_feed()
        {
            byte[] bytes = Convert(3, 10, bmp =>
            {
                bmp.SetPixel(0, 0, Color.Black);               // top dot: MSB of the first byte
                bmp.SetPixel(1, 9, Color.FromArgb(0, 0, 0));   // row 9: second byte, 0x80 >> 1
                bmp.SetPixel(2, 5, Color.FromArgb(0, 255, 0)); // red 0 counts as black
                bmp.SetPixel(2, 6, Color.FromArgb(1, 0, 0));   // any red prints white
            });
            // Width 3 gives the bytes 3, 0, and each column takes three bytes for rows 0–7, 8–15
            // and 16–23. The dot at (1,9) is therefore 0x40 in the second byte, and (2,5) is 0x04
            // in the first. The 10 rows fill one band, and the missing rows print white.
            Assert.Equal(new byte[]
            {
                0x1B, 0x33, 0x00,
                0x1B, 0x2A, 0x21, 3, 0,
                0x80, 0x00, 0x00,
                0x00, 0x40, 0x00,
                0x04, 0x00, 0x00,
                0x0A,
            }, bytes);
        }

        [Fact]
        public void Image_taller_than_one_band_converts_every_band_and_pads_the_last_one_white()
        {
            byte[] bytes = Convert(300, 30, bmp =>
            {
                bmp.SetPixel(0, 23, Color.Black); // last row of band 1
                bmp.SetPixel(1, 24, Color.Black); // first row of band 2
                bmp.SetPixel(299, 29, Color.Black);
            });
            // A band is 5 command bytes, plus 3 bytes for each of the 300 columns, plus the line
            // feed: 906 bytes. The 30 rows need two bands after the 3-byte spacing command, 1815
            // bytes in all.
            int band = 5 + 300 * 3 + 1;
            Assert.Equal(3 + 2 * band, bytes.Length);
            // width 300 = 44 + 1 * 256
            Assert.Equal(new byte[] { 0x1B, 0x2A, 0x21, 44, 1 }, bytes.Skip(3).Take(5).ToArray());
            Assert.Equal(new byte[] { 0x1B, 0x2A, 0x21, 44, 1 }, bytes.Skip(3 + band).Take(5).ToArray());
            Assert.Equal(0x01, bytes[3 + 5 + 2]);                         // band 1, column 0, byte 3, bit 7
            Assert.Equal(0x80, bytes[3 + band + 5 + 3]);                  // band 2, column 1, first byte
            // The dot at (299,29) is row 5 of band 2, so the first byte of the last column is
            // 0x04.
            Assert.Equal(new byte[] { 0x04, 0x00, 0x00 }, bytes.Skip(3 + band + 5 + 299 * 3).Take(3).ToArray());
            Assert.Equal(0x0A, bytes[3 + band - 1]);
            Assert.Equal(0x0A, bytes.Last());
        }
    }
}
