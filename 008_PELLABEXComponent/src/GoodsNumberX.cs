using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
}
