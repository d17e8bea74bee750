/*
 * mktio.c - stand-in replacement for the native Windows port library mktio.dll.
 *
 * The real mktio.dll cannot be had here.  This file is a small replacement written from the
 * calls 002_BRITETO/src/EntLib/Ports/IOPort.cs makes (cdecl, ANSI strings, byte[] passed as a
 * pointer to its bytes, the Timeout struct passed by value / by reference).  It is built into
 * libmktio.so, which Mono loads for "mktio.dll" (see mktio.targets), and does the real I/O:
 *
 *   "NET,<ip>,<port>"          a TCP connection (what TCPIPPortObject builds from TCPIPSettings)
 *   "COM..." / "LPT..."        the device path the setting names, put in raw mode:
 *                              "LPT1" -> /dev/lp0, "COM2" -> /dev/ttyS1,
 *                              "COM,/dev/pts/3,9600" / "LPT,/dev/pts/3" -> that path (a pty)
 *   "USB" / "USB,<entry>"      a USB printer device /dev/usb/lp*: the first one, or the one whose
 *                              number, path, name or VID/PID text matches <entry>
 *
 * IOPort upper-cases every setting, so device paths are matched case-insensitively.
 * The setting arrives as a byte[] without a terminating NUL, so it is read only as far as it
 * holds printable characters (and a NET port number as far as its digits go).
 *
 * Error numbers are the DALNERIX_* codes below; IOPort's enErrLastResult holds the ones it tests
 * (success and the two timeouts), dalnerix_format_error_ansi gives the text of each.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <glob.h>
#include <libgen.h>
#include <limits.h>
#include <netdb.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

/* error numbers (IOPort.cs enErrLastResult uses the first three) */
#define DALNERIX_SUCCESS                 0
#define DALNERIX_TIMEOUT                 1   /* read / write timed out */
#define DALNERIX_IO_OPERATION_TIMEOUT    2   /* open / connect timed out */
#define DALNERIX_INVALID_HANDLE          3
#define DALNERIX_INVALID_SETTING         4
#define DALNERIX_NOT_OPEN                5
#define DALNERIX_OPEN_FAILED             6
#define DALNERIX_CONNECT_REFUSED         7
#define DALNERIX_CONNECTION_CLOSED       8
#define DALNERIX_IO_ERROR                9
#define DALNERIX_BUFFER_TOO_SMALL        10
#define DALNERIX_NOT_SUPPORTED           11
#define DALNERIX_NO_DEVICE               12

/* control ids (IOPort.cs enIOCtlId) */
#define DALNERIX_IO_CTL_USB_ISLPT        1
#define USB_LPT_SUPPORT_READ             2
#define LPT_SUPPORT_READ                 3

/* IOPort.cs struct Timeout, all milliseconds */
typedef struct {
    int read_interval_Timeout;          /* most ms between two bytes of one read once data came; 0 = return what is there */
    int read_total_timeout_multiplier;  /* ms per byte asked for */
    int read_total_timeout_constant;    /* ms; total read wait = multiplier * count + constant, 0 = wait without end */
    int write_total_timeout_multiplier;
    int write_total_timeout_constant;
    int open_timeout_constant;          /* ms a TCP connect may take; 0 = 3000 */
} dalnerix_timeout;

enum { KIND_NONE, KIND_NET, KIND_COM, KIND_LPT, KIND_USB };

#define PORT_MAGIC 0x4d4b5449u          /* "MKTI" */

typedef struct {
    unsigned magic;
    int kind;
    int fd;
    int is_socket;
    int can_read;
    volatile int killed;
    char uri[256];
    dalnerix_timeout to;
} io_port;

static char last_usb_vidpid[128];

/* ---------- helpers ---------- */

static long long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (long long)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

static io_port *get_port(void *handle)
{
    io_port *p = (io_port *)handle;
    return (p != NULL && p->magic == PORT_MAGIC) ? p : NULL;
}

