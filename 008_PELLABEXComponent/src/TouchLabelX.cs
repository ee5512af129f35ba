/*
 * A LabelX that acts as a touch target. A left press sets the background to BackColor2 and raises
 * TouchBeforeClick with KeyCode. A left release restores BackColor1 and raises TouchClick only if
 * the pointer is still over the label. TopControl uses one as its close button.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public class TouchLabelX : LabelX
    {
        #region 事件
        /// <summary>
        /// Uses System.EventHandler; subscribers receive the release MouseEventArgs typed as plain
        /// EventArgs.
        /// </summary>
        public event EventHandler TouchClick;
        #endregion 事件

        #region 参数
        /// <summary>
        /// 按键
        /// </summary>
        public string KeyCode { get; set; } = string.Empty;
        /// <summary>
        /// 背景色1
        /// </summary>
        private Color _backColor1 = Color.Transparent;
        /// <summary>
        /// 背景色2
        /// </summary>
        private Color _backColor2 = Color.Tan;
        #endregion 参数

        #region 构造
        public TouchLabelX()
        {
            //控件样式的提供程序扩展
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.StandardDoubleClick, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        #endregion 构造

        #region 事件
        protected virtual void OnTouchClick(EventArgs e)
        {
            // Called only from OnMouseUp, after the pointer check has passed.
            if (null != this.TouchClick) { this.TouchClick(this, e); }
        }

        /// <summary>
        /// Declared with System.EventHandler, but it is always raised with a TouchButtonXEventArgs.
        /// Subscribers must cast the argument to read the key value.
        /// </summary>
        public event EventHandler TouchBeforeClick;

        protected virtual void OnTouchBeforeClick(TouchButtonXEventArgs e)
        {
            if (null != this.TouchBeforeClick) { this.TouchBeforeClick(this, e); }
        }
        #endregion 事件

        #region 属性
        /// <summary>
        /// 背景色1
        /// </summary>
        public Color BackColor1
        {
            get { return this._backColor1; }
            set
            {
                this._backColor1 = value;
                // Setting the resting colour also applies it at once, because the label shows
                // BackColor1 whenever it is not pressed.
                this.BackColor = this._backColor1;
            }
        }
        /// <summary>
        /// 背景色2
        /// </summary>
        public Color BackColor2
        {
            get { return this._backColor2; }
            set
            {
                // The colour is only stored here; it is applied on the next left press.
                this._backColor2 = value;
            }
        }
        #endregion 属性

        #region 鼠标事件
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.BackColor = this._backColor2;
                this.OnTouchBeforeClick(new TouchButtonXEventArgs(KeyCode));
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.BackColor = this._backColor1;
                // The client rectangle is converted to screen coordinates so it can be compared
                // with Control.MousePosition, which is in screen coordinates. Releasing after
                // dragging off the label skips TouchClick, but the colour is still restored.
                if (this.RectangleToScreen(this.ClientRectangle).Contains(Control.MousePosition))
                {
                    this.OnTouchClick(e);
                }
                // Repaints after the colour reset whether or not the click fired.
                this.Invalidate();
            }
        }
        #endregion 鼠标事件
    }
}
