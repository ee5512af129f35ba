/*
 * A singleton that passes colour and value lookups, keyed by theme, group and key, straight to
 * SkinConfig.Instance, adding no caching or checks of its own.
 */
using System.Drawing;
using PELLABEX.Entity;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 取主题配置，交给 SkinConfig
    /// </summary>
    public class ThemeUtils
    {
        private static readonly ThemeUtils _instance = new ThemeUtils();

        public static ThemeUtils Instance
        {
            get { return _instance; }
        }

        public Color GetColor(ThemeEnum theme, ThemeGroupEnum section, string key)
        {
            return SkinConfig.Instance.GetColor(theme, section, key);
        }

        public string GetValue(ThemeEnum theme, ThemeGroupEnum section, string key)
        {
            return SkinConfig.Instance.GetValue(theme, section, key);
        }
    }
}
