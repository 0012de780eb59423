/*
 * ptyserial.c - part of stubs/scale, the stand-in for the serial weight
 * indicator (COM1) and PLC (COM5) used by this program's tests and trial
 * runs on Linux/Mono. Not part of the program.
 *
 * LD_PRELOAD library that lets Mono's System.IO.Ports.SerialPort open the
 * pseudo-terminals made by stubs/scale/start.sh. Mono 6.8's serial code
 * (libMonoPosixHelper) calls, besides tcgetattr/tcsetattr/cfset*speed,
 * tcflush and tcsendbreak (all fine on a pty):
 *   TIOCMGET, TIOCMSET      on every Open (DTR/RTS) and for the *Holding
 *                           properties - a pty answers ENOTTY, so Open throws
 *                           "IOException: Inappropriate ioctl for device";
 *   TIOCGSERIAL, TIOCSSERIAL only for a non-standard baud rate - ENOTTY too;
 *   TIOCINQ (FIONREAD)      for BytesToRead - works on a pty, passed through.
 * This wraps ioctl(): when the real call fails with ENOTTY or EINVAL on a
 * pty and the request is a modem-line or serial_struct one, it succeeds
 * instead, keeping a per-fd DTR/RTS state:
 *   TIOCMGET      -> DSR|CTS|CD always set, plus DTR/RTS as last set
 *   TIOCMSET/BIS/BIC -> update DTR/RTS, return 0
 *   TIOCGSERIAL   -> zeroed serial_struct, type 16550A, baud_base 115200
 *   TIOCSSERIAL   -> return 0 (the pty ignores the speed anyway)
 * Everything else, and every call on a non-pty, is passed through unchanged.
 * PTYSERIAL_DEBUG=1 in the environment logs each faked call to stderr.
 *
 * Build: stubs/scale/build.sh (gcc -shared -fPIC ... -ldl)
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <linux/serial.h>

#define MAXFD 4096
#define KNOWN 0x8000 /* marks a slot whose DTR/RTS state has been set */

static unsigned short lines[MAXFD];

static int is_pty(int fd)
{
    struct stat st;
    char link[64], path[32];
    ssize_t n;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    if (major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143)
        return 1; /* Unix98 pty slave, /dev/pts/N */
    snprintf(path, sizeof path, "/proc/self/fd/%d", fd);
    n = readlink(path, link, sizeof link - 1);
    if (n <= 0)
        return 0;
    link[n] = 0;
    return strncmp(link, "/dev/pts/", 9) == 0 || strcmp(link, "/dev/ptmx") == 0;
}

static void debug(int fd, unsigned long req, int err)
{
    static int on = -1;
    if (on < 0) {
        const char *e = getenv("PTYSERIAL_DEBUG");
        on = e && *e && strcmp(e, "0") != 0;
    }
    if (on)
        fprintf(stderr, "ptyserial: fd %d ioctl 0x%lx failed (%s), answered success\n",
                fd, req, strerror(err));
}

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r, err, cur;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    r = real(fd, req, arg);
    if (r != -1)
        return r;
    err = errno;
    if (err != ENOTTY && err != EINVAL)
        return r;
    switch (req) {
    case TIOCMGET: case TIOCMSET: case TIOCMBIS: case TIOCMBIC:
    case TIOCGSERIAL: case TIOCSSERIAL:
        break;
    default:
        return r;
    }
    if (fd < 0 || fd >= MAXFD || !is_pty(fd)) {
        errno = err;
        return r;
    }
    if ((req != TIOCGSERIAL && req != TIOCSSERIAL) && !arg) {
        errno = EFAULT;
        return -1;
    }
    cur = (lines[fd] & KNOWN) ? (lines[fd] & (TIOCM_DTR | TIOCM_RTS))
                              : (TIOCM_DTR | TIOCM_RTS);
    switch (req) {
    case TIOCMGET:
        *(int *)arg = cur | TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
        break;
    case TIOCMSET:
        cur = *(int *)arg;
        break;
    case TIOCMBIS:
        cur |= *(int *)arg;
        break;
    case TIOCMBIC:
        cur &= ~*(int *)arg;
        break;
    case TIOCGSERIAL:
        if (arg) {
            struct serial_struct *s = arg;
            memset(s, 0, sizeof *s);
            s->type = PORT_16550A;
            s->line = fd;
            s->baud_base = 115200;
            s->xmit_fifo_size = 16;
        }
        break;
    case TIOCSSERIAL:
        break;
    }
    lines[fd] = KNOWN | (cur & (TIOCM_DTR | TIOCM_RTS));
    debug(fd, req, err);
    return 0;
}
