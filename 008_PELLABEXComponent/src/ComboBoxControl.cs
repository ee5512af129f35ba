/*
 * Combo box that draws its own items and listens for clicks inside its drop-down list. Only the
 * constructor taking a container turns on owner drawing and wires the handlers; the parameterless
 * one only creates the components container. Once the handle exists, GetComboBoxInfo yields the
 * list window's handle. The first DropDown attaches a NativeCombo to that handle, so left-button
 * presses in the list reach comboListMouseDown with list-relative coordinates. Each drawn item
 * also stores a small rectangle at its right edge in dict, keyed by item index, for those hit
 * tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    public class ComboBoxControl : ComboBox
    {
        /// <summary>
        /// Fills the struct for the given combo handle; cbSize has to be set to the struct's size
        /// before the call.
        /// </summary>
        [DllImport("user32")]
        extern static int GetComboBoxInfo(IntPtr hwnd, out COMBOBOXINFO comboInfo);
        /// <summary>
        /// Field order and types follow the native COMBOBOXINFO layout, because the struct is
        /// marshalled field by field.
        /// </summary>
        private struct COMBOBOXINFO
        {
            public int cbSize;
            public RECT rcItem;
            public RECT rcButton;
            public int stateButton;
            public IntPtr hwndCombo;
            public IntPtr hwndItem;
            public IntPtr hwndList;
        }
        private struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
        /// <summary>
        /// Stays false until the list window has been hooked; it is reset whenever a new handle is
        /// created, so the next drop-down hooks the new list window.
        /// </summary>
        private bool init;
        private IntPtr hwnd;

        /// <summary>
        /// Read from the current theme's skin settings when the control is built;
        /// SelectItemBackColor can replace it afterwards.
        /// </summary>
        private Color _selectItemBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.按钮, "grid_select_color");

        [Browsable(true)]
        public Color SelectItemBackColor
        {
            set { this._selectItemBackColor = value; }
            get { return this._selectItemBackColor; }
        }

        private Color _selectItemBorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.按钮, "main_color");

        public class NativeCombo : NativeWindow
        {
            public event MouseEventHandler MouseDown;
            protected override void WndProc(ref Message m)
            {
                // 513 is WM_LBUTTONDOWN, a left-button press inside the list.
                if (m.Msg == 513)
                {
                    // The low 16 bits hold x and the high bits hold y; for example, LParam
                    // 0x0014000A gives x 10 and y 20.
                    int x = m.LParam.ToInt32() & 0xffff;
                    int y = m.LParam.ToInt32() >> 16;
                    if (MouseDown != null)
                    {
                        MouseDown(null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                    }
                }
                // Passing every message on keeps the list's normal selection behaviour.
                base.WndProc(ref m);
            }
        }

        private NativeCombo nativeCombo = new NativeCombo();

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Entries are written only while items are painted, so items that have not been drawn yet
        /// have no rectangle.
        /// </summary>
        Dictionary<int, Rectangle> dict = new Dictionary<int, Rectangle>();

        public ComboBoxControl()
        {
            InitializeComponent();
        }

        public ComboBoxControl(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            // With OwnerDrawFixed, this_DrawItem paints every item at the standard item height.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.HandleCreated += (s, e) =>
            {
                COMBOBOXINFO mi = new COMBOBOXINFO();

                mi.cbSize = Marshal.SizeOf(mi);

                GetComboBoxInfo(this.Handle, out mi);

                this.hwnd = mi.hwndList;
                this.init = false;
            };
            this.DropDown += this_DropDown;
            this.MouseDown += this.comboListMouseDown;
            this.DrawItem += this_DrawItem;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Graphics g = e.Graphics)
            using (Pen pen = new Pen(Color.Orange))
            {
                g.DrawRectangle(pen, this.DisplayRectangle);
            }
            base.OnPaint(e);
        }

        void this_DrawItem(object sender, DrawItemEventArgs e)
        {
            if ((e.State & DrawItemState.Selected) != 0)
            {
                // Both gradient ends use the same colour, so the fill is solid; the rectangle
                // starts at x 0 and is 2 pixels shorter than the item, with a white outline.
                LinearGradientBrush gb = new LinearGradientBrush(e.Bounds, this._selectItemBackColor,
                     this._selectItemBackColor, LinearGradientMode.Vertical);
                Rectangle r = new Rectangle(0, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height - 2);
                e.Graphics.FillRectangle(gb, r);
                Pen p = new Pen(Color.White);

                e.Graphics.DrawRectangle(p, r);
                gb.Dispose();
                p.Dispose();
            }
            else
            {
                SolidBrush gb = new SolidBrush(Color.White);
                e.Graphics.FillRectangle(gb, e.Bounds);
                gb.Dispose();
            }
            // Index -1 comes with no item to draw, so only the background is painted.
            if (e.Index < 0)
            {
                return;
            }
            // For bounds 200 wide at Y 40, r1 is (182, 40, 15, 15) and the text area starts at x
            // 10 with width 185.
            Rectangle r1 = new Rectangle(e.Bounds.Width - 18, e.Bounds.Y, 15, 15);
            dict[e.Index] = r1;
            var rect = new Rectangle(10, r1.Y, e.Bounds.Width - r1.Width, e.Bounds.Height + 2);
            // Text is read by reflection from the property named by DisplayMember, ignoring case.
            // Items without that property, or with a null value, use the combo's own item text.
            var prop = Items[e.Index].GetType().GetProperty(this.DisplayMember ?? string.Empty, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
            object value = prop != null ? prop.GetValue(Items[e.Index], null) : null;
            string text = value != null ? value.ToString() : this.GetItemText(Items[e.Index]);
            using (var sf = new StringFormat())
            using (var font = new Font("微软雅黑", 14f))
            {
                sf.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(text, font, Brushes.Black, rect, sf);
            }
        }

        /// <summary>
        /// Needs hwnd from the HandleCreated handler, so it only works once the handle exists.
        /// </summary>
        void this_DropDown(object sender, EventArgs e)
        {
            if (!init)
            {
                nativeCombo.MouseDown += this.comboListMouseDown;
                nativeCombo.AssignHandle(hwnd);
                init = true;
            }
        }

        private void comboListMouseDown(object sender, MouseEventArgs e)
        {
            foreach (var k in dict)
            {
                var r = k.Value;
                if (r.Contains(e.Location))
                {

                    break;
                }
            }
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
            this.components = new System.ComponentModel.Container();
        }
    }

    /// <summary>
    /// Holds the text and optional image for an item; ToString returns Text, so the item text falls
    /// back to it when no DisplayMember property is found.
    /// </summary>
    public class comboItem
    {
        public System.Drawing.Image Img { get; set; }
        public string Text { get; set; }
        public comboItem() { }

        public comboItem(string text)
        {
            this.Text = text;
        }

        public comboItem(string text, System.Drawing.Image img)
        {
            this.Text = text;
            this.Img = img;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
