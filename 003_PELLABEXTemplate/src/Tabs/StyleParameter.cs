/*
 * Provides a settings screen with a row of clickable title labels that switch between product and
 * category display settings, each shown as a sub-tab inside the central panel. On load and on
 * every theme-change message, RenderingBackColor restyles all title labels as unselected, wires
 * their click handler and simulates a click on the product label, so that sub-tab is shown by
 * default. A title click underlines the clicked label, remembers it in _lastLabel, parses its Tag
 * into StyleType and passes that to ShowTarget, which stores the shown sub-tab in _currentTabItem.
 * The save button then calls Save on that sub-tab and reports the outcome in an alert.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Template.Settings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 界面样式设置菜单
    /// </summary>
    public class StyleParameter : AbstractTabItem
    {
        #region 枚举
        /// <summary>
        /// 设置类别
        /// </summary>
        public enum StyleType
{
            /// <summary>
            /// Value used when a label's Tag does not parse; Enum.TryParse also writes this default
            /// on failure, and ShowTarget then shows nothing.
            /// </summary>
            None = 0,
            /// <summary>
            /// 商品显示
            /// </summary>
            商品设置 = 1,
            /// <summary>
            /// 类别设置
            /// </summary>
            类别设置 = 2
        }
        #endregion

        #region 成员变量
        /// <summary>
        /// 上次点击的标题
        /// </summary>
        private TouchLabelX _lastLabel;
        /// <summary>
        /// 当前显示的TabItem
        /// </summary>
        private AbstractTabItem _currentTabItem;
        #endregion

        public StyleParameter()
        {
            // InitializeComponent must run first, because the following lines use controlBox and
            // ButtonSave, which it creates.
            InitializeComponent();
            controlBox.Text = "界面设置";
            ButtonSave.TouchClick += new TouchButtonX.EventHandler(this.OnButtonSaveTouchClick);
            controlBox.BackToClick += BackToTouchClick;
            //接受主题改变的消息
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        #region 私有事件
        /// <summary>
        /// 主题改变事件通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// 处理主题变化
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBtnBackColor(rightPanel);

            //变更标签样式
            foreach (Control item in titleContainer.Controls)
            {
                TouchLabelX lbl = item as TouchLabelX;
                if (lbl != null)
                {
                    lbl.Font = Constant.SMALL_FONT;
                    lbl.ForeColor = Color.Black;
                    lbl.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
                    lbl.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "main_color");
                    // Width 0 hides the underline on every label; only the selected label gets
                    // width 2 in OnTitleTouchClick.
                    lbl.BackgroundStyle.BorderBottomWidth = 0;
                    lbl.BackColor1 = Color.Transparent;
                    lbl.BackColor2 = Color.Transparent;
                    //加载主题相关事件
                    lbl.TouchClick -= new EventHandler(this.OnTitleTouchClick);
                    lbl.TouchClick += new EventHandler(this.OnTitleTouchClick);
                    // Re-selects the product tab after the reset so that its underline and bold
                    // font return and its sub-tab is shown. For example, after a theme change
                    // while the category tab is open, the view switches back to product settings.
                    if (lbl.Name == "labelProductStyle")
                    {
                        OnTitleTouchClick(lbl, EventArgs.Empty);
                    }
                }
            }
        }
        /// <summary>
        /// 加载完成后处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the styling and sub-tab loading are skipped.
            if (DesignMode == true)
                return;
            RenderingBackColor();
        }
        /// <summary>
        /// 标题点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTitleTouchClick(object sender, EventArgs e)
        {
            //对之前点击项进行处理
            if (_lastLabel != null)
            {
                // Restores the previous selection to the unselected look set in
                // RenderingBackColor, with the same font, color and zero underline width.
                _lastLabel.Font = Constant.SMALL_FONT;
                _lastLabel.ForeColor = Color.Black;
                _lastLabel.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
                _lastLabel.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "main_color");
                _lastLabel.BackgroundStyle.BorderBottomWidth = 0;
            }

            TouchLabelX titleItem = sender as TouchLabelX;
            if (titleItem != null)
            {
                titleItem.Font = Constant.NORMAL_FONT_BOLD;
                titleItem.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "main_color");
                titleItem.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
                titleItem.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "main_color");
                titleItem.BackgroundStyle.BorderBottomWidth = 2;
                _lastLabel = titleItem;

                // Only labels whose Tag is a string lead to a sub-tab, and the Tag text must match
                // an enum member name. For example, Tag 商品设置 parses to StyleType.商品设置 = 1.
                string btnType = titleItem.Tag as String;
                if (btnType != null)
                {
                    StyleType type = StyleType.None;
                    Enum.TryParse(btnType, out type);

                    ShowTarget(type);
                }
            }
        }
        /// <summary>
        /// 显示目标
        /// </summary>
        /// <param name="type">类型</param>
        private void ShowTarget(StyleType type)
        {
            // None and any other value fall through without changing _currentTabItem, so Save
            // keeps targeting the sub-tab shown before.
            switch (type)
            {
                case StyleType.商品设置:
                    // The returned item is kept so that the save button knows which sub-tab to
                    // save.
                    _currentTabItem = ReportCacheManager.ShowItem<ProductStyleControl>(doubleBufferPanelX1, null);
                    break;
                case StyleType.类别设置:
                    _currentTabItem = ReportCacheManager.ShowItem<CategoryStyleControl>(doubleBufferPanelX1, null);
                    break;
            }
        }
        /// <summary>
        /// 保存按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Until a sub-tab has been shown, the click does nothing.
            if(_currentTabItem!=null)
            {
                // Item1 tells whether the save succeeded, and Item2 carries the message shown on
                // failure. The success text says the change only takes effect after restarting
                // PELLABEX.
                var result = _currentTabItem.Save();
                if(result.Item1)
                    DialogForm.ShowAlert(this, "操作提示", "保存成功\n重启EPOS后生效");
                else
                    DialogForm.ShowAlert(this, "操作提示", result.Item2);
            }
        }
        #endregion

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // The base handling runs first, and then the settings menu is shown in the parent
            // panel. Parent is cast with as, so a parent of any other type is passed as null.
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<SettingMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.SettingMain);
        }

        #region 组件设计器生成的代码
        private IContainer components = null;
        private ControlBox controlBox;
        private DoubleBufferPanelX rightPanel;
        private TouchButtonX ButtonSave;
        private DoubleBufferPanelX titleContainer;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private TouchLabelX labelProductStyle;
        private TouchLabelX lblCategoryStyle;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when called with disposing true, and it may be null
            // since nothing here assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while properties are set and resumed at the end. Controls are added
        /// in reverse docking order because WinForms docks the last-added control first, so
        /// controlBox takes the top edge, rightPanel the right edge, titleContainer the top below
        /// controlBox, and doubleBufferPanelX1 fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.rightPanel = new DoubleBufferPanelX();
            this.ButtonSave = new TouchButtonX();
            this.controlBox = new ControlBox();
            this.titleContainer = new DoubleBufferPanelX();
            this.labelProductStyle = new TouchLabelX();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.lblCategoryStyle = new TouchLabelX();
            this.rightPanel.SuspendLayout();
            this.titleContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = Color.Empty;
            this.rightPanel.Dock = DockStyle.Right;
            this.rightPanel.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new Point(782, 48);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new Size(180, 677);
            this.rightPanel.Style.Alignment = StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = Color.Transparent;
            this.rightPanel.Style.Border = eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = Color.FromArgb(26, 179, 148);
            this.ButtonSave.BackColor2 = Color.SandyBrown;
            this.ButtonSave.CanvasColor = SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.ButtonSave.Cursor = Cursors.Hand;
            this.ButtonSave.DisabledBackColor = Color.Empty;
            this.ButtonSave.KeyCode = "";
            this.ButtonSave.Location = new Point(33, 43);
            this.ButtonSave.Lock = false;
            this.ButtonSave.LockSize = new Size(26, 26);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Notify = false;
            this.ButtonSave.NotifyColor = Color.Red;
            this.ButtonSave.NotifySize = new Size(30, 16);
            this.ButtonSave.NotifyText = "99+";
            this.ButtonSave.Size = new Size(116, 37);
            this.ButtonSave.Style.Alignment = StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.Border = eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.ForeColor.Color = Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "保存";
            // 
            // controlBox
            // 
            this.controlBox.Dock = DockStyle.Top;
            this.controlBox.Location = new Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new Size(962, 48);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "界面设置";
            // 
            // titleContainer
            // 
            this.titleContainer.CanvasColor = SystemColors.Control;
            this.titleContainer.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.titleContainer.Controls.Add(this.lblCategoryStyle);
            this.titleContainer.Controls.Add(this.labelProductStyle);
            this.titleContainer.DisabledBackColor = Color.Empty;
            this.titleContainer.Dock = DockStyle.Top;
            this.titleContainer.Location = new Point(0, 48);
            this.titleContainer.Name = "titleContainer";
            this.titleContainer.Size = new Size(782, 42);
            this.titleContainer.Style.Alignment = StringAlignment.Center;
            this.titleContainer.Style.BackColor1.Color = Color.Transparent;
            this.titleContainer.Style.Border = eBorderType.SingleLine;
            this.titleContainer.Style.BorderColor.Color = Color.DarkGray;
            this.titleContainer.Style.BorderSide = eBorderSide.Bottom;
            this.titleContainer.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.titleContainer.Style.GradientAngle = 90;
            this.titleContainer.TabIndex = 5;
            // 
            // labelProductStyle
            // 
            this.labelProductStyle.BackColor = Color.Transparent;
            this.labelProductStyle.BackColor1 = Color.Transparent;
            this.labelProductStyle.BackColor2 = Color.Tan;
            this.labelProductStyle.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelProductStyle.KeyCode = "";
            this.labelProductStyle.Location = new Point(3, 10);
            this.labelProductStyle.Name = "labelProductStyle";
            this.labelProductStyle.Size = new Size(87, 26);
            this.labelProductStyle.TabIndex = 0;
            this.labelProductStyle.Tag = "商品设置";
            this.labelProductStyle.Text = "商品设置";
            this.labelProductStyle.TextAlignment = StringAlignment.Center;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new Point(0, 90);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new Size(782, 635);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 9;
            // 
            // lblCategoryStyle
            // 
            this.lblCategoryStyle.BackColor = Color.Transparent;
            this.lblCategoryStyle.BackColor1 = Color.Transparent;
            this.lblCategoryStyle.BackColor2 = Color.Tan;
            this.lblCategoryStyle.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblCategoryStyle.KeyCode = "";
            this.lblCategoryStyle.Location = new Point(96, 10);
            this.lblCategoryStyle.Name = "lblCategoryStyle";
            this.lblCategoryStyle.Size = new Size(87, 26);
            this.lblCategoryStyle.TabIndex = 1;
            this.lblCategoryStyle.Tag = "类别设置";
            this.lblCategoryStyle.Text = "类别设置";
            this.lblCategoryStyle.TextAlignment = StringAlignment.Center;
            // 
            // StyleParameter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.titleContainer);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.controlBox);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "StyleParameter";
            this.Size = new Size(962, 725);
            this.rightPanel.ResumeLayout(false);
            this.titleContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
