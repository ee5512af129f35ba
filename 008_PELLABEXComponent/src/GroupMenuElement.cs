/*
 * A clickable menu tile made of an icon label filling the space above a title label docked along
 * the bottom; the title color comes from the current theme at construction. In OnLoad, mouse
 * handlers are attached to the tile and to both labels, so pointer activity over any part drives
 * one shared highlight. Moving sets a hover color, a left press sets a pressed color, and leaving
 * or releasing clears it. A left release inside the tile's bounds raises TouchClick, which
 * GroupMenuContainer forwards as its own event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Component.Properties;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    [ToolboxItem(false)]
    public class GroupMenuElement : BaseControl
    {
        private System.ComponentModel.IContainer components = null;

        public GroupMenuElement()
        {
            InitializeComponent();
            // The tile is transparent so the parent panel's theme color shows through when it is
            // not highlighted.
            this.BackColor = Color.Transparent;

            // The title color is read once from the theme, here in the constructor.
            lblTitle.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Module, "text_font_color3");
        }

        /// <summary>
        /// The child labels are wired as well because together they cover the tile, so most pointer
        /// events arrive from them rather than from the tile itself.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            this.MouseMove += OnMouseMove;
            lblTitle.MouseMove += OnMouseMove;
            lblIcon.MouseMove += OnMouseMove;

            this.MouseLeave += OnMouseLeave;
            lblTitle.MouseLeave += OnMouseLeave;
            lblIcon.MouseLeave += OnMouseLeave;

            this.MouseDown += OnMouseDown;
            lblTitle.MouseDown += OnMouseDown;
            lblIcon.MouseDown += OnMouseDown;

            this.MouseUp += OnMouseUp;
            lblTitle.MouseUp += OnMouseUp;
            lblIcon.MouseUp += OnMouseUp;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Centers the icon horizontally and keeps its Y position. For example, a width of 120
            // with a 90-pixel icon gives x = 15.
            lblIcon.Location = new Point((Width - lblIcon.Width)/2, lblIcon.Location.Y);
        }

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblIcon = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(0, 42);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(90, 28);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "收银参数";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTitle.WordWrap = true;
            // 
            // lblIcon
            // 
            this.lblIcon.BackgroundImage = global::PELLABEX.Component.Properties.Resources.icon;
            this.lblIcon.BackgroundImageLayout = ImageLayout.Center;
            // 
            // 
            // 
            this.lblIcon.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblIcon.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.lblIcon.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblIcon.BackgroundStyle.BorderBottomWidth = 1;
            this.lblIcon.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.lblIcon.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.lblIcon.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblIcon.BackgroundStyle.BorderLeftWidth = 1;
            this.lblIcon.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblIcon.BackgroundStyle.BorderRightWidth = 1;
            this.lblIcon.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblIcon.BackgroundStyle.BorderTopWidth = 1;
            this.lblIcon.BackgroundStyle.CornerDiameter = 17;
            this.lblIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIcon.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIcon.Location = new System.Drawing.Point(0, 0);
            this.lblIcon.Margin = new System.Windows.Forms.Padding(0);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(90, 42);
            this.lblIcon.SymbolColor = System.Drawing.Color.Transparent;
            this.lblIcon.SymbolSize = 18F;
            this.lblIcon.TabIndex = 0;
            this.lblIcon.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // GroupMenuElement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblIcon);
            this.Controls.Add(this.lblTitle);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "GroupMenuElement";
            this.Size = new System.Drawing.Size(90, 70);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblIcon;
        private DevComponents.DotNetBar.LabelX lblTitle;

        /// <summary>
        /// 菜单标题
        /// </summary>
        public string Title
        {
            get { return this.lblTitle.Text; }
            set
            {
                this.lblTitle.Text = value;
                lblTitle.Invalidate();
            }
        }

        /// <summary>
        /// 菜单标题文字大小
        /// </summary>
        public float TitleFontSize
        {
            get { return this.lblTitle.Font.Size; }
            set
            {
                // The new font is built from the family name and size only, so it has regular
                // style rather than the previous font's style.
                this.lblTitle.Font = new Font(this.lblTitle.Font.Name, value);
                this.Invalidate();
            }
        }

        public Image BackImg
        {
            get { return this.lblIcon.BackgroundImage; }
            set
            {
            }
        }

        /// <summary>
        /// The reference comparison skips reassigning the same image. Any new image is laid out
        /// centered.
        /// </summary>
        public Image IconBackImg
        {
            get { return this.lblIcon.BackgroundImage; }
            set
            {
                if (value != this.lblIcon.BackgroundImage)
                {
                    this.lblIcon.BackgroundImage = value;
                    this.lblIcon.BackgroundImageLayout = ImageLayout.Center;
                    this.lblIcon.Invalidate();
                }
            }
        }

        [Editor("DevComponents.DotNetBar.Design.SymbolTypeEditor, DevComponents.DotNetBar.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public string Icon
        {
            get { return this.lblIcon.Symbol; }
            set
            {
                // A five-character symbol string switches the label to the Material symbol set;
                // other lengths leave the current set unchanged.
                if (value != this.lblIcon.Symbol)
                {
                    this.lblIcon.Symbol = value;

                    if (value != null && value.Length == 5)
                    {
                        this.lblIcon.SymbolSet = eSymbolSet.Material;
                    }

                    this.lblIcon.Invalidate();
                }
            }
        }

        public float IconSize
        {
            get { return this.lblIcon.SymbolSize; }
            set
            {
                this.lblIcon.SymbolSize = value;
                this.lblIcon.Invalidate();
            }
        }

        public Color IconColor
        {
            get { return this.lblIcon.SymbolColor; }
            set
            {
                this.lblIcon.SymbolColor = value;
                this.lblIcon.Invalidate();
            }
        }

        public Color IconBackColor
        {
            get { return this.lblIcon.BackgroundStyle.BackColor; }
            set
            {
                // Both gradient stops and both border colors get the value, so the icon background
                // and its border render as one solid color.
                this.lblIcon.BackgroundStyle.BackColor = this.lblIcon.BackgroundStyle.BackColor2 = value;
                this.lblIcon.BackgroundStyle.BorderColor = this.lblIcon.BackgroundStyle.BorderColor2 = value;
                this.lblIcon.Invalidate();
            }
        }

        /// <summary>
        /// Runs repeatedly while the pointer moves over the tile or either label, reapplying the
        /// hover color each time.
        /// </summary>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            this.BackColor = SystemColors.Info;
            this.Invalidate();
        }

        public event EventHandler TouchClick;

        protected virtual void OnTouchClick(EventArgs e)
        {
            // Copying the delegate to a local before the null check means a concurrent unsubscribe
            // cannot cause a call on null.
            var handler = this.TouchClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// TouchClick is raised before the highlight is cleared; only a left-button release over
        /// the tile counts as a tap.
        /// </summary>
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // e.Location is relative to the control that raised the event, which may be a
                // label. Mapping it through screen coordinates into this tile's client space lets
                // one bounds test cover all three sources, so releasing outside the tile cancels
                // the tap.
                var source = (Control)sender;
                if (this.ClientRectangle.Contains(this.PointToClient(source.PointToScreen(e.Location))))
                {
                    OnTouchClick(e);
                }
                this.BackColor = Color.Transparent;
                this.Invalidate();
            }
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button shows the pressed color, matching the left-only check in
            // OnMouseUp.
            if (e.Button == MouseButtons.Left)
            {
                this.BackColor = Color.SandyBrown;
                this.Invalidate();
            }
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            // Leaving the tile or either label clears the highlight back to transparent.
            this.BackColor = Color.Transparent;
            this.Invalidate();
        }
    }
}
