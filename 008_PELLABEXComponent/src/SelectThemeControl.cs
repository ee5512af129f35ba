/*
 * A theme picker control. The designer builds four touch labels in a four-column table, all wired
 * to one click handler. At load, outside design mode, the table is rebuilt as two equal columns,
 * 188 pixels wide, holding the two labels chosen by the global ThemeType. Clicking a label maps
 * its Tag string to a ThemeEnum value on the global instance, then saves that value to config as
 * an integer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// 选择主题
    /// </summary>
    public partial class SelectThemeControl : PELLABEX.Core.BaseControl
    {
        public SelectThemeControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In design mode the four-column designer layout is left as built.
            if (this.DesignMode)
            {
                return;
            }

            // Clearing first drops the designer's four column styles and labels, so only the two
            // columns added below remain.
            doubleBufferedTableLayoutPanel1.ColumnStyles.Clear();
            doubleBufferedTableLayoutPanel1.Controls.Clear();
            doubleBufferedTableLayoutPanel1.ColumnCount = 2;
            // Two equal percent columns split the width evenly: 188 pixels gives each label about
            // half.
            doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33444F));
            doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33444F));
            doubleBufferedTableLayoutPanel1.Dock = DockStyle.Fill;
            doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            doubleBufferedTableLayoutPanel1.RowCount = 1;
            doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(188, 73);

            this.Width = 188;
            // With ThemeType 暗主题 the labels tagged "绿色主题" and "橙色主题" are shown. Any other
            // ThemeType shows "默认主题黑" and "默认主题白". The other two labels remain fields but are no
            // longer in the table.
            if (Common.Global.Instance.ThemeType == Entity.ThemeTypeEnum.暗主题)
            {
                doubleBufferedTableLayoutPanel1.Controls.Add(this.touchLabelX3, 0, 0);
                doubleBufferedTableLayoutPanel1.Controls.Add(this.touchLabelX2, 1, 0);
            }
            else
            {
                doubleBufferedTableLayoutPanel1.Controls.Add(this.touchLabelX4, 0, 0);
                doubleBufferedTableLayoutPanel1.Controls.Add(this.touchLabelX1, 1, 0);
            }
        }

        void OnThemeTouchClick(object sender, EventArgs e)
        {
            // Senders that are not TouchLabelX are ignored.
            TouchLabelX light = sender as TouchLabelX;
            if (light != null)
            {
                // The Tag string set in the designer picks the theme. An unmatched Tag leaves
                // Theme unchanged, yet the current value is still saved below.
                switch (light.Tag.ToString())
                {
                    case "橙色主题":
                        Common.Global.Instance.Theme = Entity.ThemeEnum.橙主题;
                        break;
                    case "默认主题白":
                        Common.Global.Instance.Theme = Entity.ThemeEnum.白主题;
                        break;
                    case "默认主题黑":
                        Common.Global.Instance.Theme = Entity.ThemeEnum.默认主题黑;
                        break;
                    case "绿色主题":
                        Common.Global.Instance.Theme = Entity.ThemeEnum.绿主题;
                        break;
                    default:
                        break;
                }
                // Saves the theme as its integer enum value under section "operate_remember", key
                // "theme_type".
                Core.Utils.ConfigUtils.SaveConfig("operate_remember", "theme_type", Convert.ToString((int)Common.Global.Instance.Theme));
            }
        }
    }
}
