/*
 * Builds a 66-pixel title band from two labels: the title fills the width and a square close label
 * docks right. Title and NewBackColor push their values straight onto the labels. The close
 * label's TouchClick is forwarded as CloseClick, so handlers get the close label as sender.
 */
using PELLABEX.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The title bar of a dialog: a title on a coloured band and a close symbol on the right whose
    /// touch raises CloseClick with the close label as sender.
    /// </summary>
    [ToolboxItem(true)]
    public class newTopControl : BaseControl
    {
        private IContainer components;
        private TouchLabelX lblClose;
        private DevComponents.DotNetBar.LabelX lblTitle;

        private string _title = string.Empty;

        private Color _newBackColor = Color.FromArgb(0, 186, 180);

        public newTopControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                lblTitle.Text = _title;
                lblTitle.Invalidate();
            }
        }

        /// <summary>
        /// The colour of the band behind the title and the close symbol.
        /// </summary>
        public Color NewBackColor
        {
            get { return _newBackColor; }
            set
            {
                // BackColor2 of the close label is not touched here and keeps its design-time
                // value.
                _newBackColor = value;
                lblTitle.BackColor = value;
                lblClose.BackColor = value;
                lblClose.BackColor1 = value;
                Invalidate(true);
            }
        }

        /// <summary>
        /// 关闭事件。
        /// </summary>
        public event EventHandler CloseClick;

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // With no handler attached, touching close does nothing.
            CloseClick?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks the last-added control first, so the close label takes its 66-pixel strip
        /// and the title, added earlier, fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblClose = new PELLABEX.Component.TouchLabelX();
            this.SuspendLayout();
            // lblTitle
            this.lblTitle.BackColor = this._newBackColor;
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblTitle.Size = new System.Drawing.Size(400, 66);
            this.lblTitle.TabIndex = 8;
            // lblClose
            this.lblClose.BackColor = this._newBackColor;
            this.lblClose.BackColor1 = this._newBackColor;
            this.lblClose.BackColor2 = System.Drawing.Color.SandyBrown;
            this.lblClose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblClose.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblClose.KeyCode = "";
            this.lblClose.Location = new System.Drawing.Point(400, 0);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(66, 66);
            this.lblClose.Symbol = "\uF00D";
            this.lblClose.SymbolColor = System.Drawing.Color.White;
            this.lblClose.SymbolSize = 24F;
            this.lblClose.TabIndex = 6;
            this.lblClose.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblClose.TouchClick += new System.EventHandler(this.OnCloseTouchClick);
            // newTopControl
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblClose);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "newTopControl";
            this.Size = new System.Drawing.Size(466, 66);
            this.ResumeLayout(false);
        }
    }
}
