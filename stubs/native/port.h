/*
 * Shared part of the device stand-ins in this folder: where the bytes a program gives a device go.
 * A port named as a network address ("192.168.1.50", or "127.0.0.1:9100" with a port) is a TCP
 * connection to it, on the device's own port when none is given; any other port name (COM1, LPT1,
 * USB, a Windows printer name) is a file of that name in the "ports" folder beside the library,
 * to which every write is appended. Device memories (a card on the reader) live in that folder
 * too. Each stand-in includes this file.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <netdb.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <unistd.h>

/* The "ports" folder beside this library, made when missing. */
static void port_path(const char *name, char *path, size_t size)
{
    Dl_info info;
    char dir[4096] = ".";
    if (dladdr((void *)port_path, &info) && info.dli_fname && strrchr(info.dli_fname, '/'))
    {
        snprintf(dir, sizeof dir, "%.*s", (int)(strrchr(info.dli_fname, '/') - info.dli_fname), info.dli_fname);
    }
    snprintf(path, size, "%s/ports", dir);
    mkdir(path, 0777);
    size_t used = strlen(path);
    snprintf(path + used, size - used, "/%s", name);
    for (char *c = path + used + 1; *c; c++)
    {
        if (*c == '/' || *c == '\\' || *c == ':')
        {
            *c = '_';
        }
    }
}

/* True when the name is a dotted IPv4 address, with or without ":port". */
static int port_is_address(const char *name)
{
    int a, b, c, d;
    char rest;
    return name && (sscanf(name, "%d.%d.%d.%d%c", &a, &b, &c, &d, &rest) == 4
                    || (sscanf(name, "%d.%d.%d.%d%c", &a, &b, &c, &d, &rest) == 5 && rest == ':'));
}

/* A TCP connection to host (optionally "host:port"), defaultPort when none is given; -1 when it fails. */
static int port_connect(const char *host, int defaultPort)
{
    char name[256], service[16];
    snprintf(name, sizeof name, "%s", host);
    char *colon = strchr(name, ':');
    snprintf(service, sizeof service, "%d", colon ? atoi(colon + 1) : defaultPort);
    if (colon)
    {
        *colon = 0;
    }
    struct addrinfo hints = {0}, *found;
    hints.ai_family = AF_INET;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(name, service, &hints, &found) != 0)
    {
        return -1;
    }
    int fd = socket(found->ai_family, found->ai_socktype, 0);
    if (fd >= 0 && connect(fd, found->ai_addr, found->ai_addrlen) != 0)
    {
        close(fd);
        fd = -1;
    }
    freeaddrinfo(found);
    return fd;
}

/* A file of the port's name in the ports folder, opened for appending; -1 when it fails. */
static int port_file(const char *name)
{
    char path[4352];
    port_path(name, path, sizeof path);
    return open(path, O_WRONLY | O_CREAT | O_APPEND, 0666);
}

/* The port as the device sees it: a connection for an address, else the port's file. */
static int port_open(const char *name, int defaultPort)
{
    if (!name || !*name)
    {
        return -1;
    }
    return port_is_address(name) ? port_connect(name, defaultPort) : port_file(name);
}

/* Writes all bytes; the count written, -1 when the port failed. */
static int port_write(int fd, const void *data, size_t length)
{
    size_t done = 0;
    while (done < length)
    {
        ssize_t n = write(fd, (const char *)data + done, length - done);
        if (n <= 0)
        {
            return -1;
        }
        done += (size_t)n;
    }
    return (int)done;
}

static int port_print(int fd, const char *text)
{
    return port_write(fd, text, strlen(text));
}
