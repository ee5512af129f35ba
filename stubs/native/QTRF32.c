/*
 * Stand-in for the Q8U200 Mifare (M1) card reader library QTRF32.dll (QTRF32 in PELLABEX.Core),
 * over the card of m1card.h: the card is found by request, anticollision and select, then read
 * and written by sector as on the M1 reader. Calls answer 0 for success; 1 no card, 4 wrong key,
 * -1 bad handle.
 */
#include "m1card.h"

int rf_connect(short port, int baud)
{
    (void)baud;
    if (!(port >= 0 && port <= 3) && port != 100)
    {
        return -1;
    }
    readerPort = port;
    authenticatedSector = -1;
    return 0x300 + port;
}

short rf_disconnect(int icdev)
{
    if (icdev != 0x300 + readerPort)
    {
        return -1;
    }
    readerPort = -1;
    return 0;
}

short rf_lib_ver(unsigned char *buffer)
{
    strcpy((char *)buffer, "Q8U200 stand-in");
    return 0;
}

/* The reader's state in 5 bytes, the size the caller gives. */
short rf_get_status(int icdev, unsigned char *state)
{
    if (icdev != 0x300 + readerPort)
    {
        return -1;
    }
    memcpy(state, "Q8U2", 5);
    return 0;
}

short rf_reset(int icdev, int msec)
{
    (void)msec;
    authenticatedSector = -1;
    return icdev == 0x300 + readerPort ? 0 : -1;
}

short rf_beep(int icdev, int msec)
{
    (void)msec;
    return icdev == 0x300 + readerPort ? 0 : -1;
}

/* A Mifare 1K card answers type 0x0004. */
short rf_request(int icdev, int mode, unsigned short *tagType)
{
    (void)mode;
    unsigned int snr;
    if (icdev != 0x300 + readerPort)
    {
        return -1;
    }
    if (!card_serial(&snr))
    {
        return 1;
    }
    *tagType = 0x0004;
    return 0;
}

short rf_anticoll(int icdev, int bcnt, unsigned int *snr)
{
    (void)bcnt;
    if (icdev != 0x300 + readerPort)
    {
        return -1;
    }
    return card_serial(snr) ? 0 : 1;
}

/* A Mifare 1K card answers size 0x08. */
short rf_select(int icdev, unsigned int snr, unsigned char *size)
{
    unsigned int present;
    if (icdev != 0x300 + readerPort)
    {
        return -1;
    }
    if (!card_serial(&present) || present != snr)
    {
        return 1;
    }
    *size = 0x08;
    return 0;
}

short rf_load_key(int icdev, int mode, int secnr, const unsigned char *key)
{
    return icdev == 0x300 + readerPort ? card_load_key((unsigned char)mode, (unsigned char)secnr, key) : -1;
}

short rf_authentication(int icdev, int mode, int secnr)
{
    return icdev == 0x300 + readerPort ? card_authentication((unsigned char)mode, (unsigned char)secnr) : -1;
}

short rf_read(int icdev, int adr, unsigned char *data)
{
    return icdev == 0x300 + readerPort ? card_read((unsigned char)adr, data) : -1;
}

short rf_write(int icdev, int adr, const unsigned char *data)
{
    return icdev == 0x300 + readerPort ? card_write((unsigned char)adr, data) : -1;
}
