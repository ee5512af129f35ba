/*
 * Lays out PayItemElement controls in rows inside mainContainer, driven by changes to the Elements
 * collection. Adding an item hooks its DeletedClick, puts it in the panel and calls ReLayout.
 * Removing an item takes it out of the panel, raises this control's DeletedClick and reflows. The
 * collection handler is attached only in OnLoad outside design mode, so items added before load
 * never reach the panel. ReceivedAmount and ChangeAmount drive the header and footer labels.
 */
using DevComponents.DotNetBar;
using PELLABEX.Core;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;


namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class PayItemContainer : BaseControl
    {
        /// <summary>
        /// rowNum and pointY hold the current row and its top Y while ReLayout runs. RefreshUI
        /// resets both to 0.
        /// </summary>
        private int                                       rowNum;
        private int                                       pointY;
        private ObservableCollection<PayItemElement>      _elements = new ObservableCollection<PayItemElement>();

        public event EventHandler<PayItemElementEventArgs> DeletedClick;

        public PayItemContainer()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }

            // Subscribing here rather than in the constructor keeps designer-time collection edits
            // from creating child controls.
            _elements.CollectionChanged += OnCollectionChanged;
        }

        public override void ApplyTheme()
        {
            base.ApplyTheme();
        }

        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Common.Global.Instance.Theme,ThemeGroupEnum.Global,key);
        }

        /// <summary>
        /// Only Add and Remove are handled. The Reset raised by Clear is ignored, so Clear empties
        /// the panel itself.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null && e.NewItems.Count > 0)
                    {
                        var element = e.NewItems[0] as PayItemElement;
                        element.Dock = DockStyle.None;
                        element.BringToFront();
                        element.DeletedClick += OnElementDeletedClick;
                        mainContainer.Controls.Add(element);
                        ReLayout();
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null && e.OldItems.Count > 0)
                    {
                        var element = e.OldItems[0] as PayItemElement;
                        mainContainer.Controls.Remove(element);
                        DeletedClick?.Invoke(this, new PayItemElementEventArgs {Element= element});
                        ReLayout();
                    }
                    break;
            }
        }

        public void RefreshUI()
        {
            rowNum = 0;
            pointY = 0;
        }

        /// <summary>
        /// Each control's width is its title measured in 10pt plus 28. With 418-wide rows and four
        /// 100-wide items, x runs 8, 116, 224. The fourth needs 324+100+8=432 &gt; 418, so it wraps
        /// to row 1 at y=35, x=8.
        /// </summary>
        private void ReLayout()
        {
            int preWidth = 0;
            int pretop = 8;
            int width = 35;
            RefreshUI();
            // Scrolling back to the origin first keeps the assigned locations in unscrolled
            // coordinates.
            mainContainer.AutoScrollPosition = new System.Drawing.Point(0, 0);
            var controls = mainContainer.Controls;
            for (int i =0;i < controls.Count; i++)
            {
                var control = controls[i] as PayItemElement;
                using (var font = new Font("微软雅黑", 10))
                {
                    control.Width = TextRenderer.MeasureText(control.Title, font).Width+ 28;
                }
                if (preWidth+ control.Width + pretop > mainContainer.Width)
                {
                    preWidth = control.Width + pretop;
                    rowNum++;
                    pointY = rowNum * width;
                }
                else
                {
                    preWidth += controls[i].Width + pretop;
                }
                control.Location = new System.Drawing.Point(preWidth - control.Width, pointY);
            }

            // Scrolls to the last row when its bottom (pointY+35+8) extends past the panel height.
            if (pointY + width + pretop > mainContainer.Height)
            {
                mainContainer.AutoScrollPosition = new System.Drawing.Point(0, pointY + pretop);
            }

            lblDelete.Visible = controls.Count > 0;
        }

        private void OnElementDeletedClick(object sender, EventArgs e)
        {
            var element = sender as PayItemElement;
            if (element != null)
            {
                _elements.Remove(element);
            }
        }

        /// <summary>
        /// When isMaunalClear is true, DeletedClick is raised for each element still in the panel
        /// before the panel is emptied.
        /// </summary>
        public void Clear(bool isMaunalClear = false)
        {
            _elements.Clear();
            if (isMaunalClear)
            {
                //Fire the deleted event
                foreach (var control in mainContainer.Controls)
                {
                    var element = control as PayItemElement;
                    DeletedClick?.Invoke(this, new PayItemElementEventArgs { Element = element });
                }
            }
            mainContainer.Controls.Clear();
            lblDelete.Visible = false;
            Invalidate();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(CollectionConverter))]
        public ObservableCollection<PayItemElement> Elements
        {
            get { return _elements; }
        }

        private void OnDeleteAllClick(object sender, EventArgs e)
        {
            Clear(true);
        }


        /// <summary>
        /// Sizes the label to its text measured in 15pt plus 1, and moves the delete-all icon to
        /// sit right after it.
        /// </summary>
        public string ReceivedAmount
        {
            get { return lblReceivedAmount.Text; }
            set {
                lblReceivedAmount.Text = value;
                using (var font = new Font("微软雅黑", 15))
                {
                    lblReceivedAmount.Width= TextRenderer.MeasureText(value, font).Width+1;
                }
                lblDelete.Location = new Point(lblReceivedAmount.Location.X + lblReceivedAmount.Width,lblDelete.Location.Y);
                lblReceivedAmount.Invalidate();
            }
        }

        public string ChangeAmount
        {
            get { return changeElement.Text; }
            set
            {
                changeElement.Text = value;
                changeElement.Invalidate();
            }
        }
    }

    public class PayItemElementEventArgs :EventArgs
    {
        public PayItemElement Element
        {
            get;set;
        }
    }
}
