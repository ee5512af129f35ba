namespace PELLABEX.NUI
{
    /// <summary>
    /// The platform of a Chromium runtime build.
    /// </summary>
    public enum RuntimeArch
    {
        x86,
        x64
    }
}
