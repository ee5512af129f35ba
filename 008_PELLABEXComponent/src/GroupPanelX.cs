using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro.ColorTables;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Tree;
using PELLABEX.Common;
using PELLABEX.Common.Configer;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Component
{
}
