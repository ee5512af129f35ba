/*
 * Stand-in for the USB receipt printer library YkPosdll.dll (YkPosDll in PELLABEX.Printer). The
 * USB printer is the file "USB<iport>" in the ports folder (port.h); text goes there in the
 * program's own bytes, a bitmap file as ESC/POS raster lines (GS v 0) of its 1- or 24-bit BMP.
 * Calls answer 0 for success, as the library does; -1 when no device is open or the file fails.
 */
#include "port.h"
#include <stdint.h>

static int device = -1;

int YkOpenDevice(int iport, int baud)
{
    (void)baud;
    char name[32];
    snprintf(name, sizeof name, "USB%d", iport);
    if (device < 0)
    {
        device = port_file(name);
    }
    return device >= 0 ? 0 : -1;
}

int YkCloseDevice(void)
{
    if (device >= 0)
    {
        close(device);
        device = -1;
    }
    return 0;
}

int YkPrintStr(const char *pstr)
{
    return device >= 0 && pstr && port_print(device, pstr) >= 0 ? 0 : -1;
}

static uint32_t le(const unsigned char *p, int bytes)
{
    uint32_t value = 0;
    for (int i = bytes - 1; i >= 0; i--)
    {
        value = value << 8 | p[i];
    }
    return value;
}

/* GS v 0 of an uncompressed 1- or 24-bit BMP: dark pixels print. */
int YkPrintRasterBmp(const char *pBmpFile)
{
    FILE *file = device >= 0 && pBmpFile ? fopen(pBmpFile, "rb") : NULL;
    if (!file)
    {
        return -1;
    }
    fseek(file, 0, SEEK_END);
    long size = ftell(file);
    fseek(file, 0, SEEK_SET);
    unsigned char *bmp = malloc(size > 54 ? size : 54);
    long got = bmp ? (long)fread(bmp, 1, size, file) : 0;
    fclose(file);
    int bits = got >= 54 ? (int)le(bmp + 28, 2) : 0;
    if (got < 54 || bmp[0] != 'B' || bmp[1] != 'M' || (bits != 1 && bits != 24))
    {
        free(bmp);
        return -1;
    }
    int width = (int)le(bmp + 18, 4), height = (int)le(bmp + 22, 4);
    int bottomUp = height > 0;
    height = height < 0 ? -height : height;
    uint32_t offset = le(bmp + 10, 4);
    int stride = ((width * bits + 31) / 32) * 4, rowBytes = (width + 7) / 8;
    if (offset + (long)stride * height > got)
    {
        free(bmp);
        return -1;
    }
    unsigned char header[8] = {0x1D, 0x76, 0x30, 0, rowBytes & 0xFF, rowBytes >> 8, height & 0xFF, height >> 8};
    unsigned char *raster = calloc((size_t)rowBytes * height, 1);
    for (int y = 0; y < height; y++)
    {
        const unsigned char *row = bmp + offset + (long)stride * (bottomUp ? height - 1 - y : y);
        for (int x = 0; x < width; x++)
        {
            int dark = bits == 1 ? !(row[x / 8] & (0x80 >> (x % 8)))
                                 : row[x * 3] + row[x * 3 + 1] + row[x * 3 + 2] < 384;
            if (dark)
            {
                raster[y * rowBytes + x / 8] |= 0x80 >> (x % 8);
            }
        }
    }
    int ok = port_write(device, header, sizeof header) >= 0 && port_write(device, raster, (size_t)rowBytes * height) >= 0;
    free(raster);
    free(bmp);
    return ok ? 0 : -1;
}

int YkDownloadBitmapAndPrint(const char *pBmpFile, int mode)
{
    (void)mode;
    return YkPrintRasterBmp(pBmpFile);
}
