/*
 * Stand-in for the Mifare (M1) card reader library mwrf32.dll (MifareCardUtils and
 * MifareCustomCardUtils in PELLABEX.Core), over the card of m1card.h. Calls answer 0 for
 * success; 1 no card, 4 wrong key, -1 bad handle, as the library's codes do.
 */
#include "m1card.h"

int rf_init(short port, long baud)
{
    (void)baud;
    if (!(port >= 0 && port <= 3) && port != 100)
    {
        return -1;
    }
    readerPort = port;
    authenticatedSector = -1;
    return 0x100 + port;
}

short rf_exit(int icdev)
{
    if (icdev != 0x100 + readerPort)
    {
        return -1;
    }
    readerPort = -1;
    return 0;
}

short rf_beep(int icdev, unsigned short msec)
{
    (void)msec;
    return icdev == 0x100 + readerPort ? 0 : -1;
}

short rf_get_status(int icdev, unsigned char *status)
{
    if (icdev != 0x100 + readerPort)
    {
        return -1;
    }
    strcpy((char *)status, "M1 reader stand-in");
    return 0;
}

short rf_card(int icdev, unsigned char mode, unsigned int *snr)
{
    (void)mode;
    if (icdev != 0x100 + readerPort)
    {
        return -1;
    }
    return card_serial(snr) ? 0 : 1;
}

short rf_halt(int icdev)
{
    authenticatedSector = -1;
    return icdev == 0x100 + readerPort ? 0 : -1;
}

short rf_load_key(int icdev, unsigned char mode, unsigned char secnr, const unsigned char *nkey)
{
    return icdev == 0x100 + readerPort ? card_load_key(mode, secnr, nkey) : -1;
}

short rf_authentication(int icdev, unsigned char mode, unsigned char secnr)
{
    return icdev == 0x100 + readerPort ? card_authentication(mode, secnr) : -1;
}

short rf_read(int icdev, unsigned char adr, unsigned char *data)
{
    return icdev == 0x100 + readerPort ? card_read(adr, data) : -1;
}

short rf_write(int icdev, unsigned char adr, const unsigned char *data)
{
    return icdev == 0x100 + readerPort ? card_write(adr, data) : -1;
}
