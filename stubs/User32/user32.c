/*
 * Stand-in for the two Windows user32.dll window calls that the POS start makes (Program and
 * LoginForm bring their window forward with ShowWindowAsync and SetForegroundWindow). There is
 * no Windows window manager here: a window handle given by Mono's Windows Forms is not a user32
 * window, so both calls report that they did nothing, as user32 does for a handle it does not
 * know. On Linux the POS build compiles it beside PELLABEX.exe as User32.dll and user32.dll, the
 * names its DllImports give, and Mono loads it from there; Windows builds leave it out.
 */
int ShowWindowAsync(void *hWnd, int nCmdShow)
{
    (void)hWnd;
    (void)nCmdShow;
    return 0;
}

int SetForegroundWindow(void *hWnd)
{
    (void)hWnd;
    return 0;
}
