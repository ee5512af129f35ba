/*
 * Shows the progress messages of a barcode scale data upload. The constructor subscribes to theme
 * changes and to status messages. Each status message is appended to an owner-drawn, word-wrapped
 * list, selected, and mirrored in the bottom label. Closing runs through CloseForm, from the title
 * close button, Escape or AutoClose. It is refused while any given scale item is flagged running
 * in BarcodeScaleUtils._isRunningDic. Otherwise it closes the owner and the form, raises the
 * cancel event and drops the status listener.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.BarcodeScale.Utils;

using PELLABEX.Common.EventsManager;

namespace PELLABEX.Template.Forms
{
    public class BarcodeSyncInfoForm : BaseForm
    {
        /// <summary>
        /// Scale items whose running flags gate closing; when null or empty, closing is never
        /// blocked.
        /// </summary>
        private List<BarcodeScaleItem> _barcodeScaleItemList;
        private IContainer components;
        private ListBox listInfo;
        private LabelX lblInfo;

        /// <summary>
        /// Pixels of space around each item's text: MeasureItem adds it twice to the height and
        /// DrawItem shifts the text down once, so text measuring 40 px tall gets a 46 px row
        /// starting 3 px below its top.
        /// </summary>
        private const int ITEM_PADDING = 3;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private newTopControl newTopControl1;

        public BarcodeSyncInfoForm(List<BarcodeScaleItem> list)
        {
            InitializeComponent();
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, this);

            _barcodeScaleItemList = list;

            // Variable owner drawing makes the list raise MeasureItem per item, so long messages
            // can take several wrapped lines.
            listInfo.DrawMode = DrawMode.OwnerDrawVariable;
            this.listInfo.DrawItem += listBox1_DrawItem;
            this.listInfo.MeasureItem += listBox1_MeasureItem;
            // Subscribed here, not in OnLoad: the upload started right after the form is handed to
            // its overlay sends its first messages before the form is shown.
            MsgEvent.Receive("barcodescale_status:notify", BarcodeScaleStatusEventNotify, this);
        }

        void listBox1_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            var lst = sender as ListBox;

            var index = e.Index;
            if (index < 0) return;
            // Measuring within the list's size with WordBreak wraps the text at the control width,
            // so the height grows with the number of lines.
            var size = TextRenderer.MeasureText(Convert.ToString(lst.Items[index]), lst.Font, lst.Size, TextFormatFlags.WordBreak);
            e.ItemWidth = size.Width;
            e.ItemHeight = size.Height + ITEM_PADDING * 2;
        }

        void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            var index = e.Index;
            if (index < 0) return;
            var lst = sender as ListBox;
            // Paints the selected or normal background first, and e.ForeColor then matches that
            // state.
            e.DrawBackground();

            var g = e.Graphics;
            var rc = e.Bounds;
            var rcText = new Rectangle(rc.X, rc.Y + ITEM_PADDING, rc.Width, rc.Height);
            var text = Convert.ToString(lst.Items[index]);
            TextRenderer.DrawText(g, text, e.Font, rcText, e.ForeColor,
                TextFormatFlags.WordBreak);
        }
        public void RenderingBackColor()
        {
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Core, "top_back_color");
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode) return;

            // Removes the blank placeholder item added in InitializeComponent, so the first status
            // message is the first entry.
            listInfo.Items.Clear();
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        private void BarcodeScaleStatusEventNotify(object sender, MsgEventArgs args)
        {
            // Status messages can be raised off the UI thread, so the list and label are updated
            // through the safe invoke.
            this.UIControlSafeInvoke(() =>
            {
                string msg = args.Data.ToString();
                this.listInfo.Items.Add(msg);
                // Selecting the newest entry scrolls the list to it.
                this.listInfo.SelectedIndex = this.listInfo.Items.Count - 1;

                this.lblInfo.Text = msg;
            });
        }

        public void AutoClose()
        {
            CloseForm();
        }

        protected override void CloseForm()
        {
            if (_barcodeScaleItemList != null && _barcodeScaleItemList.Count > 0)
            {
                foreach (var barcodeScaleItem in _barcodeScaleItemList)
                {
                    // ContainsKey comes first so that an item never started counts as not running
                    // instead of failing the lookup.
                    if (BarcodeScaleUtils._isRunningDic.ContainsKey(barcodeScaleItem.Id) && BarcodeScaleUtils._isRunningDic[barcodeScaleItem.Id])
                    {
                        // Shows a toast and leaves the form open; the user must close again after
                        // the upload ends.
                        ShowToastNotify(this, "正在下传中，请稍候");
                        return;
                    }
                }
            }

            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
            this.OnCancelButtonClick(new TransparentEventArgs(TransparentAction.Back, "", null));
            // Only the status listener is removed here; the theme listener is removed in Dispose.
            MsgEvent.RemoveListener("barcodescale_status:notify", BarcodeScaleStatusEventNotify, this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Escape goes through the same guarded close, and the key is still passed on to
                // the base handler.
                this.CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify, this);
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.listInfo = new System.Windows.Forms.ListBox();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listInfo
            // 
            this.listInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listInfo.FormattingEnabled = true;
            this.listInfo.ItemHeight = 20;
            this.listInfo.Items.AddRange(new object[] {
            "  "});
            this.listInfo.Location = new System.Drawing.Point(2, 68);
            this.listInfo.Name = "listInfo";
            this.listInfo.Size = new System.Drawing.Size(464, 302);
            this.listInfo.TabIndex = 1;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.White;
            this.lblInfo.BackgroundStyle.BorderBottomWidth = 1;
            this.lblInfo.BackgroundStyle.BorderLeftWidth = 1;
            this.lblInfo.BackgroundStyle.BorderRightWidth = 1;
            this.lblInfo.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblInfo.BackgroundStyle.BorderTopColor = System.Drawing.Color.DarkGray;
            this.lblInfo.BackgroundStyle.BorderTopWidth = 1;
            this.lblInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfo.Location = new System.Drawing.Point(2, 370);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(464, 43);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.WordWrap = true;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX1.Controls.Add(this.listInfo);
            this.doubleBufferPanelX1.Controls.Add(this.newTopControl1);
            this.doubleBufferPanelX1.Controls.Add(this.lblInfo);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(2, 2);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(468, 415);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 3;
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(2, 2);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(464, 66);
            this.newTopControl1.TabIndex = 3;
            this.newTopControl1.Title = "数据下传";
            this.newTopControl1.CloseClick += new System.EventHandler(this.OnTopCloseClick);
            // 
            // BarcodeSyncInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(472, 419);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "BarcodeSyncInfoForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "BarcodeSyncInfoForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
