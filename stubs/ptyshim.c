/* ptyshim: LD_PRELOAD stand-in for real serial hardware lines.
 * The program's serial port is opened on a pseudo-terminal (stubs/device.py). A pty has
 * no modem lines, so Mono's SerialPort.Open fails on TIOCMGET/TIOCMSET ("Inappropriate
 * ioctl for device"). This library makes only the modem-line and break ioctls succeed on
 * a pty slave fd (TIOCMGET reads 0 = no lines set); every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -O2 -o ptyshim.so stubs/ptyshim.c -ldl
 * Use:   LD_PRELOAD=/path/ptyshim.so mono AlvoVik.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    /* Unix98 pty slaves (/dev/pts/N) use majors 136..143. */
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    switch (req)
    {
    case TIOCMGET: case TIOCMSET: case TIOCMBIS: case TIOCMBIC:
    case TIOCSBRK: case TIOCCBRK:
        if (!is_pty(fd))
            break;
        if (req == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return real(fd, req, arg);
}
