using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using PELLABEX.Common;
using PELLABEX.Entity;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 贴牌(OEM): the product name, icon and logos of the tenant's OEM template (pos_oem, type
    /// "pos"), whose pictures are downloaded into custom/oem. What the template does not set
    /// falls back to the program's own name and icon and a blank logo.
    /// </summary>
    public static class OEMUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private const string OemDir = "custom/oem";
        private const string DefaultProductName = "PELLABEX";

        private static readonly ConcurrentDictionary<string, Image> _logos = new ConcurrentDictionary<string, Image>();

        /// <summary>
        /// Drops the loaded pictures so the next call reads the template again.
        /// </summary>
        public static void Refresh()
        {
            _logos.Clear();
        }

        private static string TemplateValue(string key)
        {
            try
            {
                var templates = DataCacheManager.GetCacheList<OemTemplate>(DataCacheEnum.OemTemplate);
                var item = templates?.FirstOrDefault(x => string.Equals(x.Type, "pos", StringComparison.OrdinalIgnoreCase) && x.ItemKey == key);
                return item?.ItemValue;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "读取贴牌模板{0}异常", key);
                return null;
            }
        }

        private static string TemplateFile(string key)
        {
            var value = TemplateValue(key);
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, OemDir, Path.GetFileName(value));
            return File.Exists(path) ? path : null;
        }

        public static string GetProductName()
        {
            var name = TemplateValue("ProductName");
            return string.IsNullOrWhiteSpace(name) ? DefaultProductName : name;
        }

        /// <summary>
        /// 图标文件: the template's icon, or the program itself (which carries its icon).
        /// </summary>
        public static string GetIconPath()
        {
            return TemplateFile("Icon") ?? (Assembly.GetEntryAssembly()?.Location ?? string.Empty);
        }

        public static Icon GetIcon()
        {
            try
            {
                var path = TemplateFile("Icon");
                if (path != null)
                {
                    return new Icon(path);
                }
                var exe = Assembly.GetEntryAssembly()?.Location;
                if (!string.IsNullOrEmpty(exe))
                {
                    return Icon.ExtractAssociatedIcon(exe) ?? SystemIcons.Application;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载图标异常");
            }
            return SystemIcons.Application;
        }

        /// <summary>
        /// The template's picture for the logo, or a blank placeholder.
        /// </summary>
        public static Image GetLogo(LOGOEnum logo)
        {
            return _logos.GetOrAdd(logo.ToString(), key =>
            {
                try
                {
                    var path = TemplateFile(key);
                    if (path != null)
                    {
                        // Loaded through a copy so that the file stays free for a new download.
                        using (var stream = new MemoryStream(File.ReadAllBytes(path)))
                        {
                            return new Bitmap(Image.FromStream(stream));
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "加载Logo{0}异常", key);
                }
                return new Bitmap(1, 1);
            });
        }
    }
}
