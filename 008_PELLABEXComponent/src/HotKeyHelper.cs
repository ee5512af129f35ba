/*
 * Builds icon file paths for function keys and a few other keys by appending a fixed name under
 * HotKey/ to UIHelper.BaseImagePath. Each method is a plain string concatenation. No separator is
 * added and no check is made that the file exists, so BaseImagePath must end with a path separator
 * for the result to point inside it.
 */
using PELLABEX.Component.Properties;

namespace PELLABEX.Component
{
    public class HotKeyHelper
    {
        public static string GetF1KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F1KeyIcon.png";
        }

        public static string GetF2KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F2KeyIcon.png";
        }

        public static string GetF3KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F3KeyIcon.png";
        }

        public static string GetF4KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F4KeyIcon.png";
        }

        public static string GetF5KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F5KeyIcon.png";
        }

        public static string GetF6KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F6KeyIcon.png";
        }

        public static string GetF7KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F7KeyIcon.png";
        }

        public static string GetF8KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F8KeyIcon.png";
        }

        public static string GetF9KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F9KeyIcon.png";
        }

        public static string GetF10KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F10KeyIcon.png";
        }

        public static string GetF11KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F11KeyIcon.png";
        }

        public static string GetF12KeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/F12KeyIcon.png";
        }

        public static string GetDeleteKeyIcon()
        {
            // File names keep their own casing: delete, enter and esc use lower-case names, unlike
            // the F-key icons.
            return UIHelper.BaseImagePath + "HotKey/deleteKeyIcon.png";
        }

        public static string GetTabKeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/TabKeyIcon.png";
        }

        public static string GetEnterKeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/enterKeyIcon.png";
        }

        public static string GetEscKeyIcon()
        {
            return UIHelper.BaseImagePath + "HotKey/escKeyIcon.png";
        }

        /// <summary>
        /// Unlike the other names, this one has no KeyIcon suffix.
        /// </summary>
        public static string GetCtrl345Icon()
        {
            return UIHelper.BaseImagePath + "HotKey/Ctrl345.png";
        }
    }
}