/* copies the printable start of a byte[] setting (no NUL of its own) into out */
static void copy_setting(const unsigned char *in, char *out, size_t size)
{
    size_t n = 0;
    while (in != NULL && n + 1 < size && in[n] >= 0x20 && in[n] < 0x7f) {
        out[n] = (char)in[n];
        n++;
    }
    out[n] = 0;
}

static int kind_of(const char *uri)
{
    /* same order as IOPort: NET, COM, (BSP), USB, LPT */
    if (strcasestr(uri, "NET")) return KIND_NET;
    if (strcasestr(uri, "COM")) return KIND_COM;
    if (strcasestr(uri, "USB")) return KIND_USB;
    if (strcasestr(uri, "LPT")) return KIND_LPT;
    return KIND_NONE;
}

/* waits until fd is ready for events or the deadline (ms, now_ms clock; -1 = none) passes: 1 ready, 0 timeout, -1 error/killed */
static int wait_fd(io_port *p, short events, long long deadline)
{
    for (;;) {
        if (p->killed || p->fd < 0) return -1;
        int slice = 100;
        if (deadline >= 0) {
            long long left = deadline - now_ms();
            if (left <= 0) left = 0;
            if (left < slice) slice = (int)left;
        }
        struct pollfd pfd = { p->fd, events, 0 };
        int r = poll(&pfd, 1, slice);
        if (r > 0) return 1;
        if (r < 0 && errno != EINTR) return -1;
        if (deadline >= 0 && now_ms() >= deadline) return 0;
    }
}

/* opens a path whose letters IOPort upper-cased: each part is matched case-insensitively */
static int resolve_path(const char *in, char *out, size_t size)
{
    struct stat st;
    if (stat(in, &st) == 0) {
        snprintf(out, size, "%s", in);
        return 0;
    }
    char work[256];
    snprintf(work, sizeof work, "%s", in);
    snprintf(out, size, "%s", "");
    char *save = NULL;
    for (char *part = strtok_r(work, "/", &save); part != NULL; part = strtok_r(NULL, "/", &save)) {
        DIR *d = opendir(out[0] ? out : "/");
        if (d == NULL) return -1;
        struct dirent *e;
        int found = 0;
        while ((e = readdir(d)) != NULL) {
            if (strcasecmp(e->d_name, part) == 0) {
                size_t len = strlen(out);
                snprintf(out + len, size - len, "/%s", e->d_name);
                found = 1;
                break;
            }
        }
        closedir(d);
        if (!found) return -1;
    }
    return 0;
}

static speed_t speed_of(int baud)
{
    switch (baud) {
    case 2400: return B2400;     case 4800: return B4800;     case 9600: return B9600;
    case 19200: return B19200;   case 38400: return B38400;   case 57600: return B57600;
    case 115200: return B115200; case 230400: return B230400; case 460800: return B460800;
    case 921600: return B921600; default: return 0;
    }
}

/* ---------- USB printer devices ---------- */

typedef struct {
    char path[64];
    char name[128];
    char vidpid[128];
} usb_dev;

static void read_sys(const char *dir, const char *file, char *out, size_t size)
{
    char path[PATH_MAX];
    out[0] = 0;
    snprintf(path, sizeof path, "%s/%s", dir, file);
    FILE *f = fopen(path, "r");
    if (f == NULL) return;
    if (fgets(out, (int)size, f) == NULL) out[0] = 0;
    fclose(f);
    out[strcspn(out, "\r\n")] = 0;
}

