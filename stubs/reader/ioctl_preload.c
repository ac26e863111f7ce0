/* Stand-in for the card reader device (test helper), written from the frames that
 * src/OperateCard.cs sends; not based on any vendor document.
 *
 * LD_PRELOAD library: Mono's SerialPort.Open sets DTR/RTS with the modem-signal ioctls,
 * which a pseudo-terminal refuses ("Inappropriate ioctl for device"). For TIOCMGET,
 * TIOCMSET, TIOCMBIS and TIOCMBIC only, a refusal (ENOTTY or EINVAL) is turned into
 * success; TIOCMGET then reports DSR|CTS|CD. Every other request passes through.
 *
 * Build: gcc -shared -fPIC -o libioctl_preload.so ioctl_preload.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc, saved;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if (!real_ioctl) {
        errno = ENOSYS;
        return -1;
    }
    rc = real_ioctl(fd, req, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        saved = errno;
        if (req == TIOCMGET) {
            if (!arg) {
                errno = saved;
                return -1;
            }
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        }
        return 0;
    }
    return rc;
}
