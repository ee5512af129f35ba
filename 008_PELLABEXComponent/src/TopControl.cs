/*
 * A title bar control: a label filling the bar shows the Title text, and a 44x44 close label is
 * docked on the right. At construction the control subscribes to the theme-change message and then
 * colours the close symbol once. Each later theme change recolours it the same way. A touch on the
 * close label is passed on to CloseClick subscribers.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public class TopControl : BaseControl
    {
        #region 设计
        private System.ComponentModel.IContainer components;
        private TouchLabelX lblClose;
        private DevComponents.DotNetBar.LabelX lblTitle;

        /// <summary>
        /// 标题
        /// </summary>
        private string _title = string.Empty;

        /// <summary>
        /// 初始化控件。
        /// </summary>
        public TopControl()
        {
            this.InitializeComponent();
            // The handler is registered before the first colouring, so a theme message that
            // arrives after this point still reaches the bar.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<PELLABEX.Common.EventsManager.MsgEventArgs>(ThemeChangeEventNotify), null, false);
            this.RenderingBackColor();
        }

        protected void ThemeChangeEventNotify(object sender, PELLABEX.Common.EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 渲染背景颜色
        /// </summary>
        public void RenderingBackColor()
        {
            // The colour is looked up by the current global theme, the topbar group and the
            // "main_color" key. It replaces the colour the designer code assigns.
            lblClose.SymbolColor = SkinConfig.Instance.GetColor(PELLABEX.Common.Global.Instance.Theme, ThemeGroupEnum.topbar, "main_color");
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                // The setter stores the text, copies it into the label and invalidates the label
                // so the new title is repainted. The getter returns only the stored field.
                _title = value;
                this.lblTitle.Text = _title;
                this.lblTitle.Invalidate();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion 参数

        #region 事件        
        /// <summary>
        /// 关闭事件。
        /// </summary>
        public event EventHandler CloseClick;
        /// <summary>
        /// 关闭事件。
        /// </summary>
        /// <param name="sender">事件对象。</param>
        /// <param name="e">事件数据。</param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot leave a null to invoke.
            EventHandler click = CloseClick;
            if (null != click)
            {
                // The sender passed on is the close label that raised TouchClick, not this
                // TopControl.
                click(sender, e);
            }
        }
        #endregion 事件

        #region 释放
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 释放

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblClose = new PELLABEX.Component.TouchLabelX();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(393, 44);
            this.lblTitle.TabIndex = 8;
            // 
            // lblClose
            // 
            this.lblClose.BackColor = System.Drawing.Color.Transparent;
            this.lblClose.BackColor1 = System.Drawing.Color.Transparent;
            this.lblClose.BackColor2 = System.Drawing.Color.SandyBrown;
            this.lblClose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblClose.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblClose.KeyCode = "";
            this.lblClose.Location = new System.Drawing.Point(393, 0);
            this.lblClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(44, 44);
            this.lblClose.Symbol = "\uF057";
            this.lblClose.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.lblClose.SymbolSize = 24F;
            this.lblClose.TabIndex = 6;
            this.lblClose.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblClose.TouchClick += new System.EventHandler(this.OnCloseTouchClick);
            // 
            // TopControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblClose);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TopControl";
            this.Size = new System.Drawing.Size(437, 44);
            this.ResumeLayout(false);

        }
        #endregion 组件设计器生成的代码
    }
}
