/*
 * Stand-in for the Win32 calls that src/ imports from kernel32.dll (Sleep), user32.dll
 * (FindWindow) and winmm.dll (timeBeginPeriod, timeEndPeriod). The build compiles this file into
 * libkernel32.dll.so, libuser32.dll.so and libwinmm.dll.so, the names .NET looks for on Linux.
 */
#include <errno.h>
#include <stdint.h>
#include <time.h>

/* Blocks the calling thread for the milliseconds given, sleeping on after a signal. */
void Sleep(uint32_t dwMilliseconds)
{
	struct timespec Left = { dwMilliseconds / 1000, (long)(dwMilliseconds % 1000) * 1000000L };
	while (nanosleep(&Left, &Left) == -1 && errno == EINTR) {
	}
}

/* No window exists here, so no window matches and the handle is 0. */
uint32_t FindWindow(const char *lpClassName, const char *lpWindowName)
{
	(void)lpClassName;
	(void)lpWindowName;
	return 0;
}

/* The system timer here needs no setting; both return TIMERR_NOERROR. */
uint32_t timeBeginPeriod(uint32_t uPeriod)
{
	(void)uPeriod;
	return 0;
}

uint32_t timeEndPeriod(uint32_t uPeriod)
{
	(void)uPeriod;
	return 0;
}
