/*
 * Builds one button per salesperson in a scrolling flow panel and rebuilds the whole set each time
 * the search text changes. RefreshUi loads the salespeople once and sets the options. ShowSales
 * rebuilds the buttons through FilterSales. A press hands back the button's Worker, or null for 无,
 * and closes the form. CloseForm closes the owner as well.
 */
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// Lets the cashier pick a salesperson: one button a salesperson, narrowed by what is typed in
    /// the search box. The pick is handed back as the Data of an ACCEPT; with isAddNull a "无"
    /// button hands back no salesperson.
    /// </summary>
    public class SelectSalesForm : BaseForm
    {
        private IContainer components;
        private newTopControl topControl;
        private DoubleBufferPanelX panelSearch;
        private TextBoxEx2 txtKeyword;
        private FlowLayoutPanel panelSales;

        /// <summary>
        /// Loaded by RefreshUi and never null: a null from GetAllSales becomes an empty list.
        /// </summary>
        private List<Worker> _sales = new List<Worker>();
        private bool _isAddNull = true;
        private bool _isAllowSearchName = true;

        public SelectSalesForm()
        {
            InitializeComponent();
            topControl.CloseClick += (s, e) => CloseForm();
            // Rebuilds on every keystroke without a selected worker, so once the text changes no
            // button is marked.
            txtKeyword.TextChanged += (s, e) => ShowSales();
        }

        /// <summary>
        /// The business type the salesperson is picked for (1: delivery or biller).
        /// </summary>
        public int BusinessType { get; private set; }

        /// <summary>
        /// Fills the form with the till's salespeople. selected is marked; isAddNull adds the "无"
        /// button; without isAllowSearchName the search matches the number only.
        /// </summary>
        public void RefreshUi(Worker selected, int enumIsBiller = 0, bool isAddNull = true, bool isAllowSearchName = true)
        {
            BusinessType = enumIsBiller;
            _isAddNull = isAddNull;
            _isAllowSearchName = isAllowSearchName;
            txtKeyword.WatermarkText = isAllowSearchName ? "输入工号或姓名" : "输入工号";
            _sales = OrderUtils.GetAllSales() ?? new List<Worker>();
            // Clearing the text can fire TextChanged and a rebuild without the mark. The next call
            // rebuilds again with selected, so it must come last.
            txtKeyword.Text = string.Empty;
            ShowSales(selected);
        }

        /// <summary>
        /// The salespeople whose number, or (when allowed) name, contains the keyword; all of them
        /// for a blank keyword.
        /// </summary>
        public static List<Worker> FilterSales(IEnumerable<Worker> sales, string keyword, bool allowSearchName)
        {
            // A null list gives no salespeople, and null entries are dropped, so the lambdas below
            // never see null.
            var list = (sales ?? Enumerable.Empty<Worker>()).Where(x => x != null);
            if (string.IsNullOrWhiteSpace(keyword))
            {
                return list.ToList();
            }
            var key = keyword.Trim();
            // && binds tighter than ||, so the name is tried only when allowSearchName is set.
            // Example: keyword " li " trims to "li"; a worker with No "A01" and Name "Li Lei"
            // matches only with allowSearchName, and case is ignored.
            return list.Where(x => (x.No ?? string.Empty).IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0
                || allowSearchName && (x.Name ?? string.Empty).IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        private void ShowSales(Worker selected = null)
        {
            panelSales.SuspendLayout();
            // The children are copied first because disposing one removes it from
            // panelSales.Controls, which would otherwise change while being walked.
            foreach (Control c in panelSales.Controls.Cast<Control>().ToList())
            {
                c.Dispose();
            }
            panelSales.Controls.Clear();
            if (_isAddNull)
            {
                panelSales.Controls.Add(NewButton("无", null, false));
            }
            foreach (var worker in FilterSales(_sales, txtKeyword.Text, _isAllowSearchName))
            {
                // Marking goes by No, not by reference, so another Worker object with the same
                // number is marked too.
                var isSelected = selected != null && worker.No == selected.No;
                panelSales.Controls.Add(NewButton(string.Format("{0}-{1}", worker.No, worker.Name), worker, isSelected));
            }
            panelSales.ResumeLayout(true);
        }

        private TouchButtonX NewButton(string text, Worker worker, bool selected)
        {
            var button = new TouchButtonX
            {
                Text = text,
                Tag = worker,
                Size = new Size(150, 50),
                Margin = new Padding(6),
                Font = new Font("微软雅黑", 11F)
            };
            button.Style.BackColor1.Color = button.Style.BackColor2.Color = selected ? Color.FromArgb(74, 179, 253) : Color.White;
            button.Style.ForeColor.Color = selected ? Color.White : Color.FromArgb(40, 45, 60);
            button.Style.BorderColor.Color = Color.FromArgb(217, 217, 217);
            button.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            button.Style.BorderWidth = 1;
            button.TouchClick += OnSalesTouchClick;
            return button;
        }

        private void OnSalesTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // For the 无 button Tag is null, so ACCEPT carries a null Worker.
            var worker = ((TouchButtonX)sender).Tag as Worker;
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ACCEPT, null, worker));
            CloseForm();
        }

        /// <summary>Leaving closes the layer it is shown on too.</summary>
        protected override void CloseForm()
        {
            // With no Owner, only this form closes.
            Owner?.Close();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.topControl = new PELLABEX.Component.newTopControl();
            this.panelSearch = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtKeyword = new PELLABEX.Component.TextBoxEx2();
            this.panelSales = new System.Windows.Forms.FlowLayoutPanel();
            this.panelSearch.SuspendLayout();
            this.SuspendLayout();
            // topControl
            this.topControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topControl.Name = "topControl";
            this.topControl.Size = new System.Drawing.Size(680, 60);
            this.topControl.Title = "选择销售员";
            // panelSearch
            this.panelSearch.Controls.Add(this.txtKeyword);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.panelSearch.Size = new System.Drawing.Size(680, 56);
            this.panelSearch.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelSearch.Style.BackColor2.Color = System.Drawing.Color.White;
            // txtKeyword
            this.txtKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKeyword.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.IsShortcutEnable = false;
            // panelSales
            this.panelSales.AutoScroll = true;
            this.panelSales.BackColor = System.Drawing.Color.FromArgb(239, 244, 247);
            this.panelSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSales.Name = "panelSales";
            this.panelSales.Padding = new System.Windows.Forms.Padding(6);
            // SelectSalesForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(680, 460);
            this.Controls.Add(this.panelSales);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.topControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SelectSalesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panelSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
