/*
 * Stands in for a serial line's modem lines on a pseudo-terminal (LD_PRELOAD library).
 * A pseudo-terminal has no modem lines, so Linux answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * on one with ENOTTY and Mono's SerialPort.Open fails ("Inappropriate ioctl for device").
 * Preloaded, this library keeps the lines of each pseudo-terminal itself: SET, BIS and BIC
 * change them, GET returns what was set. Every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o ptymodem.so ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

/* Slaves of Unix 98 pseudo-terminals have the majors 136 to 143, 256 minors each. */
static int modem_lines[8 * 256];

/* Index of the pseudo-terminal open on fd, -1 for anything else. */
static int pty_index(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode) || major(st.st_rdev) < 136 || major(st.st_rdev) > 143
        || minor(st.st_rdev) > 255) return -1;
    return (major(st.st_rdev) - 136) * 256 + minor(st.st_rdev);
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    int pty;
    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && (pty = pty_index(fd)) >= 0)
    {
        int *lines = (int *)arg;
        switch (request)
        {
            case TIOCMGET: *lines = modem_lines[pty]; break;
            case TIOCMSET: modem_lines[pty] = *lines; break;
            case TIOCMBIS: modem_lines[pty] |= *lines; break;
            case TIOCMBIC: modem_lines[pty] &= ~*lines; break;
        }
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
