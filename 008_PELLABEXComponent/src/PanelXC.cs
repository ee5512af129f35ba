using System.ComponentModel;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace PELLABEX.Component
{
}
