/*
 * Shows sub-categories of a chosen category in a vertical strip: a CategorySubV sits inside a
 * DoubleBufferPanelX, takes its row count from global config and takes its colors from the current
 * theme. BindSubCategory filters the children on a background task and binds them through
 * UIControlSafeInvoke. The inner strip's selection is raised again as this control's own
 * CategoryCheckedChanged event. The constructor must call InitializeComponent before ReSize and
 * the color setup, because both use the fields it creates. Theme-change and selection
 * subscriptions are made in OnLoad, and only outside design mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Component.Category.Horizontal;

namespace PELLABEX.Component.Category.Vertical
{
    /// <summary>
    /// 纵向样式的子类展示
    /// </summary>
    [ToolboxItem(true)]
    public class CategorySubControV : Core.BaseControl
    {
        private System.ComponentModel.IContainer components = null;
        private DoubleBufferPanelX panelRightCategory;
        private CategorySubV subCategory;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CategorySubControV()
        {
            this.InitializeComponent();
            ReSize();
            //设置主题颜色
            this.subCategory.BackColor = this.BackColor = GetThemeColor("BackColor");
            // This chain runs right to left, so the subCategory.BackColor set on the line above is
            // replaced by right_table_back_color here.
            this.subCategory.BackColor = this.panelRightCategory.CanvasColor = this.panelRightCategory.Style.BackColor1.Color = this.panelRightCategory.Style.BackColor2.Color = GetThemeColor("right_table_back_color");
        }

        /// <summary>
        /// 调整大小
        /// </summary>
        public void ReSize()
        {
            // The row count comes from the CategorySubShowRows config value, with "1" as the
            // default text.
            this.subCategory.Rows = Common.Utils.TryConvertUtil.ToInt(Global.Instance.GlobalConfigStringValue("CategorySubShowRows", "1"));
            // Each row takes 84 pixels (an 82-pixel item plus 2 spacing), so 2 rows give a width
            // of 168.
            this.Width = 82 * this.subCategory.Rows +this.subCategory.Rows * 2;
            // With the designer ItemWidth of 82 this test is never true (2 * 84 is not greater
            // than 168). With ItemWidth 90 and 1 row, 92 > 84, so the width grows to 174.
            if (this.subCategory.Rows * (this.subCategory.ItemWidth + 2) > this.Width)
            {
                this.Width += this.subCategory.ItemWidth;
            }
            // The strip gets the final width, after any widening.
            this.subCategory.SetBtnSize(this.Width);
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Inside the designer, no message or event subscriptions are made.
            if (this.DesignMode)
            {
                return;
            }

            //订阅主题变更通知，绑定子栏目选定事件
            Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
            this.subCategory.CategoryCheckedChanged += OnsubCategoryCheckedChanged;
        }

        /// <summary>
        /// 主题色修改通知
        /// </summary>
        private void ThemeChangeEventNotify(object sender, Common.EventsManager.MsgEventArgs e)
        {
            this.ApplyTheme();
        }

        /// <summary>
        /// 应用主题
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();

            // This runs after the base theme is applied, so these keys win over whatever the base
            // class set.
            this.subCategory.BackColor = this.panelRightCategory.CanvasColor = this.panelRightCategory.Style.BackColor1.Color = this.panelRightCategory.Style.BackColor2.Color = GetThemeColor("right_table_back_color");
            // The strip keeps right_table_back_color, as after construction; only the control
            // takes the BackColor key.
            this.BackColor = GetThemeColor("BackColor");
            // The inner strip reapplies its own theme last, after its background has been reset.
            this.subCategory.ApplyTheme();
        }

        #region 主题
        /// <summary>
        /// 获取色值
        /// </summary>
        private Color GetThemeColor(string key)
        {
            // Colors are looked up in the COMPONENT group of the theme currently set on Global.
            return Common.Utils.ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.COMPONENT, key);
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 	数据绑定 
        /// </summary>
        public void BindSubCategory(List<ProductCategory> categories, ProductCategory entity)
        {
            // When the list is null or empty, or no category is chosen, nothing runs and the strip
            // keeps whatever it was already showing.
            if (categories != null && categories.Count > 0 && entity != null)
            {
                Task.Factory.StartNew(() =>
                {
                    List<ProductCategory> subList = null;
                    // Example: Path "1,5,9," becomes ",1,5,9,", which matches Id 5 through ",5,".
                    // An Id of 59 does not match, because ",59," is not in that text.
                    if (categories != null)
                    {
                        // A category counts as a child when its Path holds the chosen Id as a
                        // whole segment. This filter runs off the UI thread.
                        subList = categories.FindAll(x => ("," + x.Path).Contains("," + entity.Id + ","));
                    }
                    return subList;
                }).ContinueWith(task =>
                {
                    // If the filter fails, the error is logged and the strip is left as it was,
                    // without clearing the selection.
                    if (task.IsFaulted)
                    {
                        this.LOGGER.Error(task.Exception.GetBaseException(), "大类点击操作异常");
                        return;
                    }
                    // The old selection is cleared before any new list is bound.
                    this.subCategory.ClearSelectItem();
                    this.UIControlSafeInvoke(() =>
                    {
                        List<ProductCategory> subList = task.Result;
                        // For this one fixed Id, the strip is bound to null instead of the
                        // filtered list.
                        if (entity.Id == "15638590767")
                        {
                            this.subCategory.BindDataSource(null);
                            return;
                        }
                        if (subList != null)
                        {
                            // Paging goes back to the first page, so the new children are shown
                            // from the start.
                            this.subCategory.PageNumber = 1;
                            this.subCategory.BindDataSource(subList);
                        }
                    }, true, true);
                });

            }
        }

        /// <summary>
        /// 子栏目选定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnsubCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            // The event is raised again with new args that carry the same Data, so subscribers see
            // this control as the sender.
            this.OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));
        } 
        #endregion

        #region 事件处理

        /// <summary>
        /// Category选定事件
        /// </summary>
        public event CategoryEventHandler CategoryCheckedChanged;

        /// <summary>
        /// Category选定事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            // If no handler is attached, the selection is dropped quietly.
            if (CategoryCheckedChanged != null)
            {
                this.CategoryCheckedChanged(this, e);
            }
        } 
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.panelRightCategory = new DoubleBufferPanelX();
            this.subCategory = new CategorySubV();
            this.panelRightCategory.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRightCategory
            // 
            this.panelRightCategory.AutoSize = true;
            this.panelRightCategory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelRightCategory.CanvasColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelRightCategory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRightCategory.Controls.Add(this.subCategory);
            this.panelRightCategory.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelRightCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRightCategory.Location = new System.Drawing.Point(0, 0);
            this.panelRightCategory.Name = "panelRightCategory";
            this.panelRightCategory.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.panelRightCategory.Size = new System.Drawing.Size(96, 706);
            this.panelRightCategory.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRightCategory.Style.BackColor1.Alpha = ((byte)(0));
            this.panelRightCategory.Style.BackColor1.Color = System.Drawing.Color.Yellow;
            this.panelRightCategory.Style.BackColor2.Alpha = ((byte)(0));
            this.panelRightCategory.Style.BackColor2.Color = System.Drawing.Color.Yellow;
            this.panelRightCategory.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelRightCategory.Style.CornerDiameter = 10;
            this.panelRightCategory.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelRightCategory.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRightCategory.Style.GradientAngle = 90;
            this.panelRightCategory.TabIndex = 129;
            // 
            // subCategory
            // 
            this.subCategory.AutoSize = true;
            this.subCategory.BackColor = System.Drawing.Color.FromArgb(231, 234, 241);
            this.subCategory.Columns = 18;
            this.subCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subCategory.ItemHeight = 36;
            this.subCategory.ItemSpace = 2;
            this.subCategory.ItemWidth = 82;
            this.subCategory.Location = new System.Drawing.Point(0, 15);
            this.subCategory.Name = "subCategory";
            this.subCategory.PageNumber = 1;
            this.subCategory.Rows = 1;
            this.subCategory.Size = new System.Drawing.Size(96, 691);
            this.subCategory.TabIndex = 0;
            // 
            // CategorySubControV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelRightCategory);
            this.Name = "CategorySubControV";
            this.Size = new System.Drawing.Size(96, 706);
            this.panelRightCategory.ResumeLayout(false);
            this.panelRightCategory.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
