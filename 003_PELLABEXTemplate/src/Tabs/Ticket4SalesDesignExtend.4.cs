using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The preview, save, test print and footer keyboard of the sales ticket designer.
    /// </summary>
    public partial class Ticket4SalesDesignExtend
    {
        /// <summary>Draws the preview again after a setting changed.</summary>
        private void RefreshPaint()
        {
            panelShow.Invalidate();
        }

        /// <summary>
        /// Draws the ticket as the template lays it out: every item of the print areas, in area
        /// order, with its default value (or its title when it has none).
        /// </summary>
        private void PanelShow_Paint(object sender, PaintEventArgs e)
        {
            var areas = tickParamer?.Template?.PrintAreas;
            if (areas == null || areas.Count == 0)
            {
                return;
            }
            try
            {
                var items = areas.OrderBy(x => x.SortIndex).SelectMany(x => x.Items).ToList();
                var values = items.Select(x => x.DefaultValue ?? (object)x.Title).ToList();
                var grid = new PGridUtil().GetPrintGrid(items, values);
                PrintPreview.ShowPreview(e.Graphics, panelShow, grid);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "小票预览异常");
            }
        }

        /// <summary>Saves the template as the shop's own file for this paper width.</summary>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                var saveName = string.Format("template\\printer\\{0}_{1}_{2}.designer", PrintTicketEnum.销售小票.Name(), Global.Instance.Authc.TenantId, this.width);
                var savePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, saveName);
                Directory.CreateDirectory(Path.GetDirectoryName(savePath));
                File.WriteAllText(savePath, JsonUtils.Serialize(tickParamer));
                fileName = saveName;
                filePath = savePath;
                ShowToastNotify(this, "保存成功");
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存小票模板异常");
                ShowToastNotify(this, "保存失败");
            }
        }

        /// <summary>打印测试: prints the last sale with the saved template.</summary>
        private void touchButtonX1_Click(object sender, EventArgs e)
        {
            ShowToastNotify(this, "打印测试中");
            OrderUtils.Instance.PrintLastSaleOrder();
        }

        /// <summary>Opens (or closes) the on-screen keyboard for the footer text.</summary>
        private void btnFootMsg_TouchClick(object sender, EventArgs e)
        {
            var form = Application.OpenForms["FullKeyboardForm"] as FullKeyboardForm ?? new FullKeyboardForm();
            if (form.VisibleStatus)
            {
                form.CloseFullKeyboard();
            }
            else
            {
                form.ShowFullKeyboard(this, txtFootMsg);
            }
        }
    }
}
