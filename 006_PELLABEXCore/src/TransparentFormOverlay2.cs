using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Core
{
    /// <summary>
    /// The overlay form under the name TransparentForm2 (the name the overlay registers under),
    /// for callers that hand the keyboard hook before the layer colour.
    /// </summary>
    public class TransparentForm2 : TransparentFormExt
    {
        public static new TransparentForm2 CreateInstrance()
        {
            return new TransparentForm2();
        }

        public void ShowForm(object sourceControl, IWin32Window owner, Control overlay, BaseForm form, double opacity, Action<TransparentEventArgs> accept, Action<TransparentEventArgs> notify, Action<TransparentEventArgs> cancel, Action<object, EventArgs> keyboardHookAction, string layerColor = null)
        {
            base.ShowForm(sourceControl, owner, overlay, form, opacity, accept, notify, cancel, layerColor, keyboardHookAction);
        }
    }

    /// <summary>
    /// The overlay call form that places the child form at a given screen rectangle (a pop-up
    /// menu next to the tile that opened it) instead of where the child would open itself (null: where it opens itself).
    /// </summary>
    public static class TransparentFormPlacement
    {
        public static void ShowForm(this TransparentFormExt overlayForm, object sourceControl, IWin32Window owner, Control overlay, BaseForm form, Rectangle? formBounds, double opacity = 0.5, Action<TransparentEventArgs> accept = null, Action<TransparentEventArgs> notify = null, Action<TransparentEventArgs> cancel = null, string layerColor = null)
        {
            if (form != null && formBounds.HasValue)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = formBounds.Value;
            }
            overlayForm.ShowForm(sourceControl, owner, overlay, form, opacity, accept, notify, cancel, layerColor);
        }
    }
}
