/*
 * Stand-in for the modem-control lines of a real serial port (loaded with LD_PRELOAD).
 *
 * Mono's SerialPort.Open() reads and sets the DTR/RTS lines with the TIOCMGET/TIOCMSET/TIOCMBIS/
 * TIOCMBIC ioctls. A pty has no such lines and the kernel answers ENOTTY, so Open() fails with
 * "Inappropriate ioctl for device". This library makes those four ioctls succeed on a terminal
 * that has no modem lines, keeping the line state per file descriptor, and passes every other
 * ioctl to the real one.
 *
 * Build: gcc -shared -fPIC -O2 -o libptyioctl.so ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAX_FD 4096

static int (*real_ioctl)(int, unsigned long, ...);

/* Line state (TIOCM_* bits) of each fd whose terminal has no modem lines. */
static int aiLines[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int iResult = real_ioctl(fd, request, arg);
    if (iResult != -1 || errno != ENOTTY || fd < 0 || fd >= MAX_FD || !isatty(fd))
        return iResult;

    switch (request)
    {
        case TIOCMGET:
            *(int *)arg = aiLines[fd];
            break;
        case TIOCMSET:
            aiLines[fd] = *(int *)arg;
            break;
        case TIOCMBIS:
            aiLines[fd] |= *(int *)arg;
            break;
        case TIOCMBIC:
            aiLines[fd] &= ~*(int *)arg;
            break;
        default:
            errno = ENOTTY;
            return -1;
    }
    return 0;
}
