// Lets Mono open a pty as a serial port: the modem-line ioctls it sends (DTR) succeed where a pty answers ENOTTY. Used through LD_PRELOAD.
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
int ioctl(int fd, unsigned long req, ...) {
    static int (*real)(int, unsigned long, ...);
    if (!real) real = dlsym(RTLD_NEXT, "ioctl");
    va_list ap; va_start(ap, req); void *arg = va_arg(ap, void *); va_end(ap);
    int r = real(fd, req, arg);
    if (r < 0 && errno == ENOTTY && (req == TIOCMBIS || req == TIOCMBIC || req == TIOCMSET || req == TIOCMGET)) {
        if (req == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return r;
}
