/*
 * A rounded, double-buffered panel that works as a touch button. A left press fills it with
 * BackColor2 and raises TouchBeforeClick; a left release restores BackColor1 and raises
 * TouchClick. Both events carry the current KeyCode. The constructor adds two child labels: a lock
 * symbol at the top-left and a notification badge at the top-right. Later property setters find
 * these labels by their fixed names, so the lock properties update one label and the notify
 * properties update the other. Lock also disables the button, and both mouse handlers ignore input
 * while it is set.
 */
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public class TouchButtonX : DoubleBufferPanelX
    {
        #region 参数
        /// <summary>
        /// 锁控名称
        /// </summary>
        private const string LOCK_NAME = "__lock__";
        /// <summary>
        /// 提示名称
        /// </summary>
        private const string NOTIFY_NAME = "__notify__";
        /// <summary>
        /// 按键
        /// </summary>
        public string KeyCode { get; set; } = string.Empty;
        /// <summary>
        /// 背景色1
        /// </summary>
        private Color _backColor1 = Color.FromArgb(26, 179, 148);
        /// <summary>
        /// 背景色2
        /// </summary>
        private Color _backColor2 = Color.SandyBrown;
        /// <summary>
        /// 字体
        /// </summary>
        private Font _font = new Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        /// <summary>
        /// 锁定
        /// </summary>
        private bool _lock = false;
        /// <summary>
        /// 锁控尺寸
        /// </summary>
        private Size _size = new Size(26, 26);
        /// <summary>
        /// 锁控符号尺寸
        /// </summary>
        private float _symbolSize;
        /// <summary>
        /// 锁控符号颜色
        /// </summary>
        private Color _symbolColor = System.Drawing.SystemColors.ControlDarkDark;
        /// <summary>
        /// 提示
        /// </summary>
        private bool _notify = false;
        /// <summary>
        /// 提示尺寸
        /// </summary>
        private Size _notifySize = new Size(30, 16);
        /// <summary>
        /// 提示值
        /// </summary>
        public string _notifyText = "99+";
        /// <summary>
        /// 提示颜色
        /// </summary>
        private Color _notifyColor = Color.Red;
        #endregion 参数

        #region 构造
        /// <summary>
        /// Builds both child labels, then applies the rounded style. The badge position uses the
        /// control's width at this moment, which is normally not the final size.
        /// </summary>
        public TouchButtonX()
            : base()
        {
            //初始化双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);

            //加入锁控
            DevComponents.DotNetBar.LabelX lock_item = new DevComponents.DotNetBar.LabelX();
            // This name is the only link between the label and the setters, which look it up with
            // Controls.Find. If it no longer matches LOCK_NAME, every lock setter silently skips
            // the label.
            lock_item.Name = LOCK_NAME;
            lock_item.Location = new Point(1, 1);
            lock_item.Size = _size;
            lock_item.Symbol = "\uF023";
            lock_item.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Awesome;
            // Takes the field's value at this point, which is the float default of 0. Later values
            // reach the label only through the SymbolSize setter.
            lock_item.SymbolSize = _symbolSize;
            lock_item.SymbolColor = _symbolColor;
            // Hidden at first because _lock starts false; the Lock setter toggles it later.
            lock_item.Visible = this._lock;
            this.Controls.Add(lock_item);

            //加入提示
            DevComponents.DotNetBar.LabelX notify_item = new DevComponents.DotNetBar.LabelX();
            notify_item.Name = NOTIFY_NAME;
            notify_item.Size = _notifySize;
            // The badge sits 3 pixels in from the right edge and 3 from the top. For example, a
            // width of 100 and the 30-wide badge give x = 100 - 30 - 3 = 67 and y = 3.
            notify_item.Location = new Point(this.Width - _notifySize.Width - 3, 3);
            notify_item.BackColor = _notifyColor;
            notify_item.TextAlignment = StringAlignment.Center;
            notify_item.TextLineAlignment = StringAlignment.Center;
            // This text matches the default of _notifyText. The Notify, NotifySize and NotifyText
            // setters rewrite it from that field.
            notify_item.Text = "99+";
            notify_item.ForeColor = Color.White;
            notify_item.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The badge starts hidden to match Notify;
            // later resizes reposition it only while Notify is true.
            notify_item.Visible = this._notify;
            this.Controls.Add(notify_item);

            this.Style.CornerType = eCornerType.Rounded;
            this.Style.CornerDiameter = 4;
            // Both gradient stops and the border take BackColor1, so the idle fill is one flat
            // colour. BackColor2 is used only while the button is pressed.
            this.Style.BackColor1.Color = _backColor1;
            this.Style.BackColor2.Color = _backColor1;
            this.Style.BorderColor.Color = _backColor1;
            this.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            // Enabled always mirrors the lock state. At construction that state is false, so the
            // button starts enabled.
            this.Enabled = !this._lock;

            this.Cursor = Cursors.Hand;
            this.Refresh();
        }
        #endregion 构造

        /// <summary>
        /// The background style the designer sets (its corner type); the button paints from Style.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        #region 事件
        /// <summary>
        /// Inside this class, this nested delegate hides System.EventHandler. Both events below
        /// therefore give subscribers a TouchButtonXEventArgs whose Value is the KeyCode read when
        /// the mouse event happened.
        /// </summary>
        public delegate void EventHandler(object sender, TouchButtonXEventArgs e);

        public event EventHandler TouchClick;

        public event EventHandler TouchBeforeClick;

        protected virtual void OnTouchClick(TouchButtonXEventArgs e)
        {
            // Called from OnMouseUp. It is virtual so a subclass can act before or instead of the
            // subscribers.
            if (null != this.TouchClick) { this.TouchClick(this, e); }
        }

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
                // The chained assignment sets both stops to the new colour, so the idle look
                // changes at once. The next mouse release applies it again.
                this.Style.BackColor1.Color = this.Style.BackColor2.Color = this.BackColor1;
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
                // The colour is only stored here. OnMouseDown reads it, so a change shows on the
                // next press.
                this._backColor2 = value;
            }
        }
        /// <summary>
        /// 按键字体
        /// </summary>
        public Font Font
        {
            get { return this._font; }
            set
            {
                // The setter writes the base Font, the Style font and the field so all three
                // agree. The getter returns the field, which only this setter updates.
                base.Font = value;
                base.Style.Font = value;
                this._font = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 锁定
        /// </summary>
        public bool Lock
        {
            get { return this._lock; }
            set
            {
                this._lock = value;

                // Controls.Find with false searches direct children only. The label is updated
                // only when exactly one match exists; with none or several, the field still
                // changes but no label does.
                Control[] lock_items = this.Controls.Find(LOCK_NAME, false);
                if (lock_items.Length == 1)
                {
                    ((DevComponents.DotNetBar.LabelX)lock_items[0]).Visible = this._lock;
                }

                // Disabling blocks normal input, and the mouse handlers also return early while
                // _lock is set.
                this.Enabled = !this._lock;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 锁控尺寸
        /// </summary>
        public Size LockSize
        {
            get { return this._size; }
            set
            {
                this._size = value;

                // Only the lock label's size changes; it stays at location (1,1).
                Control[] lock_items = this.Controls.Find(LOCK_NAME, false);
                if (lock_items.Length == 1)
                {
                    ((DevComponents.DotNetBar.LabelX)lock_items[0]).Size = this._size;
                }

                this.Invalidate();
            }
        }
        /// <summary>
        /// 锁控符号尺寸
        /// </summary>
        public float SymbolSize
        {
            get { return this._symbolSize; }
            set
            {
                this._symbolSize = value;
                // The same lookup pattern as Lock. SymbolSize and SymbolColor change only the lock
                // label, not the button's own style.
                Control[] lock_items = this.Controls.Find(LOCK_NAME, false);
                if (lock_items.Length == 1)
                {
                    ((DevComponents.DotNetBar.LabelX)lock_items[0]).SymbolSize = this._symbolSize;
                }
                this.Invalidate();
            }
        }
        /// <summary>
        /// 锁控符号颜色
        /// </summary>
        public Color SymbolColor
        {
            get { return this._symbolColor; }
            set
            {
                this._symbolColor = value;
                Control[] lock_items = this.Controls.Find(LOCK_NAME, false);
                if (lock_items.Length == 1)
                {
                    ((DevComponents.DotNetBar.LabelX)lock_items[0]).SymbolColor = this._symbolColor;
                }
                this.Invalidate();
            }
        }
        /// <summary>
        /// 提示
        /// </summary>
        public bool Notify
        {
            get { return this._notify; }
            set
            {
                this._notify = value;

                Control[] notify_items = this.Controls.Find(NOTIFY_NAME, false);
                if (notify_items.Length == 1)
                {
                    DevComponents.DotNetBar.LabelX notify_item = (DevComponents.DotNetBar.LabelX)notify_items[0];
                    notify_item.Visible = this._notify;
                    // Visibility, position, size and text are all reapplied together, so showing
                    // the badge after a resize places it for the current width.
                    notify_item.Location = new Point(this.Width - _notifySize.Width - 3, 3);
                    notify_item.Size = _notifySize;
                    notify_item.Text = _notifyText;
                }
                this.Invalidate();
            }
        }
        /// <summary>
        /// 提示尺寸
        /// </summary>
        public Size NotifySize
        {
            get { return this._notifySize; }
            set
            {
                this._notifySize = value;
                // Changing the size also moves the badge so its right edge stays 3 pixels inside.
                // For example, 40x20 on a 120-wide button gives x = 120 - 40 - 3 = 77.
                Control[] notify_items = this.Controls.Find(NOTIFY_NAME, false);
                if (notify_items.Length == 1)
                {
                    DevComponents.DotNetBar.LabelX notify_item = (DevComponents.DotNetBar.LabelX)notify_items[0];
                    notify_item.Location = new Point(this.Width - _notifySize.Width - 3, 3);
                    notify_item.Size = _notifySize;
                    notify_item.Text = _notifyText;
                }
                this.Invalidate();
            }
        }
        /// <summary>
        /// 提示值
        /// </summary>
        public string NotifyText
        {
            get { return this._notifyText; }
            set
            {
                // The text is updated even while the badge is hidden; its visibility is left
                // unchanged.
                this._notifyText = value;
                Control[] notify_items = this.Controls.Find(NOTIFY_NAME, false);
                if (notify_items.Length == 1)
                {
                    DevComponents.DotNetBar.LabelX notify_item = (DevComponents.DotNetBar.LabelX)notify_items[0];
                    notify_item.Text = _notifyText;
                    notify_item.Location = new Point(this.Width - _notifySize.Width - 3, 3);
                    notify_item.Size = _notifySize;
                }
                this.Invalidate();
            }
        }
        /// <summary>
        /// 提示颜色
        /// </summary>
        public Color NotifyColor
        {
            get { return this._notifyColor; }
            set
            {
                this._notifyColor = value;
                // Only the badge background changes; position and text are left as they are.
                Control[] notify_items = this.Controls.Find(NOTIFY_NAME, false);
                if (notify_items.Length == 1)
                {
                    DevComponents.DotNetBar.LabelX notify_item = (DevComponents.DotNetBar.LabelX)notify_items[0];
                    notify_item.BackColor = _notifyColor;
                }
                this.Invalidate();
            }
        }
        #endregion 属性

        #region 鼠标事件
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A locked button ignores the press completely: no colour change and no event.
            if (this._lock) { return; }
            if (e.Button == MouseButtons.Left)
            {
                // The press colour is applied to both stops, and TouchBeforeClick fires before any
                // release.
                this.Style.BackColor1.Color = this.Style.BackColor2.Color = this.BackColor2;
                this.OnTouchBeforeClick(new TouchButtonXEventArgs(this.KeyCode));
            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Only a visible badge is moved on resize. A hidden badge keeps its old position until
            // the Notify setter places it again.
            if (this._notify)
            {
                Control[] notify_items = this.Controls.Find(NOTIFY_NAME, false);
                if (notify_items.Length == 1)
                {
                    DevComponents.DotNetBar.LabelX notify_item = (DevComponents.DotNetBar.LabelX)notify_items[0];
                    notify_item.Text = _notifyText;
                    notify_item.Location = new Point(this.Width - _notifySize.Width - 3, 3);
                    notify_item.Size = _notifySize;
                    notify_item.Invalidate();
                }
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A locked button ignores the release as well, so a press that started before locking
            // never restores the idle colour here.
            if (this._lock) { return; }
            if (e.Button == MouseButtons.Left)
            {
                // TouchClick fires on any left release, wherever the pointer is. TouchLabelX, by
                // contrast, checks that the pointer is still over the control.
                this.Style.BackColor1.Color = this.Style.BackColor2.Color = this.BackColor1;
                this.OnTouchClick(new TouchButtonXEventArgs(this.KeyCode));
            }
        }
        #endregion 鼠标事件
    }
}