static int list_usb(usb_dev *devs, int max)
{
    glob_t g;
    int n = 0;
    if (glob("/dev/usb/lp*", 0, NULL, &g) != 0) return 0;
    for (size_t i = 0; i < g.gl_pathc && n < max; i++, n++) {
        usb_dev *d = &devs[n];
        char link[PATH_MAX], real[PATH_MAX], vid[16], pid[16], serial[64];
        snprintf(d->path, sizeof d->path, "%s", g.gl_pathv[i]);
        snprintf(link, sizeof link, "/sys/class/usbmisc/%s/device", strrchr(d->path, '/') + 1);
        snprintf(d->name, sizeof d->name, "%s", "USB Printing Support");
        snprintf(d->vidpid, sizeof d->vidpid, "USB\\%s", d->path + 9);
        if (realpath(link, real) == NULL) continue;
        char *usbdev = dirname(real);        /* the interface's parent is the USB device */
        read_sys(usbdev, "idVendor", vid, sizeof vid);
        read_sys(usbdev, "idProduct", pid, sizeof pid);
        read_sys(usbdev, "serial", serial, sizeof serial);
        read_sys(usbdev, "product", d->name, sizeof d->name);
        if (d->name[0] == 0) snprintf(d->name, sizeof d->name, "%s", "USB Printing Support");
        for (char *c = vid; *c; c++) *c = (char)toupper((unsigned char)*c);
        for (char *c = pid; *c; c++) *c = (char)toupper((unsigned char)*c);
        snprintf(d->vidpid, sizeof d->vidpid, "USB\\VID_%s&PID_%s\\%s", vid, pid, serial[0] ? serial : d->path + 9);
    }
    globfree(&g);
    return n;
}

/* ---------- open / close per kind ---------- */

static int open_net(io_port *p)
{
    /* "NET,<ip>,<port>" */
    char host[128] = "", port[8] = "";
    const char *c = strchr(p->uri, ',');
    if (c == NULL) return DALNERIX_INVALID_SETTING;
    c++;
    size_t n = strcspn(c, ",");
    if (n == 0 || n >= sizeof host) return DALNERIX_INVALID_SETTING;
    memcpy(host, c, n);
    if (c[n] != ',') return DALNERIX_INVALID_SETTING;
    c += n + 1;
    for (n = 0; n < 5 && isdigit((unsigned char)c[n]); n++) port[n] = c[n];
    if (n == 0) return DALNERIX_INVALID_SETTING;

    struct addrinfo hints, *res = NULL;
    memset(&hints, 0, sizeof hints);
    hints.ai_family = AF_UNSPEC;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, port, &hints, &res) != 0 || res == NULL) return DALNERIX_INVALID_SETTING;
    int fd = socket(res->ai_family, SOCK_STREAM | SOCK_NONBLOCK | SOCK_CLOEXEC, 0);
    if (fd < 0) {
        freeaddrinfo(res);
        return DALNERIX_OPEN_FAILED;
    }
    int r = connect(fd, res->ai_addr, res->ai_addrlen);
    freeaddrinfo(res);
    if (r != 0 && errno != EINPROGRESS) {
        int e = errno;
        close(fd);
        return e == ECONNREFUSED ? DALNERIX_CONNECT_REFUSED : DALNERIX_OPEN_FAILED;
    }
    p->fd = fd;
    if (r != 0) {
        int ms = p->to.open_timeout_constant > 0 ? p->to.open_timeout_constant : 3000;
        int w = wait_fd(p, POLLOUT, now_ms() + ms);
        int err = 0;
        socklen_t len = sizeof err;
        if (w == 1) getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &len);
        if (w != 1 || err != 0) {
            close(fd);
            p->fd = -1;
            if (w == 0) return DALNERIX_IO_OPERATION_TIMEOUT;
            return err == ECONNREFUSED ? DALNERIX_CONNECT_REFUSED : DALNERIX_OPEN_FAILED;
        }
    }
    int one = 1;
    setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
    p->is_socket = 1;
    p->can_read = 1;
    return DALNERIX_SUCCESS;
}

static int open_device(io_port *p, const char *path, int baud)
{
    char real[PATH_MAX];
    if (resolve_path(path, real, sizeof real) != 0) return DALNERIX_NO_DEVICE;
    int fd = open(real, O_RDWR | O_NOCTTY | O_NONBLOCK | O_CLOEXEC);
    p->can_read = fd >= 0;
    if (fd < 0 && p->kind != KIND_COM) fd = open(real, O_WRONLY | O_NOCTTY | O_NONBLOCK | O_CLOEXEC);
    if (fd < 0) return DALNERIX_OPEN_FAILED;
    struct termios t;
    if (isatty(fd) && tcgetattr(fd, &t) == 0) {
        cfmakeraw(&t);
        t.c_cflag |= CLOCAL | CREAD;
        if (speed_of(baud)) cfsetspeed(&t, speed_of(baud));
        tcsetattr(fd, TCSANOW, &t);
    }
    p->fd = fd;
    p->is_socket = 0;
    return DALNERIX_SUCCESS;
}

