/*
 * Stand-in part of the display board: an LD_PRELOAD library that lets Mono's SerialPort open a
 * pseudo-terminal. Mono sets the modem lines (DTR/RTS) and, at 1500000 baud, a custom rate
 * through ioctls that a pseudo-terminal refuses. Every ioctl is passed on; where one of those six
 * requests fails with ENOTTY or EINVAL, it answers success instead (the two reads fill zeros).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)) {
        switch (request) {
        case TIOCMGET:
            memset(arg, 0, sizeof(int));
            return 0;
        case TIOCGSERIAL:
            memset(arg, 0, sizeof(struct serial_struct));
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
        case TIOCSSERIAL:
            return 0;
        }
    }
    return result;
}
