/* ptyioctl.c - LD_PRELOAD helper for testing with the stand-in device (geraet.py).
 * Linux pseudo-terminals refuse the modem-line ioctls, so Mono's SerialPort.Open on a pty
 * fails with "Inappropriate ioctl for device". This wraps ioctl: if TIOCMGET, TIOCMSET,
 * TIOCMBIS or TIOCMBIC fails, it reports success instead (TIOCMGET answers CTS, DSR and CD
 * set). Everything else goes to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -o stubs/libptyioctl.so stubs/ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int saved = errno, r = real_ioctl(fd, request, arg);
    if (r == -1 && (request == TIOCMGET || request == TIOCMSET
                    || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = saved;
        return 0;
    }
    return r;
}
