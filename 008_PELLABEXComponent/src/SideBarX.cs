/*
 * A side bar control whose theme apply also re-themes the card held by the checked item, then
 * re-applies the font size.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.Configer;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using PELLABEX.Entity;
using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class SideBarX : BaseControl
    {
        public SideBarX()
        {
            InitializeComponent();
            ItemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            ItemPanel.BackgroundStyle.PaddingLeft = 0;
        }

        private void InitData()
        {
            // Setting up the data here consists only of applying the theme.
            ApplyTheme();
        }

        public override void ApplyTheme()
        {
            base.ApplyTheme();
            if (null != CheckedItem)
            {
                // The checked item's Tag must hold a SearchCriteriaCard; another type makes this
                // cast throw.
                var card = (SearchCriteriaCard)CheckedItem.Tag;
                card.ApplyTheme();
            }
            FontSizeAdjust(UiFontSize);
        }
    }
}
