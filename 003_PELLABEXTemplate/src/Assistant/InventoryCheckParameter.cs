/*
 * Hosts the inventory-check assistant as a tab with a strip of three touch labels on top and one
 * sub-page shown below. OnLoad styles each label as unselected, wires it to OnTitleTouchClick, and
 * fires that handler once for labelDownload so that its page opens first. A click moves the
 * highlight from _lastLabel to the clicked label, turns its Tag into an InventoryCheckMenu value,
 * and lets ShowTarget open the matching page in doubleBufferPanelX1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Core;
using DevComponents.DotNetBar;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Entity;
using System.Drawing.Design;
using NLog;
using Newtonsoft;
using Newtonsoft.Json;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Report;
using PELLABEX.Template.Tabs;


namespace PELLABEX.Template.Assistant
{
    public partial class InventoryCheckParameter : AbstractTabItem
    {
        public InventoryCheckParameter()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skips runtime styling and event wiring while the control is hosted in the designer.
            if (DesignMode)
            {
                return;
            }
            foreach (Control cc in this.titleContainer.Controls)
            {
                var label = cc as TouchLabelX;
                if (label != null)
                {
                    label.Font = Constant.SMALL_FONT;
                    label.ForeColor = Color.Black;
                    label.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
                    label.BackgroundStyle.BorderBottomColor = ColorTranslator.FromHtml("#1ab394");
                    label.BackgroundStyle.BorderBottomWidth = 0;

                    label.BackColor1 = Color.Transparent;
                    label.BackColor2 = Color.Transparent;
                    label.TouchClick += OnTitleTouchClick;
                    // The handler is attached before this call and _lastLabel is still null, so
                    // the first selection only highlights labelDownload and does not reset any
                    // other label.
                    if (label.Name == "labelDownload") {
                        OnTitleTouchClick(label, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// The label currently highlighted. It is null until the first selection and is replaced on
        /// every click.
        /// </summary>
        TouchLabelX _lastLabel = null;

        private void OnTitleTouchClick(object sender, EventArgs e)
        {
            //回退原来只带有底部边框的Label状态
            if (_lastLabel != null)
            {
                // Puts the previous label back to the same unselected look OnLoad gives. Clicking
                // the already active label resets it here and then highlights it again below.
                _lastLabel.Font = Constant.SMALL_FONT;
                _lastLabel.ForeColor = Color.Black;
                _lastLabel.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
                _lastLabel.BackgroundStyle.BorderBottomColor = ColorTranslator.FromHtml("#1ab394");
                _lastLabel.BackgroundStyle.BorderBottomWidth = 0;

            }
            var label = sender as TouchLabelX;
            if (label != null)
            {
                label.Font = Constant.NORMAL_FONT_BOLD;
                label.ForeColor = Color.FromArgb(26, 179, 148);
                label.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
                label.BackgroundStyle.BorderBottomColor = ColorTranslator.FromHtml("#1ab394");
                // A 2-pixel bottom border in the same colour marks the active label, against the
                // zero-width border of the others.
                label.BackgroundStyle.BorderBottomWidth = 2;
                _lastLabel = label;

                var str = label.Tag as String;
                if (str != null)
                {
                    InventoryCheckMenu type = InventoryCheckMenu.None;
                    // The Tag strings must match the enum member names for this parse to succeed.
                    // TryParse overwrites type with the enum's default value on failure, so the
                    // initial None is not kept, and the return value is ignored.
                    Enum.TryParse(str, out type);
                    ShowTarget(type);
                }
            }
        }
        /// <summary>
        /// 切换目标菜单
        /// </summary>
        /// <param name="type"></param>
        private void ShowTarget(InventoryCheckMenu type)
        {
            // Each case shows its page in doubleBufferPanelX1 and keeps it in _currentTabItem. Any
            // other value leaves both the panel and _currentTabItem unchanged.
            switch (type)
            {
                case InventoryCheckMenu.基础资料下传:
                    _currentTabItem = ReportCacheManager.ShowItem<InventoryCheckMachineDownloadParameter>(doubleBufferPanelX1, null);
                    break;
                case InventoryCheckMenu.盘点数据上传:
                    _currentTabItem = ReportCacheManager.ShowItem<InventoryCheckMachineUploadParameter>(doubleBufferPanelX1, null);
                    break;
                case InventoryCheckMenu.盘点机设置:
                    _currentTabItem = ReportCacheManager.ShowItem<InventoryCheckMachineSettingParameter>(doubleBufferPanelX1, null);
                    break;
                default:
                    break;
            }
        }
    }
}
