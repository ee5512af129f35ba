/*
 * Stand-in for the 立象 PPLA label printer library Winppla.dll (LIXIANGDllPPLA in LabelPrinterV3,
 * used for the 立象PPLA, Zebra, CSL, Easson and Godex brands). The port is opened by number
 * (argox.h); each call writes its PPLA record there, a label starting with STX L and ending with
 * the quantity and E. TrueType text, which the library draws as a picture, is sent as a text
 * record of the printer's font. Calls answer 0 for a good write, as the library does.
 */
#include "port.h"
#include "label.h"
#define ARGOX(name) A_##name
#include "argox.h"

static int in_label;

/* A record of the label, the label's start written before its first record. */
#define RECORD(...) ((in_label++ || (label_command("\002L") && label_command("D11"))) && label_command(__VA_ARGS__) ? 0 : 1)

int A_Set_Unit(char unit)
{
    return label_command("\002%c", unit) ? 0 : 1;
}

int A_Set_Syssetting(int transfer, int cut_peel, int length, int zero, int pause)
{
    (void)transfer; (void)cut_peel; (void)zero; (void)pause;
    return label_command("\002c%04d", length) ? 0 : 1;
}

int A_Set_Darkness(int heat)
{
    return label_command("\002KIH%02d", heat) ? 0 : 1;
}

int A_Set_Sensor_Mode(char type, int continuousLength)
{
    return label_command("\002%c%04d", type, continuousLength) ? 0 : 1;
}

int A_Set_Gap(int gap)
{
    return label_command("\002KIG%03d", gap) ? 0 : 1;
}

int A_Del_Graphic(int mem_mode, const char *graphic)
{
    (void)mem_mode;
    return label_command("\002xG%s", graphic ? graphic : "") ? 0 : 1;
}

int A_Clear_Memory(void)
{
    in_label = 0;
    return label_command("\002Q") ? 0 : 1;
}

int A_Draw_Box(char mode, int x, int y, int width, int height, int top, int side)
{
    (void)mode;
    return RECORD("1X1100%04d%04dB%04d%04d%03d%03d", y, x, width, height, top, side);
}

int A_Prn_Text_TrueType_W(int x, int y, int FHeight, int FWidth, const uint16_t *FType, int Fspin, int FWeight, int FItalic, int FUnline, int FStrikeOut, const uint16_t *id_name, const uint16_t *data, int mem_mode)
{
    (void)FWidth; (void)FType; (void)FWeight; (void)FItalic; (void)FUnline; (void)FStrikeOut; (void)id_name; (void)mem_mode;
    char text[4096];
    return RECORD("%d911%03d%04d%04d%s", Fspin, FHeight, y, x, label_utf8(data, text, sizeof text));
}

int A_Prn_Barcode(int x, int y, int ori, char type, int narrow, int width, int height, char mode, int numeric, const char *data)
{
    (void)mode; (void)numeric;
    return RECORD("%d%c%d%d%03d%04d%04d%s", ori, type, width, narrow, height, y, x, data ? data : "");
}

int A_Bar2d_QR_A(int x, int y, int ori, char mult, int value, char model, int mask, const char *data)
{
    (void)mask;
    return RECORD("%dW1D%c%c%03d%04d%04d%s", ori, model, mult, value, y, x, data ? data : "");
}

int A_Print_Out(int width, int height, int copies, int amount)
{
    (void)width; (void)height; (void)amount;
    int written = RECORD("Q%04d", copies > 0 ? copies : 1) == 0 && label_command("E");
    in_label = 0;
    return written ? 0 : 1;
}
