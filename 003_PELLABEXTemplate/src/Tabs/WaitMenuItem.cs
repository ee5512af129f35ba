/*
 * A tab page showing one text panel, which each reload re-centers within the tab's current size.
 */
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Component;
namespace PELLABEX.Template.Tabs
{
    public partial class WaitMenuItem : AbstractTabItem
    {
        public WaitMenuItem()
        {
            InitializeComponent();
        }
        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Integer division truncates: at 962x725 the 495x317 panel lands at (233, 204).
            doubleBufferPanelX1.Location = new Point((this.Width - doubleBufferPanelX1.Width) / 2, (this.Height - doubleBufferPanelX1.Height) / 2);
        }
    }
}
