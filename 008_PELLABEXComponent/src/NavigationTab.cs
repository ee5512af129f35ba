/*
 * A tab-strip tab with an extra GroupName string. The navigation renderer casts tabs to ITabItem
 * to read their selected, hover and design-mode state.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.TabStrip;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using PELLABEX.Core;
using PELLABEX.Entity;
using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public class NavigationTab : TabStripTab, ITabItem
    {
        public string GroupName { get; set; }
    }
}
