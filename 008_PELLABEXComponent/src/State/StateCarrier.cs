using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace PELLABEX.Component.State
{
}
