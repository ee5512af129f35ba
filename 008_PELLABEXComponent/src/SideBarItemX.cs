/*
 * A metro tile that carries the ProductCategory it stands for, so handlers can read the category
 * straight from the tile.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using PELLABEX.Core;
using PELLABEX.Entity;
using NLog.LayoutRenderers.Wrappers;
using System.ComponentModel;

namespace PELLABEX.Component
{
    public class SideBarItemX : MetroTileItem
    {
        public ProductCategory ProductCategory { get; set; }
    }
}
