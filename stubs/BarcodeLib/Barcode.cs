// Stand-in for the BarcodeLib library (not served by the package registry): encodes a linear
// barcode through ZXing.Net and draws the bars with their text label into an image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using ZXing;

namespace BarcodeLib
{
    /// <summary>The symbologies PELLABEX prints.</summary>
    public enum TYPE
    {
        CODE128,
        CODE39,
        Codabar,
        CODE93,
        EAN13,
        EAN8,
        UPCA,
        UPCE
    }

    /// <summary>Where the bars sit across the image.</summary>
    public enum AlignmentPositions
    {
        CENTER
    }

    /// <summary>Where the text label sits.</summary>
    public enum LabelPositions
    {
        BOTTOMCENTER
    }

    public class Barcode : IDisposable
    {
        private static readonly Dictionary<TYPE, BarcodeFormat> formats = new Dictionary<TYPE, BarcodeFormat>
        {
            { TYPE.CODE128, BarcodeFormat.CODE_128 },
            { TYPE.CODE39, BarcodeFormat.CODE_39 },
            { TYPE.Codabar, BarcodeFormat.CODABAR },
            { TYPE.CODE93, BarcodeFormat.CODE_93 },
            { TYPE.EAN13, BarcodeFormat.EAN_13 },
            { TYPE.EAN8, BarcodeFormat.EAN_8 },
            { TYPE.UPCA, BarcodeFormat.UPC_A },
            { TYPE.UPCE, BarcodeFormat.UPC_E },
        };

        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public bool IncludeLabel { get; set; }
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public LabelPositions LabelPosition { get; set; } = LabelPositions.BOTTOMCENTER;
        /// <summary>The format the image is meant to be saved in; the drawing itself does not depend on it.</summary>
        public ImageFormat ImageFormat { get; set; } = ImageFormat.Jpeg;
        public int Width { get; set; } = 300;
        public int Height { get; set; } = 150;
        public Font LabelFont { get; set; } = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        /// <summary>Width of one module in pixels; 0 or less fits the bars to Width.</summary>
        public int BarWidth { get; set; }
        public string RawData { get; set; }
        /// <summary>Text printed under the bars instead of the raw data.</summary>
        public string AlternateLabel { get; set; }

        /// <summary>
        /// Encodes data in the given symbology and draws it Width by Height (wider if the modules
        /// at BarWidth need more room), with the label under the bars when IncludeLabel is set.
        /// </summary>
        public Image Encode(TYPE type, string data)
        {
            RawData = data;
            var row = new MultiFormatWriter().encode(data, formats[type], 0, 1,
                new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } });
            int modules = row.Width;
            int moduleWidth = BarWidth > 0 ? BarWidth : Math.Max(1, Width / modules);
            int barsWidth = modules * moduleWidth;
            int width = Math.Max(Width, barsWidth);

            var image = new Bitmap(width, Height);
            using (var g = Graphics.FromImage(image))
            using (var bar = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                int barsHeight = Height;
                if (IncludeLabel)
                {
                    var label = AlternateLabel ?? data;
                    var size = g.MeasureString(label, LabelFont);
                    barsHeight = Math.Max(1, Height - (int)Math.Ceiling(size.Height));
                    g.DrawString(label, LabelFont, bar, (width - size.Width) / 2, barsHeight);
                }
                int left = (width - barsWidth) / 2;
                for (int x = 0; x < modules; x++)
                {
                    if (row[x, 0])
                    {
                        g.FillRectangle(bar, left + x * moduleWidth, 0, moduleWidth, barsHeight);
                    }
                }
            }
            return image;
        }

        public void Dispose()
        {
        }
    }
}
