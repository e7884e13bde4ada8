/* Serial shim for Mono on Linux, loaded with LD_PRELOAD. Mono's SerialPort.Open() sets the
 * modem lines DTR/RTS through TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pseudo-terminal
 * refuses with ENOTTY. For those four requests only, a refusal is turned into success
 * (TIOCMGET reports no lines set), so a pty made by socat can stand for a serial port. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return rc;
}
