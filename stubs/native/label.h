/*
 * Shared part of the label printer stand-ins (Winppla, Winpplb, CDFPSK, WINPSK, ZMPCL, bpladll):
 * the one open port of the library, the port names its port numbers stand for, text lines of the
 * printer's command language written there, and the UTF-16 strings of the libraries' "W" calls
 * written as UTF-8. Each of those stand-ins includes this file after port.h.
 */
#include <stdarg.h>
#include <stdint.h>

static int label_port = -1;

/* Opens the port by name (port.h), closing one left open; 1 when it opened. */
static int label_open(const char *name, int defaultPort)
{
    if (label_port >= 0)
    {
        close(label_port);
    }
    label_port = port_open(name, defaultPort);
    return label_port >= 0;
}

/* Closes the open port; 1 when one was open. */
static int label_close(void)
{
    if (label_port < 0)
    {
        return 0;
    }
    close(label_port);
    label_port = -1;
    return 1;
}

/* The port a library's port number names: 1-3 LPT1-3, 4-6 COM1-3, anything else USB. */
static const char *label_port_name(unsigned number)
{
    static const char *names[] = {"USB", "LPT1", "LPT2", "LPT3", "COM1", "COM2", "COM3"};
    return number >= 1 && number <= 6 ? names[number] : "USB";
}

/* One command line (ended by CR LF) to the open port; 1 for a good write, 0 when no port is open. */
static int label_command(const char *format, ...)
{
    char line[8192];
    va_list args;
    va_start(args, format);
    vsnprintf(line, sizeof line, format, args);
    va_end(args);
    return label_port >= 0 && port_print(label_port, line) >= 0 && port_print(label_port, "\r\n") >= 0;
}

/* A UTF-16 string (CharSet.Unicode) as UTF-8, in a buffer of the caller. */
static const char *label_utf8(const uint16_t *text, char *buffer, size_t size)
{
    size_t used = 0;
    for (; text && *text && used + 4 < size; text++)
    {
        uint32_t c = *text;
        if (c >= 0xD800 && c < 0xDC00 && text[1] >= 0xDC00 && text[1] < 0xE000)
        {
            c = 0x10000 + ((c - 0xD800) << 10) + (text[1] - 0xDC00);
            text++;
        }
        if (c < 0x80)
        {
            buffer[used++] = (char)c;
        }
        else if (c < 0x800)
        {
            buffer[used++] = (char)(0xC0 | c >> 6);
            buffer[used++] = (char)(0x80 | (c & 0x3F));
        }
        else if (c < 0x10000)
        {
            buffer[used++] = (char)(0xE0 | c >> 12);
            buffer[used++] = (char)(0x80 | (c >> 6 & 0x3F));
            buffer[used++] = (char)(0x80 | (c & 0x3F));
        }
        else
        {
            buffer[used++] = (char)(0xF0 | c >> 18);
            buffer[used++] = (char)(0x80 | (c >> 12 & 0x3F));
            buffer[used++] = (char)(0x80 | (c >> 6 & 0x3F));
            buffer[used++] = (char)(0x80 | (c & 0x3F));
        }
    }
    buffer[used] = 0;
    return buffer;
}
