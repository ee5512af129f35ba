/*
 * Colours come from the skin settings for the current theme when the control is built and again on
 * every THEME_CHANGE message, both through RenderingBack. A touch on the back label is passed on
 * as BackToClick with the ControlBox, not the label, as sender. Title and the overridden Text
 * share one backing field, so setting either one updates the title label.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The head of a settings or report page: a back symbol that raises BackToClick and the page
    /// title. The page keeps in Tag which level the back symbol returns to.
    /// </summary>
    [ToolboxItem(true)]
    public class ControlBox : BaseControl
    {
        private IContainer components = null;
        private TouchLabelX lblBack;
        private DevComponents.DotNetBar.LabelX lblTitle;

        private string _title = string.Empty;

        public ControlBox()
        {
            // Must run first: the event hook and RenderingBack below both use the labels that
            // InitializeComponent creates.
            InitializeComponent();
            lblBack.TouchClick += new EventHandler(OnBackToTouchClick);
            // A theme switch repaints through the same RenderingBack path the constructor uses, so
            // the head follows the theme without being rebuilt.
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
            RenderingBack();
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBack();
        }

        private void RenderingBack()
        {
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Second, "module_back_color");
            // The title background and the back label's first colour copy the control's own
            // colour, so the head shows as one strip; only the title text takes a separate colour
            // key.
            lblTitle.BackColor = BackColor;
            lblBack.BackColor1 = BackColor;
            lblTitle.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Second, "text_font_color3");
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
                // Invalidate makes the label repaint with the new text at once.
                lblTitle.Invalidate();
            }
        }

        /// <summary>
        /// The text of the control is its title.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return Title; }
            set { Title = value; }
        }

        /// <summary>
        /// For a page that is its module's first: there is nothing to go back to.
        /// </summary>
        public void HideBackButton()
        {
            lblBack.Visible = false;
        }

        public event EventHandler BackToClick;

        private void OnBackToTouchClick(object sender, EventArgs e)
        {
            // With no subscriber the touch is ignored; otherwise the original event arguments are
            // passed on unchanged.
            BackToClick?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblBack = new PELLABEX.Component.TouchLabelX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // lblBack
            this.lblBack.BackColor = System.Drawing.Color.Transparent;
            this.lblBack.BackColor1 = System.Drawing.Color.Transparent;
            this.lblBack.BackColor2 = System.Drawing.Color.Silver;
            this.lblBack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBack.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBack.ForeColor = System.Drawing.Color.DimGray;
            this.lblBack.KeyCode = "";
            this.lblBack.Location = new System.Drawing.Point(0, 0);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(45, 48);
            this.lblBack.Symbol = "\uF104";
            this.lblBack.SymbolSize = 30F;
            this.lblBack.TabIndex = 0;
            // lblTitle
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(45, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(917, 48);
            this.lblTitle.TabIndex = 1;
            // ControlBox
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblBack);
            this.Name = "ControlBox";
            this.Size = new System.Drawing.Size(962, 48);
            this.ResumeLayout(false);
        }
    }
}
