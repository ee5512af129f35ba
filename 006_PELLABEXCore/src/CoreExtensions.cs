using PELLABEX.Common;
using PELLABEX.Common.Utils;
using System;
using System.Drawing;
using System.IO;

namespace PELLABEX.Core
{
    /// <summary>
    /// The call forms this assembly's code uses on other assemblies' helpers: deep copies,
    /// number conversions, padding, loading an image file and a bug report with its source.
    /// Internal, and in the enclosing namespace of all of this assembly's code, so they are
    /// found before any same-named public helper of another assembly.
    /// </summary>
    internal static class CoreExtensions
    {
        public static T Copy<T>(this T source)
        {
            return ObjectUtils.Copy(source);
        }

        public static T DeepCloneByEmit<T>(this T source)
        {
            return ObjectUtils.DeepCloneByEmit(source);
        }

        public static float ToFloat(this decimal value)
        {
            return (float)value;
        }

        public static float ToFloat(this int value)
        {
            return value;
        }

        public static int ToInt(this float value)
        {
            return (int)value;
        }

        /// <summary>
        /// 两边补齐: the text centred in the given width (in bytes) between padding characters
        /// </summary>
        public static string PadBSide(this string text, int totalWidth, char paddingChar)
        {
            return StringExpand.PadBSide(text, totalWidth, paddingChar);
        }

        /// <summary>
        /// Loads the image at this path (if it exists) and hands it to the action, then disposes it.
        /// </summary>
        public static void FromFile(this string path, Action<Image> action)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return;
            }
            using (var image = Image.FromFile(path))
            {
                action?.Invoke(image);
            }
        }

        /// <summary>
        /// 上报异常, with the source that reported it in the title
        /// </summary>
        public static void BugReport(this Global global, Exception ex, string title, string source)
        {
            global.BugReport(ex, string.Format("[{0}]{1}", source, title));
        }
    }
}
