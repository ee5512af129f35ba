/*
 * Shared part of the two 立象 (Argox) label printer stand-ins, Winppla.dll (A_ calls) and
 * Winpplb.dll (B_ calls): the library's version, the one USB printer it lists (USB1, the file
 * ports/USB1), opening a port by number and name, raw writes and closing. ARGOX(name) gives the
 * call's name with the library's prefix. Included after port.h and label.h.
 */

/* The USB printers the library lists: one, named USB1. */
static const char argox_usb[] = "USB1";

void *ARGOX(Get_DLL_Version)(int nShowMessage)
{
    (void)nShowMessage;
    return (void *)"stand-in 1.0";
}

int ARGOX(GetUSBBufferLen)(void)
{
    return (int)sizeof argox_usb - 1;
}

int ARGOX(EnumUSB)(char *buf)
{
    memcpy(buf, argox_usb, sizeof argox_usb);
    return 0;
}

int ARGOX(GetUSBDeviceInfo)(int nPort, char *pDeviceName, int *pDeviceNameLen, char *pDevicePath, int *pDevicePathLen)
{
    if (nPort != 1)
    {
        return 1;
    }
    *pDeviceNameLen = sprintf(pDeviceName, "Argox");
    *pDevicePathLen = sprintf(pDevicePath, "%s", argox_usb);
    return 0;
}

/*
 * Opens port number selection: 0 the file named, 1-3 LPT1-3, 4-6 COM1-3, 12 the USB path named
 * (a file of that name in ports/), 13 the network address named. 0 when it opened, else 1.
 */
int ARGOX(CreatePrn)(int selection, const char *filename)
{
    if (selection == 0)
    {
        if (label_port >= 0)
        {
            close(label_port);
        }
        label_port = filename ? open(filename, O_WRONLY | O_CREAT | O_TRUNC, 0666) : -1;
        return label_port >= 0 ? 0 : 1;
    }
    if (selection == 12 || selection == 13)
    {
        return label_open(filename, 9100) ? 0 : 1;
    }
    return label_open(label_port_name((unsigned)selection), 9100) ? 0 : 1;
}

int ARGOX(WriteData)(int IsImmediate, const char *pbuf, int length)
{
    (void)IsImmediate;
    return label_port >= 0 && port_write(label_port, pbuf, (size_t)length) >= 0 ? 0 : 1;
}

int ARGOX(Set_DebugDialog)(int nEnable)
{
    (void)nEnable;
    return 0;
}

void ARGOX(ClosePrn)(void)
{
    label_close();
}
