/*
 * Edits a list of barcode scale endpoints in a grid and hands the result back through
 * OnAcceptButtonClick. Binding fills rows from BarcodeScaleItem entries, or adds one blank row
 * when given null. The buttons add, delete, check or uncheck rows. Save validates every row and
 * returns the whole list only when at least one row is checked. Rows are built from positional
 * arrays in the designer's column order (ip, port, status, id, groupName), so AddRow, Binding and
 * that column order must change together.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class ScaleListForm : BaseForm
    {
        public List<BarcodeScaleItem> _items;
        /// <summary>
        /// Generated once per form instance. New rows use it as their group when the bound list is
        /// missing or empty, or when its first item has no group name, so all such rows share one
        /// group.
        /// </summary>
        private readonly string groupName= IdWorkerUtils.Instance.NextId();

        public ScaleListForm()
        {
            InitializeComponent();
            RenderingBackColor();
            // Re-applies the theme colours whenever the theme-change message arrives, so the
            // buttons and the header keep up with runtime theme switches.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, (sender, e) => RenderingBackColor(), null, false);
            reportGrid.PrimaryGrid.AllowEdit = true;
        }

        private void BtnAdd_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            AddRow();
        }

        private void BtnDelete_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            RemoveActiveRow();
        }

        private void BtnSelectAll_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            SelectAll(true);
        }

        private void btnReves_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            SelectAll(false);
        }

        private void BtnSave_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            Save();
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void AddRow()
        {
            // A new row gets an empty IP and port, which Save rejects until they are filled in. It
            // also gets a freshly generated id and the shared group name.
            reportGrid.PrimaryGrid.Rows.Add(new GridRow(new object[]
                {
                    "",
                    "",
                    "检测状态",
                    IdWorkerUtils.Instance.NextId(),
                    (_items == null || !_items.Any() || string.IsNullOrWhiteSpace(_items.FirstOrDefault().GroupName)) ? groupName : _items.FirstOrDefault().GroupName,
                }));
        }

        private void RenderingBackColor()
        {
            var defaultColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "btn_accept_color");
            btnSave.BackColor2 = btnAdd.BackColor2 = defaultColor;
            btnAdd.BackColor1 = defaultColor;
            btnSave.BackColor1 = defaultColor;
            btnSave.Style.BorderColor.Color = btnAdd.Style.BorderColor.Color = defaultColor;
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Button, "top_back_color");
        }

        /// <summary>
        /// Closes the owning form as well, if there is one. Save calls this before raising the
        /// accept event.
        /// </summary>
        protected override void CloseForm()
        {
            Owner?.Close();
            Close();
        }

        private void RemoveActiveRow()
        {
            GridPanel panel = reportGrid.PrimaryGrid;
            GridContainer currentRow = panel.ActiveRow;
            if (currentRow != null)
            {
                // The neighbour is captured before removal so that selection can move to it. The
                // next visible row is preferred over the previous one. If neither exists, the grid
                // is left with no selection.
                GridContainer newSelectedRow = currentRow.NextVisibleRow != null ? currentRow.NextVisibleRow : currentRow.PrevVisibleRow;
                // Remove row from grid
                panel.Rows.Remove(panel.ActiveRow);

                // Update new selection since selected row has now been removed
                if (newSelectedRow != null)
                {
                    panel.SetSelected(newSelectedRow, true);
                    panel.SetActiveRow(newSelectedRow);
                }
            }
            else
            {
                this.ShowToastNotify(this, "请先选中要操作的数据", DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// Only top-level GridRow items are touched. Passing true checks each one, and false
        /// unchecks each one.
        /// </summary>
        private void SelectAll(bool flag = true)
        {
            foreach (var item in reportGrid.PrimaryGrid.Rows)
            {
                if (item is GridRow row)
                {
                    row.Checked = flag;
                }
            }
        }

        /// <summary>
        /// Every row is validated, checked or not, and every valid row goes into the list with
        /// EnableScale recording its check state. One invalid row aborts the save and reports its
        /// 1-based position; for example, a bad port in the third row reports row 3. A save with no
        /// checked row is refused.
        /// </summary>
        private void Save()
        {
            List<BarcodeScaleItem> list = new List<BarcodeScaleItem>();
            int rowIndex = 0;
            bool flag = false;

            foreach (var item in reportGrid.PrimaryGrid.Rows)
            {
                rowIndex++;
                if (item is GridRow row)
                {
                    if (row.Checked && !flag)
                    {
                        flag = true;
                    }

                    var result = GetBarcodeScale(row);
                    if (!result.Item1)
                    {
                        this.ShowToastNotify(this, $"第{rowIndex}行Ip地址或端口填写有误！", DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                        return;
                    }
                    list.Add(result.Item2);
                }
            }
            if (!flag)
            {
                this.ShowToastNotify(this, "请至少选择一项要传秤的项！", DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                return;
            }
            CloseForm();
            // The form is already closed when this event fires, so the handler receives the list
            // after the dialog has gone.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.master, null, list));
        }

        private Tuple<bool, BarcodeScaleItem> GetBarcodeScale(GridRow gridRow)
        {
            // A null id or group cell gets a newly generated id, so the item never carries a null
            // Id or GroupName.
            var id = gridRow.Cells["id"].Value ?? IdWorkerUtils.Instance.NextId();
            var groupName = gridRow.Cells["groupName"].Value ?? IdWorkerUtils.Instance.NextId();
            var ip = gridRow.Cells["ip"].Value ?? "";
            //验证IP地址
            string ipRegex = "^((?:(?:25[0-5]|2[0-4]\\d|((1\\d{2})|([1-9]?\\d)))\\.){3}(?:25[0-5]|2[0-4]\\d|((1\\d{2})|([1-9]?\\d))))$";

            var port = gridRow.Cells["port"].Value ?? "";
            // The port must parse as a ushort. Any whole number from 0 to 65535 passes, while
            // 70000 or a blank port fails.
            if (string.IsNullOrWhiteSpace(ip.ToString()) || !Regex.IsMatch(ip.ToString(), ipRegex) || !ushort.TryParse(port.ToString(), out _))
            {
                return new Tuple<bool, BarcodeScaleItem>(false, null);
            }
            return new Tuple<bool, BarcodeScaleItem>(true, new BarcodeScaleItem
            {
                Id = id.ToString(),
                IpAddress = ip.ToString(),
                Port = port.ToString(),
                GroupName= groupName.ToString(),
                EnableScale = gridRow.Checked ? 1 : 0,
            });
        }

        /// <summary>
        /// Rows are appended to whatever the grid already holds; existing rows are not replaced.
        /// The list is kept in _items so that AddRow can reuse the first item's group name.
        /// </summary>
        internal void Binding(List<BarcodeScaleItem> items)
        {
            if (items == null)
            {
                AddRow();
                return;
            }

            _items =items;

            items.ForEach((x) =>
            {
                var row = new GridRow(new object[] { x.IpAddress, x.Port, "检测状态",x.Id,
                    string.IsNullOrWhiteSpace(x.GroupName )?groupName :x.GroupName  })
                {
                    // EnableScale is 1 only for a checked row, so any other stored value loads as
                    // unchecked.
                    Checked = x.EnableScale == 1
                };
                reportGrid.PrimaryGrid.Rows.Add(row);
            });
        }

        private void ReportGrid_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Only a cell whose text equals the status placeholder starts a check. The active row
            // is then validated and, if valid, sent on its own as a single item through the accept
            // event, without closing the form.
            if (e.GridCell.Value?.ToString() == "检测状态")
            {
                this.ShowToastNotify(this, "检测中,请稍候。。。", 5000, DevComponents.DotNetBar.eToastPosition.MiddleCenter);

                if (reportGrid.ActiveRow is GridContainer container)
                {
                    if (container is GridRow row)
                    {
                        var result = GetBarcodeScale(row);

                        if (result.Item1)
                        {
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.master, "", result.Item2));
                        }
                        else
                        {
                            this.ShowToastNotify(this, "IP地址或端口填写有误！", DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                        }
                    }
                }
            }
        }
    }
}
