using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Component
{
}
