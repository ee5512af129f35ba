/*
 * Stand-in for the receipt printer library POSDLL.dll (ByPosDll in PELLABEX.Printer). POS_Open
 * opens the port the program names: nParam 21 is a network printer, reached over TCP at the given
 * address on port 9100 (or "address:port"); serial (3), parallel (18), USB (19) and driver (20)
 * ports are files of the port's name in the ports folder (port.h). The printer takes every write
 * as a good one. POS_Open gives -1 when the port cannot be opened, as the library does.
 */
#include "port.h"
#include <stdint.h>

static int current = -1;

intptr_t POS_Open(const char *lpName, unsigned int nComBaudrate, int nComDataBits, int nComStopBits, int nComParity, int nParam)
{
    (void)nComBaudrate; (void)nComDataBits; (void)nComStopBits; (void)nComParity;
    if (current >= 0)
    {
        close(current);
    }
    current = nParam == 21 ? port_connect(lpName, 9100) : port_file(lpName);
    return current;
}

int POS_Close(void)
{
    if (current >= 0)
    {
        close(current);
        current = -1;
    }
    return 1001;
}

int POS_StartDoc(void)
{
    return current >= 0;
}

int POS_EndDoc(void)
{
    return current >= 0;
}

int POS_WriteFile(intptr_t hPort, const unsigned char *pszData, unsigned int nBytesToWrite)
{
    return port_write((int)hPort, pszData, nBytesToWrite);
}
