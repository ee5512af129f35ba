/*
 * Provides a SuperGrid combo-box cell editor whose choices depend on the first element of the
 * constructor argument. The "cashier" key loads cached cashiers and the "payType" key loads cached
 * payment modes, each as ListMode items bound by Name and Value. When the drop-down changes, the
 * handler writes the selected value, and for cashiers the matching worker Id, into the grid's
 * active row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Template.Order.PayMent
{
    public class GridComboBox : GridComboBoxExEditControl
    {
        public GridComboBox(object name)
        {
            if (name != null)
            {
                this.DropDownStyle = ComboBoxStyle.DropDownList;
                var codes = name as object[];
                // The first array element picks the data set; an unmatched key leaves the list
                // empty, and it is still bound below.
                if (codes.Length > 0)
                {
                    var list = new List<ListMode>();
                    switch (codes[0].ToString())
                    {
                        case "cashier":
                            // The handler checks the Name set here to decide which cells to write.
                            this.Name = "cashierNo";
                            var cashiers = DataCacheManager.GetCacheList<Worker>(DataCacheEnum.Cashier);
                            if (cashiers != null)
                            {
                                cashiers.ForEach(x =>
                                {
                                    // The display shows the worker's No, while the value carries
                                    // the worker's Name.
                                    list.Add(new ListMode { Name = x.No, Value = x.Name });
                                });
                            }

                            break;
                        case "payType":
                            this.Name = "payType";
                            var payModes = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode);
                            if (payModes != null)
                            {
                                payModes.ForEach(x =>
                                {
                                    // Payment modes show their Name and carry their Id as the
                                    // value.
                                    list.Add(new ListMode { Name = x.Name, Value = x.Id });
                                });
                            }
                            break;
                    }

                    this.DataSource = list; 
                    this.DisplayMember = "Name";
                    this.ValueMember = "Value";
                }
            }

            // This is subscribed even when name is null, so the handler can still run with an
            // empty list.
            this.DropDownChange += GridComboBox_DropDownChange;
        }

        private void GridComboBox_DropDownChange(object sender, bool Expanded)
        {
            var combox = sender as GridComboBox;
            if (combox.SelectedItem != null)
            {
                // Cells are written on the grid's active row, reached through the editor's
                // grandparent control.
                var row = (Parent.Parent as SuperGridControl).ActiveRow as GridRow;
                if (row != null)
                {
                    if (!string.IsNullOrWhiteSpace(combox.SelectedValue.ToString()))
                    {
                        if (combox.Name == "cashierNo")
                        {
                            row.Cells["workerName"].Value = combox.SelectedValue;
                            // Finds the cashier again by matching No against the selected item's
                            // displayed Name to get the Id; with no match, workerId is set to an
                            // empty string.
                            var worker = DataCacheManager.GetCacheList<Worker>(DataCacheEnum.Cashier).Where(x => x.No == (((ComboBox)combox).SelectedItem as ListMode).Name).FirstOrDefault();
                            row.Cells["workerId"].Value = (worker == null ? "" : worker.Id);
                        }
                        else if (combox.Name.Equals("payType"))
                        {
                            row.Cells["payType"].Value = combox.SelectedValue;
                        }
                    }
                }
            }

        }
    }
}
