/*
 * Shows the member to be kept for offline use and, on 确定, saves it to a fixed file before raising
 * ACCEPT with the member as its Data. RefreshUI must be called first: until it is given a member,
 * 确定 stays disabled and a press does nothing. Cancel only closes the form.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// Keeps the member shown for use while the till is offline: on 确定 the member is written as
    /// JSON to template\member\memberInfo.txt under the program folder, the file VipInfoControl
    /// looks for to offer deleting it again.
    /// </summary>
    public class OffLineMemberForm : AcceptDialogForm
    {
        private DevComponents.DotNetBar.LabelX lblMember;
        private TouchButtonX btnCancel;

        private Member _member;

        public OffLineMemberForm() : base("离线会员", new Size(466, 260), new Point(245, 190))
        {
            InitializeComponent();
            btnCancel.TouchClick += (s, e) => CloseForm();
            btnAccept.TouchClick += OnAcceptTouchClick;
        }

        /// <summary>
        /// The file the offline member is kept in.
        /// </summary>
        public static string LocalMemberFilePath
        {
            // The path is rooted at the AppDomain base directory, not the working directory, so it
            // is the same however the program was started.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template", "member", "memberInfo.txt"); }
        }

        public void RefreshUI(Member member)
        {
            _member = member;
            lblMember.Text = member == null ? string.Empty : string.Format("会员：{0}  {1}\r\n保存后断网时也可使用该会员", member.Name, member.Mobile);
            btnAccept.Enabled = member != null;
        }

        /// <summary>
        /// Writes the member to the offline file, making its folder first.
        /// </summary>
        public static void SaveLocalMember(Member member, string path)
        {
            // CreateDirectory does nothing when the folder exists. It is needed the first time,
            // when template\member may not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // WriteAllText replaces any earlier file, so only the last saved member is kept.
            File.WriteAllText(path, JsonUtils.Serialize(member));
        }

        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (_member == null)
            {
                return;
            }
            try
            {
                SaveLocalMember(_member, LocalMemberFilePath);
                // ACCEPT is raised only after the file is written. A failed save skips it and
                // shows an alert instead.
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ACCEPT, null, _member));
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存离线会员失败");
                DialogForm.ShowAlert(this, "操作提醒", "保存离线会员失败：" + ex.Message);
            }
            // Reached after success or failure, so the form closes either way.
            CloseForm();
        }

        private void InitializeComponent()
        {
            this.lblMember = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.SuspendLayout();
            // lblMember
            this.lblMember.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMember.Location = new System.Drawing.Point(30, 80);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(406, 90);
            this.lblMember.WordWrap = true;
            // btnCancel
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(60, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(160, 44);
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.White;
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.FromArgb(40, 45, 60);
            this.btnCancel.Text = "取消(Esc)";
            // OffLineMemberForm
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.topControl);
            this.ResumeLayout(false);
        }
    }
}
