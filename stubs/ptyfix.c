/* Robot arm stand-in: an LD_PRELOAD library that lets Mono's SerialPort open a pty. A pty
 * answers the modem line requests TIOCMGET and TIOCMSET with ENOTTY; here they succeed with no
 * lines set. Every other call is passed on unchanged. */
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
	{
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	}
	result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
	{
		if (request == TIOCMGET)
		{
			*(int *)arg = 0;
		}
		return 0;
	}
	return result;
}
