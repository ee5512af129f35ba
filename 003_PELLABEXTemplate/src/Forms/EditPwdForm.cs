/*
 * Runs the change-password dialog for the logged-in worker, entered through an on-screen numeric
 * keypad or the keyboard. The user fills three boxes in order: old password, new password,
 * confirmation. Enter moves focus forward, and on the last box it triggers save. Save checks the
 * network, validates the fields with SaveBefore, sends DES-encrypted old and new passwords to the
 * remote update call, and only if that succeeds writes a BCrypt hash of the new plaintext into the
 * local pos_worker row. The form shows errors by toggling six hint labels and recolouring a box;
 * those labels are shared state that SaveBefore, OnInputEnterClick and OnValueChange each reset
 * and set. On load, colours are reapplied from the current theme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    using BCrypt = global::BCrypt.Net.BCrypt;
    public partial class EditPwdForm : BaseForm
    {
        public EditPwdForm()
        {
            InitializeComponent();
            newTopControl1.Title = "修改密码";
            newTopControl1.CloseClick += new EventHandler(OnCloseClick);
            // The designer does not attach a handler to btnSave, so save only fires because of
            // this subscription; btnCancel is wired in the designer instead.
            btnSave.TouchClick += new TouchButtonX.EventHandler(this.OnButtonSaveClick);
            // Reads the current worker from Global.Instance, so a worker must be set before this
            // form is built.
            this.lblWorkerInfo.Text = Global.Instance.Worker.No + " - " + Global.Instance.Worker.Name;
            
            // All hint labels start hidden, and each one appears only when a specific validation
            // or server check fails.
            lblPwd.Visible = false;
            lblNewPwd.Visible = false;
            lblConfirm.Visible = false;
            lblPwdMsg.Visible = false;
            lblNewPwdMsg.Visible = false;
            lblConfirmPwdMsg.Visible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the old-password box, so keypad keys sent through the input
            // simulator land there first.
            this.txtPwd.Focus();
            this.RenderingBackColor();
            // The result is ignored here; OnButtonSaveClick calls LoadNetwork again and stops if
            // it returns false.
            this.LoadNetwork();
        }
        
        private void OnButtonSaveClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // Nothing is validated or sent while LoadNetwork reports false.
                if (!this.LoadNetwork())
                {
                    return;
                }

                string oldPwd = this.txtPwd.Text.Trim();
                string newPwd = this.txtNewPwd.Text.Trim();
                // Keeps a plaintext copy of the new password, because newPwd is overwritten with
                // its DES-encrypted form before the remote call, while the local database stores a
                // BCrypt hash of the plaintext.
                string localNewPwd = this.txtNewPwd.Text.Trim();
                string confirmPwd = this.txtConfirmPwd.Text.Trim();
                // Validation runs on the trimmed plaintext values, so a box holding only spaces
                // counts as empty.
                if (!this.SaveBefore(oldPwd, newPwd, confirmPwd))
                {
                    return;
                }

                oldPwd = DesUtils.EncryptString(oldPwd);
                newPwd = DesUtils.EncryptString(newPwd);

                // Item1 is the success flag and Item3 is the message used on failure; the other
                // two tuple items are not read here.
                Tuple<bool, int, string, Worker> result = LoginUtils.updatePwd(oldPwd, newPwd);
                if (result.Item1)
                {
                    LOGGER.Info("收银员:" + Global.Instance.Worker.No + " 修改web密码成功；");
                    // The success alert is shown before the local row is updated, so the local
                    // update's outcome appears only in the log.
                    NewDialogForm.ShowAlert(this, "操作成功", "修改密码成功");

                    // The parameters are positional: @0 is the BCrypt hash and @1 is the worker
                    // number.
                    string str = @"update pos_worker set passwd=@0 where no = @1 ";
                    string hash = BCrypt.HashPassword(localNewPwd);

                    int count = 0;
                    // The connection is disposed right after the single update.
                    using (var db = Global.Instance.OpenDataBase) {
                        count = db.Execute(str, hash, Global.Instance.Worker.No);
                    }

                    // A count of zero means no pos_worker row matched the worker number. It is
                    // only logged; the remote change has already succeeded, and the form still
                    // closes.
                    if (count > 0)
                    {
                        LOGGER.Info("收银员:" + Global.Instance.Worker.No + " 修改本地密码成功；");
                    }
                    else {
                        LOGGER.Info("收银员:" + Global.Instance.Worker.No + " 修改本地密码失败；");
                    }

                    this.CloseForm();
                }
                else 
                {
                    string message = result.Item3;
                    // A server message containing this phrase is shown inline on the old-password
                    // box; any other message goes to a failure dialog.
                    if (message.Contains("原密码错误"))
                    {
                        this.lblPwdMsg.Visible = true;
                        this.txtPwd.ForeColor = Color.Tomato;
                    }
                    else {
                        NewFailDialogForm.ShowAlert(this, "提示", message);
                    }
                    
                }
                
            }
            catch (Exception ex) 
            {
                NewFailDialogForm.ShowAlert(this, "操作失败", "修改密码错误");
                this.LOGGER.Error(ex, "保存模块修改信息异常");
            }
        }

        /// <summary>
        /// Returns true only when every check passes. The checks run in a fixed order and stop at
        /// the first failure, which focuses the offending box and shows its one hint. Example: old
        /// "123", new "123" passes the two empty checks, then fails the equality check, so
        /// lblNewPwdMsg shows and the confirm box is never examined.
        /// </summary>
        public bool SaveBefore(string oldPwd, string newPwd, string confirmPwd)
        {
            var result = true;
            
            // Clears colours and labels left by an earlier attempt, so at most one hint label is
            // visible after validation.
            this.txtPwd.ForeColor = Color.Black;
            this.txtNewPwd.ForeColor = Color.Black;
            this.txtConfirmPwd.ForeColor = Color.Black;

            this.lblPwd.Visible = false;
            this.lblNewPwd.Visible = false;
            this.lblConfirm.Visible = false;
            this.lblPwdMsg.Visible = false;
            this.lblNewPwdMsg.Visible = false;
            this.lblConfirmPwdMsg.Visible = false;
            
            if (String.IsNullOrEmpty(oldPwd))
            {
                this.txtPwd.Focus();
                this.lblPwd.Visible = true;
                return false;
            }
            if (String.IsNullOrEmpty(newPwd))
            {
                this.txtNewPwd.Focus();
                this.lblNewPwd.Visible = true;
                return false;
            }
            if (newPwd.Equals(oldPwd))
            {
                this.txtNewPwd.Focus();
                this.txtNewPwd.ForeColor = Color.Tomato;
                this.lblNewPwdMsg.Visible = true;
                return false;
            }

            if (String.IsNullOrEmpty(confirmPwd))
            {
                this.txtConfirmPwd.Focus();
                this.lblConfirm.Visible = true;
                return false;
            }
            if (!confirmPwd.Equals(newPwd))
            {
                this.txtConfirmPwd.Focus();
                this.txtConfirmPwd.ForeColor = Color.Tomato;
                this.lblConfirmPwdMsg.Visible = true;
                return false;
            }
            
            return result;
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// Closes the owner form too when one is set, so cancelling or saving also closes whatever
        /// opened this dialog.
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }

        /// <summary>
        /// Handles Enter raised by any of the three boxes, told apart by control name. First the
        /// mismatch or error hint for that box is hidden. A non-empty box then moves focus to the
        /// next box, and on the confirm box it runs save. An empty box instead shows its "please
        /// enter" hint and keeps focus.
        /// </summary>
        private void OnInputEnterClick(object sender, EnterEventArg e)
        {
            // A sender that is not a TextBoxX, or whose name matches none of the three boxes, is
            // ignored.
            var ctrl = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (ctrl != null)
            {
                if (ctrl.Name == "txtPwd")
                {
                    this.lblPwdMsg.Visible = false;
                }
                else if (ctrl.Name == "txtNewPwd")
                {
                    this.lblNewPwdMsg.Visible = false;
                }
                else if (ctrl.Name == "txtConfirmPwd")
                {
                    this.lblConfirmPwdMsg.Visible = false;
                }

                if (!String.IsNullOrEmpty(ctrl.Text.Trim()))
                {
                    if (ctrl.Name == "txtPwd")
                    {
                        this.txtNewPwd.Focus();
                        return;
                    }
                    else if (ctrl.Name == "txtNewPwd")
                    {
                        this.txtConfirmPwd.Focus();
                        return;
                    }
                    else if (ctrl.Name == "txtConfirmPwd")
                    {
                        // Passing nulls is fine because OnButtonSaveClick never reads its sender
                        // or event arguments.
                        this.OnButtonSaveClick(null, null);
                        return;
                    }
                }
                else {
                    if (ctrl.Name == "txtPwd")
                    {
                        this.lblPwdMsg.Visible = false;
                        this.lblPwd.Visible = true;
                        return;
                    }
                    else if (ctrl.Name == "txtNewPwd")
                    {
                        this.lblNewPwdMsg.Visible = false;
                        this.lblNewPwd.Visible = true;
                        return;
                    }
                    else if (ctrl.Name == "txtConfirmPwd") 
                    {
                        this.lblConfirmPwdMsg.Visible = false;
                        this.lblConfirm.Visible = true;
                    }
                }
                
            }
        }

        /// <summary>
        /// Runs on each value change. It hides the box's error hint, and once the box has non-blank
        /// text it also hides the empty-field prompt. Clearing a box does not bring the prompt
        /// back; that happens only on Enter or save.
        /// </summary>
        private void OnValueChange(object sender, EnterEventArg e)
        {
            var ctrl = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (ctrl != null)
            {
                if (ctrl.Name == "txtPwd")
                {
                    this.lblPwdMsg.Visible = false;
                }
                else if (ctrl.Name == "txtNewPwd")
                {
                    this.lblNewPwdMsg.Visible = false;
                }
                else if (ctrl.Name == "txtConfirmPwd")
                {
                    this.lblConfirmPwdMsg.Visible = false;
                }

                if (!String.IsNullOrEmpty(ctrl.Text.Trim()))
                {
                    if (ctrl.Name == "txtPwd")
                    {
                        this.lblPwd.Visible = false;
                        return;
                    }
                    else if (ctrl.Name == "txtNewPwd")
                    {
                        this.lblNewPwd.Visible = false;
                        return;
                    }
                    else if (ctrl.Name == "txtConfirmPwd")
                    {
                        this.lblConfirm.Visible = false;
                    }
                }
            }
        }

        #region TouchHandler
        /// <summary>
        /// 键盘输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // e.Value carries the button's KeyCode from the designer: "clear" for the Del key,
            // digit strings for the number keys.
            switch (e.Value)
            {
                case "clear":
                    {
                        // Clears whichever text box currently has focus. If focus is on a non-text
                        // control, nothing happens.
                        var control = this.ActiveControl;
                        if (control is DevComponents.DotNetBar.Controls.TextBoxX)
                        {
                            ((control as DevComponents.DotNetBar.Controls.TextBoxX)).Text = string.Empty;
                        }

                        break;
                    }
                case "cancel":
                    {
                        this.OnCloseClick(this, EventArgs.Empty);
                        break;
                    }
                default:
                    {
                        // Digits are typed as simulated key presses, so they go to the focused box
                        // and pass through its own input handling, including value-change events,
                        // just as physical keys would.
                        InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                        break;
                    }
            }
        }

        private void OnBackTouchClick(object sender, EventArgs e)
        {
            // The backspace label is a TouchLabelX with a plain EventHandler, so it has no key
            // value and sends the mapped "back" key directly.
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
          
        }

        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.OnCloseClick(sender, EventArgs.Empty);
        }
        #endregion
        
        /// <summary>
        /// Escape, Delete and Enter reuse the cancel, clear and save paths; after the switch, every
        /// key, handled or not, is still passed to the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case (Keys.Escape):
                    {
                        CloseForm();
                        break;
                    }
                case (Keys.Delete):
                    {
                        this.OnTouchClick(this, new TouchButtonXEventArgs("clear"));
                        break;
                    }
                case (Keys.Enter):
                    {
                        // AcceptButton is passed only as the sender, which the save handler does
                        // not use.
                        this.OnButtonSaveClick(this.AcceptButton, null);
                        break;
                    }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region 换色
        /// <summary>
        /// Reapplies colours from SkinConfig for the current theme's Login group, looking up each
        /// colour by a string key. A key missing from the theme configuration affects only the
        /// lookup it belongs to.
        /// </summary>
        public void RenderingBackColor()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_trans_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "top_back_color");
            //主要背景
            this.panelContent.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");
            this.panelContent.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");
            this.panelContent.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");
            this.panelContent.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");

            //中间板块背景
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");
            this.panelMain.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");

            this.panelLeft.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");
            this.panelLeft.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");
            this.panelLeft.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");
            this.panelLeft.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");

            this.panelBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");
            this.panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");
            this.panelBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");
            this.panelBottom.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "back_color");

            this.panelRight.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");
            this.panelRight.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");
            this.panelRight.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");

            this.tableLayoutPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");
            // Styles the keypad cells by type. TouchButtonX is checked first, then LabelX, then
            // TouchLabelX, so each control gets the styling of the first type it matches.
            foreach (Control ctrl in this.tableLayoutPanel.Controls)
            {
                var button = ctrl as TouchButtonX;
                if (button != null)
                {
                    button.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");
                    button.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
                    button.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "keyboard_font_fore_color");
                    button.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "keyboard_split_color");
                    // Square corners are forced so adjacent keypad cells join along the divider
                    // lines set by BorderColor.
                    button.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                }
                else
                {
                    var label = ctrl as DevComponents.DotNetBar.LabelX;
                    if (label != null)
                    {
                        label.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "keyboard_font_fore_color");
                        label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");
                        label.BackgroundStyle.BorderColor = label.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "keyboard_split_color");
                        label.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
                    }
                    else
                    {
                        var tlabel = ctrl as TouchLabelX;
                        if (tlabel != null)
                        {
                            tlabel.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "keyboard_font_fore_color");
                            tlabel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "module_back_color");
                            tlabel.BackgroundStyle.BorderLeftColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "keyboard_split_color");
                            tlabel.BackgroundStyle.BorderRightColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "keyboard_split_color");
                            tlabel.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
                        }
                    }
                }
            }

            this.btnSave.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
            this.btnSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
            this.btnSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color2");
            // Removing the border makes the save button a plain filled block in the theme's accept
            // colours.
            this.btnSave.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            
            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_cancel_fore_color");
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_cancel_color");
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_cancel_border_color");
            // The cancel button keeps a single-line border in the theme's cancel border colour,
            // unlike save.
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

        }
        #endregion 
    }
}
