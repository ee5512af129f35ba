using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;

namespace PELLABEX.Component
{
}
