/*
 * Stand-in helper, not the station: an LD_PRELOAD library that lets Mono's SerialPort open the
 * pseudo-terminal on which stubs/ds400sim.py plays the docking station. On a pty slave it lets the
 * modem-line calls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) succeed and clears PARENB/PARODD before
 * tcsetattr, which a pty cannot keep. Other descriptors pass through unchanged.
 * Build: gcc -shared -fPIC -o ptyserial.so ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return real_ioctl(fd, request, arg);
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios copy;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    if (t && is_pty(fd)) {
        copy = *t;
        copy.c_cflag &= ~(PARENB | PARODD);
        return real_tcsetattr(fd, actions, &copy);
    }
    return real_tcsetattr(fd, actions, t);
}
