/*
 * Maps each key name back to a shortcut name by inverting KeyCodes.Map.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common.Utils;

namespace PELLABEX.Common
{
    /// <summary>
    /// 按键(Keys 的名称)到快捷键名称的对照，名称与 KeyCodes.Map 的键一致
    /// </summary>
    public class KeysTransfer
    {
        /// <summary>
        /// Grouping by value keeps one shortcut name per key, so ToDictionary does not throw when
        /// values repeat.
        /// </summary>
        public static readonly Dictionary<string, string> Map = KeyCodes.Map
            .GroupBy(x => x.Value)
            .ToDictionary(g => g.Key.ToString(), g => g.First().Key);
    }
}
