/*
 * Stand-in for the 博思得 (Postek) driver printing library WINPSK.dll (WINPSKDll in LabelPrinterV3,
 * brand 博思得 on a driver): OpenPort takes the printer's name, a network address ("127.0.0.1" on
 * port 9100, or "address:port") or a name that is a file in the ports folder (port.h); the
 * label's commands are written there (ppl.h).
 */
#include "port.h"
#include "label.h"
#define PPL(name) PTK_##name
#define PPL_TEXT const uint16_t *
#define PPL_UTF8(text, buffer) label_utf8(text, buffer, sizeof buffer)
#include "ppl.h"

int OpenPort(const char *printerName)
{
    return label_open(printerName, 9100) ? 0 : 1;
}

int PTK_SetLabelHeight(unsigned lheight, unsigned gapH, int gapOffset, int bFlag)
{
    (void)gapOffset; (void)bFlag;
    return label_command("Q%u,%u", lheight, gapH) ? 0 : 1;
}