static int open_com_lpt(io_port *p)
{
    /* "COM3", "LPT1", "COM,COM3,9600", "COM,/dev/pts/3,9600", "LPT,/dev/pts/3" */
    char work[256], path[256];
    snprintf(work, sizeof work, "%s", p->uri);
    char *save = NULL;
    char *name = strtok_r(work, ",", &save);
    if (name != NULL && (strcasecmp(name, "COM") == 0 || strcasecmp(name, "LPT") == 0))
        name = strtok_r(NULL, ",", &save);
    if (name == NULL) return DALNERIX_INVALID_SETTING;
    char *baud = strtok_r(NULL, ",", &save);
    int num = 0;
    if ((strncasecmp(name, "COM", 3) == 0 || strncasecmp(name, "LPT", 3) == 0) && sscanf(name + 3, "%d", &num) == 1 && num > 0)
        snprintf(path, sizeof path, toupper((unsigned char)name[0]) == 'C' ? "/dev/ttyS%d" : "/dev/lp%d", num - 1);
    else if (name[0] == '/')
        snprintf(path, sizeof path, "%s", name);
    else
        snprintf(path, sizeof path, "/dev/%s", name);
    return open_device(p, path, baud != NULL ? atoi(baud) : 0);
}

static int open_usb(io_port *p)
{
    /* "USB" = the first device; "USB,<entry>" = the device whose number, path, name or VID/PID matches */
    usb_dev devs[16];
    int n = list_usb(devs, 16);
    const char *entry = strchr(p->uri, ',');
    entry = entry != NULL ? entry + 1 : "";
    for (int i = 0; i < n; i++) {
        const char *num = devs[i].path + strlen("/dev/usb/lp");
        if (entry[0] == 0 || strcasecmp(entry, num) == 0 || strcasecmp(entry, devs[i].path) == 0
            || strcasestr(devs[i].vidpid, entry) != NULL || strcasestr(devs[i].name, entry) != NULL) {
            int r = open_device(p, devs[i].path, 0);
            if (r == DALNERIX_SUCCESS) snprintf(last_usb_vidpid, sizeof last_usb_vidpid, "%s", devs[i].vidpid);
            return r;
        }
    }
    return DALNERIX_NO_DEVICE;
}

static void close_fd(io_port *p)
{
    if (p->fd >= 0) close(p->fd);
    p->fd = -1;
}

/* ---------- exports ---------- */

EXPORT int dalnerix_io_port_creator(void **handle, const unsigned char *setting)
{
    if (handle == NULL || setting == NULL) return DALNERIX_INVALID_SETTING;
    char uri[256];
    copy_setting(setting, uri, sizeof uri);
    io_port *p = get_port(*handle);
    if (p != NULL) {
        /* IOPort.OpenPort creates again on the handle it holds: keep that port (and its
           connection and timeouts) when the setting is the same */
        if (strcmp(p->uri, uri) != 0) {
            close_fd(p);
            snprintf(p->uri, sizeof p->uri, "%s", uri);
            p->kind = kind_of(uri);
        }
        return DALNERIX_SUCCESS;
    }
    p = (io_port *)calloc(1, sizeof *p);
    if (p == NULL) return DALNERIX_IO_ERROR;
    p->magic = PORT_MAGIC;
    p->fd = -1;
    snprintf(p->uri, sizeof p->uri, "%s", uri);
    p->kind = kind_of(uri);
    p->to.read_total_timeout_constant = 1000;
    p->to.write_total_timeout_constant = 5000;
    p->to.open_timeout_constant = 3000;
    *handle = p;
    return DALNERIX_SUCCESS;
}

