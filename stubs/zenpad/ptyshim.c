/* ptyshim.c: LD_PRELOAD shim for the ZEN pad stand-in (stubs/zenpad). Mono 6.8's SerialPort sets
 * the modem lines (TIOCMGET/TIOCMSET) when it opens a port; a pseudo-terminal refuses those ioctls
 * ("Inappropriate ioctl for device"). This makes them succeed, so the program can open the pty.
 * Build: gcc -shared -fPIC -O2 -o ptyshim.so ptyshim.c -ldl
 * Run:   LD_PRELOAD=/path/ptyshim.so mono ZEN_Manager.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...) = 0;
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return r;
}
