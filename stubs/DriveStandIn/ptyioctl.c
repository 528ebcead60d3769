/* Stand-in for the modem control lines (DTR, RTS), the custom baud rates, the parity and the output flush of a serial
   port on a pseudo-terminal: Mono's SerialPort sets them when it opens a port and fails where the device has none; preloaded
   (LD_PRELOAD), this makes those requests succeed on a pseudo-terminal, so that the program's serial ports can talk to
   the stand-ins. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    if (!real_ioctl) real_ioctl = dlsym(RTLD_NEXT, "ioctl");
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    int r = real_ioctl(fd, request, arg);
    if (r < 0 && errno == ENOTTY && (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET))
    {
        if (request == TIOCMGET && arg) *(int *)arg = 0;
        return 0;
    }
    if (r < 0 && errno == ENOTTY && (request == TIOCGSERIAL || request == TIOCSSERIAL))
    {
        if (request == TIOCGSERIAL && arg) memset(arg, 0, sizeof(struct serial_struct));
        return 0;
    }
    return r;
}

/* a pseudo-terminal drops the parity bit (PARENB), and tcsetattr reports it as EINVAL when nothing else changed:
   the port is set up as asked but without parity */
int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr) real_tcsetattr = dlsym(RTLD_NEXT, "tcsetattr");
    int r = real_tcsetattr(fd, optional_actions, termios_p);
    if (r < 0 && errno == EINVAL && (termios_p->c_cflag & PARENB))
    {
        struct termios t = *termios_p;
        t.c_cflag &= ~(PARENB | PARODD);
        return real_tcsetattr(fd, optional_actions, &t);
    }
    return r;
}

/* on a serial line the bytes written before a port was closed have left; on a pseudo-terminal they wait for the other
   end to read them, and an output flush of the reopened port would drop them: there (device majors 136-143) only the
   input is flushed */
int tcflush(int fd, int queue_selector)
{
    static int (*real_tcflush)(int, int);
    if (!real_tcflush) real_tcflush = dlsym(RTLD_NEXT, "tcflush");
    struct stat st;
    if (queue_selector != TCIFLUSH && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143)
    {
        if (queue_selector == TCOFLUSH) return 0;
        queue_selector = TCIFLUSH;
    }
    return real_tcflush(fd, queue_selector);
}
