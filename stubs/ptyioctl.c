/* Stand-in for the modem lines of a USB virtual COM port, so that the ES-748 editor can open the
 * pty of the ES-748 stand-in (es748-port.sh). A pty has no modem lines: there the ioctls TIOCMGET,
 * TIOCMSET, TIOCMBIS and TIOCMBIC fail with ENOTTY, and Mono's SerialPort.Open() gives up.
 * Loaded with LD_PRELOAD, this answers those four only where the real call fails with ENOTTY
 * (TIOCMGET: no lines set), and passes every other call through as it is. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
