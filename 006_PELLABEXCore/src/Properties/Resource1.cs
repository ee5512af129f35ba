// The art of this assembly is not in the tree: the loading spinner is a blank placeholder image.
using System.Drawing;

namespace PELLABEX.Core.Properties
{
    internal class Resource1
    {
        /// <summary>
        /// 加载动画 (blank placeholder, 32x32, transparent)
        /// </summary>
        internal static Bitmap spinner
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
