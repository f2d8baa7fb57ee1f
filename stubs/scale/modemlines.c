/*
 * Stand-in for the modem-control lines of a real serial port (RS-232 DTR, RTS, CTS, DSR ...).
 * ReadWeight opens the scale with DtrEnable and RtsEnable; Mono's SerialPort sets them with the
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls, which a pseudo-terminal (stubs/scale/scale.py)
 * rejects. Loaded with LD_PRELOAD, this library passes every ioctl through and, only when one of
 * those four fails on a terminal that has no modem lines, keeps the lines itself per descriptor.
 * Build: gcc -shared -fPIC -o stubs/scale/libmodemlines.so stubs/scale/modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAXFD 1024
static int lines[MAXFD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int saved = errno;
    int r = real_ioctl(fd, request, arg);
    if (r != -1 || fd < 0 || fd >= MAXFD || (errno != ENOTTY && errno != EINVAL) || !isatty(fd))
        return r;
    switch (request) {
    case TIOCMGET: *(int *)arg = lines[fd]; break;
    case TIOCMSET: lines[fd] = *(int *)arg; break;
    case TIOCMBIS: lines[fd] |= *(int *)arg; break;
    case TIOCMBIC: lines[fd] &= ~*(int *)arg; break;
    default: return r;
    }
    errno = saved;
    return 0;
}
