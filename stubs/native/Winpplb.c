/*
 * Stand-in for the 立象 PPLB label printer library Winpplb.dll (LIXIANGPPLBDll in LabelPrinterV3,
 * the 立象PPLB brand). The port is opened by number (argox.h); each call writes its PPLB command
 * line there, a label starting with N (clear the image buffer) and printed by P. TrueType text,
 * which the library draws as a picture, is sent as an A command of the printer's font. Calls
 * answer 0 for a good write, as the library does.
 */
#include "port.h"
#include "label.h"
#define ARGOX(name) B_##name
#include "argox.h"

static int in_label;

/* A command of the label, N written before its first one. */
#define COMMAND(...) ((in_label++ || label_command("N")) && label_command(__VA_ARGS__) ? 0 : 1)

int B_Set_Originpoint(int hor, int ver)
{
    return label_command("R%d,%d", hor, ver) ? 0 : 1;
}

int B_Select_Option(int option)
{
    return label_command("O%s", option == 2 ? "D" : "") ? 0 : 1;
}

int B_Set_Darkness(int darkness)
{
    return label_command("D%d", darkness) ? 0 : 1;
}

int B_Set_Labgap(int lablength, int gaplength)
{
    return label_command("Q%d,%d", lablength, gaplength) ? 0 : 1;
}

int B_Set_Labwidth(int labwidth)
{
    return label_command("q%d", labwidth) ? 0 : 1;
}

int B_Del_Pcx(const char *pcxname)
{
    return label_command("GK\"%s\"", pcxname ? pcxname : "") ? 0 : 1;
}

int B_Draw_Box(int x, int y, int thickness, int hor_dots, int ver_dots)
{
    return COMMAND("X%d,%d,%d,%d,%d", x, y, thickness, hor_dots, ver_dots);
}

int B_Prn_Text_TrueType_W(int x, int y, int FHeight, int FWidth, const uint16_t *FType, int Fspin, int FWeight, int FItalic, int FUnline, int FStrikeOut, const uint16_t *id_name, const uint16_t *data)
{
    (void)FWidth; (void)FType; (void)FWeight; (void)FItalic; (void)FUnline; (void)FStrikeOut; (void)id_name;
    char text[4096];
    int scale = FHeight / 24 > 0 ? FHeight / 24 : 1;
    return COMMAND("A%d,%d,%d,8,%d,%d,N,\"%s\"", x, y, Fspin > 0 ? Fspin - 1 : 0, scale, scale, label_utf8(data, text, sizeof text));
}

int B_Prn_Barcode(int x, int y, int ori, const char *type, int narrow, int width, int height, char human, const char *data)
{
    return COMMAND("B%d,%d,%d,%s,%d,%d,%d,%c,\"%s\"", x, y, ori, type ? type : "1", narrow, width, height, human, data ? data : "");
}

int B_Bar2d_QR(int x, int y, int model, int scl, char error, char dinput, int c, int d, int p, const char *data)
{
    (void)c; (void)d; (void)p;
    return COMMAND("b%d,%d,Q,m%d,s%d,e%c,i%c,\"%s\"", x, y, model, scl, error, dinput, data ? data : "");
}

int B_Print_Out(int labset)
{
    int written = COMMAND("P%d", labset > 0 ? labset : 1) == 0;
    in_label = 0;
    return written ? 0 : 1;
}
