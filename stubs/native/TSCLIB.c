/*
 * Stand-in for the TSC label printer library TSCLIB.dll (TSCLIB_DLL in PELLABEX.Core). openport
 * takes the printer's name: a network address goes over TCP to port 9100 (or "address:port"),
 * any other name is a file of that name in the ports folder (port.h). Each call writes its TSPL
 * command there; windowsfont, which the printer library draws with a Windows font, is sent as a
 * TSPL TEXT of the printer's own GB font at the given height, its text in GBK as the library
 * receives it on a Chinese Windows. Calls answer 1 for a good write, 0 when no port is open, as
 * the library does.
 */
#include "port.h"
#include <iconv.h>
#include <stdarg.h>

static int printer = -1;

static int command(const char *format, ...)
{
    char line[8192];
    va_list args;
    va_start(args, format);
    vsnprintf(line, sizeof line, format, args);
    va_end(args);
    return printer >= 0 && port_print(printer, line) >= 0 && port_print(printer, "\r\n") >= 0;
}

int openport(const char *printername)
{
    if (printer >= 0)
    {
        close(printer);
    }
    printer = port_open(printername, 9100);
    return printer >= 0;
}

int closeport(void)
{
    if (printer < 0)
    {
        return 0;
    }
    close(printer);
    printer = -1;
    return 1;
}

int setup(const char *width, const char *height, const char *speed, const char *density, const char *sensor, const char *vertical, const char *offset)
{
    return command("SIZE %s mm,%s mm", width, height) && command("SPEED %s", speed) && command("DENSITY %s", density)
           && command(atoi(sensor) == 1 ? "BLINE %s mm,%s mm" : "GAP %s mm,%s mm", vertical, offset);
}

int clearbuffer(void)
{
    return command("CLS");
}

int barcode(const char *x, const char *y, const char *type, const char *height, const char *readable, const char *rotation, const char *narrow, const char *wide, const char *code)
{
    return command("BARCODE %s,%s,\"%s\",%s,%s,%s,%s,%s,\"%s\"", x, y, type, height, readable, rotation, narrow, wide, code);
}

int windowsfont(int x, int y, int fontheight, int rotation, int fontstyle, int fontunderline, const char *szFaceName, const char *content)
{
    (void)fontstyle; (void)fontunderline; (void)szFaceName;
    int scale = fontheight / 24 > 0 ? fontheight / 24 : 1;
    char text[4096] = "", *in = (char *)(content ? content : ""), *out = text;
    size_t inLeft = strlen(in), outLeft = sizeof text - 1;
    iconv_t gbk = iconv_open("GBK", "UTF-8");
    iconv(gbk, &in, &inLeft, &out, &outLeft);
    iconv_close(gbk);
    *out = 0;
    return command("TEXT %d,%d,\"TSS24.BF2\",%d,%d,%d,\"%s\"", x, y, rotation, scale, scale, text);
}

int printlabel(const char *set, const char *copy)
{
    return command("PRINT %s,%s", set, copy);
}

int sendcommand(const char *printercommand)
{
    return command("%s", printercommand);
}
