using DevComponents.DotNetBar;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Entity;
using DevComponents.DotNetBar.Rendering;

namespace PELLABEX.Component
{
}
