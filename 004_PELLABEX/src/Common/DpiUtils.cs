/*
 * Converts label sizes between millimetres, 96-DPI screen pixels and printer dots, and scales a
 * few fixed screen spacings by the display's DPI factor. The DpiUtils methods are stateless
 * conversions through inches, each rounding with Math.Round, so exact halves go to the even
 * integer. Dpi reads its factor once, when the class is first used, and applies it on every
 * property read.
 */
using System;
using System.Drawing;

namespace PELLABEX.Common
{
    /// <summary>
    /// 标签打印的单位换算：毫米、屏幕像素(96 DPI)与打印点(打印机 DPI)
    /// </summary>
    public class DpiUtils
    {
        private const double SCREEN_DPI = 96d;
        private const double MM_PER_INCH = 25.4d;

        public static int MillimetersToDots(int dpi, double millimeters)
        {
            // Millimetres to inches to dots: 40 mm at 203 DPI gives 40 / 25.4 * 203 = 319.68,
            // returned as 320.
            return (int)Math.Round(millimeters / MM_PER_INCH * dpi);
        }

        public static int MillimetersToPixelsWidth(decimal millimeters)
        {
            return (int)Math.Round((double)millimeters / MM_PER_INCH * SCREEN_DPI);
        }

        public static int PixelsToDots(double pixels, int dpi)
        {
            return (int)Math.Round(pixels * dpi / SCREEN_DPI);
        }

        public static int DotsToPixels(int dots, int dpi)
        {
            // A DPI of zero or less would divide by zero, so the dot count is returned unchanged.
            return dpi <= 0 ? dots : (int)Math.Round(dots * SCREEN_DPI / dpi);
        }

        /// <summary>
        /// 一行可打印的半角字符数：半角字符宽 12 点(203 DPI)，其它 DPI 按比例
        /// </summary>
        public static int GetStrNumOneRow(int dpi, double widthMillimeters)
        {
            if (dpi <= 0)
            {
                return 0;
            }
            // Character width in dots is scaled from 12 at 203 DPI. At 300 DPI it is about 17.73,
            // so 40 mm (472 dots) holds 26 characters, because the division is truncated, not
            // rounded.
            var charDots = 12d * dpi / 203d;
            return (int)(MillimetersToDots(dpi, widthMillimeters) / charDots);
        }
    }

    /// <summary>
    /// 按屏幕 DPI 缩放后的常用间距
    /// </summary>
    public static class Dpi
    {
        private static readonly float _factor = ReadFactor();

        private static float ReadFactor()
        {
            try
            {
                using (var bitmap = new Bitmap(1, 1))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    // The ratio to 96 is the scale. At 144 DPI the factor is 1.5, so Height5 is
                    // Math.Round(7.5) = 8 and Height3 is Math.Round(4.5) = 4, since halves go to
                    // the even number.
                    return graphics.DpiX / 96f;
                }
            }
            catch (Exception)
            {
                // If the bitmap or graphics cannot be created, the spacings stay unscaled.
                return 1f;
            }
        }

        private static int Scale(int value)
        {
            return (int)Math.Round(value * _factor);
        }

        public static int Height2 { get { return Scale(2); } }
        public static int Height3 { get { return Scale(3); } }
        public static int Height5 { get { return Scale(5); } }
        public static int Width6 { get { return Scale(6); } }
    }
}
