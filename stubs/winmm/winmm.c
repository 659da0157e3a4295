/* Stands in for Windows winmm.dll under Mono (built into libwinmm.so beside V4.exe, which Mono
   loads for DllImport("winmm.dll")): the MIDI-input calls NAudio 1.10's MidiIn makes. It offers
   one virtual input device. Raw MIDI bytes written to the named pipe "midi-in" beside this
   library (made when the devices are counted) are parsed into short messages and delivered to the
   CALLBACK_FUNCTION as Windows does: MIM_DATA, the packed message in dwParam1, milliseconds
   since midiInStart in dwParam2. Example: printf '\x90\x3c\x7f' > midi-in */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define MIM_OPEN 0x3C1
#define MIM_CLOSE 0x3C2
#define MIM_DATA 0x3C3
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_ALLOCATED 4
#define MMSYSERR_NOMEM 7
#define MMSYSERR_INVALFLAG 10
#define CALLBACK_TYPEMASK 0x70000
#define CALLBACK_FUNCTION 0x30000

typedef void (*midi_callback)(intptr_t handle, int msg, intptr_t instance, intptr_t param1, intptr_t param2);

typedef struct {
    midi_callback callback;
    intptr_t instance;
    int fd;
    volatile int open, started;
    struct timespec start;
} device;

static device *current;  /* the one open handle, or NULL */

typedef struct { uint16_t mid, pid; uint32_t driver_version; char name[32]; uint32_t support; } MIDIINCAPS;

/* NAudio declares it with CharSet.Auto, which Mono on Linux marshals with 8-bit characters. */
int midiInGetDevCaps(intptr_t id, MIDIINCAPS *caps, int size)
{
    if (id != 0) return MMSYSERR_BADDEVICEID;
    memset(caps, 0, size);
    strcpy(caps->name, "V4 Virtual MIDI In");
    return 0;
}

static void deliver(device *d, uint32_t msg)
{
    struct timespec now;
    if (!d->open || !d->started) return;
    clock_gettime(CLOCK_MONOTONIC, &now);
    long ms = (now.tv_sec - d->start.tv_sec) * 1000 + (now.tv_nsec - d->start.tv_nsec) / 1000000;
    d->callback((intptr_t)d, MIM_DATA, d->instance, msg, ms);
}

/* Data bytes that follow a status byte: 2 for notes, aftertouch, controllers and pitch wheel,
   1 for program change and channel pressure; system messages by their own sizes. */
static int data_bytes(unsigned char status)
{
    if (status < 0xF0) return (status & 0xE0) == 0xC0 ? 1 : 2;
    if (status == 0xF2) return 2;
    if (status == 0xF1 || status == 0xF3) return 1;
    return 0;
}

static void *reader(void *arg)
{
    device *d = arg;
    struct pollfd p = { d->fd, POLLIN, 0 };
    unsigned char b, status = 0, data[2];
    int have = 0;
    while (d->open) {
        if (poll(&p, 1, 100) <= 0 || read(d->fd, &b, 1) != 1) continue;
        if (b >= 0xF8) { deliver(d, b); continue; }           /* real-time: one byte, anywhere */
        if (b & 0x80) {
            status = b; have = 0;
            if (b >= 0xF0 && data_bytes(b) == 0) {            /* sysex and its end are skipped */
                if (b != 0xF0 && b != 0xF7) deliver(d, b);
                status = 0;
            }
            continue;
        }
        if (!status) continue;                                /* data with no status (sysex body) */
        data[have++] = b;
        if (have == data_bytes(status)) {
            deliver(d, status | data[0] << 8 | (have > 1 ? data[1] << 16 : 0));
            have = 0;
            if (status >= 0xF0) status = 0;                   /* running status is for channel messages */
        }
    }
    close(d->fd);
    free(d);
    return NULL;
}

/* The pipe lies beside this library, that is beside V4.exe. It is made when the devices are
   counted (the cutting tool does so when it opens); a plain file left there by a write made
   before that is replaced. */
static void make_fifo(char *path, size_t size)
{
    Dl_info info;
    struct stat st;
    dladdr((void *)make_fifo, &info);
    strncpy(path, info.dli_fname, size - 16);
    path[size - 16] = 0;
    char *slash = strrchr(path, '/');
    strcpy(slash ? slash + 1 : path, "midi-in");
    if (stat(path, &st) == 0 && !S_ISFIFO(st.st_mode)) unlink(path);
    mkfifo(path, 0666);
}

int midiInGetNumDevs(void)
{
    char path[4096];
    make_fifo(path, sizeof path);
    return 1;
}

int midiInOpen(intptr_t *handle, intptr_t id, midi_callback callback, intptr_t instance, int flags)
{
    char path[4096];
    pthread_t thread;
    if (id != 0) return MMSYSERR_BADDEVICEID;
    if ((flags & CALLBACK_TYPEMASK) != CALLBACK_FUNCTION) return MMSYSERR_INVALFLAG;
    if (current) return MMSYSERR_ALLOCATED;
    make_fifo(path, sizeof path);
    device *d = calloc(1, sizeof *d);
    /* Read and write, so the pipe stays open between writers and never reads end-of-file. */
    d->fd = open(path, O_RDWR | O_NONBLOCK);
    if (d->fd < 0) { free(d); return MMSYSERR_NOMEM; }
    d->callback = callback;
    d->instance = instance;
    d->open = 1;
    current = d;
    *handle = (intptr_t)d;
    callback((intptr_t)d, MIM_OPEN, instance, 0, 0);
    pthread_create(&thread, NULL, reader, d);
    pthread_detach(thread);
    return 0;
}

int midiInStart(intptr_t handle)
{
    device *d = (device *)handle;
    clock_gettime(CLOCK_MONOTONIC, &d->start);
    d->started = 1;
    return 0;
}

int midiInStop(intptr_t handle) { ((device *)handle)->started = 0; return 0; }

int midiInReset(intptr_t handle) { return midiInStop(handle); }

/* The reader thread is not joined: it may be waiting in a callback for the thread closing the
   device. It sees open == 0 within 100 ms, closes the pipe and frees the device. */
int midiInClose(intptr_t handle)
{
    device *d = (device *)handle;
    d->started = 0;
    d->callback(handle, MIM_CLOSE, d->instance, 0, 0);
    if (current == d) current = NULL;
    d->open = 0;
    return 0;
}
