/*
 * Shared part of the 博思得 (Postek) label printer stand-ins CDFPSK.dll and WINPSK.dll (PTK_
 * calls) and the 致明兴 one ZMPCL.dll (ZM_ calls): the drawing and print calls, each writing its
 * command line of the printer's language to the port the library's OpenPort opened, a label
 * starting with N and printed by W. TrueType text, which the libraries draw as a picture, is sent
 * as a T command of the printer's font. PPL(name) gives the call's name with the library's prefix,
 * PPL_TEXT the type of its text argument and PPL_UTF8(text, buffer) that text as UTF-8. Calls
 * answer 0 for a good write, as the libraries do. Included after port.h and label.h.
 */

int PPL(ClearBuffer)(void)
{
    return label_command("N") ? 0 : 1;
}

int PPL(SetPrintSpeed)(unsigned px)
{
    return label_command("S%u", px) ? 0 : 1;
}

int PPL(SetDarkness)(unsigned id)
{
    return label_command("H%u", id) ? 0 : 1;
}

int PPL(SetLabelWidth)(unsigned lwidth)
{
    return label_command("q%u", lwidth) ? 0 : 1;
}

int PPL(DrawRectangle)(unsigned px, unsigned py, unsigned thickness, unsigned pEx, unsigned pEy)
{
    return label_command("X%u,%u,%u,%u,%u", px, py, thickness, pEx, pEy) ? 0 : 1;
}

int PPL(DrawTextTrueTypeW)(int x, int y, int FHeight, int FWidth, PPL_TEXT FType, int Fspin, int FWeight, int FItalic, int FUnline, int FStrikeOut, PPL_TEXT id_name, PPL_TEXT data)
{
    (void)FWidth; (void)FType; (void)FWeight; (void)FItalic; (void)FUnline; (void)FStrikeOut; (void)id_name;
    char text[4096];
    int scale = FHeight / 24 > 0 ? FHeight / 24 : 1;
    return label_command("T%d,%d,%d,8,%d,%d,N,\"%s\"", x, y, Fspin > 0 ? Fspin - 1 : 0, scale, scale, PPL_UTF8(data, text)) ? 0 : 1;
}

int PPL(DrawBarcode)(unsigned px, unsigned py, unsigned pdirec, const char *pCode, unsigned pHorizontal, unsigned pVertical, unsigned pbright, char ptext, const char *pstr)
{
    return label_command("B%u,%u,%u,%s,%u,%u,%u,%c,\"%s\"", px, py, pdirec, pCode ? pCode : "1", pHorizontal, pVertical, pbright, ptext, pstr ? pstr : "") ? 0 : 1;
}

int PPL(PrintLabel)(unsigned number, unsigned cpnumber)
{
    return label_command("W%u,%u", number, cpnumber) ? 0 : 1;
}

int ClosePort(void)
{
    label_close();
    return 0;
}
