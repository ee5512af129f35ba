/*
 * Stand-in for the Windows user32.dll calls that the POS makes: the two window calls of the
 * start (Program and LoginForm bring their window forward with ShowWindowAsync and
 * SetForegroundWindow), keybd_event, through which the on-screen pads (InputSimulatorUtils)
 * press and release keys, GetAsyncKeyState and GetKeyState, through which the main window
 * (DefaultTemplate.ProcessCmdKey) and the pads ask whether a key is down or a lock key on, and
 * the window and raw-input calls of the text boxes and pay pad (FindWindow, SendMessage) and the
 * HID scanner page (RegisterRawInputDevices, GetRawInputData, GetRawInputDeviceInfo). There is no
 * Windows window manager here: a window handle given by Mono's Windows Forms names an X window,
 * not a user32 one, so the window calls report that they did nothing or found nothing, as user32
 * does for a handle it does not know, except a typed character (WM_CHAR), which is sent to that X
 * window as its key; no window gets raw input (WM_INPUT), so registering for it fails.
 * keybd_event hands the key to the X server through the XTest extension, which delivers it to
 * the focused window as a typed key, the Windows virtual-key code mapped to its X keysym;
 * GetAsyncKeyState reads the same key in the X server's keymap (XQueryKeymap) and GetKeyState
 * also reads whether a lock key is on (the locked modifiers of XKB). On Linux the POS
 * build compiles it beside PELLABEX.exe as User32.dll and user32.dll, the names its DllImports
 * give, and Mono loads it from there; Windows builds leave it out.
 */
#include <X11/Xlib.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

#define KEYEVENTF_KEYUP 0x0002
#define WM_CHAR 0x0102

/* The connection to the X server of the display the program runs on, opened at the first call. */
static Display *display_of(void)
{
    static Display *display;
    if (display == NULL)
        display = XOpenDisplay(NULL);
    return display;
}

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

/* The X keysym of a Windows virtual-key code (those of KeyCodes.Map, the pads' modifier and
 * lock keys and the main window's Alt); 0 for a code without one. */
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
    case 0x12: return XK_Alt_L;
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
    Display *display = display_of();
    KeySym keysym = keysym_of(bVk);
    KeyCode keycode;
    (void)bScan;
    (void)dwExtraInfo;
    if (keysym == 0 || display == NULL)
        return;
    keycode = XKeysymToKeycode(display, keysym);
    if (keycode == 0)
        return;
    XTestFakeKeyEvent(display, keycode, (dwFlags & KEYEVENTF_KEYUP) ? False : True, CurrentTime);
    XFlush(display);
}

/* Whether the key of the keysym is down in keys, the keymap of the X server. */
static int key_down(Display *display, const char *keys, KeySym keysym)
{
    KeyCode keycode = XKeysymToKeycode(display, keysym);
    return keycode != 0 && (keys[keycode / 8] & (1 << (keycode % 8))) != 0;
}

/* The high bit (a negative short) while the key of the virtual-key code is down; Shift, Ctrl and
 * Alt (VK_SHIFT, VK_CONTROL, VK_MENU) are down when their left or right key is. */
short GetAsyncKeyState(int vKey)
{
    Display *display = display_of();
    KeySym keysym = vKey > 0 && vKey < 0x100 ? keysym_of((unsigned char)vKey) : 0;
    char keys[32];
    if (keysym == 0 || display == NULL)
        return 0;
    XQueryKeymap(display, keys);
    if (key_down(display, keys, keysym) || (vKey >= 0x10 && vKey <= 0x12 && key_down(display, keys, keysym + 1)))
        return (short)0x8000;
    return 0;
}

/* The high bit as GetAsyncKeyState, and the low bit while a lock key (Caps Lock, Num Lock) is on:
 * its modifier is among the locked modifiers of the keyboard (XKB). */
short GetKeyState(int nVirtKey)
{
    Display *display = display_of();
    KeySym keysym = nVirtKey > 0 && nVirtKey < 0x100 ? keysym_of((unsigned char)nVirtKey) : 0;
    XkbStateRec state;
    short result = GetAsyncKeyState(nVirtKey);
    if (keysym != 0 && display != NULL && XkbGetState(display, XkbUseCoreKbd, &state) == Success
        && (state.locked_mods & XkbKeysymToModifiers(display, keysym)) != 0)
        result |= 1;
    return result;
}

void *FindWindow(const void *lpClassName, const void *lpWindowName)
{
    (void)lpClassName;
    (void)lpWindowName;
    return NULL;
}

/* WM_CHAR (the pay pad's "00") is the typed character's key, pressed and released in the X window
 * that the handle of Mono's Windows Forms names; other messages (the touch keyboard's close) go
 * to no window here. */
long SendMessage(void *hWnd, unsigned int Msg, unsigned long wParam, long lParam)
{
    Display *display = display_of();
    KeySym keysym = wParam < 0x100 ? keysym_of((unsigned char)wParam) : 0;
    XKeyEvent event = { 0 };
    (void)lParam;
    if (Msg != WM_CHAR || keysym == 0 || display == NULL)
        return 0;
    event.display = display;
    event.window = (Window)hWnd;
    event.root = DefaultRootWindow(display);
    event.time = CurrentTime;
    event.same_screen = True;
    event.keycode = XKeysymToKeycode(display, keysym);
    event.type = KeyPress;
    XSendEvent(display, event.window, True, KeyPressMask, (XEvent *)&event);
    event.type = KeyRelease;
    XSendEvent(display, event.window, True, KeyReleaseMask, (XEvent *)&event);
    XFlush(display);
    return 0;
}

int RegisterRawInputDevices(const void *pRawInputDevices, unsigned int uiNumDevices, unsigned int cbSize)
{
    (void)pRawInputDevices;
    (void)uiNumDevices;
    (void)cbSize;
    return 0;
}

unsigned int GetRawInputData(void *hRawInput, unsigned int uiCommand, void *pData, unsigned int *pcbSize, unsigned int cbSizeHeader)
{
    (void)hRawInput;
    (void)uiCommand;
    (void)pData;
    (void)pcbSize;
    (void)cbSizeHeader;
    return (unsigned int)-1;
}

unsigned int GetRawInputDeviceInfo(void *hDevice, unsigned int uiCommand, void *pData, unsigned int *pcbSize)
{
    (void)hDevice;
    (void)uiCommand;
    (void)pData;
    (void)pcbSize;
    return (unsigned int)-1;
}
