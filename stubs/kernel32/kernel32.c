/*
 * Stand-in for the Windows serial API (kernel32) that ComPort calls, over POSIX terminals, for
 * Mono on Linux. The program's .config maps kernel32 and kernel32.dll here (app.config beside
 * this file). Only the entries ComPort declares are here.
 *
 * "\\?\COMn" opens the entry COMn of the port folder: $P25RECV_PORT_DIR, else
 * /tmp/p25recv_tuner/ports (the same folder the System.Management stand-in lists and the
 * receiver stand-in publishes its pseudo-terminal in). Handles are file descriptors.
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define DEFAULT_PORT_DIR "/tmp/p25recv_tuner/ports"
#define MAXDWORD (-1)
#define MS_CTS_ON 0x10
#define MS_DSR_ON 0x20
#define MS_RLSD_ON 0x80

/* the structures as ComPort declares them */
typedef struct {
    uint32_t DCBlength;
    uint32_t BaudRate;
    uint32_t Flags;
    uint16_t wReserved;
    uint16_t XonLim;
    uint16_t XoffLim;
    uint8_t ByteSize;
    uint8_t Parity;
    uint8_t StopBits;
    uint8_t XonChar;
    uint8_t XoffChar;
    uint8_t ErrorChar;
    uint8_t EofChar;
    uint8_t EvtChar;
    uint16_t wReserved1;
} DCB;

typedef struct {
    int32_t ReadIntervalTimeout;
    int32_t ReadTotalTimeoutMultiplier;
    int32_t ReadTotalTimeoutConstant;
    int32_t WriteTotalTimeoutMultiplier;
    int32_t WriteTotalTimeoutConstant;
} COMMTIMEOUTS;

typedef struct {
    uint32_t Flags;
    uint32_t cbInQue;
    uint32_t cbOutQue;
} COMSTAT;

static int last_error;

static const struct { uint32_t baud; speed_t speed; } speeds[] = {
    { 9600, B9600 }, { 19200, B19200 }, { 38400, B38400 }, { 57600, B57600 },
    { 115200, B115200 }, { 230400, B230400 }, { 460800, B460800 }, { 921600, B921600 },
};

static int fail(void)
{
    last_error = errno;
    return 0;
}

intptr_t CreateFile(const char *name, int access, int share, void *security, int disposition,
                    int flags, void *template_file)
{
    const char *dir = getenv("P25RECV_PORT_DIR");
    char path[4096];
    int fd;

    (void)access; (void)share; (void)security; (void)disposition; (void)flags; (void)template_file;
    if (dir == NULL || *dir == 0)
        dir = DEFAULT_PORT_DIR;
    if (strncmp(name, "\\\\?\\", 4) == 0 || strncmp(name, "\\\\.\\", 4) == 0)
        name += 4;
    snprintf(path, sizeof path, "%s/%s", dir, name);

    fd = open(path, O_RDWR | O_NOCTTY);
    if (fd < 0) {
        fail();
        return -1;
    }
    return fd;
}

int CloseHandle(intptr_t h)
{
    return close((int)h) == 0 ? 1 : fail();
}

int GetCommState(intptr_t h, DCB *dcb)
{
    struct termios t;
    size_t i;

    if (tcgetattr((int)h, &t) != 0)
        return fail();
    dcb->DCBlength = sizeof *dcb;
    dcb->BaudRate = 0;
    for (i = 0; i < sizeof speeds / sizeof speeds[0]; i++)
        if (speeds[i].speed == cfgetospeed(&t))
            dcb->BaudRate = speeds[i].baud;
    dcb->ByteSize = 8;
    return 1;
}

/* Raw mode at the DCB's speed, 8 data bits, no parity, one stop bit. */
int SetCommState(intptr_t h, DCB *dcb)
{
    struct termios t;
    size_t i;

    if (tcgetattr((int)h, &t) != 0)
        return fail();
    cfmakeraw(&t);
    t.c_cflag |= CLOCAL | CREAD;
    for (i = 0; i < sizeof speeds / sizeof speeds[0]; i++) {
        if (speeds[i].baud == dcb->BaudRate) {
            cfsetispeed(&t, speeds[i].speed);
            cfsetospeed(&t, speeds[i].speed);
        }
    }
    return tcsetattr((int)h, TCSANOW, &t) == 0 ? 1 : fail();
}

/* MAXDWORD interval with no read totals: a read returns at once with what is there. Anything
 * else waits for at least one byte. */
int SetCommTimeouts(intptr_t h, COMMTIMEOUTS *ct)
{
    struct termios t;
    int at_once = ct->ReadIntervalTimeout == MAXDWORD && ct->ReadTotalTimeoutMultiplier == 0 &&
                  ct->ReadTotalTimeoutConstant == 0;

    if (tcgetattr((int)h, &t) != 0)
        return fail();
    t.c_cc[VMIN] = at_once ? 0 : 1;
    t.c_cc[VTIME] = 0;
    return tcsetattr((int)h, TCSANOW, &t) == 0 ? 1 : fail();
}

int ReadFile(intptr_t h, void *buf, int size, int *nread, void *overlapped)
{
    ssize_t n;

    (void)overlapped;
    *nread = 0;
    n = read((int)h, buf, (size_t)size);
    if (n < 0)
        return (errno == EAGAIN) ? 1 : fail();
    *nread = (int)n;
    return 1;
}

int WriteFile(intptr_t h, const void *buf, int size, int *nwritten, void *overlapped)
{
    const char *p = buf;
    int done = 0;

    (void)overlapped;
    while (done < size) {
        ssize_t n = write((int)h, p + done, (size_t)(size - done));
        if (n < 0) {
            if (errno == EINTR)
                continue;
            *nwritten = done;
            return fail();
        }
        done += (int)n;
    }
    *nwritten = done;
    return 1;
}

/* Fails once the other side has hung up, as Windows does when the USB bridge is pulled. */
int GetCommModemStatus(intptr_t h, int *status)
{
    struct pollfd p = { (int)h, POLLIN, 0 };

    *status = 0;
    if (poll(&p, 1, 0) < 0)
        return fail();
    if (p.revents & (POLLHUP | POLLERR | POLLNVAL)) {
        last_error = EIO;
        return 0;
    }
    *status = MS_CTS_ON | MS_DSR_ON | MS_RLSD_ON;
    return 1;
}

int ClearCommError(intptr_t h, int *errors, COMSTAT *stat)
{
    int queued = 0;

    *errors = 0;
    if (ioctl((int)h, FIONREAD, &queued) != 0)
        return fail();
    memset(stat, 0, sizeof *stat);
    stat->cbInQue = (uint32_t)queued;
    return 1;
}

int GetLastError(void)
{
    return last_error;
}
