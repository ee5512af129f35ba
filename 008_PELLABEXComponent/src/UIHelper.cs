using System;
using System.Drawing;
using System.IO;

namespace PELLABEX.Component
{
    /// <summary>
    /// Where the controls' icon files lie and the fonts they draw text in.
    /// </summary>
    public static class UIHelper
    {
        /// <summary>
        /// The images folder under the program folder, ending in a separator, so that a relative
        /// file name such as "HotKey/F1KeyIcon.png" can be appended.
        /// </summary>
        public static string BaseImagePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images") + Path.DirectorySeparatorChar; }
        }

        public enum FontWeight
        {
            regular,
            bold
        }

        /// <summary>
        /// The font of the controls (微软雅黑) at the given point size and weight.
        /// </summary>
        public static Font GetFont(float size, FontWeight weight)
        {
            var style = weight == FontWeight.bold ? FontStyle.Bold : FontStyle.Regular;
            return new Font("微软雅黑", size, style, GraphicsUnit.Point, 134);
        }
    }
}
