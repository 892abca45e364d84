/*
 * Stand-in for the modem-control lines of a real serial port, for runs against the chassis
 * stand-in (stubs/chassis.py) on a pseudo-terminal. Mono's SerialPort.Open sets DTR and RTS with
 * the TIOCM* ioctls, which a pty refuses with ENOTTY; loaded with LD_PRELOAD, this answers those
 * calls as a port with no lines raised would, and passes every other call on unchanged.
 * Build: cc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list args;
	void *arg;
	int result;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY &&
	    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		errno = 0;
		return 0;
	}
	return result;
}
