/*
 * Blank tab item with a fixed background colour and size, no behaviour.
 */
using System.Windows.Forms;
using PELLABEX.Component;

namespace PELLABEX.Template.Tabs
{
    public partial class EmptyMenuItem : AbstractTabItem
    {
        public EmptyMenuItem()
        {
            InitializeComponent();
        }
    }
}
