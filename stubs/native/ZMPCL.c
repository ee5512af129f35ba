/*
 * Stand-in for the 致明兴 label printer library ZMPCL.dll (ZMPCL in LabelPrinterV3, brand 致明兴):
 * OpenPort takes the port's number (1-3 LPT1-3, 4-6 COM1-3, else USB, as the 7 the program gives
 * for USB), a file of that name in the ports folder (port.h); the label's commands are written
 * there (ppl.h).
 */
#include "port.h"
#include "label.h"
#define PPL(name) ZM_##name
#define PPL_TEXT const uint16_t *
#define PPL_UTF8(text, buffer) label_utf8(text, buffer, sizeof buffer)
#include "ppl.h"

int OpenPort(int portnum)
{
    return label_open(label_port_name((unsigned)portnum), 9100) ? 0 : 1;
}

int ZM_SetLabelHeight(unsigned lheight, unsigned gapH)
{
    return label_command("Q%u,%u", lheight, gapH) ? 0 : 1;
}
