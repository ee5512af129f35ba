/*
 * A rounded item showing a title with an "x" delete label on its right. The title properties
 * forward to lblTitle, and ShowIcon shows or hides lblDelete; each setter repaints the label it
 * changes. A touch on the delete label is passed on as DeletedClick. That link is made in OnLoad
 * outside design mode, so no DeletedClick comes from the label before the control loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class PayItemElement : PELLABEX.Core.BaseControl
    {
        /// <summary>
        /// Backs ShowIcon and starts true, matching the delete label being visible by default.
        /// </summary>
        private bool _showIcon = true;

        public PayItemElement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当控件加载时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The delete subscription below is skipped in the designer.
            if (DesignMode)
            {
                return;
            }

            // 注册删除点击事件
            lblDelete.TouchClick += OnDeletedTouchClick;
        }

        /// <summary>
        /// 删除点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeletedTouchClick(object sender, System.EventArgs e)
        {
            OnTouchClick(e);
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A release counts as a click only while the cursor is still inside the control's
                // screen rectangle, so dragging off cancels it. The background is reset either
                // way.
                if (RectangleToScreen(ClientRectangle).Contains(MousePosition))
                {
                    OnTouchClick(e);
                }
                BackColor = Color.Transparent;
                // 进行刷新
                Invalidate();
            }
        }

        public event EventHandler DeletedClick;
        protected virtual void OnTouchClick(EventArgs e)
        {
            // Copying the delegate to a local means a concurrent unsubscribe cannot null it
            // between the check and the call.
            EventHandler handler = this.DeletedClick;
            handler?.Invoke(this, e);
        }

        public string Title
        {
            get
            {
                return lblTitle.Text;
            }
            set
            {
                lblTitle.Text = value;
                lblTitle.Invalidate();
            }
        }

        /// <summary>
        /// Replaces the label's whole Font, not only its size.
        /// </summary>
        public Font TitleFontSize
        {
            get
            {
                return lblTitle.Font;
            }
            set
            {
                lblTitle.Font = value;
                lblTitle.Invalidate();
            }
        }

        public StringAlignment TitleAlignment
        {
            get
            {
                return lblTitle.TextAlignment;
            }
            set
            {
                lblTitle.TextAlignment = value;
                lblTitle.Invalidate();
            }
        }

        public Color TitleColor
        {
            get
            {
                return this.lblTitle.ForeColor;
            }
            set
            {
                this.lblTitle.ForeColor = value;
                lblTitle.Invalidate();
            }
        }

        public bool ShowIcon
        {
            get
            {
                return _showIcon;
            }
            set
            {
                _showIcon = value;
                // The label's visibility is kept in step with the stored flag.
                lblDelete.Visible = _showIcon;
                lblDelete.Invalidate();
            }
        }
    }
}
