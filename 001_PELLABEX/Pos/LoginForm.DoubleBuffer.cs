using System.Windows.Forms;

namespace PELLABEX
{
    /// <summary>
    /// The login window's one-pass painting (WS_EX_COMPOSITED) while it builds, which the
    /// constructor ends once the controls are in place.
    /// </summary>
    public partial class LoginForm
    {
        private const int WS_EX_COMPOSITED = 0x02000000;

        private bool _formLevelDoubleBuffer = true;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (_formLevelDoubleBuffer)
                {
                    cp.ExStyle |= WS_EX_COMPOSITED;
                }
                return cp;
            }
        }

        /// <summary>
        /// Ends the one-pass painting: left on, it slows every later repaint.
        /// </summary>
        protected void TurnOffFormLevelDoubleBuffer()
        {
            _formLevelDoubleBuffer = false;
            if (IsHandleCreated)
            {
                UpdateStyles();
            }
        }
    }
}
