/* Stand-in support for tests: an LD_PRELOAD library. Mono's SerialPort.Open sets the DTR and RTS
 * modem lines, which a pseudo-terminal refuses with ENOTTY; this lets those calls succeed so that
 * the program can open the device stand-in's pseudo-terminal. Every other call is passed on.
 * Build: gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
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
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        /* No modem lines on a pseudo-terminal: report them all clear. */
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
