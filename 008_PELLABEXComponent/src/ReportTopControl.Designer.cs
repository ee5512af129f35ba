using System;
using System.ComponentModel;
using PELLABEX.Core;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class ReportTopControl : BaseControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblRefresh = new PELLABEX.Component.TouchLabelX();
            this.lblExport = new PELLABEX.Component.TouchLabelX();
            this.lblSetting = new PELLABEX.Component.TouchLabelX();
            this.lblPrint = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.lblBack = new PELLABEX.Component.TouchLabelX();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.AliceBlue;
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.CornerDiameter = 4;
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblTitle.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.PaddingRight = 100;
            this.lblTitle.Size = new System.Drawing.Size(437, 44);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "测试";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblRefresh
            // 
            this.lblRefresh.BackColor = System.Drawing.Color.Transparent;
            this.lblRefresh.BackColor1 = System.Drawing.Color.Transparent;
            this.lblRefresh.BackColor2 = System.Drawing.Color.LightSkyBlue;
            // 
            // 
            // 
            this.lblRefresh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRefresh.BackgroundStyle.PaddingLeft = 8;
            this.lblRefresh.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRefresh.KeyCode = "";
            this.lblRefresh.Location = new System.Drawing.Point(187, 0);
            this.lblRefresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(50, 44);
            this.lblRefresh.Symbol = "\uF0E2";
            this.lblRefresh.SymbolColor = System.Drawing.Color.SteelBlue;
            this.lblRefresh.SymbolSize = 18F;
            this.lblRefresh.TabIndex = 12;
            this.lblRefresh.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblRefresh.Visible = false;
            // 
            // lblExport
            // 
            this.lblExport.BackColor = System.Drawing.Color.Transparent;
            this.lblExport.BackColor1 = System.Drawing.Color.Transparent;
            this.lblExport.BackColor2 = System.Drawing.Color.LightSkyBlue;
            // 
            // 
            // 
            this.lblExport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblExport.BackgroundStyle.PaddingLeft = 8;
            this.lblExport.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblExport.KeyCode = "";
            this.lblExport.Location = new System.Drawing.Point(237, 0);
            this.lblExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(50, 44);
            this.lblExport.Symbol = "\uF0EE";
            this.lblExport.SymbolColor = System.Drawing.Color.SteelBlue;
            this.lblExport.SymbolSize = 18F;
            this.lblExport.TabIndex = 6;
            this.lblExport.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblExport.TouchClick += new System.EventHandler(this.OnCloseTouchClick);
            // 
            // lblSetting
            // 
            this.lblSetting.BackColor = System.Drawing.Color.Transparent;
            this.lblSetting.BackColor1 = System.Drawing.Color.Transparent;
            this.lblSetting.BackColor2 = System.Drawing.Color.LightSkyBlue;
            // 
            // 
            // 
            this.lblSetting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetting.BackgroundStyle.PaddingLeft = 8;
            this.lblSetting.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblSetting.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSetting.KeyCode = "";
            this.lblSetting.Location = new System.Drawing.Point(287, 0);
            this.lblSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Size = new System.Drawing.Size(50, 44);
            this.lblSetting.Symbol = "\uF013";
            this.lblSetting.SymbolColor = System.Drawing.Color.SteelBlue;
            this.lblSetting.SymbolSize = 18F;
            this.lblSetting.TabIndex = 11;
            this.lblSetting.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblPrint
            // 
            this.lblPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblPrint.BackColor1 = System.Drawing.Color.Transparent;
            this.lblPrint.BackColor2 = System.Drawing.Color.LightSkyBlue;
            // 
            // 
            // 
            this.lblPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrint.BackgroundStyle.PaddingLeft = 8;
            this.lblPrint.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPrint.KeyCode = "";
            this.lblPrint.Location = new System.Drawing.Point(337, 0);
            this.lblPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(50, 44);
            this.lblPrint.Symbol = "\uF02F";
            this.lblPrint.SymbolColor = System.Drawing.Color.SteelBlue;
            this.lblPrint.SymbolSize = 18F;
            this.lblPrint.TabIndex = 10;
            this.lblPrint.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.LightSkyBlue;
            // 
            // 
            // 
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.BackgroundStyle.PaddingLeft = 8;
            this.touchLabelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(387, 0);
            this.touchLabelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(50, 44);
            this.touchLabelX1.SymbolSize = 18F;
            this.touchLabelX1.TabIndex = 13;
            this.touchLabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblBack
            // 
            this.lblBack.BackColor = System.Drawing.Color.Transparent;
            this.lblBack.BackColor1 = System.Drawing.Color.Transparent;
            this.lblBack.BackColor2 = System.Drawing.Color.Silver;
            // 
            // 
            // 
            this.lblBack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBack.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBack.ForeColor = System.Drawing.Color.DimGray;
            this.lblBack.KeyCode = "";
            this.lblBack.Location = new System.Drawing.Point(0, 0);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(45, 44);
            this.lblBack.Symbol = "\uF104";
            this.lblBack.SymbolSize = 30F;
            this.lblBack.TabIndex = 9;
            // 
            // ReportTopControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.lblRefresh);
            this.Controls.Add(this.lblExport);
            this.Controls.Add(this.lblSetting);
            this.Controls.Add(this.lblPrint);
            this.Controls.Add(this.touchLabelX1);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReportTopControl";
            this.Size = new System.Drawing.Size(437, 44);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblTitle;
        private TouchLabelX lblExport;
        private TouchLabelX lblBack;
        private TouchLabelX lblPrint;
        private TouchLabelX lblSetting;
        private TouchLabelX lblRefresh;
        private TouchLabelX touchLabelX1;

        #region  构造方法

        public ReportTopControl()
        {
            InitializeComponent();
            MsgEvent.Receive<MsgEventArgs>(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
            RenderingBack();

            lblRefresh.TouchClick += new EventHandler(OnRefereshTouchClick);
            lblBack.TouchClick += new EventHandler(OnBackToTouchClick);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBack();
        }
        public void RenderingBack()
        {
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Second, "module_back_color");
            this.lblTitle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Second, "module_back_color");
            this.lblBack.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Second, "module_back_color");
            this.lblTitle.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Second, "text_font_color3");
            this.touchLabelX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Second, "module_back_color");
        }

        public event EventHandler RefereshClick;
        private void OnRefereshTouchClick(object sender, EventArgs e)
        {
            if (RefereshClick != null)
            {
                RefereshClick(this, e);
            }
        }

        private void OnBackToTouchClick(object sender, EventArgs e)
        {
            OnBackToClick(e);
        }

        #endregion

        #region 标题

        private string _title = string.Empty;
        /// <summary>
        /// 标题。
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                this.lblTitle.Text = _title;
                this.lblTitle.Invalidate();
            }
        }

        #endregion

        private bool _showFunction = true;

        public bool ShowFunction
        {
            get
            {
                return _showFunction;
            }
            set
            {
                _showFunction = value;
                this.lblSetting.Visible = value;
                this.lblPrint.Visible = value;
                this.lblExport.Visible = value;
            }
        }

        private bool _showBtnReferesh = false;
        public bool ShowBtnReferesh
        {
            get
            {
                return _showBtnReferesh;
            }
            set
            {
                _showBtnReferesh = value;
                this.lblRefresh.Visible = value;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            bool designMode = this.DesignMode;
        }

        #region 关闭事件

        /// <summary>
        /// 关闭事件。
        /// </summary>
        public event EventHandler CloseClick;

        /// <summary>
        /// 响应关闭点击事件。
        /// </summary>
        /// <param name="sender">发送者。</param>
        /// <param name="e">参数。</param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (CloseClick != null)
            {
                CloseClick(sender, e);
            }
        }

        /// <summary>
        /// 回退事件。
        /// </summary>
        public event EventHandler BackToClick;

        /// <summary>
        /// 响应回退点击事件。
        /// </summary>
        /// <param name="e">参数。</param>
        protected virtual void OnBackToClick(EventArgs e)
        {
            if (this.BackToClick != null)
            {
                this.BackToClick(this, e);
            }
        }

        #endregion
    }
}
