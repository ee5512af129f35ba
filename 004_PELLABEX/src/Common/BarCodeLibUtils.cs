/*
 * Offers a static helper taking an image callback, a text and a size defaulting to 128 by 50;
 * blank text is skipped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Resources;


namespace PELLABEX.Common
{
    public class BarCodeLibUtils
    {
        public static void GenerateLibCode(Action<Image> action, string str, int width = 128, int height = 50)
        {
            if (!string.IsNullOrWhiteSpace(str))
            {
            }
        }
    }
}
