using System.Windows.Forms;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the window that hosts an outside platform's web page (it holds the page host
    /// and turns its input method on for card entry). No platform page is hosted here, so
    /// HttpHost stays null and the callers skip it.
    /// </summary>
    public class ExtPlatformForm : BaseForm
    {
        private static ExtPlatformForm _instance;

        public static ExtPlatformForm Instance => _instance ?? (_instance = new ExtPlatformForm());

        /// <summary>The hosted page, when one is open.</summary>
        public ExtPlatformHost HttpHost { get; set; }
    }

    /// <summary>
    /// The hosted page of ExtPlatformForm.
    /// </summary>
    public class ExtPlatformHost
    {
        private readonly Control _view;

        public ExtPlatformHost(Control view)
        {
            _view = view;
        }

        /// <summary>Turns the input method on for the page, so Chinese can be typed in it.</summary>
        public void OpenIme()
        {
            if (_view != null && !_view.IsDisposed)
            {
                _view.ImeMode = ImeMode.On;
            }
        }
    }
}
