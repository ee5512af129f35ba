/*
 * Stand-in for the 博思得 (Postek) label printer library CDFPSK.dll (CDFPSKDll in LabelPrinterV3,
 * brand 博思得 on a USB, serial or parallel port): OpenPort takes the port's number (1-3 LPT1-3,
 * 4-6 COM1-3, else USB), a file of that name in the ports folder (port.h); the label's commands
 * are written there (ppl.h).
 */
#include "port.h"
#include "label.h"
#define PPL(name) PTK_##name
#define PPL_TEXT const uint16_t *
#define PPL_UTF8(text, buffer) label_utf8(text, buffer, sizeof buffer)
#include "ppl.h"

int OpenPort(unsigned px)
{
    return label_open(label_port_name(px), 9100) ? 0 : 1;
}

int SetPCComPort(unsigned BaudRate, int HandShake)
{
    (void)BaudRate; (void)HandShake;
    return 0;
}

int PTK_SetLabelHeight(unsigned lheight, unsigned gapH, int gapOffset, int bFlag)
{
    (void)gapOffset; (void)bFlag;
    return label_command("Q%u,%u", lheight, gapH) ? 0 : 1;
}
