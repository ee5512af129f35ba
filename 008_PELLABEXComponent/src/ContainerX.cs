using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.TabStrip;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter.ViewModel;
using DevComponents.DotNetBar.Metro;

namespace PELLABEX.Component
{
}
