/*
 * Loads the print templates for a batch of wholesale sell records and lets the user open one of
 * them in a browser page. The caller passes a comma-separated id list to RefreshUi, which fetches
 * the templates on a background task and binds them to the drop-down on the UI thread. Each of the
 * four buttons checks that the drop-down has items and then builds a customize-print URL from the
 * saved ids, the selected template and its own operatingType. Escape and the header close button
 * both close this form and its owner, and theme-change messages repaint the header.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Wholesale;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public class TemplateSelectPageForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private DoubleBufferPanelX panelMain;
        private newTopControl newTopControl1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTemplate;
        private TouchButtonX btnPrint;
        private TouchButtonX btnPrev;
        private TouchButtonX btnSetting;
        private TouchButtonX btnAdd;

        /// <summary>
        /// Sent both as the billType of the template query and as the billType parameter of every
        /// URL, so changing it changes both.
        /// </summary>
        private string printBusinessType = "wholesale_sell";//打印业务
        public TemplateSelectPageForm() : base()
        {
            InitializeComponent();
            this.RenderingBackColor();
            this.Name = "TemplateSelectPageForm";
            newTopControl1.Title = "打印模版选择";
            newTopControl1.CloseClick += OnCloseClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Subscribes once the form is loaded, so later theme changes re-run
            // RenderingBackColor.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args) => this.RenderingBackColor();

        /// <summary>
        /// Shared between RefreshUi and the button handlers, and stays empty until RefreshUi runs.
        /// </summary>
        string _ids = string.Empty;
        /// <summary>
        /// 刷新模版
        /// </summary>
        public void RefreshUi(string ids)
        {

            // Removes every trailing comma, for example "12,15,," becomes "12,15". The caller must
            // pass a non-null string.
            _ids = ids.TrimEnd(',');

            Task.Run(() =>
            {
                // Runs inside Task.Run, so the network call does not block the dialog.
                var result = WholesableUtils.TemplateSelectPage(new WholesaleSellPrintParam() { billType = printBusinessType, printDataId = _ids });

                // Item1 is the success flag, Item2 is what gets logged on failure, and Item3 holds
                // the template list.
                if (result.Item1)
                {
                    var list = result.Item3;
                    // A null or empty list binds nothing, and the drop-down keeps whatever it
                    // showed before.
                    if (list != null && list.TemplateList != null && list.TemplateList.Count > 0)
                    {
                        //与UI相关的操作
                        this.UIControlSafeInvoke(() =>
                        {
                            // 为模版赋值
                            cmbTemplate.DataSource = list.TemplateList;
                            // With ValueMember set to "id", SelectedValue returns the template id
                            // that the buttons put into their URLs.
                            cmbTemplate.DisplayMember = "name";
                            cmbTemplate.ValueMember = "id";
                        });

                    }
                }
                else
                {
                    this.LOGGER.Error(result.Item2, "获取打印模版失败");
                }
            });

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // The key is still passed on to the base handler after the form closes.
                this.CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        protected void OnCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                // Closing the owner first means that dismissing this dialog also dismisses the
                // form that opened it.
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 渲染背景
        /// </summary>
        /// <param name="showBorder"></param>
        public void RenderingBackColor(bool showBorder = false)
        {
            // Runs from the constructor and on every theme message, so the header follows the
            // current theme.
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormBar, "top_back_color");
            panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;
        }

        /// <summary>
        /// 新增点击
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With no templates loaded, the toast is shown and no URL is built.
            var property = cmbTemplate.Items.Count;
            if (property == 0)
            {
                this.ShowToastNotify(this, "没有选择打印模版");
                return;
            }

            // If the selected item is not a PrintTemplateReponseVModel, for example when nothing
            // is selected, the click does nothing.
            if (cmbTemplate.SelectedItem is PrintTemplateReponseVModel item)
            {
                var url4 = WebBrowUtils.GetRequestURl2().TrimEnd('/');
                // operatingType=1 and includes the record ids.
                BrowserHelper.OpenBrowserUrl($"{url4}/admin/receipt/print/customizePrint?ids={_ids}&templateId={cmbTemplate.SelectedValue}&isCreateTemplate={item.isCreateTemplate}&isDefault={item.isDefault}&operatingType=1&billType={printBusinessType}");
            }


        }

        /// <summary>
        /// 设置
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            var property = cmbTemplate.Items.Count;
            if (property == 0)
            {
                this.ShowToastNotify(this, "没有选择打印模版");
                return;
            }

            if (cmbTemplate.SelectedItem is PrintTemplateReponseVModel item)
            {
                var url4 = WebBrowUtils.GetRequestURl2().TrimEnd('/');
                // operatingType=2 and, unlike the other three URLs, carries no ids, so it depends
                // only on the template.
                BrowserHelper.OpenBrowserUrl($"{url4}/admin/receipt/print/customizePrint?templateId={cmbTemplate.SelectedValue}&isCreateTemplate={item.isCreateTemplate}&isDefault={item.isDefault}&operatingType=2&billType={printBusinessType}");
            }
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            var property = cmbTemplate.Items.Count;
            if (property == 0)
            {
                this.ShowToastNotify(this, "没有选择打印模版");
                return;
            }

            if (cmbTemplate.SelectedItem is PrintTemplateReponseVModel item)
            {
                var url4 = WebBrowUtils.GetRequestURl2().TrimEnd('/');
                // operatingType=3 and includes the record ids.
                BrowserHelper.OpenBrowserUrl($"{url4}/admin/receipt/print/customizePrint?ids={_ids}&templateId={cmbTemplate.SelectedValue}&isCreateTemplate={item.isCreateTemplate}&isDefault={item.isDefault}&operatingType=3&billType={printBusinessType}");
            }

        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            var property = cmbTemplate.Items.Count;
            if (property == 0)
            {
                this.ShowToastNotify(this, "没有选择打印模版");
                return;
            }

            // The as cast plus the null check behaves the same as the pattern match in the other
            // handlers.
            var item = cmbTemplate.SelectedItem as PrintTemplateReponseVModel;
            if (item != null)
            {
                var url4 = WebBrowUtils.GetRequestURl2().TrimEnd('/');
                // operatingType=4 and includes the record ids.
                BrowserHelper.OpenBrowserUrl($"{url4}/admin/receipt/print/customizePrint?ids={_ids}&templateId={cmbTemplate.SelectedValue}&isCreateTemplate={item.isCreateTemplate}&isDefault={item.isDefault}&operatingType=4&billType={printBusinessType}");
            }
        }

        #region 系统生成


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the four buttons in one row at y=121, left to right: add, setting, preview,
        /// print, under the template drop-down at y=56.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnPrint = new PELLABEX.Component.TouchButtonX();
            this.btnPrev = new PELLABEX.Component.TouchButtonX();
            this.btnSetting = new PELLABEX.Component.TouchButtonX();
            this.btnAdd = new PELLABEX.Component.TouchButtonX();
            this.cmbTemplate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.Transparent;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.btnPrint);
            this.panelMain.Controls.Add(this.btnPrev);
            this.panelMain.Controls.Add(this.btnSetting);
            this.panelMain.Controls.Add(this.btnAdd);
            this.panelMain.Controls.Add(this.cmbTemplate);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(459, 174);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 47;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor1 = System.Drawing.Color.SeaGreen;
            this.btnPrint.BackColor2 = System.Drawing.Color.SeaGreen;
            this.btnPrint.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnPrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.KeyCode = "";
            this.btnPrint.Location = new System.Drawing.Point(345, 121);
            this.btnPrint.Lock = false;
            this.btnPrint.LockSize = new System.Drawing.Size(26, 26);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Notify = false;
            this.btnPrint.NotifyColor = System.Drawing.Color.Red;
            this.btnPrint.NotifySize = new System.Drawing.Size(30, 16);
            this.btnPrint.NotifyText = "99+";
            this.btnPrint.Size = new System.Drawing.Size(100, 40);
            this.btnPrint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnPrint.Style.BackColor1.Color = System.Drawing.Color.SeaGreen;
            this.btnPrint.Style.BackColor2.Color = System.Drawing.Color.SeaGreen;
            this.btnPrint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnPrint.Style.BorderColor.Color = System.Drawing.Color.SeaGreen;
            this.btnPrint.Style.BorderWidth = 2;
            this.btnPrint.Style.CornerDiameter = 4;
            this.btnPrint.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnPrint.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnPrint.Style.GradientAngle = 90;
            this.btnPrint.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPrint.SymbolSize = 0F;
            this.btnPrint.TabIndex = 292;
            this.btnPrint.Text = "直接打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor1 = System.Drawing.Color.SteelBlue;
            this.btnPrev.BackColor2 = System.Drawing.Color.SteelBlue;
            this.btnPrev.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnPrev.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrev.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnPrev.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrev.KeyCode = "";
            this.btnPrev.Location = new System.Drawing.Point(234, 121);
            this.btnPrev.Lock = false;
            this.btnPrev.LockSize = new System.Drawing.Size(26, 26);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Notify = false;
            this.btnPrev.NotifyColor = System.Drawing.Color.Red;
            this.btnPrev.NotifySize = new System.Drawing.Size(30, 16);
            this.btnPrev.NotifyText = "99+";
            this.btnPrev.Size = new System.Drawing.Size(80, 40);
            this.btnPrev.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnPrev.Style.BackColor1.Color = System.Drawing.Color.SteelBlue;
            this.btnPrev.Style.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.btnPrev.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnPrev.Style.BorderColor.Color = System.Drawing.Color.SteelBlue;
            this.btnPrev.Style.BorderWidth = 2;
            this.btnPrev.Style.CornerDiameter = 4;
            this.btnPrev.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnPrev.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrev.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnPrev.Style.GradientAngle = 90;
            this.btnPrev.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPrev.SymbolSize = 0F;
            this.btnPrev.TabIndex = 288;
            this.btnPrev.Text = "预览";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor1 = System.Drawing.Color.SlateGray;
            this.btnSetting.BackColor2 = System.Drawing.Color.SlateGray;
            this.btnSetting.CanvasColor = System.Drawing.Color.SlateGray;
            this.btnSetting.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetting.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSetting.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetting.KeyCode = "";
            this.btnSetting.Location = new System.Drawing.Point(123, 121);
            this.btnSetting.Lock = false;
            this.btnSetting.LockSize = new System.Drawing.Size(26, 26);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Notify = false;
            this.btnSetting.NotifyColor = System.Drawing.Color.Red;
            this.btnSetting.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSetting.NotifyText = "99+";
            this.btnSetting.Size = new System.Drawing.Size(80, 40);
            this.btnSetting.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSetting.Style.BackColor1.Color = System.Drawing.Color.SlateGray;
            this.btnSetting.Style.BackColor2.Color = System.Drawing.Color.SlateGray;
            this.btnSetting.Style.BorderColor.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnSetting.Style.BorderWidth = 2;
            this.btnSetting.Style.CornerDiameter = 4;
            this.btnSetting.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSetting.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetting.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSetting.Style.GradientAngle = 90;
            this.btnSetting.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSetting.SymbolSize = 0F;
            this.btnSetting.TabIndex = 284;
            this.btnSetting.Text = "设置";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor1 = System.Drawing.Color.Chocolate;
            this.btnAdd.BackColor2 = System.Drawing.Color.Chocolate;
            this.btnAdd.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAdd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.KeyCode = "";
            this.btnAdd.Location = new System.Drawing.Point(12, 121);
            this.btnAdd.Lock = false;
            this.btnAdd.LockSize = new System.Drawing.Size(26, 26);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Notify = false;
            this.btnAdd.NotifyColor = System.Drawing.Color.Red;
            this.btnAdd.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAdd.NotifyText = "99+";
            this.btnAdd.Size = new System.Drawing.Size(80, 40);
            this.btnAdd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAdd.Style.BackColor1.Color = System.Drawing.Color.Chocolate;
            this.btnAdd.Style.BackColor2.Color = System.Drawing.Color.Chocolate;
            this.btnAdd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnAdd.Style.BorderColor.Color = System.Drawing.Color.Chocolate;
            this.btnAdd.Style.BorderWidth = 2;
            this.btnAdd.Style.CornerDiameter = 4;
            this.btnAdd.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAdd.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAdd.Style.GradientAngle = 90;
            this.btnAdd.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAdd.SymbolSize = 0F;
            this.btnAdd.TabIndex = 280;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbTemplate
            // 
            this.cmbTemplate.DisplayMember = "Text";
            this.cmbTemplate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemplate.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.cmbTemplate.ForeColor = System.Drawing.Color.Black;
            this.cmbTemplate.FormattingEnabled = true;
            this.cmbTemplate.ItemHeight = 29;
            this.cmbTemplate.Location = new System.Drawing.Point(12, 56);
            this.cmbTemplate.Name = "cmbTemplate";
            this.cmbTemplate.Size = new System.Drawing.Size(435, 35);
            this.cmbTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTemplate.TabIndex = 276;
            this.cmbTemplate.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Size = new System.Drawing.Size(459, 45);
            this.newTopControl1.TabIndex = 48;
            this.newTopControl1.Title = "打印模版选择";
            // 
            // TemplateSelectPageForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(459, 174);
            this.Controls.Add(this.panelMain);
            this.Name = "TemplateSelectPageForm";
            this.Text = "QuantityDialogForm";
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
