/*
 * Stacks VipTimesConsumeItemControl rows vertically inside a themed, auto-scrolling panel, 44
 * pixels apart, which matches the row control's designed height. Callers add rows through Items.
 * After the control has loaded, each Add notification places the new row below the earlier ones.
 * Clear empties the collection, disposes every row and empties the panel.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PELLABEX.Core;
using PELLABEX.Common;
using PELLABEX.Entity;
using DevComponents.DotNetBar;

namespace PELLABEX.Component
{
    /// <summary>
    /// 计次项目消费界面
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public partial class VipTimesConsumeContainerControl : UserControl
    {  
        /// <summary>
        /// 属性
        /// </summary>
        private ObservableCollection<VipTimesConsumeItemControl> _items = new ObservableCollection<VipTimesConsumeItemControl>();

        /// <summary>
        /// The designer's AliceBlue is replaced with the theme's module background colour. The
        /// canvas and both gradient stops get the same colour, so the panel is drawn flat.
        /// </summary>
        public VipTimesConsumeContainerControl()
        {
            InitializeComponent();

            this.itemContainer.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SalePayGroup, "module_back_color");
            this.itemContainer.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SalePayGroup, "module_back_color");
            this.itemContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SalePayGroup, "module_back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The collection handler is attached only at runtime load, so items added before the
            // control loads are placed in the container here.
            if (DesignMode)
            {
                return;
            }

            // 设置界面事件
            this._items.CollectionChanged += new NotifyCollectionChangedEventHandler(this._items_CollectionChanged);
            // Row i sits at y = i * 44; for example, the third row (index 2) sits at y = 88.
            for (int index = 0; index < this._items.Count; index++)
            {
                VipTimesConsumeItemControl existingItem = this._items[index];
                existingItem.Location = new Point(0, index * 44);
                existingItem.BringToFront();
                itemContainer.Controls.Add(existingItem);
            }
        }

        /// <summary>
        /// Only Add is handled, and only the first new item is placed. Removals leave the panel
        /// alone, which is why Clear empties the panel itself. The y offset comes from the count
        /// after the add: adding a third row gives Count 3 and y = (3 - 1) * 44 = 88, the slot
        /// below the last row.
        /// </summary>
        private void _items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                if (e.NewItems != null && e.NewItems.Count > 0)
                {
                    VipTimesConsumeItemControl currentItem = e.NewItems[0] as VipTimesConsumeItemControl;

                    int locationX = 0;
                    int locationY = (_items.Count - 1) * 44;
                    currentItem.Location = new Point(locationX, locationY);
                    currentItem.BringToFront();
                    itemContainer.Controls.Add(currentItem);
                }
            }
        }

        /// <summary>
        /// 项目列表
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverterAttribute(typeof(System.ComponentModel.CollectionConverter))]
        public ObservableCollection<VipTimesConsumeItemControl> Items
        {
            // There is no setter, so callers change the collection in place. The Content
            // serialization attribute makes the designer save the rows rather than the reference.
            get { return this._items; }
        }

        /// <summary>
        /// 属性清空
        /// </summary>
        public void Clear()
        {
            // The count is captured first because each RemoveAt(0) shrinks the list, so removing
            // from the front count times empties it. Each removal raises a Remove notification,
            // which the handler ignores.
            int count = Items.Count;
            for (int index = 0; index < count; index++)
            {
                VipTimesConsumeItemControl removedItem = Items[0];
                Items.RemoveAt(0);
                removedItem.Dispose();
            }
            this.itemContainer.Controls.Clear();
            this.itemContainer.Invalidate();
        }
    }
}
