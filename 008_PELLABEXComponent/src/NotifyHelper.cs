using DevComponents.DotNetBar;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Controls;
using System.Windows.Forms;
using Border = System.Windows.Controls.Border;
using Control = System.Windows.Controls.Control;
using Cursors = System.Windows.Input.Cursors;
using LabelX = DevComponents.DotNetBar.LabelX;
using Orientation = System.Windows.Controls.Orientation;
using Point = System.Drawing.Point;
using Timer = System.Windows.Forms.Timer;

namespace PELLABEX.Component
{
}
