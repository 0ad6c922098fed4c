/*
 * Stand-in for what Windows and a real serial port give the program, for running it under Mono
 * on Linux (loaded with LD_PRELOAD by the start script):
 *  - the modem-line ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) that Mono's SerialPort.Open
 *    issues succeed on a pseudo-terminal, which has no modem lines; TIOCMGET reports DTR, RTS,
 *    CTS, DSR and CD as set.
 *  - the kernel32 calls CreateFile/WriteFile/CloseHandle that CommPorts makes for the Windows
 *    mailslot monitor \\.\mailslot\Monitor. Without LB_MONITOR_FILE they behave as Windows does
 *    when the Monitor program is absent (invalid handle, failed write); with it set, the
 *    mirrored traffic is appended to that file.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return result;
}

#define INVALID_HANDLE ((void *)(intptr_t)-1)

/* Only handles that CreateFile gave out are valid; any other (NULL, -1) fails as on Windows. */
static unsigned char monitor_fds[1024];

static int valid_handle(void *handle)
{
    intptr_t fd = (intptr_t)handle;
    return fd >= 0 && fd < (intptr_t)sizeof monitor_fds && monitor_fds[fd];
}

void *CreateFile(const char *name, unsigned int access, unsigned int share, void *security,
                 unsigned int disposition, int flags, void *template_file)
{
    const char *monitor = getenv("LB_MONITOR_FILE");
    if (name && strstr(name, "mailslot") && monitor && *monitor) {
        int fd = open(monitor, O_WRONLY | O_CREAT | O_APPEND, 0644);
        if (fd >= 0 && fd < (int)sizeof monitor_fds) {
            monitor_fds[fd] = 1;
            return (void *)(intptr_t)fd;
        }
        if (fd >= 0)
            close(fd);
    }
    errno = ENOENT; /* ERROR_FILE_NOT_FOUND is 2 as well */
    return INVALID_HANDLE;
}

int WriteFile(void *handle, const void *buffer, int count, int *written, void *overlapped)
{
    if (written)
        *written = 0;
    if (!valid_handle(handle)) {
        errno = EBADF;
        return 0;
    }
    ssize_t n = write((int)(intptr_t)handle, buffer, (size_t)count);
    if (n < 0)
        return 0;
    if (written)
        *written = (int)n;
    return 1;
}

int CloseHandle(void *handle)
{
    if (!valid_handle(handle)) {
        errno = EBADF;
        return 0;
    }
    monitor_fds[(intptr_t)handle] = 0;
    return close((int)(intptr_t)handle) == 0;
}
