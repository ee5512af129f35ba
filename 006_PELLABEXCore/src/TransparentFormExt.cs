/*
 * Works like TransparentForm, but with the hook name "TransparentForm2" and two changes. ShowForm
 * lets a child through when the open form with that name is that same instance and is hidden, so a
 * child kept for reuse can be shown again; ShowDialogForm still refuses any open form with the
 * name. Each forwarding handler also checks IsShowingChild, so a reused child answers only the
 * overlay that owns it now. In these signatures, layerColor comes before keyboardHookAction, the
 * reverse of the order in TransparentForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Core
{
    public class TransparentFormExt : BaseForm
    {
        /// <summary>
        /// A reused child may later be owned by another overlay; IsShowingChild compares its Owner
        /// against this one.
        /// </summary>
        private BaseForm _form;
        private object _sourceControl = null;

        /// <summary>
        /// Set once the child has been shown, so repeated activations of the overlay do not show it
        /// again.
        /// </summary>
        private bool isShow = false;
        /// <summary>
        /// Set only by ShowDialogForm; it makes OnActivated show the child modally.
        /// </summary>
        private bool isDialog = false;

        /// <summary>
        /// Each callback runs only through the matching handler, and only while IsShowingChild
        /// holds.
        /// </summary>
        private Action<TransparentEventArgs> _accept;
        private Action<TransparentEventArgs> _cancel;
        private Action<TransparentEventArgs> _notify;
        
        /// <summary>
        /// Protected, so instances come from CreateInstrance or a named variant. Manual start position lets the
        /// Location set in ShowForm take effect instead of a default placement.
        /// </summary>
        protected TransparentFormExt()
        {
            InitializeComponent();

            // Replaces the designer's name; this string is also the hook key used with
            // UnRegisterHook and RegisterHook.
            this.Name = "TransparentForm2";

            // Borderless and without a taskbar entry, so only the tinted rectangle shows.
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        #region Event

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Activated fires on every focus change, so the child setup runs only on the first
            // activation.
            if (isShow) return;

            this._form.MaximizeBox = false;
            this._form.MinimizeBox = false;
            this._form.ShowIcon = false;
            this._form.ShowInTaskbar = false;
            this._form.Dock = DockStyle.Fill;
            // This Owner is the value IsShowingChild reads. When another overlay later shows the
            // same child, it takes ownership, and the handlers of this overlay stop answering.
            this._form.Owner = this;
            // A child left at the default location would be placed anew, one step lower, on each
            // show: it is centred on the overlay instead.
            if (this._form.StartPosition == FormStartPosition.WindowsDefaultLocation)
            {
                this._form.StartPosition = FormStartPosition.CenterParent;
            }
            // The child is hidden first because ShowDialog throws on a form that is already
            // visible.
            this._form.Visible = false;
            if (!isDialog)
            {
                this._form.Show(this);
                this._form.BringToFront();
                this._form.Activate();
                this._form.Focus();
                isShow = true;
                return;
            }

            // isShow is set before the blocking ShowDialog, so a re-entered OnActivated cannot
            // show the child twice.
            isShow = true;
            this._form.ShowDialog(this);
        }

        /// <summary>
        /// A click on the tint returns focus to the child so that it stays in front.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (this._form != null)
            {
                this._form.BringToFront();
                this._form.Activate();
                this._form.Focus();
            }
        }

        #endregion
        #region Public(static)

        /// <summary>
        /// Constructor is protected; each call returns a fresh overlay whose flags start false.
        /// </summary>
        public static TransparentFormExt CreateInstrance()
        {
            return new TransparentFormExt();
        }

        #endregion
        #region Public

        /// <summary>
        /// Shows the overlay and the child modeless with the default opacity; args runs when the
        /// child accepts.
        /// </summary>
        public void ShowForm(object sourceControl, IWin32Window owner, Control overlay, BaseForm form, Action<TransparentEventArgs> args)
        {
            ShowForm(sourceControl, owner, overlay, form, 0.5, args);
        }

        /// <summary>
        /// Returns without effect if owner, overlay or form is null, or if the name check below
        /// finds a form it may not reuse.
        /// </summary>
        public void ShowForm(object sourceControl, IWin32Window owner, Control overlay, BaseForm form, double opacity = 0.5, Action<TransparentEventArgs> accept = null, Action<TransparentEventArgs> notify = null,Action<TransparentEventArgs> cancel = null, string layerColor = null, Action<object, EventArgs> keyboardHookAction = null)
        {
            if (owner == null)
                return;

            if (overlay == null)
                return;

            if (form == null)
                return;

            // A form hidden for reuse (the pay screen) stays among the open forms under Mono: that
            // same instance is shown again.
            if (Application.OpenForms[form.Name] is Form open && (open != form || open.Visible))
            {
                // Example: the same child instance, hidden, passes because open == form and
                // Visible is false. The same child while still visible, or a different form with
                // that name, stops here.
                return;
            }

            //设置透明层颜色
            if (string.IsNullOrEmpty(layerColor))
            {
                // The tint defaults to white; otherwise layerColor is parsed as an HTML color,
                // such as "#000000" or a color name.
                this.BackColor = Color.White;
            }
            else
            {
                this.BackColor = ColorTranslator.FromHtml(layerColor);
            }

            //设置透明层不透明底度
            this.Opacity = opacity;
            
            // A control whose client origin is at screen (120, 80) and whose size is 800 by 600
            // puts the overlay at (120, 80) with a size of 800 by 600.
            var rectangle = new Rectangle(overlay.PointToScreen(Point.Empty), overlay.Size);
            this.Location = new Point(rectangle.X, rectangle.Y);
            this.Size = new Size(rectangle.Width, rectangle.Height);
            this._form = form;

            this._accept = accept;
            if (this._accept != null)
            {
                // A reused child comes back through this method. Without removing the handler
                // first, each show would add another subscription and run the callback once more
                // per click.
                this._form.AcceptButtonClick -= new TransparentEventHandler(this.OnAcceptClick);
                this._form.AcceptButtonClick += new TransparentEventHandler(this.OnAcceptClick);
            }

            this._cancel = cancel;
            if (this._cancel != null)
            {
                this._form.CancelButtonClick -= new TransparentEventHandler(this.OnCancelClick);
                this._form.CancelButtonClick += new TransparentEventHandler(this.OnCancelClick);
            }

            this._notify = notify;
            if (this._notify != null)
            {
                this._form.NotifyChanged -= new TransparentEventHandler(this.OnNotifyClick);
                this._form.NotifyChanged += new TransparentEventHandler(this.OnNotifyClick);
            }

            // Showing the overlay activates it, and OnActivated shows the child; only then does
            // moving focus to the child matter.
            this.Show(owner);
            this._form.Focus();

            // Only the first matching type is handled; any other source type gets no hook change.
            this._sourceControl = sourceControl;
            if (this._sourceControl != null)
            {
                var ctrl = this._sourceControl as BaseControl;
                if (ctrl != null)
                {
                    ctrl.UnRegisterHook("TransparentForm2");
                    return;
                }
                var frm = this._sourceControl as BaseForm;
                if (frm != null)
                {
                    frm.UnRegisterHook("TransparentForm2");
                    return;
                }
            }
        }

        public void ShowDialogForm(object sourceControl, IWin32Window owner, Control overlay, BaseForm form, double opacity = 0.5, Action<TransparentEventArgs> accept = null, Action<TransparentEventArgs> notify = null,Action<TransparentEventArgs> cancel = null, string layerColor = null, Action<object, EventArgs> keyboardHookAction = null)
        {
            if (owner == null)
                return;

            if (overlay == null)
                return;

            if (form == null)
                return;

            // This is the plain name check, so a hidden reused child with the same name is refused
            // by the modal path.
            if (Application.OpenForms[form.Name] != null)
            {
                return;
            }

            //设置透明层颜色
            if (string.IsNullOrEmpty(layerColor))
            {
                this.BackColor = Color.White;
            }
            else
            {
                this.BackColor = ColorTranslator.FromHtml(layerColor);
            }

            //设置模态显示
            this.isDialog = true;

            //设置透明层不透明底度
            this.Opacity = opacity;
            
            var rectangle = new Rectangle(overlay.PointToScreen(Point.Empty), overlay.Size);
            this.Location = new Point(rectangle.X, rectangle.Y);
            this.Size = new Size(rectangle.Width, rectangle.Height);
            this._form = form;

            this._accept = accept;
            if (this._accept != null)
            {
                this._form.AcceptButtonClick -= new TransparentEventHandler(this.OnAcceptClick);
                this._form.AcceptButtonClick += new TransparentEventHandler(this.OnAcceptClick);
            }

            this._cancel = cancel;
            if (this._cancel != null)
            {
                this._form.CancelButtonClick -= new TransparentEventHandler(this.OnCancelClick);
                this._form.CancelButtonClick += new TransparentEventHandler(this.OnCancelClick);
            }

            this._notify = notify;
            if (this._notify != null)
            {
                this._form.NotifyChanged -= new TransparentEventHandler(this.OnNotifyClick);
                this._form.NotifyChanged += new TransparentEventHandler(this.OnNotifyClick);
            }

            this._form.Focus();

            this._sourceControl = sourceControl;
            if (this._sourceControl != null)
            {
                var ctrl = this._sourceControl as BaseControl;
                if (ctrl != null)
                {
                    // The hook is unregistered before the overlay is shown, so it is already off
                    // when OnActivated opens the modal child.
                    ctrl.UnRegisterHook("TransparentForm2");
                }
                else
                {
                    var frm = this._sourceControl as BaseForm;
                    if (frm != null)
                    {
                        frm.UnRegisterHook("TransparentForm2");
                    }
                }
            }

            // Show comes last because activation leads straight into the modal ShowDialog.
            this.Show(owner);
        }

        #endregion

        #region UserEvent
        /// <summary>
        /// A child closing this overlay before it answers (CloseForm closes its owner first) still
        /// answers here; a child kept for reuse (the pay screen) and shown again by another overlay
        /// answers only that one.
        /// </summary>
        private bool IsShowingChild => this._form.Owner == null || this._form.Owner == this;

        private void OnAcceptClick(object sender, TransparentEventArgs args)
        {
            // Example: a child is shown by overlay A, hidden, and then shown by overlay B. B's
            // OnActivated sets Owner to B, so A's handler, still subscribed, finds Owner == B and
            // skips, while B's handler runs.
            if (this._accept != null && IsShowingChild)
            {
                this._accept(args);
            }
        }

        private void OnNotifyClick(object sender, TransparentEventArgs args)
        {
            // The same ownership test as for accept keeps notifications from reaching an overlay
            // the child has left.
            if (this._notify != null && IsShowingChild)
            {
                this._notify(args);
            }
        }

        private void OnCancelClick(object sender, TransparentEventArgs args)
        {
            // Cancel is forwarded under the same ownership test.
            if (this._cancel != null && IsShowingChild)
            {
                this._cancel(args);
            }
        }
        #endregion

        #region OverriveEvent

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Forced to false after the base logic runs, so the overlay always closes.
            e.Cancel = false;

            if (this._form != null)
            {
                _form.UnRegisterHook("TransparentForm2");
            }

            if (_sourceControl != null)
            {
                var ctrl = this._sourceControl as BaseControl;
                if (ctrl != null)
                {
                    // Unregistering before registering leaves one registration and restores the
                    // hook that the show method removed.
                    ctrl.UnRegisterHook("TransparentForm2");
                    ctrl.RegisterHook("TransparentForm2");
                }
                else
                {
                    var frm = this._sourceControl as BaseForm;
                    if (frm != null)
                    {
                        frm.UnRegisterHook("TransparentForm2");
                        frm.RegisterHook("TransparentForm2");
                    }
                }
            }
        }
        #endregion


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless something assigns it, so usually only base.Dispose does
            // any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TransparentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 408);
            this.Name = "TransparentForm";
            this.Text = "TransparentForm";
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
