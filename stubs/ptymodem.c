/* Stand-in for a serial cable's modem lines (DTR, RTS, ...), preloaded with LD_PRELOAD.
   A pseudo-terminal has none, and Linux answers ENOTTY to the ioctls that read or set them,
   so Mono's SerialPort.Open fails on the robot stand-in's port. Every ioctl goes on to the
   real one; only where the driver answers ENOTTY to TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC
   is the lines' state kept here, one word a file descriptor. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && fd >= 0 && fd < 1024 && arg)
    {
        int *value = arg;
        switch (request)
        {
        case TIOCMGET: *value = lines[fd]; return 0;
        case TIOCMSET: lines[fd] = *value; return 0;
        case TIOCMBIS: lines[fd] |= *value; return 0;
        case TIOCMBIC: lines[fd] &= ~*value; return 0;
        }
    }
    return result;
}
