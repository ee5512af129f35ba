/*
 * Stand-in for the 明华 contact-card (SLE4442) reader library Mwic_32.dll (Mwic in PELLABEX.Core).
 * The reader at port 0-3 (COM1-COM4) or 100 (USB) holds the card kept in the file
 * "IC4442-<port>" of the ports folder (port.h): 256 bytes of memory and the 3-byte security code.
 * With no such file there is no card; an empty file is a new card (zero memory, code FFFFFF).
 * Writing and changing the code need the code checked first, as on the card. Calls answer 0 for
 * success; 1 no card, 2 wrong code, -1 bad handle or argument.
 */
#include "port.h"

#define MEMORY 256

static int readerPort = -1;
static unsigned char memory[MEMORY + 3];
static int verified = 0;

static void card_file(char *path, size_t size)
{
    char name[32];
    if (readerPort == 100)
    {
        snprintf(name, sizeof name, "IC4442-USB");
    }
    else
    {
        snprintf(name, sizeof name, "IC4442-COM%d", readerPort + 1);
    }
    port_path(name, path, size);
}

static int card_load(void)
{
    char path[4352];
    card_file(path, sizeof path);
    FILE *file = fopen(path, "rb");
    if (!file)
    {
        return 0;
    }
    size_t got = fread(memory, 1, sizeof memory, file);
    fclose(file);
    if (got < sizeof memory)
    {
        memset(memory, 0, MEMORY);
        memset(memory + MEMORY, 0xFF, 3);
    }
    return 1;
}

static int card_save(void)
{
    char path[4352];
    card_file(path, sizeof path);
    FILE *file = fopen(path, "wb");
    if (!file)
    {
        return 0;
    }
    size_t put = fwrite(memory, 1, sizeof memory, file);
    return fclose(file) == 0 && put == sizeof memory;
}

int ic_init(short port, int baud)
{
    (void)baud;
    if (!(port >= 0 && port <= 3) && port != 100)
    {
        return -1;
    }
    readerPort = port;
    verified = 0;
    return 0x200 + port;
}

int ic_exit(int icdev)
{
    if (icdev != 0x200 + readerPort)
    {
        return -1;
    }
    readerPort = -1;
    return 0;
}

int dv_beep(int icdev, int time)
{
    (void)time;
    return icdev == 0x200 + readerPort ? 0 : -1;
}

int get_status(int icdev, unsigned char *state)
{
    if (icdev != 0x200 + readerPort)
    {
        return -1;
    }
    int present = card_load();
    state[0] = (unsigned char)present;
    if (!present)
    {
        verified = 0;
    }
    return present ? 0 : 1;
}

int csc_4442(int icdev, signed char len, const unsigned char *password)
{
    if (icdev != 0x200 + readerPort || len != 3)
    {
        return -1;
    }
    if (!card_load())
    {
        return 1;
    }
    verified = memcmp(memory + MEMORY, password, 3) == 0;
    return verified ? 0 : 2;
}

int wsc_4442(int icdev, signed char len, const unsigned char *password)
{
    if (icdev != 0x200 + readerPort || len != 3)
    {
        return -1;
    }
    if (!card_load())
    {
        return 1;
    }
    if (!verified)
    {
        return 2;
    }
    memcpy(memory + MEMORY, password, 3);
    return card_save() ? 0 : 1;
}

int srd_4442(int icdev, signed char offset, signed char len, unsigned char *data)
{
    int start = (unsigned char)offset, count = (unsigned char)len;
    if (icdev != 0x200 + readerPort || start + count > MEMORY)
    {
        return -1;
    }
    if (!card_load())
    {
        return 1;
    }
    memcpy(data, memory + start, count);
    return 0;
}

int swr_4442(int icdev, signed char offset, signed char len, const unsigned char *data)
{
    int start = (unsigned char)offset, count = (unsigned char)len;
    if (icdev != 0x200 + readerPort || start + count > MEMORY)
    {
        return -1;
    }
    if (!card_load())
    {
        return 1;
    }
    if (!verified)
    {
        return 2;
    }
    memcpy(memory + start, data, count);
    return card_save() ? 0 : 1;
}
