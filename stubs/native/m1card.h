/*
 * The Mifare 1K card of the M1 reader stand-ins (mwrf32.c, QTRF32.c): the card on the reader at
 * port 0-3 (COM1-COM4) or 100 (USB) is the file "M1CARD-<port>" of the ports folder (port.h), 16
 * sectors of 4 blocks of 16 bytes. No file: no card; an empty file: a new card (zero blocks,
 * keys FFFFFFFFFFFF). A sector opens with its key A or B (sector trailer) before its blocks are
 * read or written; codes: 0 success, 1 no card, 4 wrong key or sector not opened.
 */
#include "port.h"
#include <time.h>

#define BLOCKS 64

static int readerPort = -1;
static unsigned char card[BLOCKS][16];
static unsigned char loadedKey[8][16][6];
static int authenticatedSector = -1;

static void card_file(char *path, size_t size)
{
    char name[32];
    if (readerPort == 100)
    {
        snprintf(name, sizeof name, "M1CARD-USB");
    }
    else
    {
        snprintf(name, sizeof name, "M1CARD-COM%d", readerPort + 1);
    }
    port_path(name, path, size);
}

/* The card on the reader into memory; 0 when there is none. */
static int card_load(void)
{
    char path[4352];
    card_file(path, sizeof path);
    FILE *file = fopen(path, "rb");
    if (!file)
    {
        return 0;
    }
    size_t got = fread(card, 1, sizeof card, file);
    fclose(file);
    if (got < sizeof card)
    {
        memset(card, 0, sizeof card);
        unsigned int serial = (unsigned int)time(NULL);
        memcpy(card[0], &serial, 4);
        card[0][4] = card[0][0] ^ card[0][1] ^ card[0][2] ^ card[0][3];
        for (int sector = 0; sector < 16; sector++)
        {
            static const unsigned char trailer[16] = {0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF};
            memcpy(card[sector * 4 + 3], trailer, 16);
        }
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
    size_t put = fwrite(card, 1, sizeof card, file);
    return fclose(file) == 0 && put == sizeof card;
}

/* mode 0-2: key A of that set, 4-6: key B. */
static short card_load_key(unsigned char mode, unsigned char secnr, const unsigned char *nkey)
{
    if (mode > 6 || secnr > 15)
    {
        return -1;
    }
    memcpy(loadedKey[mode][secnr], nkey, 6);
    return 0;
}

static short card_authentication(unsigned char mode, unsigned char secnr)
{
    if (mode > 6 || secnr > 15)
    {
        return -1;
    }
    if (!card_load())
    {
        return 1;
    }
    const unsigned char *trailer = card[secnr * 4 + 3];
    if (memcmp(loadedKey[mode][secnr], mode < 4 ? trailer : trailer + 10, 6) != 0)
    {
        authenticatedSector = -1;
        return 4;
    }
    authenticatedSector = secnr;
    return 0;
}

static short card_read(unsigned char adr, unsigned char *data)
{
    if (adr >= BLOCKS)
    {
        return -1;
    }
    if (adr / 4 != authenticatedSector)
    {
        return 4;
    }
    memcpy(data, card[adr], 16);
    if (adr % 4 == 3)
    {
        memset(data, 0, 6);
    }
    return 0;
}

static short card_write(unsigned char adr, const unsigned char *data)
{
    if (adr >= BLOCKS || adr == 0)
    {
        return -1;
    }
    if (adr / 4 != authenticatedSector)
    {
        return 4;
    }
    memcpy(card[adr], data, 16);
    return card_save() ? 0 : 1;
}

/* The card's serial number (block 0), 0 when there is none. */
static int card_serial(unsigned int *snr)
{
    authenticatedSector = -1;
    if (!card_load())
    {
        return 0;
    }
    *snr = (unsigned int)card[0][0] | (unsigned int)card[0][1] << 8 | (unsigned int)card[0][2] << 16 | (unsigned int)card[0][3] << 24;
    return 1;
}
