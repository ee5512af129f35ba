/*
 * Base for a small borderless dialog whose constructor builds a 60-pixel title bar across the
 * given width and a 160 by 44 confirm button at the caller's location. It then sizes the form to
 * clientSize and centres it on its parent. This constructor does not add either control to
 * Controls, so a subclass that leaves them out shows neither.
 */
using PELLABEX.Core;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// Small borderless dialog shared by PasswordForm and OffLineMemberForm: a title bar whose close
    /// button closes it and a blue 确定(Enter) button. The dialog lays out its own controls and adds
    /// these two among them.
    /// </summary>
    public abstract class AcceptDialogForm : BaseForm
    {
        private IContainer components;
        protected newTopControl topControl;
        protected TouchButtonX btnAccept;

        protected AcceptDialogForm(string title, Size clientSize, Point acceptLocation)
        {
            this.topControl = new PELLABEX.Component.newTopControl();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            // Layout is suspended while the properties are set and resumed with false, so no
            // layout pass is forced here.
            this.SuspendLayout();
            // topControl
            this.topControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topControl.Name = "topControl";
            this.topControl.Size = new System.Drawing.Size(clientSize.Width, 60);
            this.topControl.Title = title;
            // btnAccept
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.btnAccept.Location = acceptLocation;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(160, 44);
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Text = "确定(Enter)";
            // the dialog
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = clientSize;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Each subclass gets its own type name as the form name.
            this.Name = GetType().Name;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            // The title bar's close button goes through BaseForm's CloseForm, not straight to
            // Close.
            topControl.CloseClick += (s, e) => CloseForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