EXPORT int dalnerix_io_port_destroy(void *handle)
{
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    close_fd(p);
    p->magic = 0;
    free(p);
    return DALNERIX_SUCCESS;
}

EXPORT int dalnerix_io_set_uri(void *handle, const unsigned char *setting)
{
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    if (setting == NULL) return DALNERIX_INVALID_SETTING;
    close_fd(p);
    copy_setting(setting, p->uri, sizeof p->uri);
    p->kind = kind_of(p->uri);
    return DALNERIX_SUCCESS;
}

EXPORT int dalnerix_io_get_uri(void *handle, char *buf, int buf_size, int *uri_length)
{
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    int len = (int)strlen(p->uri);
    if (buf == NULL || buf_size < len) return DALNERIX_BUFFER_TOO_SMALL;
    memcpy(buf, p->uri, (size_t)len);
    if (len < buf_size) buf[len] = 0;
    if (uri_length != NULL) *uri_length = len;
    return DALNERIX_SUCCESS;
}

EXPORT int dalnerix_io_open(void *handle)
{
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    if (p->fd >= 0) return DALNERIX_SUCCESS;    /* opening an open port leaves it as it is */
    p->killed = 0;
    switch (p->kind) {
    case KIND_NET: return open_net(p);
    case KIND_COM:
    case KIND_LPT: return open_com_lpt(p);
    case KIND_USB: return open_usb(p);
    default: return DALNERIX_INVALID_SETTING;
    }
}

EXPORT int dalnerix_io_close(void *handle)
{
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    close_fd(p);
    return DALNERIX_SUCCESS;
}

EXPORT int dalnerix_io_kill(void *handle)
{
    /* ends a read or write another thread is waiting in */
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    p->killed = 1;
    if (p->fd >= 0 && p->is_socket) shutdown(p->fd, SHUT_RDWR);
    return DALNERIX_SUCCESS;
}

EXPORT int dalnerix_io_flush(void *handle)
{
    /* drops what has arrived and not been read */
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    if (p->fd < 0) return DALNERIX_NOT_OPEN;
    if (!p->is_socket && isatty(p->fd)) {
        tcflush(p->fd, TCIFLUSH);
        return DALNERIX_SUCCESS;
    }
    char tmp[512];
    while (p->can_read && read(p->fd, tmp, sizeof tmp) > 0) {
    }
    return DALNERIX_SUCCESS;
}

EXPORT int dalnerix_io_set_timeout(void *handle, dalnerix_timeout timeout)
{
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    p->to = timeout;
    return DALNERIX_SUCCESS;
}

EXPORT int dalnerix_io_get_timeout(void *handle, dalnerix_timeout *timeout)
{
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    if (timeout != NULL) *timeout = p->to;
    return DALNERIX_SUCCESS;
}

EXPORT int dalnerix_io_write(void *handle, const unsigned char *buf, int offset, int buf_size, int *writed_count)
{
    io_port *p = get_port(handle);
    int done = 0, result = DALNERIX_SUCCESS;
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    if (writed_count != NULL) *writed_count = 0;
    if (p->fd < 0) return DALNERIX_NOT_OPEN;
    if (buf == NULL || offset < 0 || buf_size < 0) return DALNERIX_INVALID_SETTING;
    int total = p->to.write_total_timeout_multiplier * buf_size + p->to.write_total_timeout_constant;
    long long deadline = total > 0 ? now_ms() + total : -1;
    while (done < buf_size) {
        ssize_t k = p->is_socket ? send(p->fd, buf + offset + done, (size_t)(buf_size - done), MSG_NOSIGNAL)
                                 : write(p->fd, buf + offset + done, (size_t)(buf_size - done));
        if (k > 0) {
            done += (int)k;
            continue;
        }
        if (k < 0 && (errno == EAGAIN || errno == EINTR)) {
            int w = wait_fd(p, POLLOUT, deadline);
            if (w == 1) continue;
            result = w == 0 ? DALNERIX_TIMEOUT : DALNERIX_IO_ERROR;
            break;
        }
        result = (k < 0 && (errno == EPIPE || errno == ECONNRESET)) ? DALNERIX_CONNECTION_CLOSED : DALNERIX_IO_ERROR;
        break;
    }
    if (writed_count != NULL) *writed_count = done;
    return result;
}

