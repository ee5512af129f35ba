/*
 * Creates or edits one Module record in a small dialog. RefreshUi loads the given module, or
 * builds a new one with default values. OnLoad fills the area list with the display names of the
 * ModuleArea values. Saving checks that the name is not empty and not used by another cached
 * module, copies the inputs into the entity and writes it in a transaction under the global lock.
 * On success it raises the accept event and closes this form and its owner. Button colours are set
 * when the form is built and again on each THEME_CHANGE message.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 编辑模块窗体
    /// </summary>
    public class EditModuleForm : BaseForm
    {
        //参数
        private Module entity = null;

        /// <summary>
        /// Stays null because InitializeComponent never creates it, so Dispose releases nothing
        /// through it.
        /// </summary>
        private IContainer components = null;
        private TopControl topControl1;
        private LabelX labelX1;
        private LabelX labelX4;
        private LabelX labelX5;
        private NormalTextBox txtName;
        private NumericTextBox txtPermission;
        private ButtonX ButtonSave;
        private ButtonX ButtonClose;
        private Line line1;
        private ComboBoxEx cmbArea;

        /// <summary>
        /// 编辑模块窗体
        /// </summary>
        public EditModuleForm()
        {
            InitializeComponent();
            this.Name = "EditModuleForm";
            // The subscription keeps the buttons in step with theme switches made while the dialog
            // exists, and the next line applies the current theme once.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, NotifyChangeEventNotify);

            this.SetTheme();
        }

        /// <summary>
        /// 主题更改
        /// </summary>
        private void NotifyChangeEventNotify(object sender, MsgEventArgs e)
        {
            this.SetTheme();
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        private void SetTheme()
        {
            // Both buttons take the theme's accept colour, which replaces the Yellow and DarkRed
            // set in InitializeComponent.
            ButtonSave.ColorTable = ButtonClose.ColorTable = eButtonColor.Flat;
            ButtonSave.BackColor = ButtonClose.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                PELLABEX.Entity.ThemeGroupEnum.WORK_BUTTON, "btn_accept_color");
        }

        /// <summary>
        /// 响应窗体事件
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // modules
            cmbArea.DataSource = Enum.GetValues(typeof(ModuleArea)).Cast<ModuleArea>().Distinct().Select(x => x.Name()).ToList();
            // The list holds display-name strings, not enum values, so the save step stores the
            // chosen display name as Area. OnLoad also resets the choice to the first item, so an
            // area picked by RefreshUi only stays if RefreshUi runs after load.
            cmbArea.SelectedIndex = 0;
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        public void RefreshUi(Module obj = null)
        {
            // A null argument means a new module: it gets a fresh id and placeholder values, and
            // its Area holds the enum identifier rather than a display name.
            entity = obj;
            if (entity == null)
            {
                entity = new Module();
                entity.Id = IdWorkerUtils.Instance.NextId();
                entity.Area = ModuleArea.ALL.ToString();
                entity.TenantId = "373001";
                entity.KeyCode = string.Empty;
                entity.Name = entity.KeyCode;
                entity.Alias = entity.Name;
                entity.PermissionCode = string.Empty;
                // Placeholder only: the id of a new module is not in the cache, so the save step
                // replaces 999 with the cache count plus one.
                entity.OrderNo = 999;
                entity.KeyData = string.Empty;
                entity.Shortcut = string.Empty;
                entity.Color1 = "#00BAB4";
                entity.Color2 = "#00BAB4";
                entity.Color3 = ColorTranslator.ToHtml(Color.White);
                entity.FontSize = PELLABEX.Entity.ModuleFont.SIZE_MIN.Name();
                entity.Enable = 1;
                entity.Icon = string.Empty;
            }
            txtName.Text = entity.Name;
            // Area may hold either an enum identifier or a display name. For example, "ALL" parses
            // to ModuleArea.ALL and its Name() is searched, while a stored display name fails the
            // parse and is searched as it is. No match gives -1, which leaves nothing selected.
            cmbArea.SelectedIndex = cmbArea.FindString(Enum.TryParse(entity.Area, out ModuleArea area) ? area.Name() : entity.Area);
            txtName.Focus();
        }

        /// <summary>
        /// 关闭页面事件
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// 关闭加载中的假页面
        /// </summary>
        protected override void CloseForm()
        {
            // The owner is closed together with the dialog, so it does not stay open after editing
            // ends.
            if (Owner != null) { Owner.Close(); }
            Close();
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        private void OnButtonSaveClick(object sender, EventArgs e)
        {
            bool isPass = true;
            string msg = string.Empty;
            try
            {
                // Each check also tests isPass, so the message from the first failed check is the
                // one shown.
                if (isPass && entity == null)
                {
                    isPass = false;
                    msg = "模块信息不正确";
                }
                if (isPass && string.IsNullOrEmpty(txtName.Text.Trim()))
                {
                    isPass = false;
                    msg = "模块名称不能为空";
                }
                int orderNo = 999;
                if (isPass)
                {
                    // A new module's order number is one more than the number of cached modules, e.g. 12
                    // cached modules give OrderNo 13; an existing module keeps its own. The 999 above
                    // is kept only when validation fails before this point.
                    var lstData = DataCacheManager.GetCacheList<Module>(DataCacheEnum.MODULE, true);
                    orderNo = lstData.Exists(x => x.Id.Equals(entity.Id)) ? entity.OrderNo : lstData.Count + 1;
                    // The name is compared exactly, after trimming, with the KeyCode of every
                    // other module. Because the module's own id is excluded, saving an unchanged
                    // name passes.
                    var one = lstData.Exists(x => !x.Id.Equals(entity.Id) && x.KeyCode.Equals(txtName.Text.Trim()));
                    if (one)
                    {
                        isPass = false;
                        msg = "模块名称已经存在";
                    }
                }

                if (isPass)
                {
                    entity.KeyCode = txtName.Text.Trim();
                    entity.Name = entity.KeyCode;
                    entity.Alias = entity.Name;
                    entity.Area = cmbArea.SelectedItem.ToString();
                    entity.PermissionCode = txtPermission.Text.Trim();
                    entity.OrderNo = orderNo;
                    // The lock serialises this write with other code that uses the same SyncLock.
                    // The write is committed through trans.Complete().
                    lock (Global.Instance.SyncLock)
                    {
                        using (var dbContext = Global.Instance.OpenDataBase)
                        {
                            using (var trans = dbContext.GetTransaction())
                            {
                                dbContext.Save(entity);
                                trans.Complete();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation, cache reading or saving becomes this general
                // message, and the details go to the log.
                isPass = false;
                msg = "保存模块修改信息异常";
                LOGGER.Error(ex, "保存模块修改信息异常");
            }
            finally
            {
                // The finally block runs after both success and catch. Success sends ACTION_EDIT
                // for new and existing modules alike and then closes. Failure keeps the dialog
                // open and puts focus back on the name.
                if (isPass)
                {
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ACTION_EDIT, string.Empty, entity));
                    OnCloseClick(this, e);
                }
                else
                {
                    MessageBox.Show(msg);
                    txtName.Focus();
                }
            }
        }

        /// <summary>
        /// 释放资源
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
            this.topControl1 = new TopControl();
            this.labelX1 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX5 = new LabelX();
            this.txtName = new NormalTextBox();
            this.txtPermission = new NumericTextBox();
            this.ButtonSave = new ButtonX();
            this.ButtonClose = new ButtonX();
            this.line1 = new Line();
            this.cmbArea = new ComboBoxEx();
            this.SuspendLayout();
            // topControl1
            this.topControl1.Dock = DockStyle.Top;
            this.topControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.topControl1.Location = new Point(0, 0);
            this.topControl1.Margin = new Padding(3, 4, 3, 4);
            this.topControl1.Name = "topControl1";
            this.topControl1.Size = new Size(482, 37);
            this.topControl1.TabIndex = 79;
            this.topControl1.Title = "模块信息编辑";
            this.topControl1.CloseClick += new EventHandler(this.OnCloseClick);
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(63, 57);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(93, 23);
            this.labelX1.TabIndex = 80;
            this.labelX1.Text = "模块名称:";
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(63, 119);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(93, 23);
            this.labelX4.TabIndex = 83;
            this.labelX4.Text = "所属区域:";
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(63, 180);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(93, 23);
            this.labelX5.TabIndex = 84;
            this.labelX5.Text = "权限控制:";
            // txtName
            this.txtName.BackColor = Color.White;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = eCornerType.Square;
            this.txtName.DisabledBackColor = Color.White;
            this.txtName.ForeColor = Color.Black;
            this.txtName.Keyboard = KeyboardType.FULL;
            this.txtName.Location = new Point(162, 54);
            this.txtName.Name = "txtName";
            this.txtName.PreventEnterBeep = true;
            this.txtName.Size = new Size(248, 27);
            this.txtName.TabIndex = 86;
            // txtPermission
            this.txtPermission.AllowDecimalSeparator = true;
            this.txtPermission.AllowNegativeSign = false;
            this.txtPermission.AllowSpace = false;
            this.txtPermission.BackColor = Color.White;
            this.txtPermission.Border.Class = "TextBoxBorder";
            this.txtPermission.Border.CornerType = eCornerType.Square;
            this.txtPermission.DisabledBackColor = Color.White;
            this.txtPermission.ForeColor = Color.Black;
            this.txtPermission.Location = new Point(163, 177);
            this.txtPermission.MaxDecimalDigit = 2;
            this.txtPermission.Name = "txtPermission";
            this.txtPermission.PreventEnterBeep = true;
            this.txtPermission.Size = new Size(247, 27);
            this.txtPermission.TabIndex = 88;
            // ButtonSave
            this.ButtonSave.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonSave.BackColor = Color.Yellow;
            this.ButtonSave.ColorTable = eButtonColor.Flat;
            this.ButtonSave.Location = new Point(132, 258);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new Size(102, 41);
            this.ButtonSave.Style = eDotNetBarStyle.VS2005;
            this.ButtonSave.TabIndex = 89;
            this.ButtonSave.Text = "保存";
            this.ButtonSave.Click += new EventHandler(this.OnButtonSaveClick);
            // ButtonClose
            this.ButtonClose.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonClose.BackColor = Color.DarkRed;
            this.ButtonClose.ColorTable = eButtonColor.Orange;
            this.ButtonClose.Location = new Point(268, 258);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new Size(102, 41);
            this.ButtonClose.Style = eDotNetBarStyle.VS2005;
            this.ButtonClose.TabIndex = 90;
            this.ButtonClose.Text = "关闭";
            this.ButtonClose.Click += new EventHandler(this.OnCloseClick);
            // line1
            this.line1.ForeColor = SystemColors.ButtonShadow;
            this.line1.Location = new Point(12, 228);
            this.line1.Name = "line1";
            this.line1.Size = new Size(457, 23);
            this.line1.TabIndex = 91;
            this.line1.Text = "line1";
            // cmbArea
            this.cmbArea.DisplayMember = "Text";
            this.cmbArea.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbArea.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbArea.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbArea.ForeColor = Color.Black;
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.ItemHeight = 24;
            this.cmbArea.Location = new Point(162, 115);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new Size(248, 30);
            this.cmbArea.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbArea.TabIndex = 166;
            // EditModuleForm
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(482, 318);
            this.Controls.Add(this.cmbArea);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.txtPermission);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.topControl1);
            this.Name = "EditModuleForm";
            this.Text = "EditModuleForm";
            this.ResumeLayout(false);
        }
    }
}
