using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Core.PrintEngine.Template;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
        /// <summary>
        /// Brings the template up to date from the settings, then draws the preview again: an item
        /// whose ItemCode names a check box's setting is in the template only while that box is
        /// ticked (ticked back on, it comes from the shared template of this width, into the area
        /// and place it has there), and the columns take their widths, alignments, cuts, line ends
        /// and titles, the store name, the totals and the member items their font sizes.
        /// </summary>
        private void RefreshPaint()
        {
            var areas = tickParamer.Template.PrintAreas;
            var shared = JsonUtils.Deserialize<SalesOrderTemplate>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                string.Format("template\\printer\\{0}_{1}_{2}.designer", PrintTicketEnum.销售小票.Name(), "通用模版", this.width)))).Template;
            tickParamer.RemoveUnticked();
            // The member items (those of the 会员 panel's boxes) take the page's 会员 font size wherever they stand.
            var vipCodes = new List<PrintItemNameEnums>();
            foreach (var setting in typeof(SalesOrderTemplate).GetProperties().Where(x => x.PropertyType == typeof(bool)))
            {
                PrintItemNameEnums code;
                if (!SalesOrderTemplate.ItemCode(setting, out code) || !tickParamer.Ticked(setting, code))
                {
                    continue;
                }
                if (panelVip.Controls.ContainsKey(setting.GetCustomAttributes(typeof(DisplayNameAttribute), false).Cast<DisplayNameAttribute>().Select(x => x.DisplayName).FirstOrDefault()))
                {
                    vipCodes.Add(code);
                }
                foreach (var sharedArea in shared.PrintAreas.Where(x => x.Items.Exists(i => i.ItemCode == code)))
                {
                    var area = areas.Find(x => x.SortIndex == sharedArea.SortIndex);
                    if (area == null)
                    {
                        area = new PrintArea { SortIndex = sharedArea.SortIndex, LoopDataSourceProperty = sharedArea.LoopDataSourceProperty, AvgSpacing = sharedArea.AvgSpacing };
                        areas.Insert(areas.Count(x => x.SortIndex < area.SortIndex), area);
                    }
                    if (!area.Items.Exists(i => i.ItemCode == code))
                    {
                        var place = sharedArea.Items.FindIndex(i => i.ItemCode == code);
                        area.Items.Insert(area.Items.Count(i => sharedArea.Items.FindIndex(s => s.ItemCode == i.ItemCode) < place), sharedArea.Items[place]);
                    }
                }
            }
            var columns = new[]
            {
                Tuple.Create(PrintItemNameEnums.Name, tickParamer.ProductNameWidth, tickParamer.ProductAlign, tickParamer.ProductCut, tickParamer.ProductNewLine, tickParamer.ProductNameHead),
                Tuple.Create(PrintItemNameEnums.Barcode, tickParamer.BarCodeWidth, tickParamer.BarCodeAlign, tickParamer.BarCodeCut, tickParamer.BarCodeNewLine, tickParamer.BarCodeHead),
                Tuple.Create(PrintItemNameEnums.Number, tickParamer.NumberWidth, tickParamer.NumberAlign, tickParamer.NumberCut, tickParamer.NumberNewLine, tickParamer.QuantityHead),
                Tuple.Create(PrintItemNameEnums.Price, tickParamer.PriceWidth, tickParamer.PriceAlign, tickParamer.PriceCut, tickParamer.PriceNewLine, tickParamer.PriceHead),
                Tuple.Create(PrintItemNameEnums.OldPrice, tickParamer.OldPriceWidth, tickParamer.OldPriceAlign, tickParamer.OldPriceCut, tickParamer.OldPriceNewLine, tickParamer.OldPriceHead),
                Tuple.Create(PrintItemNameEnums.Total, tickParamer.TotalWidth, tickParamer.TotalAlign, tickParamer.TotalCut, tickParamer.TotalNewLine, tickParamer.TotalHead),
            };
            foreach (var area in areas)
            {
                foreach (var item in area.Items)
                {
                    var column = columns.FirstOrDefault(x => x.Item1 == item.ItemCode);
                    if (column != null)
                    {
                        item.Width = column.Item2;
                        item.Align = column.Item3;
                        item.CutType = column.Item4;
                        item.NewLine = column.Item5;
                        if (string.IsNullOrEmpty(area.LoopDataSourceProperty))
                        {
                            item.DefaultValue = column.Item6;
                        }
                        else
                        {
                            item.FontSize = tickParamer.ProductFontSize ? PrintItemFontSize.DoubleHeightWidth : PrintItemFontSize.Normal;
                        }
                    }
                    if (item.ItemCode == PrintItemNameEnums.StoreName)
                    {
                        item.FontSize = tickParamer.StoreFontSize;
                    }
                    if (item.ItemCode == PrintItemNameEnums.TitleMsg)
                    {
                        item.DefaultValue = tickParamer.TitleMsg;
                        item.FontSize = tickParamer.TitleFontSize;
                    }
                    if (item.ItemCode == PrintItemNameEnums.TickFootMsg)
                    {
                        item.DefaultValue = tickParamer.TickFootMsg;
                    }
                    if (area.SortIndex == 5)
                    {
                        item.FontSize = tickParamer.SalesTotalFontSize;
                    }
                    if (vipCodes.Contains(item.ItemCode))
                    {
                        item.FontSize = tickParamer.VipFontSize;
                    }
                }
                // A row ends with its area, whichever of its columns is left.
                if (area.Items.Count > 0)
                {
                    area.Items[area.Items.Count - 1].NewLine = true;
                }
            }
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
                // Drawn as text, so an amount shows its title as the others do.
                var items = areas.OrderBy(x => x.SortIndex).SelectMany(x => x.Items).Select(x => x.DeepCloneByEmit()).ToList();
                items.ForEach(x => x.ItemType = PrintItemType.Text);
                var values = items.Select(x => x.DefaultValue ?? x.Title).ToList();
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
