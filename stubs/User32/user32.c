/*
 * Stand-in for the Windows user32.dll calls that the POS makes: the two window calls of the
 * start (Program and LoginForm bring their window forward with ShowWindowAsync and
 * SetForegroundWindow) and keybd_event, through which the on-screen pads
 * (InputSimulatorUtils) press and release keys. There is no Windows window manager here: a
 * window handle given by Mono's Windows Forms is not a user32 window, so both window calls
 * report that they did nothing, as user32 does for a handle it does not know. keybd_event
 * hands the key to the X server through the XTest extension, which delivers it to the focused
 * window as a typed key, the Windows virtual-key code mapped to its X keysym. On Linux the POS
 * build compiles it beside PELLABEX.exe as User32.dll and user32.dll, the names its DllImports
 * give, and Mono loads it from there; Windows builds leave it out.
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

#define KEYEVENTF_KEYUP 0x0002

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

/* The X keysym of a Windows virtual-key code (those of KeyCodes.Map and the pads' modifier and
 * lock keys); 0 for a code without one. */
static KeySym keysym_of(unsigned char vk)
{
    if (vk >= 0x30 && vk <= 0x39)
        return XK_0 + (vk - 0x30);
    if (vk >= 0x41 && vk <= 0x5A)
        return XK_a + (vk - 0x41);
    if (vk >= 0x60 && vk <= 0x69)
        return XK_KP_0 + (vk - 0x60);
    if (vk >= 0x70 && vk <= 0x7B)
        return XK_F1 + (vk - 0x70);
    switch (vk)
    {
    case 0x08: return XK_BackSpace;
    case 0x09: return XK_Tab;
    case 0x0D: return XK_Return;
    case 0x10: return XK_Shift_L;
    case 0x11: return XK_Control_L;
    case 0x14: return XK_Caps_Lock;
    case 0x1B: return XK_Escape;
    case 0x20: return XK_space;
    case 0x21: return XK_Prior;
    case 0x22: return XK_Next;
    case 0x23: return XK_End;
    case 0x24: return XK_Home;
    case 0x25: return XK_Left;
    case 0x26: return XK_Up;
    case 0x27: return XK_Right;
    case 0x28: return XK_Down;
    case 0x2D: return XK_Insert;
    case 0x2E: return XK_Delete;
    case 0x6A: return XK_KP_Multiply;
    case 0x6B: return XK_KP_Add;
    case 0x6D: return XK_KP_Subtract;
    case 0x6E: return XK_KP_Decimal;
    case 0x6F: return XK_KP_Divide;
    case 0x90: return XK_Num_Lock;
    case 0xBB: return XK_equal;
    case 0xBC: return XK_comma;
    case 0xBD: return XK_minus;
    case 0xBE: return XK_period;
    }
    return 0;
}

void keybd_event(unsigned char bVk, unsigned char bScan, unsigned int dwFlags, void *dwExtraInfo)
{
    static Display *display;
    KeySym keysym = keysym_of(bVk);
    KeyCode keycode;
    (void)bScan;
    (void)dwExtraInfo;
    if (keysym == 0)
        return;
    if (display == NULL)
        display = XOpenDisplay(NULL);
    if (display == NULL)
        return;
    keycode = XKeysymToKeycode(display, keysym);
    if (keycode == 0)
        return;
    XTestFakeKeyEvent(display, keycode, (dwFlags & KEYEVENTF_KEYUP) ? False : True, CurrentTime);
    XFlush(display);
}
