/*
 * Hosts a sub-category strip and keeps it sized and colored from global settings. The constructor
 * builds the child, sizes it from the configured row count, paints it and subscribes to
 * theme-change messages, which repaint both controls through ApplyTheme. BindSubCategory filters a
 * category list on a background task, then binds the result to the strip on the UI thread.
 * Selections in the strip are forwarded as this control's own CategoryCheckedChanged event; the
 * forwarding is attached in OnLoad and only outside design mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.NUI.Adapter;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Entity;
using System.Linq;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;

namespace PELLABEX.Component.Category.Horizontal
{
    [ToolboxItem(true)]
    public partial class CategorySubControX : BaseControl
    {

        public CategorySubControX()
        {
            InitializeComponent();

            // ReSize must follow InitializeComponent, because it reads and writes the subCategory
            // field that InitializeComponent creates.
            ReSize();

            this.BackColor = subCategory.BackColor = GetThemeColor("BackColor");

          

            // Each theme-change message calls ThemeChangeEventNotify, which repaints this control
            // and the strip.
            EventsManager<MsgEventArgs>.MsgEvent
                .Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null);
        }

        /// <summary>
        /// 接收皮肤更改事件消息通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ThemeChangeEventNotify(object sender, MsgEventArgs e)
        {
            ApplyTheme();
        }
        /// <summary>
        /// 重新设置
        /// </summary>
        public void ReSize()
        {
            //子分类
            subCategory.Rows = TryConvertUtil.ToInt(PELLABEX.Common.Global.Instance.GlobalConfigStringValue("CategorySubShowRows", "1"));
            // The constants match the designer's item height 40, item spacing 2 and top padding 5,
            // so one row gives 40 + 2 + 5 = 47 and two rows give 80 + 4 + 5 = 89.
            this.Height = 40 * subCategory.Rows + subCategory.Rows * 2 + 5;

            // The strip's buttons are sized from the height just computed, so Rows must be set
            // before this call.
            subCategory.SetBtnSize(this.Height);
        }
        /// <summary>
        /// 控件加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //设计模式下不执行
            if (this.DesignMode == true)
                return;

            // This subscription is skipped in design mode, so the designer never forwards
            // selections.
            subCategory.CategoryCheckedChanged += this.OnsubCategoryCheckedChanged;

        }
        /// <summary>
        /// 皮肤应用渲染
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();

            this.BackColor = subCategory.BackColor = GetThemeColor("BackColor");

            subCategory.ApplyTheme();
        }
        /// <summary>
        /// 根据值获取颜色
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private Color GetThemeColor(string key)
        {
            return PELLABEX.Common.Utils.ThemeUtils.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.CategoryPanel, key);
        }
        /// <summary>
        /// 绑定子分类
        /// </summary>
        /// <param name="categories"></param>
        /// <param name="entity"></param>
        public void BindSubCategory(List<ProductCategory> categories, ProductCategory entity)
        {
            // A null or empty list, or a null entity, leaves the strip's current items unchanged.
            if (!(categories != null && categories.Count > 0 && entity != null))
                return;

            Task.Factory.StartNew<List<ProductCategory>>(() =>
            {
                List<PELLABEX.Entity.ProductCategory> newProductCategory = null;

                //过滤属于当前子类目的商品类目
                //涉及字符串查询，效率较低
                if (categories != null)
                {
                    // A category is kept when its Path holds the chosen id as a whole segment.
                    newProductCategory = categories.FindAll(x => ("," + x.Path).Contains("," + entity.Id + ","));
                }
                return newProductCategory;

            }).ContinueWith((task) =>
            {
                // On failure the error is logged and the strip keeps its previous items.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "大类点击操作异常");
                    return;
                }

                //ui处理
                this.UIControlSafeInvoke(() =>
                {
                    // The old selection is cleared before any branch, so it is cleared even when
                    // no new list is bound.
                    subCategory.ClearSelectItem();

                    List<PELLABEX.Entity.ProductCategory> newProductCategory = task.Result;

                    //修复时传产品列表数据为空，造成报错
                    if (entity.Id == "15638590767")
                    {
                        // For this one id the strip is bound with null instead of the filtered
                        // list.
                        subCategory.BindDataSource(null);
                        return;
                    }
                    if (newProductCategory != null)
                    {
                        // The strip returns to its first page so that a page number from an
                        // earlier list is not kept.
                        subCategory.PageNumber = 1;
                        subCategory.BindDataSource(newProductCategory);
                    }
                }, async: true);
            });
        }

        /// <summary>
        /// 当前点击的目录子节点
        /// </summary>
        public event CategoryEventHandler CategoryCheckedChanged;

        /// <summary>
        /// 子控件回调父费控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnsubCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            // A new CategoryEventArgs is built from the child's data, so handlers see this control
            // as the sender.
            this.OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));
        }
        /// <summary>
        /// 点击控件事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            if (CategoryCheckedChanged != null)
                CategoryCheckedChanged(this, e);
        }
    }
}
