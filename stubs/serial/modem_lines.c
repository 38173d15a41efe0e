/* Stand-in for the modem lines (DTR, RTS, CTS, DSR, ...) of the serial device HMI_Serial
 * (001_EvnoTix/src/HMI_Kontrol/HMI_Serial.cs) talks to. The device itself is one end of a socat
 * pty pair; a pty has no modem lines, so it refuses TIOCMGET/TIOCMSET with ENOTTY, and Mono's
 * SerialPort.Open (which reads the lines and sets DTR and RTS) fails. Loaded with LD_PRELOAD, this
 * answers those calls when the device refuses them, keeping each descriptor's lines as they were
 * last set; every other call goes through to the real ioctl.
 * Build: cc -shared -fPIC -o modem_lines.so modem_lines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == 0 || errno != ENOTTY || fd < 0 || fd >= 1024)
        return r;
    int *bits = arg;
    switch (request) {
    case TIOCMGET: *bits = lines[fd]; return 0;
    case TIOCMSET: lines[fd] = *bits; return 0;
    }
    return r;
}
