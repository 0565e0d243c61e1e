/* Part of the stand-in for the VELTAFEN-3 processor (stubs/Veltafen3); not the device's firmware.
 * LD_PRELOAD shim: a pseudo-terminal refuses the modem-control ioctls with ENOTTY, which makes
 * Mono's SerialPort.Open fail on the stand-in's serial line. For those four requests only, the
 * failure is reported as success (TIOCMGET gives 0). Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	va_start(ap, req);
	void *arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int r = real(fd, req, arg);
	if (r == -1 && errno == ENOTTY
	    && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
		if (req == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return r;
}
