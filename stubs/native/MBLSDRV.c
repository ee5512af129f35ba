/*
 * Stand-in for the 佰伦斯 barcode scale library MBLSDRV.dll (ebls in PELLABEX.BarcodeScale).
 * PMbsConnectEx connects over TCP to the scale at the 4-byte IPv4 address on the scale's port
 * 3001 and answers the connection as the handle (0 when the scale cannot be reached); the PLU
 * groups (4 records of 128 bytes, as the caller sends them) and the hotkey table (240 codes) are
 * written there as the program gives them. Transfers answer 0 when the scale took the bytes.
 */
#include "port.h"
#include <stdint.h>

#pragma pack(push, 1)
typedef struct
{
    unsigned char Name[60];
    unsigned char Code[10];
    int LFCode, BarCode, UnitPrice, WeightUnit, Deptment, Tare, ShlefTime, PackageType, PackageWeight, Overprice, Tolerance;
    unsigned char Message1, Reserved, Reserved1, Message2, Reserved2, MultiLabel;
    int Rebate, Account;
} TPlu;
#pragma pack(pop)

#define PLU_GROUP 4
#define HOTKEYS 240

intptr_t PMbsConnectEx(const unsigned char *ipAddr)
{
    char host[32];
    snprintf(host, sizeof host, "%u.%u.%u.%u", ipAddr[0], ipAddr[1], ipAddr[2], ipAddr[3]);
    int scale = port_connect(host, 3001);
    return scale < 0 ? 0 : scale;
}

int PMbsDisConnectEx(intptr_t socketHandle)
{
    return close((int)socketHandle) == 0 ? 0 : -1;
}

int PMbsTransferPLUCluster(intptr_t socketHandle, const TPlu *ppc)
{
    return port_write((int)socketHandle, ppc, sizeof(TPlu) * PLU_GROUP) < 0 ? -1 : 0;
}

int PMbsTransferHotkey(intptr_t socketHandle, const int *hotkeyTable)
{
    return port_write((int)socketHandle, hotkeyTable, sizeof(int) * HOTKEYS) < 0 ? -1 : 0;
}
