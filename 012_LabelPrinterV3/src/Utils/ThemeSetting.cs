using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace LabelPrinterV3.Utils
{
    /// <summary>
    /// The label printer's light look for grids and the buttons of a panel, in the colours its
    /// tabs use (#E3EEEF).
    /// </summary>
    public class ThemeSetting
    {
        private static readonly Color HeaderColor = ColorTranslator.FromHtml("#E3EEEF");
        private static readonly Color SelectedColor = ColorTranslator.FromHtml("#F5F8FA");

        /// <summary>
        /// Column headers in the tab colour with black text, white cells, selected rows lightly
        /// tinted.
        /// </summary>
        public static void SetGridStyle(SuperGridControl grid)
        {
            if (grid == null)
            {
                return;
            }
            var styles = grid.PrimaryGrid.DefaultVisualStyles;
            styles.ColumnHeaderStyles.Default.Background = new Background(HeaderColor);
            styles.ColumnHeaderStyles.Default.TextColor = Color.Black;
            styles.CellStyles.Default.Background = new Background(Color.White);
            styles.CellStyles.Selected.Background = new Background(SelectedColor);
            styles.CellStyles.Selected.TextColor = Color.Black;
        }

        /// <summary>
        /// Gives every button on the panel the tab colour and black text.
        /// </summary>
        public static void SetBtnBack(PanelEx panel)
        {
            if (panel == null)
            {
                return;
            }
            foreach (Control control in panel.Controls)
            {
                var button = control as ButtonX;
                if (button != null)
                {
                    button.ColorTable = eButtonColor.Flat;
                    button.BackColor = HeaderColor;
                    button.TextColor = Color.Black;
                }
            }
        }
    }
}
