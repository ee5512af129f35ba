using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// The small pop-up of module buttons beside the More tile and under the quick menu. A click
    /// closes it and hands the module back with Preview; closing it without a choice sends Close.
    /// </summary>
    public class MoreMenuPopForm : BaseForm
    {
        public int ItemSpace { get; set; } = 7;

        public int ItemWidth { get; set; } = 100;

        public int ItemHeight { get; set; } = 42;

        private readonly FlowLayoutPanel itemPanel = new FlowLayoutPanel();

        public MoreMenuPopForm()
        {
            Name = "MoreMenuPopForm";
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            KeyPreview = true;
            itemPanel.Dock = DockStyle.Fill;
            itemPanel.Padding = new Padding(ItemSpace, ItemSpace, 0, 0);
            Controls.Add(itemPanel);
        }

        public void RefreshUi(List<Module> moduleList)
        {
            itemPanel.SuspendLayout();
            itemPanel.Controls.Clear();
            foreach (var module in moduleList ?? new List<Module>())
            {
                var button = new ButtonX
                {
                    Text = module.Alias,
                    Tag = module,
                    Enabled = module.Enable == 1,
                    Size = new Size(ItemWidth, ItemHeight),
                    Margin = new Padding(0, 0, ItemSpace, ItemSpace)
                };
                button.Click += OnItemClick;
                itemPanel.Controls.Add(button);
            }
            itemPanel.ResumeLayout();
        }

        /// <summary>
        /// The screen rectangle for count buttons: in twoColumns mode at most two columns (one
        /// column stays centred), otherwise one. The pop-up sits under the button when below is
        /// set and beside it otherwise, kept inside mainRect.
        /// </summary>
        public Rectangle CalculatePopRect(int count, Rectangle btnRect, Rectangle mainRect, bool twoColumns = false, bool below = false)
        {
            int columns = twoColumns && count > 1 ? 2 : 1;
            int rows = Math.Max(1, (count + columns - 1) / columns);
            // The buttons need the client area; the form's frame, where the window system draws one, comes on top.
            int width = ItemSpace + columns * (ItemWidth + ItemSpace) + Width - ClientSize.Width;
            int height = ItemSpace + rows * (ItemHeight + ItemSpace) + Height - ClientSize.Height;

            int left;
            int top;
            if (below)
            {
                left = btnRect.X + btnRect.Width / 2 - width / 2;
                top = btnRect.Bottom;
            }
            else
            {
                left = btnRect.Right;
                top = btnRect.Y + btnRect.Height / 2 - height / 2;
            }
            left = Math.Max(mainRect.Left, Math.Min(left, mainRect.Right - width));
            top = Math.Max(mainRect.Top, Math.Min(top, mainRect.Bottom - height));
            return new Rectangle(left, top, width, height);
        }

        /// <summary>Closes the pop-up without a choice.</summary>
        public void ClosePopup()
        {
            CloseForm();
        }

        protected override void CloseForm()
        {
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Close));
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                ClosePopup();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            var module = (sender as Control)?.Tag as Module;
            if (module == null)
            {
                return;
            }
            // The choice goes out before the overlay closes: closing it drops its handler.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Preview, "", module));
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }
    }
}
