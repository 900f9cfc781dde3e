/* Stand-in for a serial port's modem lines on a pty, loaded with LD_PRELOAD: a pty has none, so
 * TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC fail there and Mono's SerialPort.Open gives up with
 * "Inappropriate ioctl for device". Where they fail for that reason they succeed with all lines
 * low; every other ioctl goes to the C library unchanged. Build: gcc -shared -fPIC -o
 * ptyioctl.so ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list args;
	va_start(args, request);
	void *arg = va_arg(args, void *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	int result = real_ioctl(fd, request, arg);
	if (result < 0 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return result;
}