EXPORT int dalnerix_io_read(void *handle, unsigned char *buf, int offset, int nBytesToRead, int *pnBytesReaded)
{
    /* waits up to the read timeout for the first bytes, then takes what follows within the
       interval timeout (or what is there at once), up to nBytesToRead */
    io_port *p = get_port(handle);
    int got = 0, result = DALNERIX_SUCCESS;
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    if (pnBytesReaded != NULL) *pnBytesReaded = 0;
    if (p->fd < 0) return DALNERIX_NOT_OPEN;
    if (!p->can_read) return DALNERIX_NOT_SUPPORTED;
    if (buf == NULL || offset < 0 || nBytesToRead < 0) return DALNERIX_INVALID_SETTING;
    int total = p->to.read_total_timeout_multiplier * nBytesToRead + p->to.read_total_timeout_constant;
    long long deadline = total > 0 ? now_ms() + total : -1;
    while (got < nBytesToRead) {
        long long until = deadline;
        if (got > 0) {
            long long next = now_ms() + (p->to.read_interval_Timeout > 0 ? p->to.read_interval_Timeout : 0);
            if (until < 0 || next < until) until = next;
        }
        int w = wait_fd(p, POLLIN, until);
        if (w == 0) {
            if (got == 0) result = DALNERIX_TIMEOUT;
            break;
        }
        if (w < 0) {
            result = DALNERIX_IO_ERROR;
            break;
        }
        ssize_t k = read(p->fd, buf + offset + got, (size_t)(nBytesToRead - got));
        if (k > 0) {
            got += (int)k;
            continue;
        }
        if (k < 0 && (errno == EAGAIN || errno == EINTR)) continue;
        if (got == 0) result = k == 0 ? DALNERIX_CONNECTION_CLOSED : DALNERIX_IO_ERROR;
        break;
    }
    if (pnBytesReaded != NULL) *pnBytesReaded = got;
    return result;
}

EXPORT int dalnerix_io_readexist(void *handle, unsigned char *buf, int offset, int buf_size, int *pnBytesReaded)
{
    /* what has arrived, without waiting; buf_size is the size of buf, filled from offset */
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    if (pnBytesReaded != NULL) *pnBytesReaded = 0;
    if (p->fd < 0) return DALNERIX_NOT_OPEN;
    if (!p->can_read) return DALNERIX_NOT_SUPPORTED;
    if (buf == NULL || offset < 0 || offset > buf_size) return DALNERIX_INVALID_SETTING;
    ssize_t k = read(p->fd, buf + offset, (size_t)(buf_size - offset));
    if (k > 0) {
        if (pnBytesReaded != NULL) *pnBytesReaded = (int)k;
        return DALNERIX_SUCCESS;
    }
    if (k < 0 && (errno == EAGAIN || errno == EINTR)) return DALNERIX_SUCCESS;
    if (buf_size == offset) return DALNERIX_SUCCESS;
    return k == 0 ? DALNERIX_CONNECTION_CLOSED : DALNERIX_IO_ERROR;
}

EXPORT int dalnerix_io_control(void *handle, int controlid, const char *valuename, const unsigned char *inbuf,
                               int inbuf_size, unsigned char *outbuf, int outbuf_size, int *returned)
{
    (void)valuename;
    (void)inbuf;
    (void)inbuf_size;
    io_port *p = get_port(handle);
    if (p == NULL) return DALNERIX_INVALID_HANDLE;
    if (returned != NULL) *returned = 0;
    if (outbuf == NULL || outbuf_size < 1) return DALNERIX_BUFFER_TOO_SMALL;
    switch (controlid) {
    case DALNERIX_IO_CTL_USB_ISLPT:      /* /dev/usb/lp* is the USB printer class: a USB LPT */
        outbuf[0] = p->kind == KIND_USB && p->fd >= 0;
        break;
    case USB_LPT_SUPPORT_READ:
    case LPT_SUPPORT_READ:
        outbuf[0] = p->fd >= 0 && p->can_read;
        break;
    default:
        return DALNERIX_NOT_SUPPORTED;
    }
    if (returned != NULL) *returned = 1;
    return DALNERIX_SUCCESS;
}

