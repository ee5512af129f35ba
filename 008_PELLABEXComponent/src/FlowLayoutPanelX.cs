using System.ComponentModel;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
}
