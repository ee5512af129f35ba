/*
 * Lays out a titled grid of GroupMenuElement tiles inside a panel and forwards each tile's tap as
 * one container-level event. On load it subscribes to changes of the observable Elements
 * collection, places the tiles, applies theme colors and registers for theme-change messages so
 * colors are reapplied later. Every collection change, and every setter of ShowLable, PaddingTop
 * or ElementSpace, reruns SetElements, which clears the panel and places the tiles row by row.
 * Collection changes made before OnLoad are not observed, so those tiles appear with the first
 * SetElements call.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component.Properties;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class GroupMenuContainer : BaseControl
    {
        /// <summary>
        /// After InitializeComponent the designer-built child controls exist, but no tiles are
        /// placed until OnLoad or a layout setter runs.
        /// </summary>
        public GroupMenuContainer()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// 触屏点击事件
        /// </summary>
        public event EventHandler<MenuElementEventArgs> TouchClick;

        /// <summary>
        /// The collection handler is attached before the first SetElements so that later additions
        /// trigger a relayout. The theme-change message keeps colors in step after load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Elements.CollectionChanged += OnCollectionChanged;
            this.SetElements();
            this.RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// Reads every color from the current theme's Module group, so a theme switch only needs
        /// this method to run again. The panel's two gradient colors get the same value, which
        /// paints one flat background.
        /// </summary>
        public void RenderingBackColor()
        {
            this.labelX1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Module, "module_back_color");
            this.labelX1.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Module, "text_font_color3");
            this.labelX1.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Module, "border_color2"); ;

            this.labelX2.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Module, "module_back_color");

            this.mainContainer.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Module, "module_back_color");
            this.mainContainer.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Module, "module_back_color");
            this.mainContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Module, "module_back_color");

            this.groupMenuElement1.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Module, "text_font_color3");
        }

        #endregion

        #region private fields

        /// <summary>
        /// Backs Elements, which has no setter. Designer serialization of its content therefore
        /// adds tiles to this same instance.
        /// </summary>
        private ObservableCollection<GroupMenuElement> _elements = new ObservableCollection<GroupMenuElement>();

        #endregion

        #region Public properties

        /// <summary>
        /// These are the base tile sizes before ElementSpace is added. Changing them does not
        /// relayout until something else calls SetElements.
        /// </summary>
        public int ElementWidth { get; set; } = 90;

        public int ElementHeight { get; set; } = 65;

        private bool showLable = true;

        /// <summary>
        /// The setter relays out immediately, even before OnLoad has attached the collection
        /// handler.
        /// </summary>
        public bool ShowLable
        {
            get { return this.showLable; }
            set
            {
                this.showLable = value;
                this.labelX1.Visible = this.showLable;
                this.SetElements();
                this.Refresh();
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string ElementLabel
        {
            get { return this.labelX1.Text; }
            set
            {
                this.labelX1.Text = value;
                this.labelX1.Invalidate();
            }
        }

        private int _paddingTop = 10;

        /// <summary>
        /// This offset is added to every row's top edge, not only to the first row.
        /// </summary>
        public int PaddingTop
        {
            get { return _paddingTop; }
            set
            {
                this._paddingTop = value;
                this.SetElements();
                this.Refresh();
            }
        }

        private int _elementSpace = 10;

        /// <summary>
        /// The gap is added to both the width and the height of each grid slot, so it separates
        /// rows as well as columns.
        /// </summary>
        public int ElementSpace
        {
            get { return _elementSpace; }
            set
            {
                this._elementSpace = value;
                this.SetElements();
                this.Refresh();
            }
        }

        /// <summary>
        /// 元素集合
        /// </summary>
        [TypeConverter(typeof(CollectionConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<GroupMenuElement> Elements
        {
            get
            {
                return _elements;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            // Clearing the collection also raises CollectionChanged, which reruns SetElements once
            // the control is loaded. The explicit Controls.Clear covers the time before OnLoad has
            // attached that handler.
            this.Elements.Clear();
            this.mainContainer.Controls.Clear();
            this.Invalidate();
        }

        #endregion

        #region events

        /// <summary>
        /// Handles changes of the elements collection.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments.</param>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.SetElements();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Each slot is ElementWidth+ElementSpace wide and ElementHeight+ElementSpace tall. With
        /// the defaults and the 478-pixel designer panel, a slot is 100 by 75, so there are 478/100
        /// = 4 columns. Six tiles need ceil(6/4) = 2 rows, and tile 5 lands at column 1, row 1,
        /// location (100, 75 + 10) = (100, 85).
        /// </summary>
        private void SetElements()
        {
            this.mainContainer.Controls.Clear();
            if (this.Elements == null)
            {
                return;
            }

            var width = this.ElementWidth + this.ElementSpace;
            var height = this.ElementHeight + this.ElementSpace;

            int count = this.Elements.Count;
            // A panel narrower than one slot gives zero columns. Returning here leaves the panel
            // empty and avoids dividing by zero in the row count.
            int columns = this.mainContainer.Size.Width / width;
            if (columns == 0)
            {
                return;
            }
            int rows = (int)Math.Ceiling((double)count / (double)columns);
            var index = 0;
            for (int row = 0; row < rows; row++)
            {
                for (int c = 0; c < columns; c++)
                {
                    // The last row may be partial. This break ends only the current row; the outer
                    // loop then stops because rows was rounded up to exactly cover count.
                    if (index >= count)
                    {
                        break;
                    }


                    var element = this.Elements[index];

                    element.Location = new Point(c * width, height * row + this.PaddingTop);
                    // Height is forced to ElementHeight, but width never shrinks below the tile's
                    // current width.
                    element.Size = new Size(Math.Max(this.ElementWidth, element.Width), this.ElementHeight);

                    // The panel was cleared at the start, so each tile is added again here.
                    // Removing the handler before adding it keeps a single TouchClick subscription
                    // per tile across repeated layouts.
                    if (!this.mainContainer.Controls.Contains(element))
                    {
                        element.TouchClick -= OnElementTouchClick;
                        element.TouchClick += OnElementTouchClick;
                        this.mainContainer.Controls.Add(element);
                    }
                    index++;
                }
            }

        }

        /// <summary>
        /// Re-raises a tile's tap with the container as sender and the tapped tile in the event
        /// data. Senders that are not a GroupMenuElement are ignored.
        /// </summary>
        private void OnElementTouchClick(object sender, EventArgs e)
        {
            var element = sender as GroupMenuElement;
            if (element != null)
            {
                var handler = this.TouchClick;
                if (handler != null)
                {
                    handler(this, new MenuElementEventArgs()
                    {
                        Element = element
                    });
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// 触屏点击事件参数
    /// </summary>
    public class MenuElementEventArgs : EventArgs
    {
        /// <summary>
        /// The tile that was tapped.
        /// </summary>
        public GroupMenuElement Element { get; set; }
    }
}