EXPORT void dalnerix_format_error_ansi(int error_no, int langid, char *buf, int pos, int buf_size)
{
    (void)langid;
    const char *text;
    switch (error_no) {
    case DALNERIX_SUCCESS:              text = "Success"; break;
    case DALNERIX_TIMEOUT:              text = "The read or write timed out"; break;
    case DALNERIX_IO_OPERATION_TIMEOUT: text = "Opening the port timed out"; break;
    case DALNERIX_INVALID_HANDLE:       text = "Invalid port handle"; break;
    case DALNERIX_INVALID_SETTING:      text = "Invalid port setting"; break;
    case DALNERIX_NOT_OPEN:             text = "The port is not open"; break;
    case DALNERIX_OPEN_FAILED:          text = "The port could not be opened"; break;
    case DALNERIX_CONNECT_REFUSED:      text = "The connection was refused"; break;
    case DALNERIX_CONNECTION_CLOSED:    text = "The connection was closed by the other side"; break;
    case DALNERIX_IO_ERROR:             text = "Port I/O error"; break;
    case DALNERIX_BUFFER_TOO_SMALL:     text = "The buffer is too small"; break;
    case DALNERIX_NOT_SUPPORTED:        text = "Not supported by this port"; break;
    case DALNERIX_NO_DEVICE:            text = "No such device"; break;
    default:                            text = "Unknown error"; break;
    }
    if (buf == NULL || pos < 0 || buf_size - pos <= 0) return;
    snprintf(buf + pos, (size_t)(buf_size - pos), "%s (%d)", text, error_no);
}

EXPORT int dalnerix_io_get_vidpid(char *buf)
{
    /* the VID/PID text of the USB device opened last; IOPort passes 64 bytes */
    if (buf == NULL) return DALNERIX_BUFFER_TOO_SMALL;
    if (last_usb_vidpid[0] == 0) return DALNERIX_NOT_OPEN;
    snprintf(buf, 64, "%.63s", last_usb_vidpid);
    return DALNERIX_SUCCESS;
}

EXPORT int GetUsbList(char *readData, int datalength, int *preadedNum)
{
    /* the USB printer device paths, '|' between them; preadedNum = how many */
    usb_dev devs[16];
    int n = list_usb(devs, 16), len = 0;
    if (preadedNum != NULL) *preadedNum = 0;
    if (readData == NULL || datalength <= 0) return DALNERIX_BUFFER_TOO_SMALL;
    readData[0] = 0;
    for (int i = 0; i < n; i++) {
        int k = snprintf(readData + len, (size_t)(datalength - len), "%s%s", i ? "|" : "", devs[i].path);
        if (k >= datalength - len) return DALNERIX_BUFFER_TOO_SMALL;
        len += k;
    }
    if (preadedNum != NULL) *preadedNum = n;
    return DALNERIX_SUCCESS;
}

EXPORT int GetUsbDescList(char *readData, int datalength)
{
    /* "<number>;<name>;<USB\VID_xxxx&PID_yyyy\serial>;<path>" per device, '|' between them, as
       IOPort.GetUSBDeviceList splits it */
    usb_dev devs[16];
    int n = list_usb(devs, 16), len = 0;
    if (readData == NULL || datalength <= 0) return DALNERIX_BUFFER_TOO_SMALL;
    readData[0] = 0;
    for (int i = 0; i < n; i++) {
        int k = snprintf(readData + len, (size_t)(datalength - len), "%s%s;%s;%s;%s", i ? "|" : "",
                         devs[i].path + strlen("/dev/usb/lp"), devs[i].name, devs[i].vidpid, devs[i].path);
        if (k >= datalength - len) return DALNERIX_BUFFER_TOO_SMALL;
        len += k;
    }
    return DALNERIX_SUCCESS;
}
