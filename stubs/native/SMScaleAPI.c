/*
 * Stand-in for the SM barcode scale library SMScaleAPI.dll (SMDll in PELLABEX.BarcodeScale).
 * Connect opens a TCP connection to the scale at the given address and port and answers it as the
 * handle, -1 when the scale cannot be reached; SendLabelPLU writes the PLU record there as the
 * program lays it out (914 bytes) and answers 6, the scale's "record taken", or -1 when the write
 * fails; Disconnect closes it and answers 0.
 */
#include "port.h"

#pragma pack(push, 1)
typedef struct
{
    unsigned char ItemCode[10];
    int BarCodeType, BarRightData;
} SMEANData;

typedef struct
{
    int StartDate, StartTime, EndDate, EndTime, FirstLIM, Within1stLIM, SecondLIM, Within2ndLIM, DisType, MarkDown;
} SMDiscount;

typedef struct
{
    int TwsFontSize;
    unsigned char TxtValue[200];
} SMCommodity;

typedef struct
{
    int PLUNo, WeightUnit, UPriceOverride, UPrice, LabelFormat1, BarFormat, EANFlags;
    SMEANData EAN_Data;
    int MG, SBDate, UBDate;
    SMDiscount Discount;
    SMCommodity Commodity[4];
} SMPluFIle;
#pragma pack(pop)

int Connect(const char *ipAddress, int port)
{
    char host[64];
    snprintf(host, sizeof host, "%s:%d", ipAddress ? ipAddress : "", port);
    return port_connect(host, port);
}

int Disconnect(int handle)
{
    return close(handle) == 0 ? 0 : -1;
}

int SendLabelPLU(int handle, const SMPluFIle *plu)
{
    return port_write(handle, plu, sizeof(SMPluFIle)) < 0 ? -1 : 6;
}
