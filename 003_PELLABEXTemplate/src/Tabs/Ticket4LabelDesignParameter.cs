/*
 * Edits a label print template and saves it as JSON for the current tenant. RefreshUi loads the
 * template into the numeric fields, the check box and a grid bound to its content list. ReadFields
 * copies the field values back into the same template object. ReadFields runs before every preview
 * paint, so the drawing shows unsaved edits, and it runs again before Save writes the file. Every
 * field, grid or button change invalidates the preview panel, and that causes a repaint from the
 * current values.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 标签模板设计: the label's size, margins and texts (a PrintLabelTemplate, what the label
    /// printer driver prints), with a preview, kept as the shop's own template file beside the
    /// ticket templates (template\printer\包装价签_&lt;tenant&gt;.designer; the shared
    /// 通用模版 file is the starting point).
    /// </summary>
    public class Ticket4LabelDesignParameter : AbstractTabItem
    {
        private readonly ControlBox controlBox = new ControlBox();
        /// <summary>
        /// Label size is entered in millimetres from 10 to 200, with one decimal place.
        /// </summary>
        private readonly NumericUpDown numWidth = new NumericUpDown { Minimum = 10, Maximum = 200, DecimalPlaces = 1 };
        private readonly NumericUpDown numHeight = new NumericUpDown { Minimum = 10, Maximum = 200, DecimalPlaces = 1 };
        /// <summary>
        /// Margins are whole numbers from 0 to 500, and the preview adds them directly as pixels.
        /// </summary>
        private readonly NumericUpDown numLeft = new NumericUpDown { Maximum = 500 };
        private readonly NumericUpDown numTop = new NumericUpDown { Maximum = 500 };
        private readonly NumericUpDown numGap = new NumericUpDown { Maximum = 50, DecimalPlaces = 1 };
        private readonly CheckBox chkBreakRow = new CheckBox { Text = "长文本换行" };
        private readonly DataGridView gridContents = new DataGridView();
        private readonly Panel panelPreview = new Panel();
        private readonly Button btnAdd = new Button { Text = "添加文字" };
        private readonly Button btnRemove = new Button { Text = "删除文字" };
        private readonly Button btnSave = new Button { Text = "保存" };

        /// <summary>
        /// Replaced on each RefreshUi and changed in place by ReadFields, so Save serializes
        /// whatever the fields held last.
        /// </summary>
        private PrintLabelTemplate _template = new PrintLabelTemplate();
        private BindingList<PrinterContent> _contents = new BindingList<PrinterContent>();

        public Ticket4LabelDesignParameter()
        {
            controlBox.Dock = DockStyle.Top;
            controlBox.Height = 48;
            controlBox.Text = "标签模板设计";
            controlBox.BackToClick += BackToTouchClick;

            var settings = new TableLayoutPanel { Dock = DockStyle.Top, Height = 200, ColumnCount = 4, Padding = new Padding(10) };
            AddField(settings, "宽度(mm)", numWidth);
            AddField(settings, "高度(mm)", numHeight);
            AddField(settings, "左边距", numLeft);
            AddField(settings, "上边距", numTop);
            AddField(settings, "标签间距(mm)", numGap);
            settings.Controls.Add(chkBreakRow);
            foreach (var number in new[] { numWidth, numHeight, numLeft, numTop, numGap })
            {
                // Invalidating is enough, because the Paint handler itself reads the current field
                // values.
                number.ValueChanged += (s, e) => panelPreview.Invalidate();
            }

            gridContents.Dock = DockStyle.Fill;
            gridContents.AutoGenerateColumns = false;
            gridContents.AllowUserToAddRows = false;
            gridContents.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Text", HeaderText = "文字(#名称#取值)", Width = 200 });
            gridContents.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "X", HeaderText = "X", Width = 60 });
            gridContents.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Y", HeaderText = "Y", Width = 60 });
            gridContents.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Width", HeaderText = "宽", Width = 60 });
            gridContents.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Height", HeaderText = "高", Width = 60 });
            gridContents.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "PrintFlag", HeaderText = "打印", Width = 50 });
            // CellValueChanged fires only after an edit is committed, so the preview updates once
            // the user leaves the cell.
            gridContents.CellValueChanged += (s, e) => panelPreview.Invalidate();

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50 };
            buttons.Controls.Add(btnAdd);
            buttons.Controls.Add(btnRemove);
            buttons.Controls.Add(btnSave);
            // A new text row gets a placeholder name and a 200 by 30 box, with X and Y left at
            // their defaults.
            btnAdd.Click += (s, e) => { _contents.Add(new PrinterContent { Text = "#品名#", Width = 200, Height = 30 }); panelPreview.Invalidate(); };
            btnRemove.Click += (s, e) =>
            {
                // Nothing happens when no row is current or the row is not bound to a
                // PrinterContent.
                if (gridContents.CurrentRow?.DataBoundItem is PrinterContent content)
                {
                    _contents.Remove(content);
                    panelPreview.Invalidate();
                }
            };
            btnSave.Click += (s, e) => Save();

            // WinForms docks controls in reverse order of addition, so settings (added last) takes
            // the top, the buttons the bottom, and the grid fills what remains.
            var left = new Panel { Dock = DockStyle.Left, Width = 560 };
            left.Controls.Add(gridContents);
            left.Controls.Add(buttons);
            left.Controls.Add(settings);

            panelPreview.Dock = DockStyle.Fill;
            panelPreview.BackColor = Color.WhiteSmoke;
            panelPreview.Paint += PanelPreview_Paint;

            // The control box is added last so it docks first across the full width, then the left
            // panel, and the preview fills the rest.
            Controls.Add(panelPreview);
            Controls.Add(left);
            Controls.Add(controlBox);
        }

        /// <summary>
        /// With four columns, each row of the table holds two label and control pairs.
        /// </summary>
        private static void AddField(TableLayoutPanel panel, string title, Control control)
        {
            panel.Controls.Add(new Label { Text = title, TextAlign = ContentAlignment.MiddleRight, Dock = DockStyle.Fill });
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(control);
        }

        /// <summary>
        /// Ignores args and reloads from storage, so any unsaved edits are discarded.
        /// </summary>
        public override void Reload(object args = null)
        {
            RefreshUi();
        }

        /// <summary>Loads the shop's template, else the shared one, else a blank 40x30 mm label.</summary>
        public override void RefreshUi()
        {
            _template = PrintHelper.GetLabelTemplate();
            // The fallback keeps the other template settings at their PrintLabelTemplate defaults.
            if (_template == null)
            {
                _template = new PrintLabelTemplate();
                _template.Control.BqWidth = 40;
                _template.Control.BqHeight = 30;
            }
            // NumericUpDown throws when Value is outside Minimum to Maximum, so stored sizes are
            // clamped first; for example, a width of 250 shows as 200 and 5 shows as 10.
            numWidth.Value = Math.Max(numWidth.Minimum, Math.Min(numWidth.Maximum, _template.Control.BqWidth));
            numHeight.Value = Math.Max(numHeight.Minimum, Math.Min(numHeight.Maximum, _template.Control.BqHeight));
            // Margins and gap are only capped at their maximum.
            numLeft.Value = Math.Min(numLeft.Maximum, _template.Control.LeftPadding);
            numTop.Value = Math.Min(numTop.Maximum, _template.Control.TopPadding);
            numGap.Value = Math.Min(numGap.Maximum, _template.Control.LabelRowLength);
            chkBreakRow.Checked = _template.Control.BreakRow;
            // BindingList wraps the given list rather than copying it, so grid adds and removes
            // change the template's own ContentList that Save writes.
            _contents = new BindingList<PrinterContent>(_template.ContentList);
            gridContents.DataSource = _contents;
            panelPreview.Invalidate();
        }

        private void ReadFields()
        {
            _template.Control.BqWidth = numWidth.Value;
            _template.Control.BqHeight = numHeight.Value;
            // The margin controls have no decimal places, so the int cast keeps the entered value.
            _template.Control.LeftPadding = (int)numLeft.Value;
            _template.Control.TopPadding = (int)numTop.Value;
            _template.Control.LabelRowLength = numGap.Value;
            _template.Control.BreakRow = chkBreakRow.Checked;
        }

        public override Tuple<bool, string> Save()
        {
            // Commits any cell still being edited, so its value reaches the bound PrinterContent
            // before serialization.
            gridContents.EndEdit();
            ReadFields();
            try
            {
                // The path is keyed by tenant id, and null is passed when there is no Authc.
                var path = PrintHelper.LabelTemplatePath(Global.Instance.Authc?.TenantId);
                // Creates the template folder if it is missing; if the folder already exists this
                // does nothing.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Overwrites any existing file with the whole template as JSON.
                File.WriteAllText(path, JsonUtils.Serialize(_template));
                ShowToastNotify(this, "保存成功");
                return new Tuple<bool, string>(true, string.Empty);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存标签模板异常");
                ShowToastNotify(this, "保存失败");
                return new Tuple<bool, string>(false, ex.Message);
            }
        }

        /// <summary>Draws the label outline at its size and each text in its box.</summary>
        private void PanelPreview_Paint(object sender, PaintEventArgs e)
        {
            ReadFields();
            var width = DpiUtils.MillimetersToPixelsWidth(_template.Control.BqWidth);
            var height = DpiUtils.MillimetersToPixelsWidth(_template.Control.BqHeight);
            // Draws the label 20 pixels in from the panel's corner.
            var origin = new Point(20, 20);
            e.Graphics.FillRectangle(Brushes.White, origin.X, origin.Y, width, height);
            e.Graphics.DrawRectangle(Pens.Gray, origin.X, origin.Y, width, height);
            foreach (var content in _contents)
            {
                if (string.IsNullOrEmpty(content.Text))
                {
                    continue;
                }
                // The offset is the origin plus the label margin plus the text's own position; for
                // example, LeftPadding 5 and X 10 give x = 20 + 5 + 10 = 35. Sizes are raised to
                // at least 1.
                var rect = new Rectangle(origin.X + _template.Control.LeftPadding + content.X, origin.Y + _template.Control.TopPadding + content.Y, Math.Max(1, content.Width), Math.Max(1, content.Height));
                // A font is built per text and disposed right after drawing.
                using (var font = new Font(content.Font.FamilyName, content.Font.EmSize, content.Font.Style))
                {
                    // Texts with PrintFlag off are drawn light gray, and BreakRow chooses word
                    // wrapping over a single line.
                    TextRenderer.DrawText(e.Graphics, content.Text, font, rect, content.PrintFlag ? Color.Black : Color.LightGray,
                        _template.Control.BreakRow ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                }
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Shows the settings menu in the parent panel; the as cast gives null when the parent
            // is not a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<SettingMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Setting);
        }
    }
}
