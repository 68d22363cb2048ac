/* Stand-in for the modem-control lines of a serial port, for Mono on a pseudo-terminal.
 * Mono's SerialPort.Open() reads and sets the DTR/RTS lines (TIOCMGET, TIOCMBIS...), which a
 * pty does not have: the call fails with ENOTTY and Open() throws. Loaded with LD_PRELOAD, this
 * lets those four calls succeed (no line set) where the real call says ENOTTY; every other call
 * goes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
