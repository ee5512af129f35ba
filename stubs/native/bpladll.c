/*
 * Stand-in for the 新北洋 label printer library bpladll.dll (PrinterDll in LabelPrinterV3, brand
 * 新北洋). The open calls take the port by name: USB is the file ports/USB, a COM or LPT name or a
 * driver name a file of that name in the ports folder, a network address and port a TCP connection
 * (port.h). Each call writes its BPLA record there, a label starting with STX L and ending with
 * the quantity and E. TrueType text, which the library draws as a picture, is sent as a text record
 * of the printer's font. Calls answer 1000 for a good write and 1001 otherwise.
 */
#include "port.h"
#include "label.h"

#define OK(written) ((written) ? 1000 : 1001)

int BPLA_OpenUsb(void)
{
    return OK(label_open("USB", 9100));
}

int BPLA_OpenComEx(const char *strPort, int baudrate, int handshake, int timeout)
{
    (void)baudrate; (void)handshake; (void)timeout;
    return OK(label_open(strPort, 9100));
}

int BPLA_OpenLptByAPI(const char *strPort)
{
    return OK(label_open(strPort, 9100));
}

int BPLA_OpenNetPort(const char *strIp, int port)
{
    return OK(strIp && label_open(strIp, port));
}

int BPLA_OpenPrinterDriver(const char *drivername)
{
    return OK(label_open(drivername, 9100));
}

int BPLA_SetTimeOutEx(int writetimeout, int readtimeout)
{
    (void)writetimeout; (void)readtimeout;
    return OK(label_port >= 0);
}

int BPLA_StartDoc(void)
{
    return OK(label_port >= 0);
}

int BPLA_Set(int printmode, int unit, int papertype)
{
    (void)printmode; (void)papertype;
    return OK(label_command(unit == 1 ? "\002m" : "\002n"));
}

int BPLA_SetSensor(int sensor)
{
    return OK(label_command(sensor == 0 ? "\002e" : "\002r"));
}

int BPLA_SetEnd(int length)
{
    return OK(label_command("\002c%04d", length));
}

int BPLA_StartArea(int pieces, int height, int xoffset, int yoffset, int darkness, int speed, int copies, int rotate)
{
    (void)pieces; (void)height; (void)rotate; (void)copies;
    return OK(label_command("\002L") && label_command("D11") && label_command("H%02d", darkness)
              && label_command("P%d", speed) && label_command("C%04d", xoffset) && label_command("R%04d", yoffset));
}

int BPLA_PrintBox(int x, int y, int width, int height, int hthickness, int vthickness, int rotate)
{
    (void)rotate;
    return OK(label_command("1X1100%04d%04dB%04d%04d%03d%03d", y, x, width, height, hthickness, vthickness));
}

int BPLA_PrintTruetype(const char *data, int x, int y, const char *fontname, int fontheight, int fontwidth)
{
    (void)fontname; (void)fontwidth;
    return OK(label_command("1911%03d%04d%04d%s", fontheight, y, x, data ? data : ""));
}

int BPLA_PrintQR(const char *data, int x, int y, int model, int errorlevel, int mask, int size)
{
    (void)mask;
    return OK(label_command("1W1D%d%d%03d%04d%04d%s", model, errorlevel, size, y, x, data ? data : ""));
}

int BPLA_PrintBarcodeEx(const char *data, int length, int x, int y, int rotate, int type, int height, int narrow, int wide, const char *humanreadable, int xoffset, int yoffset)
{
    (void)length; (void)humanreadable; (void)xoffset; (void)yoffset;
    return OK(label_command("%d%c%d%d%03d%04d%04d%s", rotate + 1, type < 10 ? '0' + type : 'A' + type - 10, wide, narrow, height, y, x, data ? data : ""));
}

int BPLA_Print(int pieces, int copies, int mode)
{
    (void)mode;
    return OK(label_command("Q%04d", pieces > 0 ? pieces : 1) && (copies <= 1 || label_command("\002E%04d", copies)) && label_command("E"));
}

int BPLA_EndDoc(void)
{
    return OK(label_port >= 0);
}

int BPLA_CloseCom(void)
{
    return OK(label_close());
}

int BPLA_CloseLptByAPI(void)
{
    return OK(label_close());
}

int BPLA_CloseUsb(void)
{
    return OK(label_close());
}

int BPLA_ClosePrinterDriver(void)
{
    return OK(label_close());
}
