using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.TabStrip;
using PELLABEX.Entity;
using DevComponents.DotNetBar.Metro;

namespace PELLABEX.Component
{
}
