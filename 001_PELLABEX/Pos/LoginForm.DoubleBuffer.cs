namespace PELLABEX
{
    /// <summary>
    /// The login window's one-pass painting (WS_EX_COMPOSITED) while it builds, which the
    /// constructor ends once the controls are in place.
    /// </summary>
    public partial class LoginForm
    {
        protected override bool FormLevelDoubleBuffer => true;
    }
}
