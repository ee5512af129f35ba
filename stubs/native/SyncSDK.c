/*
 * Stand-in for the 壹佳一 barcode scale library SyncSDK.dll (YiJiaYiBarcodeScale in
 * PELLABEX.BarcodeScale). SDK_ExecTaskA sends the named file (the PLU or hotkey file) to the scale
 * at Addr (a.b.c.d packed high byte first) over TCP on the scale's port 5002, then reports through
 * the progress callback: code 0 with index = total = 1 when the scale took the file, else a
 * non-zero code (1 the scale cannot be reached, 2 the file cannot be read). The transfer is done
 * when SDK_ExecTaskA returns, so SDK_WaitForTask returns at once.
 */
#include "port.h"
#include <stdint.h>

typedef void (*ProgressEvent)(unsigned int errorCode, unsigned int index, unsigned int total, void *userData);

static int task = 0;

void *SDK_ExecTaskA(unsigned int addr, unsigned int procType, unsigned int dataType, const char *fileName, ProgressEvent onProgress, void *userData)
{
    (void)procType; (void)dataType;
    char host[32];
    snprintf(host, sizeof host, "%u.%u.%u.%u", addr >> 24, addr >> 16 & 0xFF, addr >> 8 & 0xFF, addr & 0xFF);
    unsigned int code = 0;
    FILE *file = fileName ? fopen(fileName, "rb") : NULL;
    int scale = file ? port_connect(host, 5002) : -1;
    if (!file)
    {
        code = 2;
    }
    else if (scale < 0)
    {
        code = 1;
    }
    else
    {
        char buffer[8192];
        size_t n;
        while (code == 0 && (n = fread(buffer, 1, sizeof buffer, file)) > 0)
        {
            code = port_write(scale, buffer, n) < 0;
        }
        close(scale);
    }
    if (file)
    {
        fclose(file);
    }
    if (onProgress)
    {
        onProgress(code, code == 0, 1, userData);
    }
    return (void *)(intptr_t)++task;
}

void SDK_WaitForTask(void *taskHandle)
{
    (void)taskHandle;
}
